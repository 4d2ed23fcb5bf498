/*
 * Tests the falling rows of items. Each row holds three items, one of them the odd item_bad. The
 * tests cover the order of the spawn lines, the fall speed that rises with the score, and the
 * points for catching the odd item, a matching item or a coin. They also cover the arsenal sweep
 * and the loss when an item passes the base. The helpers move items and ducks by setting positions
 * directly; a single Step then lets the game detect the catch.
 */
using System.Collections.Generic;
using System.Linq;
using AADn.Entities;
using AADn.Screens;
using Xunit;
using static AADn.Tests.Driver;

namespace AADn.Tests
{
    public class RowTests
    {
        static List<Item> Items => List<Item>("ItemList");

        /// <summary>The lowest row still falling: its odd item and the two others.</summary>
        static List<Item> LowestRow()
        {
            // The lowest odd item marks the lowest row, and its row mates are the items at exactly
            // its Y; First throws if no odd item is falling.
            var odd = Items.Where(i => i.Name == "item_bad").OrderBy(i => i.Y).First();
            return Items.Where(i => i.Y == odd.Y).ToList();
        }

        /// <summary>
        /// The whole row moves together, so its items keep one shared Y and LowestRow still finds
        /// them.
        /// </summary>
        static void MoveRow(List<Item> row, float y) => row.ForEach(i => i.Y = y);

        /// <summary>Puts the duck where its collision box meets the item's, as if it had walked there.</summary>
        static void PutOn(string duckName, Item item)
        {
            var duck = Named<Duck>("DuckList", duckName);
            // Moves the duck by the offset between the two collision box centres, so the boxes
            // share a centre.
            duck.X += item.Item_collision.X - duck.Duck_collision.X;
            duck.Y += item.Item_collision.Y - duck.Duck_collision.Y;
        }

        static int Score => Field<int>("currentScore");

        static void StartRound()
        {
            Start<Play>();
            Run(16f);
        }

        [Fact]
        public void RowsComeOneAfterAnotherAndFallFasterAsTheScoreRises()
        {
            Start<Play>();
            // One frame makes the first row: X at -135, 0 and 135, Y at 700. The two good items
            // share a chain different from the odd one's, and all three chains agree except for
            // their last two characters, as with item2512 and item2511.
            Step();
            var row = LowestRow();
            Assert.Equal(new[] { -135f, 0f, 135f }, row.Select(i => i.X));
            Assert.All(row, i => Assert.Equal(700f, i.Y));
            var odd = Assert.Single(row, i => i.Name == "item_bad");
            var goods = row.Where(i => i.Name == "item_good").Select(i => i.Item_spriteCurrentChainName).Distinct();
            Assert.NotEqual(Assert.Single(goods), odd.Item_spriteCurrentChainName);
            Assert.Single(row.Select(i => i.Item_spriteCurrentChainName).Select(c => c.Substring(0, c.Length - 2)).Distinct());

            var names = new List<string>();
            // The loop stops when a second odd item appears, that is, when the next row spawns. It
            // records the spawn_line button's name each time it changes, which gives top, then
            // center, then low. By then the first odd item has fallen to between 520 and 560.
            while (Items.Count(i => i.Name == "item_bad") == 1)
            {
                string name = List<Button>("ButtonList").Single(b => b.Name.StartsWith("spawn_line")).Name;
                if (names.LastOrDefault() != name) names.Add(name);
                Step();
            }
            Assert.Equal(new[] { "spawn_line_top", "spawn_line_center", "spawn_line_low" }, names);
            Assert.InRange(odd.Y, 520f, 560f);

            Run(16f);
            // At 1550 the arsenal's cost of 50 leaves 1500, and at that score every item falls at
            // -35.
            SetField("currentScore", 1550);
            TapButton("arsenal");
            Assert.Equal(1500, Score);
            Assert.All(Items, i => Assert.Equal(-35f, i.YVelocity));
        }

        [Fact]
        public void CatchingTheOddItemScoresByHeightTurnsTheRowToCoinsAndSendsTheDuckHome()
        {
            // Each case starts a new round. An odd item caught at a height of 200, 100, -50 or
            // -200 scores 4, 3, 2 or 1. The two other items become coins, and the duck leaves,
            // then stands at (-68, -260) again 0.3 s later.
            foreach (var (y, points) in new[] { (200f, 4), (100f, 3), (-50f, 2), (-200f, 1) })
            {
                StartRound();
                var row = LowestRow();
                MoveRow(row, y);
                PutOn("afro", row.Single(i => i.Name == "item_bad"));
                Step();
                Assert.Equal(points, Score);
                Assert.Equal(2, row.Count(i => i.Name == "coin"));
                Assert.False(Has<Duck>("DuckList", "afro"));
                Run(0.3f);
                var afro = Named<Duck>("DuckList", "afro");
                Assert.Equal((-68f, -260f), (afro.X, afro.Y));
            }
        }

