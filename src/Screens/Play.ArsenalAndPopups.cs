/*
 * Keeps the Play screen's score, the arsenal button, timed effects and two popups up to date. It
 * works on the shared ButtonList, ItemList, EffectList and WordList, and it finds entities only by
 * their Name strings. Factories create the entities here and tag each with a name, and later
 * passes look up those names to animate or destroy them. For example, arsenalShoot creates
 * "shoot", "clean_screen" and "point_word" entities, and controlEffect and arsenalShoot's own
 * second loop later handle them. The flags arsenalReady, arsenalUpDownEffect and smokeActive carry
 * state from one call to the next. Most steps advance by TimeManager.SecondDifference, so they
 * expect to be called repeatedly.
 */
using AADn.Entities;
using AADn.Factories;
using FlatRedBall;
using FlatRedBall.Graphics;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Instructions;
using FlatRedBall.Math;
using FlatRedBall.Math.Geometry;
using FlatRedBall.Screens;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Keys = Microsoft.Xna.Framework.Input.Keys;

namespace AADn.Screens
{
    public partial class Play
    {
        /// <summary>
        /// Writes currentScore into the word named "Cscore", raises the stored high score when it
        /// is beaten, and then recomputes how fast items fall and how fast the duck moves from the
        /// score.
        /// </summary>
        void updateScore()
        {
            for (int i = 0; i < WordList.Count; i++)
            {
                if (WordList[i].Name == "Cscore")
                {
                    // The score is clamped at zero only when a "Cscore" word exists, because the
                    // clamp sits inside the name match.
                    if (currentScore < 0) currentScore = 0;
                    WordList[i].TextInstanceDisplayText = currentScore.ToString();

                    // The high score is stored only inside the "Hscore" match, so it is not
                    // updated if no word carries that name.
                    if (currentScore > GlobalData.Data_storage.HighestScore)
                    {
                        for (int j = 0; j < WordList.Count; j++)
                        {
                            if (WordList[j].Name == "Hscore")
                            {
                                GlobalData.Data_storage.HighestScore = currentScore;
                                WordList[j].TextInstanceDisplayText = currentScore.ToString();
                            }
                        }
                    }
                }
            }

            // Once itemSpeed has reached the cap of -100, this block is skipped and item
            // velocities are no longer reassigned here. If ItemList is empty, itemSpeed and
            // duckMoveSpeed also stay unchanged.
            if (itemSpeed > -100)
            {
                for (int i = 0; i < ItemList.Count; i++)
                {
                    // For a score of 1500 this gives -(15 + 20) = -35. The cap of -100 is reached
                    // once currentScore / 100 is 80 or more.
                    itemSpeed = (currentScore / 100 + 20) * -1;
                    // The clamp runs before the velocity is assigned, so no item falls faster
                    // than the cap.
                    if (itemSpeed < -100) itemSpeed = -100;
                    ItemList[i].YVelocity = itemSpeed;

                    // Maps the fall speed linearly onto the duck's speed. An itemSpeed of -20
                    // gives 37.5 + 62.5 = 100, and the cap of -100 gives 187.5 + 62.5 = 250.
                    duckMoveSpeed = itemSpeed * -1.875f + 62.5f;
                }
            }
        }


