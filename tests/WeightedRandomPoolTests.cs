/*
 * Checks WeightedRandomPool<string> behaviour. Adding an item again merges its weight instead of
 * adding a second entry. Remove reports whether the item was present. Pull takes out what it
 * returns and gives null when the pool is empty. Heavier items tend to come first, and a zero
 * total weight makes Pull throw. Each test builds its own pool.
 */
using System;
using System.Linq;
using Xunit;

namespace Dead {
    public class WeightedRandomPoolTests {
        [Fact]
        public void AddingAnItemAgainAddsToItsWeight() {
            var pool = new WeightedRandomPool<string>();
            pool.Add("a", 0);
            pool.Add("b", 0);
            // "a" goes from weight 0 to the default weight while "b" stays at 0, so "a" is the
            // only item Pull can pick.
            pool.Add("a");
            Assert.Equal(2, pool.Count);
            Assert.Equal("a", pool.Pull());
        }

        [Fact]
        public void RemoveSaysWhetherItFoundTheItemAndClearEmpties() {
            var pool = new WeightedRandomPool<string>();
            pool.Add("a");
            pool.Add("b");
            Assert.True(pool.Remove("a"));
            Assert.False(pool.Remove("a"));
            Assert.Equal(1, pool.Count);
            pool.Clear();
            Assert.Equal(0, pool.Count);
        }

        [Fact]
        public void PullDrawsEachItemOnceThenNull() {
            var pool = new WeightedRandomPool<string>();
            pool.Add("a", 2);
            pool.Add("b", 5);
            // The draw order is random, so the results are sorted before they are compared.
            Assert.Equal(new[] { "a", "b" }, new[] { pool.Pull(), pool.Pull() }.OrderBy(s => s));
            Assert.Null(pool.Pull());
        }

        [Fact]
        public void HeavierItemIsPulledFirstFarMoreOften() {
            var heavyFirst = 0;
            for (var i = 0; i < 1000; i++) {
                var pool = new WeightedRandomPool<string>();
                pool.Add("light", 1);
                pool.Add("heavy", 9);
                if (pool.Pull() == "heavy")
                    heavyFirst++;
            }
            // With weights 1 and 9, "heavy" should come first about 900 times in 1000. The range
            // 800 to 980 leaves room for chance.
            Assert.InRange(heavyFirst, 800, 980);
        }

        [Fact]
        public void PullThrowsWhenWeightsSumToZero() {
            var pool = new WeightedRandomPool<string>();
            pool.Add("a", 0);
            // Assert.Throws<Exception> passes only for exactly System.Exception, not for a
            // subclass of it.
            Assert.Throws<Exception>(() => pool.Pull());
        }
    }
}
