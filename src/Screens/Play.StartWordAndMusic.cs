/*
 * Runs several per-frame parts of the Play screen: a fade that ends the screen and returns to the
 * menu, a tutorial intro that is built once and then faded, animated and removed, a two-track
 * music rotation, and cooldowns that let each duck kind talk again. Most steps advance by
 * TimeManager.SecondDifference, so their rates are per second rather than per frame.
 * createStartWord only spawns named entities at zero alpha. controlStartWord later finds those
 * entities by name in the screen's lists and drives them from the shared darkScreenFadeStart
 * value. The music and talk methods keep their counters in screen fields between calls.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using FlatRedBall;
using FlatRedBall.Input;
using FlatRedBall.Instructions;
using FlatRedBall.AI.Pathfinding;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Graphics.Particle;
using FlatRedBall.Math;
using AADn.Entities;
using AADn.Factories;

using Android.OS;
using Android.Media;

namespace AADn.Screens
{
	public partial class Play : FlatRedBall.Screens.Screen
	{
        /// <summary>
        /// Raises darkScreenFadeQuit by one unit per 1.2 seconds for each icon named
        /// fadeDarkScreenQuit, and uses that value as the icon's alpha. With one such icon the
        /// screen is fully dark after about 1.2 seconds. With none, the value never grows and the
        /// screen is never left.
        /// </summary>
        void fadeQuit()
        {
            for (int i = 0; i < IconList.Count; i++)
                if (IconList[i].Name == "fadeDarkScreenQuit")
                {
                    darkScreenFadeQuit += TimeManager.SecondDifference / 1.2f;
                    IconList[i].Icon_sprite.Alpha = darkScreenFadeQuit;
                }

            // Once the screen is fully dark, the score goes to the shared data store and is saved,
            // and both music players are released. The store is then taken out of the managers,
            // and only after that is the screen switched to Menu.
            if (darkScreenFadeQuit >= 1f)
            {
                // Resumes the engine, in case it was paused during play, before the screen is
                // left.
                InstructionManager.UnpauseEngine();
                GlobalData.Data_storage.CurrentScore = currentScore;
                GlobalData.Data_storage.changeDataSaveValues();

                disposeMusic();
                disposeMusic2();

                GlobalData.Data_storage.RemoveFromManagers();

                MoveToScreen(typeof(Menu).FullName);
            }
        }

        /// <summary>
        /// Builds the intro tutorial: a message, an example duck with a selection effect at its
        /// position, and a row of three items. The row also gets a mark near the middle item and a
        /// spinning light on it. Every piece starts at alpha 0 and gets a Name, because
        /// controlStartWord finds them by those names and fades them in.
        /// </summary>
        void createStartWord()
	    {
		    Word start_word = WordFactory.CreateNew();
            start_word.CurrentState = Word.VariableState.start_word;
            start_word.X = 0f;
            start_word.Y = 150f;
            start_word.TextInstanceAlpha = 0f;
            start_word.TextInstanceDisplayText = "Tell us to get the item\nthat isn't like the other on\nthe same horizontal row\nto protect our fort, please.\nAye! Aye!";
		    start_word.Name = "start_word";

            Duck duck_example = DuckFactory.CreateNew();
		    duck_example.CurrentState = Duck.VariableState.afro_r_RT;
            duck_example.X = -90f;
		    duck_example.Y = -230f;
		    duck_example.Z = 4.6f;
		    duck_example.Duck_sprite.Alpha = 0f;
		    duck_example.Name = "duck_example";
	
		    Entities.Effect select_example = EffectFactory.CreateNew();
		    select_example.CurrentState = Entities.Effect.VariableState.select;
		    select_example.X = duck_example.X;
		    select_example.Y = duck_example.Y;
		    select_example.Z = duck_example.Z - 0.01f;
		    select_example.Effect_spriteAlpha = 0f;
		    select_example.Name = "select_example";
		
		    Item item_example_L = ItemFactory.CreateNew();
		    item_example_L.CurrentState = Item.VariableState.item2511;
		    item_example_L.X = -135f;
		    // The item row sits 150 above the duck, at Y -80 with the duck at -230. L and R share
		    // item2511 while C uses item2512, so C is the odd one in the row.
		    item_example_L.Y = duck_example.Y + 150f;
		    // Z 5 is also the starting stage of the grow-and-shrink pulse in controlStartWord,
		    // which tests for exactly this value.
		    item_example_L.Z = 5f;
		    item_example_L.Item_sprite.Alpha = 0f;
		    item_example_L.Name = "item_example_L";
	
		    Item item_example_C = ItemFactory.CreateNew();
		    item_example_C.CurrentState = Item.VariableState.item2512;
		    item_example_C.X = 0f;
		    item_example_C.Y = item_example_L.Y;
		    item_example_C.Z = 5f;
		    item_example_C.Item_sprite.Alpha = 0f;
		    item_example_C.Name = "item_example_C";
		
		    Item item_example_R = ItemFactory.CreateNew();
		    item_example_R.CurrentState = Item.VariableState.item2511;
		    item_example_R.X = 135f;
		    item_example_R.Y = item_example_L.Y;
		    item_example_R.Z = 5f;
		    item_example_R.Item_sprite.Alpha = 0f;
		    item_example_R.Name = "item_example_R";
	
		    Entities.Effect mark_example = EffectFactory.CreateNew();
		    mark_example.CurrentState = Entities.Effect.VariableState.mark;
		    mark_example.X = item_example_C.X - 20f;
		    mark_example.Y = item_example_C.Y - 50f;
		    mark_example.Z = duck_example.Z - 0.01f;
		    mark_example.Effect_spriteAlpha = 0f;
		    mark_example.Name = "mark_example";
		
		    Entities.Effect light_example = EffectFactory.CreateNew();
		    light_example.CurrentState = Entities.Effect.VariableState.light;
		    light_example.X = item_example_C.X;
		    light_example.Y = item_example_C.Y;
		    light_example.Z = item_example_C.Z - 0.01f;
		    // The light turns on its own through the entity's rotation velocity, so no per-frame
		    // code is needed to spin it.
		    light_example.RotationZVelocity = 50f;
		    light_example.Effect_spriteAlpha = 0f;
		    light_example.Effect_sprite.TextureScale = 2f;
		    light_example.Name = "light_example";
	    }
        /// <summary>
        /// Meant to be called each frame while the intro is shown. Each block scans one list for a
        /// named piece, and every block keys off darkScreenFadeStart.
        /// </summary>
        void controlStartWord()
	    {
		    for (int i = 0; i < WordList.Count; i++)
			    if (WordList[i].Name == "start_word")
			    {
				    // Once darkScreenFadeStart is at or below 1, the message is sent upward at 800
				    // units per second.
				    if (darkScreenFadeStart <= 1f)
					    WordList[i].YVelocity = 800f;

				    // The message fades in at 2 per second, full in half a second, while
				    // darkScreenFadeStart is above 0. Once that value is 0 or less it fades out at
				    // 0.5 per second, two seconds from full. When it is gone it is destroyed and
				    // startWordActive is cleared.
				    if (WordList[i].TextInstanceAlpha < 1f && darkScreenFadeStart > 0f)
				        WordList[i].TextInstanceAlpha += TimeManager.SecondDifference * 2f;
				    else if (WordList[i].TextInstanceAlpha > 0f && darkScreenFadeStart <= 0f)
				    {
					    WordList[i].TextInstanceAlpha -= TimeManager.SecondDifference * 0.5f;
					    if (WordList[i].TextInstanceAlpha <= 0f)
					    {
						    WordList[i].Destroy();
						    startWordActive = false;
					    }
				    }
				}
		    for (int i = 0; i < DuckList.Count; i++)
			    if (DuckList[i].Name == "duck_example")
			    {
				    // Each example piece fades in at 1.5 per second, about 0.67 seconds to full.
				    // It is destroyed only when it is fully visible and darkScreenFadeStart is at
				    // or below 1. The same rule repeats for the effects and items below.
				    if (DuckList[i].Duck_sprite.Alpha < 1f)
					    DuckList[i].Duck_sprite.Alpha += TimeManager.SecondDifference * 1.5f;
				    else if (darkScreenFadeStart <= 1f)
					    DuckList[i].Destroy();
				}
		    for (int i = 0; i < EffectList.Count; i++)
			    if (EffectList[i].Name == "select_example")
			    {
				    if (EffectList[i].Effect_spriteAlpha < 1f)
					    EffectList[i].Effect_spriteAlpha += TimeManager.SecondDifference * 1.5f;
				    else if (darkScreenFadeStart <= 1f)
					    EffectList[i].Destroy();
				}
	    
		    for (int i = 0; i < EffectList.Count; i++)
			    if (EffectList[i].Name == "mark_example")
			    {
				    if (EffectList[i].Effect_spriteAlpha < 1f)
					    EffectList[i].Effect_spriteAlpha += TimeManager.SecondDifference * 1.5f;
				    else if (darkScreenFadeStart <= 1f)
					    EffectList[i].Destroy();
				}
	
		    for (int i = 0; i < EffectList.Count; i++)
			    if (EffectList[i].Name == "light_example")
			    {
				    if (EffectList[i].Effect_spriteAlpha < 1f)
					    EffectList[i].Effect_spriteAlpha += TimeManager.SecondDifference * 1.5f;
				    else if (darkScreenFadeStart <= 1f)
					    EffectList[i].Destroy();
				}
	
		    for (int i = 0; i < ItemList.Count; i++)
			    if (ItemList[i].Name == "item_example_L")
			    {
				    // Z doubles as the pulse stage: 5 means growing, 6 shrinking and 7 done, and
				    // each step also moves the item one unit in depth. While darkScreenFadeStart
				    // is below 12.7, the scale grows at 2.5 per second up to a clamp of 1.5, then
				    // shrinks at 2 per second back to 1. From a scale of 1 that is 0.2 seconds up
				    // and 0.25 seconds down, played once.
				    if (darkScreenFadeStart < 12.7 && ItemList[i].Z == 5f)
				    {
					    ItemList[i].Item_sprite.TextureScale += TimeManager.SecondDifference * 2.5f;
					    if (ItemList[i].Item_sprite.TextureScale >= 1.5f)
					    {
						    ItemList[i].Z = 6f;
						    ItemList[i].Item_sprite.TextureScale = 1.5f;
					    }
				    }
				    else if (ItemList[i].Z == 6f)
				    {
					    ItemList[i].Item_sprite.TextureScale -= TimeManager.SecondDifference * 2f;
					    if (ItemList[i].Item_sprite.TextureScale <= 1f)
					    {
						    ItemList[i].Z = 7f;
						    ItemList[i].Item_sprite.TextureScale = 1f;
					    }
				    }
	
				    if (ItemList[i].Item_sprite.Alpha < 1f)
				        ItemList[i].Item_sprite.Alpha += TimeManager.SecondDifference * 1.5f;
				    else if (darkScreenFadeStart <= 1f)
					    ItemList[i].Destroy();
				}
	
		    for (int i = 0; i < ItemList.Count; i++)
			    if (ItemList[i].Name == "item_example_C")
			    {
				    // Same one-time pulse as the left item, applied to the middle item.
				    if (darkScreenFadeStart < 12.7 && ItemList[i].Z == 5f)
				    {
					    ItemList[i].Item_sprite.TextureScale += TimeManager.SecondDifference * 2.5f;
					    if (ItemList[i].Item_sprite.TextureScale >= 1.5f)
					    {
						    ItemList[i].Z = 6f;
						    ItemList[i].Item_sprite.TextureScale = 1.5f;
					    }
				    }
				    else if (ItemList[i].Z == 6f)
				    {
					    ItemList[i].Item_sprite.TextureScale -= TimeManager.SecondDifference * 2f;
					    if (ItemList[i].Item_sprite.TextureScale <= 1f)
					    {
						    ItemList[i].Z = 7f;
						    ItemList[i].Item_sprite.TextureScale = 1f;
					    }
				    }
	
				    if (ItemList[i].Item_sprite.Alpha < 1f)
				        ItemList[i].Item_sprite.Alpha += TimeManager.SecondDifference * 1.5f;
				    else if (darkScreenFadeStart <= 1f)
					    ItemList[i].Destroy();
				}
	
		    for (int i = 0; i < ItemList.Count; i++)
			    if (ItemList[i].Name == "item_example_R")
			    {
				    // Same one-time pulse again, applied to the right item.
				    if (darkScreenFadeStart < 12.7 && ItemList[i].Z == 5f)
				    {
					    ItemList[i].Item_sprite.TextureScale += TimeManager.SecondDifference * 2.5f;
					    if (ItemList[i].Item_sprite.TextureScale >= 1.5f)
					    {
						    ItemList[i].Z = 6f;
						    ItemList[i].Item_sprite.TextureScale = 1.5f;
					    }
				    }
				    else if (ItemList[i].Z == 6f)
				    {
					    ItemList[i].Item_sprite.TextureScale -= TimeManager.SecondDifference * 2f;
					    if (ItemList[i].Item_sprite.TextureScale <= 1f)
					    {
						    ItemList[i].Z = 7f;
						    ItemList[i].Item_sprite.TextureScale = 1f;
					    }
				    }
	
				    if (ItemList[i].Item_sprite.Alpha < 1f)
				        ItemList[i].Item_sprite.Alpha += TimeManager.SecondDifference * 1.5f;
				    else if (darkScreenFadeStart <= 1f)
					    ItemList[i].Destroy();
				}
	    }

        /// <summary>
        /// Alternates two Android MediaPlayer tracks by timing them rather than by waiting for
        /// completion. Each play gets a fixed countdown, 100.88 seconds for the first track and
        /// 79.3 for the second. songCount holds how many plays remain before the other track takes
        /// over.
        /// </summary>
        void controlMusicPlay()
        {
            if (activeSong1)
            {
                timeSong1 -= TimeManager.SecondDifference;
                if (timeSong1 <= 0f)
                {
                    // A stopped MediaPlayer must be prepared again before Start can be called, so
                    // Stop is followed by Prepare. This leaves the player ready for its next turn.
                    play_song1.Stop();
                    play_song1.Prepare();
                    songCount--;
                    // With songCount set to 3 at a switch, the track just started plays three
                    // times. The count drops to 2 and then 1 with a restart each time, and at 0
                    // the other track begins.
                    if (songCount > 0)
                    {
                        play_song1.Start();
                        timeSong1 = 100.88f;
                    }
                    else if (songCount <= 0)
                    {

                        // The second track's volume comes from the stored MusicVolume scaled by
                        // 0.1 on both channels, so a stored value of 10 gives 1.0.
                        play_song2.SetVolume(GlobalData.Data_storage.MusicVolume * 0.1f, GlobalData.Data_storage.MusicVolume * 0.1f);
                        play_song2.Looping = true;
                        play_song2.Start();
                        songCount = 3;
                        timeSong2 = 79.3f;
                        activeSong1 = false;
                        activeSong2 = true;
                    }
                }
            }
            else if (activeSong2)
            {
                timeSong2 -= TimeManager.SecondDifference;
                if (timeSong2 <= 0f)
                {
                    play_song2.Stop();
                    play_song2.Prepare();
                    songCount--;
                    if (songCount > 0)
                    {
                        play_song2.Start();
                        timeSong2 = 79.3f;
                    }
                    else if (songCount <= 0)
                    {
                        // Switching back starts the first track, which was prepared after its last
                        // stop, with a fresh count of 3 and a full countdown.
                        play_song1.Start();
                        songCount = 3;
                        timeSong1 = 100.88f;
                        activeSong1 = true;
                        activeSong2 = false;
                    }
                }
            }
        }

        /// <summary>
        /// Counts down talk cooldowns for four duck kinds. The else-if chain advances only the
        /// first timer, in afro, bucket, bowl, box order, whose flag is false and which still has
        /// time left, so a later cooldown waits while an earlier one runs. A timer already at 0 or
        /// below is skipped, and its flag is never set here.
        /// </summary>
        void duckTalkControl()
        {
            if (!afroCanTalk && afroTalkTime > 0f)
            {
                afroTalkTime -= TimeManager.SecondDifference;
                if (afroTalkTime <= 0f)
                {
                    // When a countdown expires, the flag allows talking and the timer is refilled
                    // to 0.5. The next cooldown, once the flag goes false again, therefore lasts
                    // half a second.
                    afroTalkTime = 0.5f;
                    afroCanTalk = true;
                }
            }
            else if (!bucketCanTalk && bucketTalkTime > 0f)
            {
                bucketTalkTime -= TimeManager.SecondDifference;
                if (bucketTalkTime <= 0f)
                {
                    bucketTalkTime = 0.5f;
                    bucketCanTalk = true;
                }
            }
            else if (!bowlCanTalk && bowlTalkTime > 0f)
            {
                bowlTalkTime -= TimeManager.SecondDifference;
                if (bowlTalkTime <= 0f)
                {
                    bowlTalkTime = 0.5f;
                    bowlCanTalk = true;
                }
            }
            else if (!boxCanTalk && boxTalkTime > 0f)
            {
                boxTalkTime -= TimeManager.SecondDifference;
                if (boxTalkTime <= 0f)
                {
                    boxTalkTime = 0.5f;
                    boxCanTalk = true;
                }
            }
        }
    }
}