        /// <summary>
        /// Fires the arsenal when it is ready and clicked, and otherwise lifts the button back to
        /// its rest height before marking it ready again. A second pass moves each spawned
        /// "clean_screen" sweep and removes "item_bad" items it touches.
        /// </summary>
        void arsenalShoot()
        {
            for (int i = 0; i < ButtonList.Count; i++)
            {
                if (ButtonList[i].Name == "arsenal")
                {
                    if (arsenalReady)
                    {
                        // Fires only when the cursor is over the button's collision shape and the
                        // cursor reports a primary click this frame.
                        if (FlatRedBall.Gui.GuiManager.Cursor.IsOn3D(ButtonList[i].Button_collision) && FlatRedBall.Gui.GuiManager.Cursor.PrimaryClick)
                        {
                            shootSd();

                            Entities.Effect effect = EffectFactory.CreateNew();
                            effect.CurrentState = Entities.Effect.VariableState.shoot;
                            // The shot effect is placed 100 units above the button and shifted 2
                            // units left.
                            effect.X = ButtonList[i].X - 2;
                            effect.Y = ButtonList[i].Y + 100;
                            effect.Effect_sprite.TextureScale = 2;
                            effect.Name = "shoot";

                            // The sweep is a Button entity that starts at Y -355 and rises at 1200
                            // units per second. The second loop below tracks it by the name
                            // "clean_screen".
                            Button clean_screen = ButtonFactory.CreateNew();
                            clean_screen.CurrentState = Entities.Button.VariableState.clean_screen;
                            clean_screen.Y = -355;
                            clean_screen.YVelocity = 1200;
                            clean_screen.Name = "clean_screen";

                            Word point_word = WordFactory.CreateNew();
                            point_word.CurrentState = Entities.Word.VariableState.point_4;
                            point_word.X = -9;
                            // A "-50" word that controlEffect grows and then destroys, matching
                            // the 50 points taken below.
                            point_word.TextInstanceDisplayText = "-50";
                            point_word.Name = "point_word";

                            // These settings mark the spent state. They dim the tint to 0.6,
                            // shrink the sprite to 0.8 and drop the button 30 units. The cooldown
                            // branch later undoes the tint and the height.
                            ButtonList[i].Button_sprite.ColorOperation = ColorOperation.Subtract;
                            ButtonList[i].Button_sprite.Blue = .6f;
                            ButtonList[i].Button_sprite.Green = .6f;
                            ButtonList[i].Button_sprite.Red = .6f;
                            ButtonList[i].Button_sprite.TextureScale = .8f;
                            ButtonList[i].Y -= 30;
                            arsenalReady = false;
                            selectCircleNum = 0;
                            // Firing costs 50 points. updateScore then clamps a negative result to
                            // zero, refreshes the display and recomputes the speeds.
                            currentScore -= 50;

                            updateScore();
                        }
                    }
                    else if (!arsenalReady)
                    {
                        // The cooldown is time-based. After a shot from the -355 rest height, the
                        // button sits at -385 and rises at 10 units per second, so it is ready
                        // again after about 3 seconds.
                        ButtonList[i].YVelocity = 10;

                        if (ButtonList[i].Y >= -355)
                        {
                            arsenal_readySd();

                            ButtonList[i].YVelocity = 0;
                            // Snaps to exactly -355, so the next shot again starts the 30-unit
                            // climb from the same height.
                            ButtonList[i].Y = -355;
                            ButtonList[i].Button_sprite.ColorOperation = ColorOperation.Subtract;
                            ButtonList[i].Button_sprite.Blue = 1f;
                            ButtonList[i].Button_sprite.Green = 1f;
                            ButtonList[i].Button_sprite.Red = 1f;
                            // Starts arsenalEffect's pulse in its growing phase.
                            arsenalUpDownEffect = true;
                            arsenalReady = true;
                            // Stops scanning once the arsenal has been re-armed this frame.
                            break;
                        }
                    }
                }
            }


            // Moves each sweep through the items. Every "item_bad" it overlaps is replaced by a
            // smoke effect and handed to transformToCoins(false) before being destroyed.
            for (int i = 0; i < ButtonList.Count; i++)
            {
                if (ButtonList[i].Name == "clean_screen")
                {
                    for (int j = 0; j < ItemList.Count; j++)
                    {
                        if (ButtonList[i].Button_collision.CollideAgainst(ItemList[j].Item_collision))
                        {
                            if (ItemList[j].Name == "item_bad")
                            {
                                if (ItemList[j].Name != "coin")
                                {
                                    Entities.Effect effect = EffectFactory.CreateNew();
                                    effect.CurrentState = Entities.Effect.VariableState.smoke;
                                    effect.X = ItemList[j].X;
                                    effect.Y = ItemList[j].Y;
                                    effect.Effect_sprite.TextureScale = 2;
                                    effect.Name = "smoke_screen";

                                    // The width is set before transformToCoins runs, so that call
                                    // already sees the value 800 on this item.
                                    ItemList[j].Item_collision2Width = 800;
                                    transformToCoins(false);
                                    ItemList[j].Destroy();
                                }
                            }
                        }
                    }

                    // Going from -355 to above 400 at 1200 units per second takes about 0.63
                    // seconds. The break then ends the pass for this frame.
                    if (ButtonList[i].Y > 400)
                    {
                        ButtonList[i].Destroy();
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// While the arsenal is ready, pulses its sprite scale between 0.9 and 1.05 at 0.5 per
        /// second. arsenalUpDownEffect selects growing or shrinking and flips at each bound.
        /// </summary>
        void arsenalEffect()
        {
            if (arsenalReady)
            {
                for (int i = 0; i < ButtonList.Count; i++)
                {
                    if (ButtonList[i].Name == "arsenal")
                    {
                        if (arsenalUpDownEffect)
                        {
                            // Going from 0.9 to 1.05 takes 0.3 seconds. Right after re-arming, the
                            // scale is still 0.8 from the shot, so the first growth takes 0.5
                            // seconds.
                            if (ButtonList[i].Button_sprite.TextureScale < 1.05)
                            {
                                ButtonList[i].Button_sprite.TextureScale += TimeManager.SecondDifference * .5f;

                                if (ButtonList[i].Button_sprite.TextureScale >= 1.05 )
                                {
                                    // Clamps to the bound before the flag flips, so an overshoot
                                    // within one frame does not build up over later cycles.
                                    ButtonList[i].Button_sprite.TextureScale = 1.05f;
                                    arsenalUpDownEffect = false;
                                }
                            }
                        }
                        else if (!arsenalUpDownEffect)
                        {
                            if (ButtonList[i].Button_sprite.TextureScale > .9)
                            {
                                ButtonList[i].Button_sprite.TextureScale -= TimeManager.SecondDifference * .5f;

                                if (ButtonList[i].Button_sprite.TextureScale <= .9)
                                {
                                    ButtonList[i].Button_sprite.TextureScale = .9f;
                                    arsenalUpDownEffect = true;
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Walks backward so that, if Destroy removes the item from ItemList, no element is
        /// skipped.
        /// </summary>
        void destroyJunk()
        {
            for (int i = ItemList.Count - 1; i >= 0; i--)
            {
                if (ItemList[i].Name == "junk")
                {
                    ItemList[i].Destroy();
                }
            }
        }

        /// <summary>
        /// Ends or animates short-lived effects by name. Frame-based effects end once their
        /// animation passes a set frame, and the rest are scaled, faded or counted down by elapsed
        /// time.
        /// </summary>
        void controlEffect()
        {
            for (int i = 0; i < EffectList.Count; i++)
            {
                if (EffectList[i].Name == "mark")
                {
                    // Ends a "mark" once its animation passes frame index 4.
                    if (EffectList[i].Effect_sprite.CurrentFrameIndex > 4)
                        EffectList[i].Destroy();
                }
            }

            for (int i = 0; i < EffectList.Count; i++)
            {
                if (EffectList[i].Name == "star")
                {
                    // A star grows at 8 per second and starts fading only after its scale passes
                    // 2. It then loses 3 alpha per second, so a full alpha of 1 fades out in about
                    // a third of a second.
                    if (EffectList[i].Effect_sprite.Alpha > 0)
                    {
                        EffectList[i].Effect_sprite.TextureScale += TimeManager.SecondDifference * 8;

                        if (EffectList[i].Effect_sprite.TextureScale > 2)
                        {
                            EffectList[i].Effect_sprite.Alpha -= TimeManager.SecondDifference * 3;

                            if (EffectList[i].Effect_sprite.Alpha <= 0)
                                EffectList[i].Destroy();
                        }
                    }
                }
            }

            for (int i = 0; i < EffectList.Count; i++)
            {
                if (EffectList[i].Name == "shoot")
                {
                    if (EffectList[i].Effect_sprite.CurrentFrameIndex > 2)
                        EffectList[i].Destroy();
                }
            }

            for (int i = 0; i < EffectList.Count; i++)
            {
                if (EffectList[i].Name == "smoke")
                {
                    // A smoke is destroyed only through this countdown. One that starts with
                    // smokeTime of zero or less is never removed here.
                    if (EffectList[i].smokeTime > 0)
                    {
                        EffectList[i].smokeTime -= TimeManager.SecondDifference;
                        if (EffectList[i].smokeTime <= 0)
                            EffectList[i].Destroy();
                    }
                }
            }

            for (int i = 0; i < EffectList.Count; i++)
            {
                if (EffectList[i].Name == "smoke_screen")
                {
                    if (EffectList[i].Effect_sprite.CurrentFrameIndex > 2)
                        EffectList[i].Destroy();
                }
            }

            for (int i = 0; i < WordList.Count; i++)
            {
                if (WordList[i].Name == "point_word")
                {
                    // Scale and spacing grow together at 30 per second, so a point word lasts (50
                    // minus its starting scale) / 30 seconds.
                    WordList[i].TextInstanceScale += TimeManager.SecondDifference * 30;
                    WordList[i].TextInstanceSpacing += TimeManager.SecondDifference * 30;

                    if (WordList[i].TextInstanceScale > 50) WordList[i].Destroy();
                }
            }

            for (int i = 0; i < EffectList.Count; i++)
            {
                if (EffectList[i].Name == "ray_effect")
                {
                    // A ray fades at 1 alpha per second while its scale grows at 20 per second.
                    // The separate check below removes it once alpha is at or below zero, even if
                    // it started there.
                    if (EffectList[i].Effect_spriteAlpha > 0)
                    {
                        EffectList[i].Effect_spriteAlpha -= TimeManager.SecondDifference;
                        EffectList[i].Effect_sprite.TextureScale += TimeManager.SecondDifference * 20;
                    }

                    if (EffectList[i].Effect_spriteAlpha <= 0)
                    {
                        EffectList[i].Destroy();
                    }
                }
            }
        }


        /// <summary>
        /// Removes finished explosions and plays the smoke sound once per smoke animation rather
        /// than on every frame.
        /// </summary>
        void controlExplodeEffect()
        {
            for (int i = 0; i < EffectList.Count; i++)
            {
                if (EffectList[i].Name == "explode")
                {
                    // Ends an explosion once its animation passes frame index 5.
                    if (EffectList[i].Effect_sprite.CurrentFrameIndex > 5)
                        EffectList[i].Destroy();
                }
            }

            for (int i = 0; i < EffectList.Count; i++)
            {
                if (EffectList[i].Name == "smoke")
                {
                    // smokeActive is a single flag shared by every "smoke" effect. After the sound
                    // is triggered by a smoke at frame 0, it is re-armed only once some smoke
                    // passes frame 2. Overlapping smokes therefore do not each play it.
                    if (!smokeActive)
                    {
                        if (EffectList[i].Effect_sprite.CurrentFrameIndex == 0)
                        {
                            smokeSd();
                            smokeActive = true;
                        }
                    }
                    else
                    {
                        if (EffectList[i].Effect_sprite.CurrentFrameIndex > 2)
                            smokeActive = false;
                    }
                }
            }
        }


        /// <summary>
        /// Builds the lose popup: a dim layer, a 400 by 400 panel, an OK button and a comment
        /// chosen from the final score and a random roll.
        /// </summary>
        void createPopupLose()
        {
            Bar bg_dim =  BarFactory.CreateNew();
            bg_dim.CurrentState = Entities.Bar.VariableState.bg_dim;
            bg_dim.Name = "popup_bg_dim";

            Bar bg_popup = BarFactory.CreateNew();
            bg_popup.CurrentState = Entities.Bar.VariableState.bg_popup;
            bg_popup.Y = 53;
            bg_popup.Bar_colorHeight = 400;
            bg_popup.Bar_colorWidth = 400;
            bg_popup.Name = "popup_bg";

            Button ok = ButtonFactory.CreateNew();
            ok.CurrentState = Entities.Button.VariableState.bt_ok;
            ok.X = 0;
            // With the panel at Y 53, the OK button sits at -40 and the text at 113.
            ok.Y = bg_popup.Y - 93;
            ok.Name = "popup_ok_lose";

            Word describe = WordFactory.CreateNew();
            describe.CurrentState = Entities.Word.VariableState.describe;
            describe.Y = bg_popup.Y + 60;
            // The text is placed 0.1 above the panel on Z so that it is drawn over it.
            describe.Z = bg_popup.Z + .1f;
            describe.TextInstanceScale = 22;
            describe.TextInstanceSpacing = 22;
            describe.TextInstanceNewLineDistance = 45;
            // Random.Next excludes its upper bound, so the roll is 1 to 5, matching the five
            // comments in each band.
            int randomComment = FlatRedBallServices.Random.Next(1, 6);

            // The five bands cover every score: below 1000, 1000 to 1999, 2000 to 2999, 3000 to
            // 3999, and 4000 and up. For example, a score of 2500 with a roll of 3 shows the third
            // line of the 2000 band.
            if (currentScore < 1000)
            {
                if (randomComment == 1) describe.TextInstanceDisplayText = "Mama must be\ndisappointed.\nSob...";
                if (randomComment == 2) describe.TextInstanceDisplayText = "Aye! We didn't\npay attention?\n..Why..";
                if (randomComment == 3) describe.TextInstanceDisplayText = "We lost, aye!\n..Wah ..Wahhhh";
                if (randomComment == 4) describe.TextInstanceDisplayText = "Are you asleep\nor something?";
                if (randomComment == 5) describe.TextInstanceDisplayText = "Boo! Boo!\nWe ducks sad.";
            }
            if (currentScore >= 1000 && currentScore < 2000)
            {
                if (randomComment == 1) describe.TextInstanceDisplayText = "Oh... we should\ntry again with..\nopen eyes.";
                if (randomComment == 2) describe.TextInstanceDisplayText = "You can do betta!\nDucks believe\nin you!";
                if (randomComment == 3) describe.TextInstanceDisplayText = "Grab some sweets\nand play more.Aye!";
                if (randomComment == 4) describe.TextInstanceDisplayText = "You almost made\nit good,\nalmost..";
                if (randomComment == 5) describe.TextInstanceDisplayText = "Ducks saw potential\nin your Ayes!\nNo give up!";
            }
            if (currentScore >= 2000 && currentScore < 3000)
            {
                if (randomComment == 1) describe.TextInstanceDisplayText = "At least..\nWe betta than\naverage, though..";
                if (randomComment == 2) describe.TextInstanceDisplayText = "Ducks have high\nhop in you!";
                if (randomComment == 3) describe.TextInstanceDisplayText = "Not bad.. Not bad..\nNo good..\nNo good..";
                if (randomComment == 4) describe.TextInstanceDisplayText = "If you try harder!,\nyou tried harder..\nWhad?..Huh?";
                if (randomComment == 5) describe.TextInstanceDisplayText = "Just a little\nmore! We'll make\nit big as a cow!";
            }
            if (currentScore >= 3000 && currentScore < 4000)
            {
                if (randomComment == 1) describe.TextInstanceDisplayText = "Wooo..Hoo!\nYou're the bestest!\nFunny say huh?";
                if (randomComment == 2) describe.TextInstanceDisplayText = "Aye! Aye! Aye!\nYou're our\nrobust guardian!";
                if (randomComment == 3) describe.TextInstanceDisplayText = "Plap! plap! plap!\nWe applaud our\nwings to you.";
                if (randomComment == 4) describe.TextInstanceDisplayText = "What a score!\nMy friends'll be\njealous.";
                if (randomComment == 5) describe.TextInstanceDisplayText = "Wow! We've done\na great job!\nWill show to mama\nand papa.";
            }
            if (currentScore >= 4000)
            {
                if (randomComment == 1) describe.TextInstanceDisplayText = "WHAAAA..T!\nARE YOU REALLY\nA HUMAN???";
                if (randomComment == 2) describe.TextInstanceDisplayText = "I think you must\ncome from the\neagle's kingdom.";
                if (randomComment == 3) describe.TextInstanceDisplayText = "Did you know\na mantis shrimp?\nLook in the mirror.";
                if (randomComment == 4) describe.TextInstanceDisplayText = "Did you eat\nmagnifiers for\nbreakfast?";
                if (randomComment == 5) describe.TextInstanceDisplayText = "Maybe, piloting\na fighter jet is\nstill too little\nfor your sight.";
            }

            describe.Name = "popup_word";
        }

        /// <summary>
        /// Handles the lose popup. Clicking "popup_ok_lose" plays the click sound, clears loseReady
        /// and starts the dark fade out of the screen.
        /// </summary>
        void controlPopupLose()
        {
            for (int i = 0; i < ButtonList.Count; i++)
            {
                // The loop does not break, so every button under the cursor that frame is checked.
                if (FlatRedBall.Gui.GuiManager.Cursor.IsOn3D(ButtonList[i].Button_collision) && FlatRedBall.Gui.GuiManager.Cursor.PrimaryClick)
                {
                    if (ButtonList[i].Name == "popup_ok_lose")
                    {
                        GlobalData.Data_storage.clickButtonSd();
                        loseReady = false;
                        createDarkScreenFadeQuit();
                    }
                }
            }
        }


        /// <summary>
        /// Builds the give-up popup: a 0.9-alpha dim layer, a question with OK and No buttons, and
        /// music and effect volume rows. Each row has a minus button at X -70, the current value at
        /// 0 and a plus button at 70.
        /// </summary>
        void createPopupGiveUp()
        {
            Bar bg_dim = BarFactory.CreateNew();
            bg_dim.CurrentState = Entities.Bar.VariableState.bg_dim;
            bg_dim.Bar_colorAlpha = .9f;
            bg_dim.Name = "popup_bg_dim";

            Bar bg_popup = BarFactory.CreateNew();
            bg_popup.CurrentState = Entities.Bar.VariableState.bg_popup;
            bg_popup.Name = "popup_bg";

            Word describe = WordFactory.CreateNew();
            describe.CurrentState = Entities.Word.VariableState.describe;
            // The panel's Y comes from its state. The text sits 200 above it and the OK and No
            // buttons 100 above it.
            describe.Y = bg_popup.Y + 200;
            describe.Z = bg_popup.Z + .1f;
            describe.TextInstanceScale = 22;
            describe.TextInstanceSpacing = 22;
            describe.TextInstanceNewLineDistance = 45;
            describe.TextInstanceDisplayText = "Give up?\n..Nuuu Aye..Aye..";
            describe.Name = "popup_word";

            Button ok = ButtonFactory.CreateNew();
            ok.CurrentState = Entities.Button.VariableState.bt_ok;
            ok.X = -70;
            ok.Y = bg_popup.Y + 100;
            // Both answer buttons share the fixed Z of 3.65.
            ok.Z = 3.65f;
            ok.Name = "popup_ok_quitBattle";

            Button no = ButtonFactory.CreateNew();
            no.CurrentState = Entities.Button.VariableState.bt_no;
            no.X = 70;
            no.Y = bg_popup.Y + 100;
            no.Z = 3.65f;
            no.Name = "popup_no_quitBattle";

            Icon icon_music = IconFactory.CreateNew();
            icon_music.CurrentState = Entities.Icon.VariableState.icon_music;
            icon_music.Y = -70;
            icon_music.Name = "popup_icon_music";

            Button music_bt_minus = ButtonFactory.CreateNew();
            music_bt_minus.CurrentState = Entities.Button.VariableState.bt_minus;
            music_bt_minus.X = -70;
            music_bt_minus.Y = icon_music.Y;
            music_bt_minus.Name = "popup_bt_minus_music";

            Word music_num = WordFactory.CreateNew();
            music_num.CurrentState = Entities.Word.VariableState.title;
            music_num.X = 0;
            music_num.Y = icon_music.Y;
            // The row shows the stored volume, which controlPopupGiveUp keeps between 0 and 10.
            music_num.TextInstanceDisplayText = GlobalData.Data_storage.MusicVolume.ToString();
            music_num.Name = "popup_music_num";

            Button music_bt_plus = ButtonFactory.CreateNew();
            music_bt_plus.CurrentState = Entities.Button.VariableState.bt_plus;
            music_bt_plus.X = 70;
            music_bt_plus.Y = icon_music.Y;
            music_bt_plus.Name = "popup_bt_plus_music";

            Icon icon_effect = IconFactory.CreateNew();
            icon_effect.CurrentState = Entities.Icon.VariableState.icon_effect;
            // The effect row sits 90 units below the music row, at Y -160.
            icon_effect.Y = icon_music.Y - 90;
            icon_effect.Name = "popup_icon_effect";

            Button effect_bt_minus = ButtonFactory.CreateNew();
            effect_bt_minus.CurrentState = Entities.Button.VariableState.bt_minus;
            effect_bt_minus.X = -70;
            effect_bt_minus.Y = icon_effect.Y;
            effect_bt_minus.Name = "popup_bt_minus_effect";

            Word effect_num = WordFactory.CreateNew();
            effect_num.CurrentState = Entities.Word.VariableState.title;
            effect_num.X = 0;
            effect_num.Y = icon_effect.Y;
            effect_num.TextInstanceDisplayText = GlobalData.Data_storage.EffectVolume.ToString();
            effect_num.Name = "popup_effect_num";

            Button effect_bt_plus = ButtonFactory.CreateNew();
            effect_bt_plus.CurrentState = Entities.Button.VariableState.bt_plus;
            effect_bt_plus.X = 70;
            effect_bt_plus.Y = icon_effect.Y;
            effect_bt_plus.Name = "popup_bt_plus_effect";
        }

        /// <summary>
        /// Handles clicks on the give-up popup. OK starts the quit fade, No closes the popup and
        /// unpauses the engine, and the minus and plus buttons step the stored volumes before
        /// calling updatePopupStatus.
        /// </summary>
        void controlPopupGiveUp()
        {
            for (int i = 0; i < ButtonList.Count; i++)
            {
                if (FlatRedBall.Gui.GuiManager.Cursor.IsOn3D(ButtonList[i].Button_collision) 
                    && FlatRedBall.Gui.GuiManager.Cursor.PrimaryClick
                    && !quitScreen)
                {
                    if (ButtonList[i].Name == "popup_ok_quitBattle")
                    {
                        GlobalData.Data_storage.clickButtonSd();
                        createDarkScreenFadeQuit();
                    }
                    else if (ButtonList[i].Name == "popup_no_quitBattle")
                    {
                        GlobalData.Data_storage.noButtonSd();
                        // Re-enables the other buttons, removes the popup entities and then calls
                        // InstructionManager.UnpauseEngine to resume play.
                        disableButton = false;
                        destroyPopupGiveUp();
                        InstructionManager.UnpauseEngine();
                    }
                    else if (ButtonList[i].Name == "popup_bt_minus_music"
                          && GlobalData.Data_storage.MusicVolume > 0)
                    {
                        GlobalData.Data_storage.noButtonSd();
                        GlobalData.Data_storage.MusicVolume--;
                        updatePopupStatus();
                    }
                    else if (ButtonList[i].Name == "popup_bt_plus_music"
                          && GlobalData.Data_storage.MusicVolume < 10)
                    {
                        GlobalData.Data_storage.clickButtonSd();
                        GlobalData.Data_storage.MusicVolume++;
                        updatePopupStatus();
                    }
                    else if (ButtonList[i].Name == "popup_bt_minus_effect"
                          && GlobalData.Data_storage.EffectVolume > 0)
                    {
                        // For the effect volume, the new value is stored before the feedback sound
                        // is played. For the music volume, the sound plays first.
                        GlobalData.Data_storage.EffectVolume--;
                        updatePopupStatus();
                        GlobalData.Data_storage.noButtonSd();
                    }
                    else if (ButtonList[i].Name == "popup_bt_plus_effect"
                          && GlobalData.Data_storage.EffectVolume < 10)
                    {
                        GlobalData.Data_storage.EffectVolume++;
                        updatePopupStatus();
                        GlobalData.Data_storage.clickButtonSd();
                    }
                }
            }
        }
    }
}
