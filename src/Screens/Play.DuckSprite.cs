/*
 * Sets a display state on each duck in DuckList from the signs of its X and Y velocities, using
 * the state set chosen by the duck's Name. A moving duck gets one of eight running states. A duck
 * with both velocities exactly zero gets the standing state that matches whatever running state it
 * already holds, so it keeps facing the way it last moved. For the "box" duck, doxatooHP picks
 * between two parallel state sets. The method writes only CurrentState, and it reads the state
 * left by earlier calls to make the standing choice.
 */
using FlatRedBall;
using FlatRedBall.Graphics;
using FlatRedBall.Input;
using FlatRedBall.Screens;
using FlatRedBall.Gui;
using FlatRedBall.Instructions;
using FlatRedBall.AI.Pathfinding;
using AADn.Entities;
using FlatRedBall.Localization;
using FlatRedBall.Math;
using FlatRedBall.Graphics.Particle;
using FlatRedBall.Audio;
using Microsoft.Xna.Framework;
// Generated Usings

namespace AADn.Screens
{
	public partial class Play : Screen
	{
		/// <summary>
		/// Walks DuckList by index and changes each matched duck's CurrentState in place. It
		/// returns nothing and adds or removes no ducks, and an empty list leaves nothing to do. A
		/// duck whose Name is none of the four checked strings is left untouched, because the
		/// string comparisons are exact and case-sensitive.
		/// </summary>
		void duckChangeSprite()
		{
			// Each duck's result depends only on its own velocities, its Name, the state it
			// already holds and, for box, doxatooHP. Nothing carries over from one duck to the
			// next in the loop.
			for (int i=0;i<DuckList.Count;i++)
			{
				// The four name checks are separate ifs, not else-ifs. A Name can equal only one
				// of the strings, so at most one block runs per duck. Each block follows the same
				// two steps: pick a running state from the velocity, then, if the duck is stopped,
				// switch to the matching standing state.
				if (DuckList[i].Name == "afro")
				{
					// The sign of X decides the side first, and diagonal motion stays with that
					// side. For example, XVelocity 2 and YVelocity -3 gives afro_r_RL. Any
					// positive XVelocity, however small, counts as moving right, because every
					// check compares against exact zero with no tolerance.
					if (DuckList[i].XVelocity > 0)
					{
						if (DuckList[i].YVelocity == 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.afro_r_R;
						}
						else if (DuckList[i].YVelocity > 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.afro_r_RT;
						}
						else if (DuckList[i].YVelocity < 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.afro_r_RL;
						}
					}
					else if (DuckList[i].XVelocity < 0)
					{
						if (DuckList[i].YVelocity == 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.afro_r_L;
						}
						else if (DuckList[i].YVelocity > 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.afro_r_LT;
						}
						else if (DuckList[i].YVelocity < 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.afro_r_LL;
						}
					}
					else if (DuckList[i].YVelocity > 0 && DuckList[i].XVelocity == 0)
					{
						// This branch is reached only when XVelocity is exactly zero. Vertical
						// motion alone then picks the B state for positive YVelocity and, in the
						// next branch, the F state for negative YVelocity.
						DuckList[i].CurrentState = Entities.Duck.VariableState.afro_r_B;
					}
					else if (DuckList[i].YVelocity < 0 && DuckList[i].XVelocity == 0)
					{
						DuckList[i].CurrentState = Entities.Duck.VariableState.afro_r_F;
					}

					// When both velocities are zero, none of the branches above assigned anything,
					// so CurrentState still holds the value left by an earlier call. That is what
					// makes the standing pose face the last direction of travel. For example, a
					// duck last set to afro_r_LT that is now stopped becomes afro_st_LT.
					if (DuckList[i].XVelocity == 0 && DuckList[i].YVelocity == 0)
					{
						// Only the eight afro running states are mapped here. If CurrentState is
						// already a standing state, or any other value, it matches nothing and
						// stays as it is. So repeated calls while the duck is stopped keep the
						// same standing state.
						if (DuckList[i].CurrentState == Entities.Duck.VariableState.afro_r_F)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.afro_st_F;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.afro_r_B)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.afro_st_B;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.afro_r_R)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.afro_st_R;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.afro_r_RT)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.afro_st_RT;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.afro_r_RL)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.afro_st_RL;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.afro_r_L)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.afro_st_L;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.afro_r_LT)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.afro_st_LT;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.afro_r_LL)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.afro_st_LL;
						}
					}
				}
				// bucket ducks follow the same velocity-to-state rules as afro, using the bucket_
				// states.
				if (DuckList[i].Name == "bucket")
				{
					if (DuckList[i].XVelocity > 0)
					{
						if (DuckList[i].YVelocity == 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bucket_r_R;
						}
						else if (DuckList[i].YVelocity > 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bucket_r_RT;
						}
						else if (DuckList[i].YVelocity < 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bucket_r_RL;
						}
					}
					else if (DuckList[i].XVelocity < 0)
					{
						// A negative XVelocity selects the three left states. With YVelocity 0 the
						// result is bucket_r_L.
						if (DuckList[i].YVelocity == 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bucket_r_L;
						}
						else if (DuckList[i].YVelocity > 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bucket_r_LT;
						}
						else if (DuckList[i].YVelocity < 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bucket_r_LL;
						}
					}
					else if (DuckList[i].YVelocity > 0 && DuckList[i].XVelocity == 0)
					{
						DuckList[i].CurrentState = Entities.Duck.VariableState.bucket_r_B;
					}
					else if (DuckList[i].YVelocity < 0 && DuckList[i].XVelocity == 0)
					{
						DuckList[i].CurrentState = Entities.Duck.VariableState.bucket_r_F;
					}

					// A bucket that has never moved holds no running state to convert, so it keeps
					// whatever state it had before. The conversion works only after at least one
					// call in which the bucket moved.
					if (DuckList[i].XVelocity == 0 && DuckList[i].YVelocity == 0)
					{
						if (DuckList[i].CurrentState == Entities.Duck.VariableState.bucket_r_F)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bucket_st_F;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.bucket_r_B)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bucket_st_B;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.bucket_r_R)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bucket_st_R;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.bucket_r_RT)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bucket_st_RT;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.bucket_r_RL)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bucket_st_RL;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.bucket_r_L)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bucket_st_L;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.bucket_r_LT)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bucket_st_LT;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.bucket_r_LL)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bucket_st_LL;
						}
					}
				}
				// bowl ducks use the same rules again, with the bowl_ states.
				if (DuckList[i].Name == "bowl")
				{
					if (DuckList[i].XVelocity > 0)
					{
						if (DuckList[i].YVelocity == 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bowl_r_R;
						}
						else if (DuckList[i].YVelocity > 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bowl_r_RT;
						}
						else if (DuckList[i].YVelocity < 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bowl_r_RL;
						}
					}
					else if (DuckList[i].XVelocity < 0)
					{
						if (DuckList[i].YVelocity == 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bowl_r_L;
						}
						else if (DuckList[i].YVelocity > 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bowl_r_LT;
						}
						else if (DuckList[i].YVelocity < 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bowl_r_LL;
						}
					}
					else if (DuckList[i].YVelocity > 0 && DuckList[i].XVelocity == 0)
					{
						DuckList[i].CurrentState = Entities.Duck.VariableState.bowl_r_B;
					}
					else if (DuckList[i].YVelocity < 0 && DuckList[i].XVelocity == 0)
					{
						DuckList[i].CurrentState = Entities.Duck.VariableState.bowl_r_F;
					}

					// A velocity that shrinks toward zero without reaching exactly 0 keeps the
					// bowl in a running state. Only exact zero on both axes reaches the standing
					// conversion.
					if (DuckList[i].XVelocity == 0 && DuckList[i].YVelocity == 0)
					{
						if (DuckList[i].CurrentState == Entities.Duck.VariableState.bowl_r_F)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bowl_st_F;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.bowl_r_B)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bowl_st_B;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.bowl_r_R)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bowl_st_R;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.bowl_r_RT)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bowl_st_RT;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.bowl_r_RL)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bowl_st_RL;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.bowl_r_L)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bowl_st_L;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.bowl_r_LT)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bowl_st_LT;
						}
						else if (DuckList[i].CurrentState == Entities.Duck.VariableState.bowl_r_LL)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.bowl_st_LL;
						}
					}
				}
				// The box's state set also depends on doxatooHP: 2 selects the plain box_ states
				// and 1 selects the states ending in 2. Any other value, such as 0 or 3, matches
				// neither block, and the box's CurrentState is left unchanged for that call.
				if (DuckList[i].Name == "box")
				{
					// The two doxatooHP checks are independent ifs. doxatooHP cannot be both 2 and
					// 1 at once, so at most one set is applied.
					if (doxatooHP == 2)
					{
						if (DuckList[i].XVelocity > 0)
						{
							if (DuckList[i].YVelocity == 0)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_r_R;
							}
							else if (DuckList[i].YVelocity > 0)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_r_RT;
							}
							else if (DuckList[i].YVelocity < 0)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_r_RL;
							}
						}
						else if (DuckList[i].XVelocity < 0)
						{
							if (DuckList[i].YVelocity == 0)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_r_L;
							}
							else if (DuckList[i].YVelocity > 0)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_r_LT;
							}
							else if (DuckList[i].YVelocity < 0)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_r_LL;
							}
						}
						else if (DuckList[i].YVelocity > 0 && DuckList[i].XVelocity == 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.box_r_B;
						}
						else if (DuckList[i].YVelocity < 0 && DuckList[i].XVelocity == 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.box_r_F;
						}

						// The stop mapping for the plain set matches only the running states
						// without the 2 suffix.
						if (DuckList[i].XVelocity == 0 && DuckList[i].YVelocity == 0)
						{
							if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_r_F)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_F;
							}
							else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_r_B)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_B;
							}
							else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_r_R)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_R;
							}
							else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_r_RT)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_RT;
							}
							else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_r_RL)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_RL;
							}
							else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_r_L)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_L;
							}
							else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_r_LT)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_LT;
							}
							else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_r_LL)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_LL;
							}
						}
					}
					// The suffix-2 set mirrors the block above direction for direction. For
					// example, XVelocity -1 and YVelocity 0 gives box_r_L2 instead of box_r_L.
					if (doxatooHP == 1)
					{
						if (DuckList[i].XVelocity > 0)
						{
							if (DuckList[i].YVelocity == 0)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_r_R2;
							}
							else if (DuckList[i].YVelocity > 0)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_r_RT2;
							}
							else if (DuckList[i].YVelocity < 0)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_r_RL2;
							}
						}
						else if (DuckList[i].XVelocity < 0)
						{
							if (DuckList[i].YVelocity == 0)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_r_L2;
							}
							else if (DuckList[i].YVelocity > 0)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_r_LT2;
							}
							else if (DuckList[i].YVelocity < 0)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_r_LL2;
							}
						}
						else if (DuckList[i].YVelocity > 0 && DuckList[i].XVelocity == 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.box_r_B2;
						}
						else if (DuckList[i].YVelocity < 0 && DuckList[i].XVelocity == 0)
						{
							DuckList[i].CurrentState = Entities.Duck.VariableState.box_r_F2;
						}

						// This stop mapping matches only running states ending in 2. If doxatooHP
						// changes from 2 to 1 while the box is standing still, its state is a
						// plain box_st_ value, which matches nothing here. The plain standing
						// state therefore stays until the box moves and gets a suffix-2 running
						// state.
						if (DuckList[i].XVelocity == 0 && DuckList[i].YVelocity == 0)
						{
							if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_r_F2)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_F2;
							}
							else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_r_B2)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_B2;
							}
							else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_r_R2)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_R2;
							}
							else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_r_RT2)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_RT2;
							}
							else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_r_RL2)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_RL2;
							}
							else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_r_L2)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_L2;
							}
							else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_r_LT2)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_LT2;
							}
							else if (DuckList[i].CurrentState == Entities.Duck.VariableState.box_r_LL2)
							{
								DuckList[i].CurrentState = Entities.Duck.VariableState.box_st_LL2;
							}
						}
					}
				}
			}			
		}
	}
}
