/*
 * Tests the Play screen. It covers the start from the Menu, the hint shown under the opening
 * cover, the timing of the cover and of the two songs, and duck selection and the limits of its
 * moves. It also covers the give-up popup, which pauses the round, and the arsenal's cost, floor
 * at zero and three-second reload. Most tests first run past the cover with StartRound, so buttons
 * respond.
 */
using Android.Media;
using AADn.Entities;
using AADn.Screens;
using Xunit;
using static AADn.Tests.Driver;

namespace AADn.Tests
{
    public class PlayTests
    {
        /// <summary>
        /// Play keeps its two songs in the fields play_song1 and play_song2.
        /// </summary>
        static MediaPlayer Song(int number) => Field<MediaPlayer>("play_song" + number);

        /// <summary>Play opens and its cover lifts, about 15.6 s later.</summary>
        static void StartRound()
        {
            Start<Play>();
            Run(16f);
        }

        [Fact]
        public void MenuStartSavesAndOpensPlay()
        {
            Save(4, 2, 3, 6);
            Start<Menu>();
            Run(1.5f);
            TapButton("bt_option");
            TapButton("popup_bt_plus_music");
            TapButton("popup_bt_ok");
            // The music was raised from 3 to 4 in Options, and Start must stop the menu song and
            // save 4 before Play opens.
            TapButton("bt_start");
            Assert.False(Field<MediaPlayer>("menu_song").IsPlaying);
            var bar = Named<Bar>("BarList", "fadeDarkScreenQuit");
            Run(0.3f);
            // 0.3 s after the tap, the quit cover is moving, with its Y between 0 and 900; Play
            // follows within 3 s.
            Assert.InRange(bar.Y, 0f, 900f);
            Assert.True(RunUntil(() => Screen is Play, 3f));
            Assert.Equal(4, Saved().musicVolume);
        }

        [Fact]
        public void RoundOpensOnTheHintUnderTheCoverThenTheSongsTakeTurns()
        {
            Save(0, 0, 7, 5);
            Start<Play>();
            Run(1f);
            Assert.True(Has<Word>("WordList", "start_word"));
            Assert.True(Has<Duck>("DuckList", "duck_example"));
            Assert.Equal("item2512", Named<Item>("ItemList", "item_example_C").Item_spriteCurrentChainName);
            Assert.Equal("item2511", Named<Item>("ItemList", "item_example_L").Item_spriteCurrentChainName);
            Assert.True(Has<Effect>("EffectList", "mark_example"));

            // At 15 s the cover is still up, the buttons are disabled and the first song is
            // silent; by 16 s the cover is gone and song 1 plays at the saved 7 / 10 = 0.7.
            Run(14f);
            Assert.True(Has<Bar>("BarList", "fadeDarkScreenStart"));
            Assert.True(Field<bool>("disableButton"));
            Assert.False(Song(1).IsPlaying);
            Run(1f);
            Assert.False(Has<Bar>("BarList", "fadeDarkScreenStart"));
            Assert.False(Field<bool>("disableButton"));
            Assert.True(Song(1).IsPlaying);
            Assert.Equal(0.7f, Song(1).LeftVolume, 3);

            // After 302.64 s more, song 2 has taken over; after 237.9 s more, song 1 plays again.
            Run(3 * 100.88f);
            Assert.True(Song(2).IsPlaying);
            Assert.False(Song(1).IsPlaying);
            Run(3 * 79.3f);
            Assert.True(Song(1).IsPlaying);
        }

        [Fact]
        public void ATappedDuckIsSelectedAndATapElsewhereSendsItWithinTheLimits()
        {
            StartRound();
            var afro = Named<Duck>("DuckList", "afro");
            Tap(afro.Duck_tab.X, afro.Duck_tab.Y);
            var circle = Named<Effect>("EffectList", "select_circle");
            Assert.Equal((afro.X, afro.Y), (circle.X, circle.Y));

            // A tap at (-400, -400) is clamped to (-208, -260), and a tap at (100, 400) to (100,
            // 230), so the lower left limit and the top limit are both checked. The duck cannot
            // talk while it moves; after 0.5 s it can, it has left its start at (-68, -260), and
            // the circle follows it.
            Tap(-400, -400);
            Assert.Equal((-208f, -260f), (Field<float>("afroStoreX"), Field<float>("afroStoreY")));
            Assert.False(Field<bool>("afroCanTalk"));
            Tap(100, 400);
            Assert.Equal((100f, 230f), (Field<float>("afroStoreX"), Field<float>("afroStoreY")));
            Assert.False(Field<bool>("afroCanTalk"));
            Run(0.5f);
            Assert.True(Field<bool>("afroCanTalk"));
            Assert.True(afro.X > -68 && afro.Y > -260);
            Assert.Equal((afro.X, afro.Y), (circle.X, circle.Y));
        }

        [Fact]
        public void GiveUpPausesItsPopupSetsTheVolumesAndYesSavesTheScore()
        {
            Save(0, 0, 5, 5);
            StartRound();
            TapButton("bt_giveup");
            // A held item keeps its Y for the whole second, which shows that the popup pauses the
            // round.
            var item = List<Item>("ItemList")[0];
            float y = item.Y;
            Run(1f);
            Assert.Equal(y, item.Y);
            // The volume changes on this popup apply at once: 5 becomes 6, and song 1 plays at
            // 0.6; the effect volume goes from 5 to 4.
            TapButton("popup_bt_plus_music");
            Assert.Equal("6", Text("popup_music_num"));
            Assert.Equal(0.6f, Song(1).LeftVolume, 3);
            TapButton("popup_bt_minus_effect");
            Assert.Equal("4", Text("popup_effect_num"));

            TapButton("popup_no_quitBattle");
            Assert.False(Has<Bar>("BarList", "popup_bg"));
            Run(1f);
            Assert.True(item.Y < y);

            // The score is set through reflection, so Yes has a known value to save: 42 shows up
            // both in the save file and as the Menu's Cscore, next to the music volume of 6.
            SetField("currentScore", 42);
            TapButton("bt_giveup");
            TapButton("popup_ok_quitBattle");
            Assert.True(RunUntil(() => Screen is Menu, 3f));
            Assert.Equal(42, Saved().currentScore);
            Assert.Equal(6, Saved().musicVolume);
            Assert.Equal("42", Text("Cscore"));
        }

        [Fact]
        public void TheArsenalCostsFiftyNotBelowZeroAndIsReadyAgainAfterThreeSeconds()
        {
            StartRound();
            // 70 minus the cost of 50 leaves 20. The sweep starts between -355 and -250 and has
            // risen above -200 within 0.2 s.
            SetField("currentScore", 70);
            TapButton("arsenal");
            Assert.Equal("20", Text("Cscore"));
            var sweep = Named<Button>("ButtonList", "clean_screen");
            Assert.InRange(sweep.Y, -355f, -250f);
            Run(0.2f);
            Assert.True(sweep.Y > -200);

            // At 2.7 s after use, the arsenal is not ready and a tap costs nothing; at 3.3 s it is
            // ready again. With 20 points, the next use gives 0, not -30.
            Run(2.5f);
            Assert.False(Field<bool>("arsenalReady"));
            TapButton("arsenal");
            Assert.Equal("20", Text("Cscore"));
            Run(0.6f);
            Assert.True(Field<bool>("arsenalReady"));
            TapButton("arsenal");
            Assert.Equal("0", Text("Cscore"));
        }
    }
}
