/*
 * Moves the four ducks (afro, bucket, bowl and box) toward points the player taps, steering one
 * picked duck at a time. Each call first checks the give-up button, and if it was clicked, opens
 * the give-up popup, pauses the instruction engine and returns. Otherwise a click drops a mark
 * effect, a click on a duck's tab picks that duck through selectCircleNum, and the select_circle
 * effect is placed on the picked duck. A tap elsewhere sets the picked duck's stored target,
 * clamped to the limit fields, and the movement step then drives the ducks toward their stored
 * targets, picked or not. The per-duck target fields and can-talk flags are shared with the rest
 * of the Play class, and duckChangeSprite runs before each return.
 */
using AADn.Entities;
using FlatRedBall;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Graphics.Particle;
using FlatRedBall.Instructions;
using FlatRedBall.Input;
using FlatRedBall.Gui;
using FlatRedBall.Screens;
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using AADn.Factories;
using AADn.Screens;
using Android.Gms.Ads;
using Microsoft.Xna.Framework.Media;
namespace AADn.Screens
{
	public partial class Play : Screen
	{
        /// <summary>
        /// Shorthand for GuiManager.Cursor. The method below uses both forms, and they read the
        /// same cursor.
        /// </summary>
        Cursor cursor { get { return GuiManager.Cursor; } }

        // The box a duck's target is clamped to: the ducks' side starts (X -208 to 208), and from
        // their row at -260 up to below the score bar.
        float limitLeft = -208;
        float limitRight = 208;
        float limitTop = 230;
        float limitLow = -260;

