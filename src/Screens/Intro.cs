/*
 * Plays the intro sequence and then moves to the Menu screen. At start it frames the view with
 * black bars, adds a white background and two logos that start fully transparent, and writes a
 * default save file if none exists. Each frame, activeObjects adds the frame time to runningTime
 * and fades the first logo in and out between 1 and about 5.5 seconds. The second logo does the
 * same between 6 and about 10.5 seconds. At 11 seconds, or on a click on the white background, the
 * screen switches to Menu.
 */
using System;
using FlatRedBall;
using FlatRedBall.Input;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Graphics;
using FlatRedBall.Screens;
using AADn.Entities;
using AADn.Factories;
using Microsoft.Xna.Framework;

using System.Xml.Serialization;
using System.IO;

namespace AADn.Screens
{
	public partial class Intro
	{
        /// <summary>
        /// Seconds since the screen started, summed from TimeManager.SecondDifference; it drives
        /// every timed step.
        /// </summary>
        float runningTime;
        /// <summary>
        /// Fade levels kept between frames and copied onto the logo sprites at the start of each
        /// check.
        /// </summary>
        float triadLogoAlpha = 0f;
        float flatRedLogoAlpha = 0f;

        void CustomInitialize ()
        {
            // The cursor is shown so the player can click the white background to skip the intro.
            FlatRedBallServices.IsWindowsCursorVisible = true;
            blackBorder();
            IntroInitial ();
            checkXML();
        }

        void CustomActivity (bool firstTimeCalled)
        {
            activeObjects();
        }

        void blackBorder ()
        {
            // Four border bars sit at x = ±740 and y = ±550; the bar_ad bar keeps its default
            // position.
            Bar bar_L = BarFactory.CreateNew ();
            bar_L.CurrentState = Bar.VariableState.bg_black_LR;
            bar_L.X = -740f;

            Bar bar_R = BarFactory.CreateNew ();
            bar_R.CurrentState = Bar.VariableState.bg_black_LR;
            bar_R.X = 740f;

            Bar bar_T = BarFactory.CreateNew ();
            bar_T.CurrentState = Bar.VariableState.bg_black_TB;
            bar_T.Y = 550f;

            Bar bar_B = BarFactory.CreateNew ();
            bar_B.CurrentState = Bar.VariableState.bg_black_TB;
            bar_B.Y = -550f;

            Bar bar_ad = BarFactory.CreateNew ();
            bar_ad.CurrentState = Bar.VariableState.bar_ad;
        }

        void checkXML ()
        {
            // The save file lies in the Personal folder (made when missing), where Data_storage reads
            // and writes it.
            string fileName = "saveData_storage.xml";
            string path = System.IO.Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create), fileName);

            // An existing file is left untouched; only a missing one gets defaults: scores 0,
            // music volume 4 and effect volume 5.
            if (!System.IO.File.Exists (path))
            {
                dataSave newFile = new dataSave ();
                newFile.highestScore = 0;
                newFile.currentScore = 0;
                newFile.musicVolume = 4;
                newFile.effectVolume = 5;
                newFile.SaveValues (path);
            }
        }

        void IntroInitial ()
        {
            Bar bar_bg_intro = BarFactory.CreateNew ();
            bar_bg_intro.CurrentState = Bar.VariableState.bg_white;
            bar_bg_intro.Name = "bg_intro_white";

            Icon icon_zenbedorLogo = IconFactory.CreateNew ();
            // Both logos start at alpha 0 and are found later by the Name set here, so these names
            // must match the strings in activeObjects.
            icon_zenbedorLogo.CurrentState = Icon.VariableState.zenbedor_logo;
            icon_zenbedorLogo.Y = 40f;
            icon_zenbedorLogo.Icon_sprite.Alpha = 0f;
            icon_zenbedorLogo.Icon_sprite.TextureScale = 1.5f;
            icon_zenbedorLogo.Name = "zenbedor_logo";

            Effect effect_FlatRedBallLogo = EffectFactory.CreateNew ();
            effect_FlatRedBallLogo.CurrentState = Effect.VariableState.frb_logo;
            effect_FlatRedBallLogo.Y = 30f;
            effect_FlatRedBallLogo.Effect_sprite.Alpha = 0f;
            effect_FlatRedBallLogo.Effect_sprite.TextureScale = 0.95f;
            effect_FlatRedBallLogo.Name = "flatredball_logo";
        }

        void activeObjects ()
        {
            runningTime += TimeManager.SecondDifference;

            for (int i = 0; i < IconList.Count; i++)
            {
                if (IconList[i].Name == "zenbedor_logo")
                {
                    // The sprite gets the level computed on the previous frame; the update below
                    // takes effect one frame later.
                    IconList[i].Icon_sprite.Alpha = triadLogoAlpha;
                    if (runningTime > 1f && runningTime <= 5f && triadLogoAlpha < 1f)
                    {
                        // At 2 per second, alpha goes from 0 to 1 in about 0.5 s, reaching full at
                        // roughly 1.5 s. It can overshoot 1 by one frame's step, since the check
                        // is made before adding.
                        triadLogoAlpha = triadLogoAlpha + TimeManager.SecondDifference*2f;
                    }

                    if (runningTime > 5f)
                    {
                        // From 5 s the level falls at 2 per second, so from 1 it reaches 0 near
                        // 5.5 s, and the logo is destroyed below.
                        triadLogoAlpha = triadLogoAlpha - TimeManager.SecondDifference*2f;
                    }

                    if (runningTime > 5f && triadLogoAlpha <= 0f)
                    {
                        IconList[i].Destroy ();
                    }
                }
            }

            for (int i = 0; i < EffectList.Count; i++)
            {
                if (EffectList [i].Name == "flatredball_logo")
                {
                    EffectList [i].Effect_sprite.Alpha = flatRedLogoAlpha;
                    // The same fade as above runs four seconds later: in from 6 s and out from 10
                    // s, reaching 0 near 10.5 s.
                    if (runningTime > 6f && runningTime <= 10f && flatRedLogoAlpha < 1f)
                    {
                        flatRedLogoAlpha = flatRedLogoAlpha + TimeManager.SecondDifference*2f;
                    }

                    if (runningTime > 10f)
                    {
                        flatRedLogoAlpha = flatRedLogoAlpha - TimeManager.SecondDifference*2f;
                    }

                    if (runningTime > 10f && flatRedLogoAlpha <= 0f)
                    {
                        EffectList [i].Destroy ();
                    }
                }
            }

            // At 11 s both logos have faded out, and the switch happens however far the fades got.
            if (runningTime >= 11f)
            {
                MoveToScreen (typeof(AADn.Screens.Menu).FullName);
            }

            for (int i = 0; i < BarList.Count; i++)
            {
                // A click counts only when the primary button is pushed this frame while the
                // cursor is over the bar's Bar_color. Only the bar named bg_intro_white leads to
                // Menu.
                if (FlatRedBall.Gui.GuiManager.Cursor.IsOn3D (BarList [i].Bar_color) && FlatRedBall.Gui.GuiManager.Cursor.PrimaryPush)
                {
                    if (BarList [i].Name == "bg_intro_white")
                    {
                        MoveToScreen (typeof(AADn.Screens.Menu).FullName);
                    }
                }
            }
        }

		void CustomDestroy ()
		{
		}

        static void CustomLoadStaticContent (string contentManagerName)
        {
        }
    }
}