        [Fact]
        public void CatchingAMatchingItemCostsFiveRemovesTheRowAndSendsTheDuckAwayButTheBoxHasTwoHits()
        {
            StartRound();
            // 20 minus the cost of 5 for a matching item leaves 15, and the row at Y 0 is gone.
            // After 5 s the duck named afro has still not come back.
            SetField("currentScore", 20);
            var row = LowestRow();
            MoveRow(row, 0);
            PutOn("afro", row.First(i => i.Name == "item_good"));
            Step();
            Assert.Equal(15, Score);
            Assert.DoesNotContain(Items, i => i.Y == 0);
            Run(5f);
            Assert.False(Has<Duck>("DuckList", "afro"));

            row = LowestRow();
            MoveRow(row, 0);
            // The first catch by the box costs nothing and the box stays. The second catch costs 5
            // (15 becomes 10) and the box leaves.
            PutOn("box", row.First(i => i.Name == "item_good"));
            Step();
            Assert.Equal(15, Score);
            Assert.True(Has<Duck>("DuckList", "box"));
            row = LowestRow();
            MoveRow(row, 0);
            PutOn("box", row.First(i => i.Name == "item_good"));
            Step();
            Assert.Equal(10, Score);
            Assert.False(Has<Duck>("DuckList", "box"));
        }

        [Fact]
        public void CoinsScoreTwoCaughtAndOneLandedABigOneAPointMore()
        {
            StartRound();
            var row = LowestRow();
            MoveRow(row, 0);
            PutOn("bucket", row.Single(i => i.Name == "item_bad"));
            Step();
            // The score is taken after the odd catch. A big coin scores 3 when caught and 2 when
            // it lands at -310, for +5 in all; a plain coin scores 2 and 1, for +3.
            int score = Score;
            var coins = row.Where(i => i.Name == "coin_big").ToList();
            Assert.Equal(2, coins.Count);
            PutOn("afro", coins[0]);
            Step();
            Assert.Equal(score + 3, Score);
            coins[1].Y = -310;
            Step();
            Assert.Equal(score + 5, Score);

            row = LowestRow();
            MoveRow(row, 150);
            PutOn("bowl", row.Single(i => i.Name == "item_bad"));
            Step();
            score = Score;
            coins = row.Where(i => i.Name == "coin").ToList();
            PutOn("box", coins[0]);
            Step();
            Assert.Equal(score + 2, Score);
            coins[1].Y = -310;
            Step();
            Assert.Equal(score + 3, Score);
        }

        [Fact]
        public void TheArsenalSweepTurnsTheRowsItMeetsIntoCoins()
        {
            StartRound();
            // Within 0.5 s the sweep meets the row at Y 0: its two good items become coins and the
            // odd item leaves ItemList.
            var row = LowestRow();
            MoveRow(row, 0);
            TapButton("arsenal");
            Run(0.5f);
            Assert.Equal(2, row.Count(i => i.Name == "coin"));
            Assert.DoesNotContain(row, i => i.Name == "item_bad" && Items.Contains(i));
        }

        [Fact]
        public void AnItemPassingTheBaseExplodesThenTheLosePopupLeadsToTheMenuWithTheScores()
        {
            Save(10, 0, 5, 5);
            StartRound();
            // 4550 minus the cost of 50 leaves 4500, the figure that both Menu scores show at the
            // end, above the saved high score of 10.
            SetField("currentScore", 4550);
            TapButton("arsenal");
            Run(0.7f);
            // A row moved to -310 makes an explosion and knocks afro down. The lose popup appears
            // between 4.8 and 5.1 s later, with one of five messages.
            MoveRow(LowestRow(), -310);
            Step();
            Assert.True(Has<Effect>("EffectList", "explode"));
            Assert.Equal(Duck.VariableState.afro_knock, Named<Duck>("DuckList", "afro").CurrentState);
            Run(4.8f);
            Assert.False(Has<Button>("ButtonList", "popup_ok_lose"));
            Run(0.3f);
            Assert.Contains(Text("popup_word"), new[] { "WHAAAA..T!\nARE YOU REALLY\nA HUMAN???",
                "I think you must\ncome from the\neagle's kingdom.", "Did you know\na mantis shrimp?\nLook in the mirror.",
                "Did you eat\nmagnifiers for\nbreakfast?", "Maybe, piloting\na fighter jet is\nstill too little\nfor your sight." });
            TapButton("popup_ok_lose");
            Assert.True(RunUntil(() => Screen is Menu, 3f));
            Assert.Equal("4500", Text("Cscore"));
            Assert.Equal("4500", Text("Hscore"));
        }
    }
}
