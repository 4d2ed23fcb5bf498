/*
 * Checks the Intro screen: the default save it writes on a first run, that it keeps an existing
 * save, the timing of the two logo fades that end in the Menu, and that a tap skips straight to
 * the Menu.
 */
using System.IO;
using AADn.Entities;
using AADn.Screens;
using Xunit;
using static AADn.Tests.Driver;

namespace AADn.Tests
{
    public class IntroTests
    {
        [Fact]
        public void FirstRunWritesTheDefaultSaveAndALaterRunKeepsIt()
        {
            // With no save file, Intro writes the defaults 0, 0, 4, 5.
            File.Delete(SaveFile);
            Start<Intro>();
            var saved = Saved();
            Assert.Equal(new[] { 0, 0, 4, 5 }, new[] { saved.highestScore, saved.currentScore, saved.musicVolume, saved.effectVolume });
            Assert.True(Has<Bar>("BarList", "bg_intro_white"));

            // A second start with a save already present must leave 9 and 7 untouched.
            Save(9, 3, 7, 2);
            Start<Intro>();
            Assert.Equal(9, Saved().highestScore);
            Assert.Equal(7, Saved().musicVolume);
        }

        [Fact]
        public void LogosFadeOneAfterTheOtherThenMenuOpensAtElevenSeconds()
        {
            Start<Intro>();
            Run(3f);
            Assert.Equal(1f, List<Icon>("IconList").Find(i => i.Name == "zenbedor_logo").Icon_sprite.Alpha);
            Assert.Equal(0f, List<Effect>("EffectList").Find(e => e.Name == "flatredball_logo").Effect_sprite.Alpha);

            Run(5f);
            Assert.False(Has<Icon>("IconList", "zenbedor_logo"));
            Assert.Equal(1f, List<Effect>("EffectList").Find(e => e.Name == "flatredball_logo").Effect_sprite.Alpha);

            // After 3 + 5 + 2.8 = 10.8 s the screen is still Intro, and 0.4 s later (11.2 s) it is
            // the Menu, so the switch falls in between.
            Run(2.8f);
            Assert.False(Has<Effect>("EffectList", "flatredball_logo"));
            Assert.IsType<Intro>(Screen);
            Run(0.4f);
            Assert.IsType<Menu>(Screen);
        }

        [Fact]
        public void ATapOpensTheMenuAtOnce()
        {
            Start<Intro>();
            Run(0.5f);
            Tap(0, 0);
            Assert.IsType<Menu>(Screen);
        }
    }
}
