/*
 * Tests the Menu screen through taps. It checks the dark cover that blocks the buttons for about
 * 1.5 s, the music volume taken from the saved musicVolume (a tenth of it, capped at 1), and the
 * option steppers that stay within 0 to 10. It also checks the policy and about popups and the
 * exit popup. The Yes path of the exit popup runs in a child process, because it ends the program.
 */
using System.Diagnostics;
using System.Linq;
using Android.Media;
using AADn.Entities;
using AADn.Screens;
using Xunit;
using static AADn.Tests.Driver;

namespace AADn.Tests
{
    public class MenuTests
    {
        /// <summary>
        /// The screen's menu_song field, read through reflection; LeftVolume is compared as the
        /// playing volume.
        /// </summary>
        static MediaPlayer MenuSong => Field<MediaPlayer>("menu_song");

        [Fact]
        public void OpensBehindAFadingCoverWithTheSavedMusicAndScores()
        {
            Save(12, 7, 6, 5);
            Start<Menu>();
            Assert.True(Has<Icon>("IconList", "fadeDarkScreenStart"));
            Assert.True(MenuSong.IsPlaying);
            // The saved 6 plays at 0.6; at the same time the saved scores appear as the Hscore and
            // Cscore words.
            Assert.Equal(0.6f, MenuSong.LeftVolume, 3);
            Assert.Equal("12", Text("Hscore"));
            Assert.Equal("7", Text("Cscore"));

            // The buttons wait for the cover.
            TapButton("bt_option");
            Assert.False(Has<Bar>("BarList", "popup_bg"));
            Run(1.5f);
            Assert.False(Has<Icon>("IconList", "fadeDarkScreenStart"));
            TapButton("bt_option");
            Assert.True(Has<Bar>("BarList", "popup_bg"));
        }

        [Fact]
        public void ASavedMusicVolumeAboveTenPlaysAtFullVolume()
        {
            // A saved 15 gives 1.0, not 1.5, so the volume is capped at full.
            Save(0, 0, 15, 5);
            Start<Menu>();
            Assert.Equal(1f, MenuSong.LeftVolume, 3);
        }

        [Fact]
        public void OptionsChangeTheVolumesWithinZeroToTen()
        {
            Save(0, 0, 9, 1);
            Start<Menu>();
            Run(1.5f);
            TapButton("bt_option");
            Assert.Equal("9", Text("popup_music_num"));

            // 9 plus two steps stops at 10, not 11, and plays at 1.0; one step down gives 9 and a
            // volume of 0.9.
            TapButton("popup_bt_plus_music");
            TapButton("popup_bt_plus_music");
            Assert.Equal("10", Text("popup_music_num"));
            Assert.Equal(1f, MenuSong.LeftVolume, 3);
            TapButton("popup_bt_minus_music");
            Assert.Equal(0.9f, MenuSong.LeftVolume, 3);

            // The effect volume goes from 1 down twice and stops at 0, then back up to 1.
            TapButton("popup_bt_minus_effect");
            TapButton("popup_bt_minus_effect");
            Assert.Equal("0", Text("popup_effect_num"));
            TapButton("popup_bt_plus_effect");
            Assert.Equal("1", Text("popup_effect_num"));

            TapButton("popup_bt_ok");
            Assert.False(Has<Bar>("BarList", "popup_bg"));
            // OK removes the popup with its number words, not only its background.
            Assert.False(Has<Word>("WordList", "popup_music_num"));
        }

        [Fact]
        public void ThePolicyAndAboutPopupsOpenAndClose()
        {
            Start<Menu>();
            Run(1.5f);
            // Policy shows no picture; each of the other six buttons shows popup_about_pic as a
            // Duck or as a Bg, and OK removes both kinds.
            foreach (var button in new[] { "bt_policy", "bt_doxatoo", "bt_triad", "bt_ducket", "bt_dowl", "bt_daptain", "bt_joka" })
            {
                TapButton(button);
                Assert.True(Has<Bar>("BarList", "popup_bg"), button);
                Assert.Equal(button != "bt_policy",
                    Has<Duck>("DuckList", "popup_about_pic") || Has<Bg>("BgList", "popup_about_pic"));
                TapButton("popup_bt_ok");
                Assert.False(Has<Bar>("BarList", "popup_bg"), button);
                Assert.False(Has<Duck>("DuckList", "popup_about_pic") || Has<Bg>("BgList", "popup_about_pic"), button);
            }
        }

        [Fact]
        public void ExitNoClosesThePopup()
        {
            Start<Menu>();
            Run(1.5f);
            TapButton("bt_exit");
            Assert.True(Has<Bar>("BarList", "popup_sub_bg"));
            TapButton("popup_sub_no_exit");
            Assert.False(Has<Bar>("BarList", "popup_sub_bg"));
            // Options still open after No, so closing the exit popup leaves no buttons blocked.
            TapButton("bt_option");
            Assert.True(Has<Bar>("BarList", "popup_bg"));
        }

        [Fact]
        public void ExitYesFadesSavesAndEndsTheProgram()
        {
            Save(3, 2, 4, 5);
            // Yes is expected to end the process, which would take the test runner with it, so
            // Driver.Main runs in a separate dotnet process with the same HOME and therefore the
            // same save file.
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
            start.ArgumentList.Add(typeof(Driver).Assembly.Location);
            start.ArgumentList.Add("menu-exit");
            start.ArgumentList.Add(System.Environment.GetEnvironmentVariable("HOME"));
            using (var game = Process.Start(start))
            {
                // ReadToEnd returns once the child closes its output; the wait then allows up to
                // 60000 ms.
                string output = game.StandardOutput.ReadToEnd();
                Assert.True(game.WaitForExit(60000));
                Assert.DoesNotContain("still running", output);
            }
            // Main raised the saved 4 once, so 5 shows that Yes saved the options, and the high
            // score 3 is kept.
            Assert.Equal(5, Saved().musicVolume);
            Assert.Equal(3, Saved().highestScore);
        }
    }
}