        /// <summary>
        /// The steps run in a fixed order: give-up check, click mark, duck picking, select-circle
        /// placement, then targets and movement. Because selectCircleNum is updated from this
        /// call's click before the circle is placed and before the target step reads it, one tap on
        /// a duck both picks it and counts as a tap on that duck.
        /// </summary>
        void duckMove()
        {
            // Only the button named bt_giveup is acted on here. Other entries in ButtonList are
            // scanned but ignored.
            for (int i = 0; i < ButtonList.Count; i++) {
                if(GuiManager.Cursor.IsOn3D(ButtonList[i].Button_collision) && GuiManager.Cursor.PrimaryClick && ButtonList[i].Name == "bt_giveup")
                {
                    GlobalData.Data_storage.clickButtonSd();
                    popupGiveUp = true;
                    disableButton = true;
                    createPopupGiveUp();
                    // Pauses the FlatRedBall instruction engine while the give-up popup is shown.
                    InstructionManager.PauseEngine();
                    duckChangeSprite();
                    // Returning here skips everything below, so the give-up click neither drops a
                    // mark nor sets a duck target.
                    return;
                }
            }
            
            // WindowOver is null when the cursor is not over a GUI window, so clicks on windows
            // drop no mark. Clicks on duck tabs still drop one, because tabs are checked
            // separately below.
            if (cursor.PrimaryClick && cursor.WindowOver == null) {               
                Entities.Effect effect = EffectFactory.CreateNew();
                effect.CurrentState = Entities.Effect.VariableState.mark;
                // WorldXAt(0) and WorldYAt(0) turn the cursor's screen position into world
                // coordinates on the Z = 0 plane, the same plane the duck targets below are read
                // from.
                effect.X = cursor.WorldXAt(0);
                effect.Y = cursor.WorldYAt(0);
                // The name mark keeps this effect out of the select_circle matching below.
                effect.Name = "mark";
            }

            // Picks the duck whose tab was clicked. If tabs overlap, the last matching duck in
            // DuckList wins, and a duck with any other name leaves selectCircleNum as it was.
            for (int i = 0; i < DuckList.Count; i++)
            {
                if (GuiManager.Cursor.IsOn3D(DuckList[i].Duck_tab) && GuiManager.Cursor.PrimaryClick) {
                    if (DuckList[i].Name == "afro")
                    {
                        selectCircleNum = 1;
                    }else if(DuckList[i].Name == "bucket")
                    {
                        selectCircleNum = 2;
                    }else if (DuckList[i].Name == "bowl")
                    {
                        selectCircleNum = 3;
                    }
                    else if (DuckList[i].Name == "box")
                    {
                        selectCircleNum = 4;
                    }
                }
            }
            // For every effect, the duck list is searched for the duck whose name matches
            // selectCircleNum. The inner loop breaks on the first match, which puts a
            // select_circle effect on the picked duck.
            for (int i = 0; i < EffectList.Count; i++)
            {
                for (int j = 0; j < DuckList.Count; j++)
                {
                    // The four branches differ only in the number and name they pair. Effects with
                    // other names, such as mark, are not moved by these branches.
                    if (selectCircleNum == 1 && DuckList[j].Name == "afro" && EffectList[i].Name == "select_circle")
                    {
                        EffectList[i].X = DuckList[j].X;
                        EffectList[i].Y = DuckList[j].Y;
                        break;
                    }
                    else if (selectCircleNum == 2 && DuckList[j].Name == "bucket" && EffectList[i].Name == "select_circle")
                    {
                        EffectList[i].X = DuckList[j].X;
                        EffectList[i].Y = DuckList[j].Y;
                        break;
                    }
                    else if (selectCircleNum == 3 && DuckList[j].Name == "bowl" && EffectList[i].Name == "select_circle")
                    {
                        EffectList[i].X = DuckList[j].X;
                        EffectList[i].Y = DuckList[j].Y;
                        break;
                    }
                    else if (selectCircleNum == 4 && DuckList[j].Name == "box" && EffectList[i].Name == "select_circle")
                    {
                        EffectList[i].X = DuckList[j].X;
                        EffectList[i].Y = DuckList[j].Y;
                        break;
                    }
                }
                // When selectCircleNum is 0, no duck is picked. The effect at the current index is
                // set to Y -600 and the outer loop ends at once, on its first pass.
                if (selectCircleNum == 0)
                {
                    EffectList[i].Y = -600;
                    break;
                }
            }

            // One pass per duck. For the picked duck's number, a click sets that duck's target.
            // Then the movement block for the duck at index i runs whether or not it is picked, so
            // unpicked ducks keep walking to their last targets.
            for (int i = 0; i < DuckList.Count; i++)
            {

                if (selectCircleNum == 1)
                {
                    // A click on the picked duck's own tab sets its target to where it stands, so
                    // it stops. The break then leaves the loop, so this duck and any later ducks
                    // in DuckList get no velocity update on this call and keep their current
                    // velocities.
                    if (GuiManager.Cursor.IsOn3D(DuckList[i].Duck_tab) && GuiManager.Cursor.PrimaryClick && DuckList[i].Name == "afro")
                    {
                        // afroCanTalk lets a voice line play only while it is true. It is set
                        // false here, and nothing in this method sets it true again.
                        if (afroCanTalk)
                        {
                            // Next(1, 6) returns 1 to 5, one value for each of the five voice
                            // lines, so each is equally likely.
                            int rn = FlatRedBallServices.Random.Next(1, 6);
                            if (rn == 1)
                            {
                                ayeSd();
                            } else if (rn == 2)
                            {
                                huhSd();
                            } else if (rn == 3)
                            {
                                okieSd();
                            } else if (rn == 4)
                            {
                                oohSd();
                            } else if (rn == 5)
                            {
                                whatSd();
                            }
                            afroCanTalk = false;
                        }
                        // The duck's current position becomes its target, so the movement block
                        // stops it on a later call.
                        afroStoreX = DuckList[i].X;
                        afroStoreY = DuckList[i].Y;
                        break;
                    }
                    else if (cursor.PrimaryClick)
                    {
                        if (afroCanTalk)
                        {
                            int rn = FlatRedBallServices.Random.Next(1, 6);
                            if (rn == 1)
                            {
                                ayeSd();
                            }
                            else if (rn == 2)
                            {
                                huhSd();
                            }
                            else if (rn == 3)
                            {
                                okieSd();
                            }
                            else if (rn == 4)
                            {
                                oohSd();
                            }
                            else if (rn == 5)
                            {
                                whatSd();
                            }
                            afroCanTalk = false;
                        }
                        // The raw cursor position is stored first. The checks below only replace
                        // an axis that is out of range.
                        afroStoreX = cursor.WorldXAt(0);
                        afroStoreY = cursor.WorldYAt(0);
                        // Each axis is clamped on its own to the limit fields. For a tap at world
                        // (300, -400) the target becomes (208, -260), while a tap at (50, 100) is
                        // kept as it is.
                        if (cursor.WorldXAt(0) < limitLeft)
                        {
                            afroStoreX = limitLeft;
                        }
                        else if (cursor.WorldXAt(0) > limitRight)
                        {
                            afroStoreX = limitRight;
                        }
                        if (cursor.WorldYAt(0) > limitTop)
                        {
                            afroStoreY = limitTop;
                        }else if (cursor.WorldYAt(0) < limitLow)
                        {
                            afroStoreY = limitLow;
                        }
                    }
                }
                // Drives afro toward its target at duckMoveSpeed raised by triadExtraSpeed
                // percent, each axis on its own. A diagonal move therefore goes at that speed on
                // both axes, and one axis may finish before the other.
                if (DuckList[i].Name == "afro")
                {
                    // Within 10 units of the target, the target is snapped to the duck's current
                    // position and the velocity zeroed. The inequality checks below then fail, so
                    // the duck stays still instead of passing back and forth over a point it would
                    // seldom hit exactly.
                    if (DuckList[i].X <= afroStoreX + 10 && DuckList[i].X >= afroStoreX - 10)
                    {
                        afroStoreX = DuckList[i].X;
                        DuckList[i].XVelocity = 0;
                    }
                    if (DuckList[i].Y <= afroStoreY + 10 && DuckList[i].Y >= afroStoreY - 10)
                    {
                        afroStoreY = DuckList[i].Y;
                        DuckList[i].YVelocity = 0;
                    }
                    if (DuckList[i].X != afroStoreX)
                    {
                        if (DuckList[i].X < afroStoreX)
                        {
                            // Example: duckMoveSpeed 100 and triadExtraSpeed 20 give 100 + 100 *
                            // 20 / 100 = 120, and the opposite direction gets -120.
                            DuckList[i].XVelocity = duckMoveSpeed + duckMoveSpeed * triadExtraSpeed / 100;
                        }
                        else if (DuckList[i].X > afroStoreX)
                        {
                            DuckList[i].XVelocity = -(duckMoveSpeed + duckMoveSpeed * triadExtraSpeed / 100);
                        }
                    }
                    // Y is handled like X, with the same 10-unit stop window applied above.
                    if (DuckList[i].Y != afroStoreY)
                    {
                        if (DuckList[i].Y < afroStoreY)
                        {
                            DuckList[i].YVelocity = duckMoveSpeed + duckMoveSpeed * triadExtraSpeed / 100;
                        }
                        else if (DuckList[i].Y > afroStoreY)
                        {
                            DuckList[i].YVelocity = -(duckMoveSpeed + duckMoveSpeed * triadExtraSpeed / 100); ;
                        }
                    }

                }

                // bucket is picked and targeted exactly like afro, using its own target fields and
                // talk flag.
                if (selectCircleNum == 2 )
                {
                    if (GuiManager.Cursor.IsOn3D(DuckList[i].Duck_tab) && GuiManager.Cursor.PrimaryClick && DuckList[i].Name == "bucket")
                    {
                        if (bucketCanTalk)
                        {
                            int rn = FlatRedBallServices.Random.Next(1, 6);
                            if (rn == 1)
                            {
                                ayeSd();
                            }
                            else if (rn == 2)
                            {
                                huhSd();
                            }
                            else if (rn == 3)
                            {
                                okieSd();
                            }
                            else if (rn == 4)
                            {
                                oohSd();
                            }
                            else if (rn == 5)
                            {
                                whatSd();
                            }
                            bucketCanTalk = false;
                        }
                        // As for afro, tapping the picked bucket's own tab stops it where it
                        // stands and ends the duck loop for this call.
                        bucketStoreX = DuckList[i].X;
                        bucketStoreY = DuckList[i].Y;
                        break;
                    }
                    else if (cursor.PrimaryClick)
                    {
                        if (bucketCanTalk)
                        {
                            int rn = FlatRedBallServices.Random.Next(1, 6);
                            if (rn == 1)
                            {
                                ayeSd();
                            }
                            else if (rn == 2)
                            {
                                huhSd();
                            }
                            else if (rn == 3)
                            {
                                okieSd();
                            }
                            else if (rn == 4)
                            {
                                oohSd();
                            }
                            else if (rn == 5)
                            {
                                whatSd();
                            }
                            bucketCanTalk = false;
                        }
                        bucketStoreX = cursor.WorldXAt(0);
                        bucketStoreY = cursor.WorldYAt(0);
                        // Same per-axis clamp as for afro, applied to bucket's target.
                        if(cursor.WorldXAt(0) < limitLeft)
                        {
                            bucketStoreX = limitLeft;
                        } else if (cursor.WorldXAt(0) > limitRight)
                        {
                            bucketStoreX = limitRight;
                        }
                        if (cursor.WorldYAt(0) > limitTop)
                        {
                            bucketStoreY = limitTop;
                        }else if (cursor.WorldYAt(0) < limitLow)
                        {
                            bucketStoreY = limitLow;
                        }

                    }
                }
                // bucket moves at plain duckMoveSpeed, with no extra percentage, and uses the same
                // 10-unit stop window.
                if (DuckList[i].Name == "bucket")
                {
                    if (DuckList[i].X <= bucketStoreX + 10 && DuckList[i].X >= bucketStoreX - 10)
                    {
                        bucketStoreX = DuckList[i].X;
                        DuckList[i].XVelocity = 0;
                    }
                    if (DuckList[i].Y <= bucketStoreY + 10 && DuckList[i].Y >= bucketStoreY - 10)
                    {
                        bucketStoreY = DuckList[i].Y;
                        DuckList[i].YVelocity = 0;
                    }
                    if (DuckList[i].X != bucketStoreX)
                    {
                        if (DuckList[i].X < bucketStoreX)
                        {
                            DuckList[i].XVelocity = duckMoveSpeed;
                        }
                        else if (DuckList[i].X > bucketStoreX)
                        {
                            DuckList[i].XVelocity = -duckMoveSpeed;
                        }
                    }
                    if (DuckList[i].Y != bucketStoreY)
                    {
                        if (DuckList[i].Y < bucketStoreY)
                        {
                            DuckList[i].YVelocity = duckMoveSpeed;
                        }
                        else if (DuckList[i].Y > bucketStoreY)
                        {
                            DuckList[i].YVelocity = -duckMoveSpeed;
                        }
                    }

                }

                // bowl follows the same pick-and-target steps, using its own bowl fields.
                if (selectCircleNum == 3)
                {
                    if (GuiManager.Cursor.IsOn3D(DuckList[i].Duck_tab) && GuiManager.Cursor.PrimaryClick && DuckList[i].Name == "bowl")
                    {
                        if (bowlCanTalk)
                        {
                            int rn = FlatRedBallServices.Random.Next(1, 6);
                            if (rn == 1)
                            {
                                ayeSd();
                            }
                            else if (rn == 2)
                            {
                                huhSd();
                            }
                            else if (rn == 3)
                            {
                                okieSd();
                            }
                            else if (rn == 4)
                            {
                                oohSd();
                            }
                            else if (rn == 5)
                            {
                                whatSd();
                            }
                            bowlCanTalk = false;
                        }
                        bowlStoreX = DuckList[i].X;
                        bowlStoreY = DuckList[i].Y;
                        break;
                    }
                    else if (cursor.PrimaryClick)
                    {
                        if (bowlCanTalk)
                        {
                            int rn = FlatRedBallServices.Random.Next(1, 6);
                            if (rn == 1)
                            {
                                ayeSd();
                            }
                            else if (rn == 2)
                            {
                                huhSd();
                            }
                            else if (rn == 3)
                            {
                                okieSd();
                            }
                            else if (rn == 4)
                            {
                                oohSd();
                            }
                            else if (rn == 5)
                            {
                                whatSd();
                            }
                            bowlCanTalk = false;
                        }
                        // A tap away from bowl's tab becomes its target after the same clamp to
                        // the limit fields.
                        bowlStoreX = cursor.WorldXAt(0);
                        bowlStoreY = cursor.WorldYAt(0);
                        if (cursor.WorldXAt(0) < limitLeft)
                        {
                            bowlStoreX = limitLeft;
                        }
                        else if (cursor.WorldXAt(0) > limitRight)
                        {
                            bowlStoreX = limitRight;
                        }
                        if (cursor.WorldYAt(0) > limitTop)
                        {
                            bowlStoreY = limitTop;
                        }
                        else if (cursor.WorldYAt(0) < limitLow)
                        {
                            bowlStoreY = limitLow;
                        }
                    }
                }
                // bowl's speed is raised by dowlExtraSpeed percent, in the same way afro's is
                // raised by triadExtraSpeed.
                if (DuckList[i].Name == "bowl")
                {
                    if (DuckList[i].X <= bowlStoreX + 10 && DuckList[i].X >= bowlStoreX - 10)
                    {
                        bowlStoreX = DuckList[i].X;
                        DuckList[i].XVelocity = 0;
                    }
                    if (DuckList[i].Y <= bowlStoreY + 10 && DuckList[i].Y >= bowlStoreY - 10)
                    {
                        bowlStoreY = DuckList[i].Y;
                        DuckList[i].YVelocity = 0;
                    }
                    if (DuckList[i].X != bowlStoreX)
                    {
                        if (DuckList[i].X < bowlStoreX)
                        {
                            // Example: duckMoveSpeed 100 and dowlExtraSpeed 50 give 100 + 100 * 50
                            // / 100 = 150.
                            DuckList[i].XVelocity = duckMoveSpeed + duckMoveSpeed * dowlExtraSpeed / 100;
                        }
                        else if (DuckList[i].X > bowlStoreX)
                        {
                            DuckList[i].XVelocity = -(duckMoveSpeed + duckMoveSpeed * dowlExtraSpeed / 100);
                        }
                    }
                    if (DuckList[i].Y != bowlStoreY) 
                    {
                        if (DuckList[i].Y < bowlStoreY)
                        {
                            DuckList[i].YVelocity = duckMoveSpeed + duckMoveSpeed * dowlExtraSpeed / 100;
                        }
                        else if (DuckList[i].Y > bowlStoreY)
                        {
                            DuckList[i].YVelocity = -(duckMoveSpeed + duckMoveSpeed * dowlExtraSpeed / 100);
                        }
                    }
                }
                // box follows the same pick-and-target steps, using its own box fields.
                if (selectCircleNum == 4)
                {
                    if (GuiManager.Cursor.IsOn3D(DuckList[i].Duck_tab) && GuiManager.Cursor.PrimaryClick && DuckList[i].Name == "box")
                    {
                        if (boxCanTalk)
                        {
                            int rn = FlatRedBallServices.Random.Next(1, 6);
                            if (rn == 1)
                            {
                                ayeSd();
                            }
                            else if (rn == 2)
                            {
                                huhSd();
                            }
                            else if (rn == 3)
                            {
                                okieSd();
                            }
                            else if (rn == 4)
                            {
                                oohSd();
                            }
                            else if (rn == 5)
                            {
                                whatSd();
                            }
                            boxCanTalk = false;
                        }
                        boxStoreX = DuckList[i].X;
                        boxStoreY = DuckList[i].Y;
                        break;
                    }
                    else if (cursor.PrimaryClick)
                    {
                        if (boxCanTalk)
                        {
                            int rn = FlatRedBallServices.Random.Next(1, 6);
                            if (rn == 1)
                            {
                                ayeSd();
                            }
                            else if (rn == 2)
                            {
                                huhSd();
                            }
                            else if (rn == 3)
                            {
                                okieSd();
                            }
                            else if (rn == 4)
                            {
                                oohSd();
                            }
                            else if (rn == 5)
                            {
                                whatSd();
                            }
                            boxCanTalk = false;
                        }
                        // A tap away from box's tab becomes its target after the same clamp to the
                        // limit fields.
                        boxStoreX = cursor.WorldXAt(0);
                        boxStoreY = cursor.WorldYAt(0);
                        if (cursor.WorldXAt(0) < limitLeft)
                        {
                            boxStoreX = limitLeft;
                        }
                        else if (cursor.WorldXAt(0) > limitRight)
                        {
                            boxStoreX = limitRight;
                        }
                        if (cursor.WorldYAt(0) > limitTop)
                        {
                            boxStoreY = limitTop;
                        }
                        else if (cursor.WorldYAt(0) < limitLow)
                        {
                            boxStoreY = limitLow;
                        }

                    }
                }
                // box's speed is lowered rather than raised: doxatooExtraSpeed is subtracted as a
                // percentage of duckMoveSpeed.
                if (DuckList[i].Name == "box")
                {
                    if (DuckList[i].X <= boxStoreX + 10 && DuckList[i].X >= boxStoreX - 10)
                    {
                        boxStoreX = DuckList[i].X;
                        DuckList[i].XVelocity = 0;
                    }
                    if (DuckList[i].Y <= boxStoreY + 10 && DuckList[i].Y >= boxStoreY - 10)
                    {
                        boxStoreY = DuckList[i].Y;
                        DuckList[i].YVelocity = 0;
                    }
                    if (DuckList[i].X != boxStoreX)
                    {
                        if (DuckList[i].X < boxStoreX)
                        {
                            // Example: duckMoveSpeed 100 and doxatooExtraSpeed 25 give 100 - 100 *
                            // 25 / 100 = 75, and the opposite direction gets -75.
                            DuckList[i].XVelocity = duckMoveSpeed - duckMoveSpeed * doxatooExtraSpeed / 100;
                        }
                        else if (DuckList[i].X > boxStoreX)
                        {
                            DuckList[i].XVelocity = -(duckMoveSpeed - duckMoveSpeed * doxatooExtraSpeed / 100);
                        }
                    }
                    if (DuckList[i].Y != boxStoreY) 
                    {
                        if (DuckList[i].Y < boxStoreY)
                        {
                            DuckList[i].YVelocity = duckMoveSpeed - duckMoveSpeed * doxatooExtraSpeed / 100;
                        }
                        else if (DuckList[i].Y > boxStoreY)
                        {
                            DuckList[i].YVelocity = -(duckMoveSpeed - duckMoveSpeed * doxatooExtraSpeed / 100);
                        }
                    }
                }
            }
            // duckChangeSprite is called on both ways out of this method. Here it runs after the
            // velocities for this call are set, including when the duck loop ended early through a
            // break.
            duckChangeSprite();
        }
	}
}
