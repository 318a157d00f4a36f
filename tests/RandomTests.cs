/*
 * Checks that PettyRandom and Dead.Random meet the same contract, running each theory once per
 * helper through a delegate. The checks cover: ToSeed derived from the string hash, inclusive
 * integer and float ranges, Choose on empty input, Sign values, unit-length vectors, and the
 * bounds of Seed.
 */
using System;
using System.Linq;
using Xunit;

namespace Dead {
    public class RandomTests {
        [Fact]
        public void ToSeedIsTheHashsAbsoluteValue() {
            foreach (var word in new[] { "apple", "pear", "plum", "" }) {
                // This compares hashes taken in the same process, because .NET string hashes can
                // differ between runs.
                Assert.Equal(Math.Abs(word.GetHashCode()), word.ToSeed());
            }
        }

        [Theory, InlineData(true), InlineData(false)]
        public void RangesIncludeBothEndsAndStayWithin(bool petty) {
            // Inside namespace Dead, the name Random binds to Dead.Random rather than
            // System.Random.
            Func<int, int, int> range = petty ? PettyRandom.Range : Random.Range;
            Func<float, float, float> rangeF = petty ? PettyRandom.Range : Random.Range;
            // The expected five distinct values, -2 through 2, require the integer Range to
            // include its upper end. With 500 draws, the chance of missing any one value is
            // negligible.
            var ints = Enumerable.Range(0, 500).Select(_ => range(-2, 2));
            Assert.Equal(new[] { -2, -1, 0, 1, 2 }, ints.Distinct().OrderBy(i => i));
            for (var i = 0; i < 500; i++) {
                Assert.InRange(rangeF(-0.5f, 0.5f), -0.5f, 0.5f);
            }
        }

        [Theory, InlineData(true), InlineData(false)]
        public void ChooseReturnsOneOfItsValuesAndThrowsWhenEmpty(bool petty) {
            Func<string[], string> choose = petty ? PettyRandom.Choose : Random.Choose;
            Assert.Contains(choose(new[] { "a", "b" }), new[] { "a", "b" });
            // Assert.Throws needs exactly IndexOutOfRangeException; a subclass or any other
            // exception type fails the test.
            Assert.Throws<IndexOutOfRangeException>(() => choose(new string[0]));
        }

        [Theory, InlineData(true), InlineData(false)]
        public void SignGivesMinusOneAndOne(bool petty) {
            Func<int> sign = petty ? PettyRandom.Sign : Random.Sign;
            var signs = Enumerable.Range(0, 100).Select(_ => sign());
            Assert.Equal(new[] { -1, 1 }, signs.Distinct().OrderBy(i => i));
        }

        [Theory, InlineData(true), InlineData(false)]
        public void VectorsHaveLengthOne(bool petty) {
            var v2 = petty ? PettyRandom.Vector2() : Random.Vector2();
            var v3 = petty ? PettyRandom.Vector3() : Random.Vector3();
            // The length is compared to 1 at four decimal places, which allows for float rounding.
            Assert.Equal(1f, MathF.Sqrt(v2.x * v2.x + v2.y * v2.y), 4);
            Assert.Equal(1f, MathF.Sqrt(v3.x * v3.x + v3.y * v3.y + v3.z * v3.z), 4);
        }

        [Fact]
        public void SeedStaysWithinItsRange() {
            // Both bounds are inclusive.
            Assert.InRange(Random.Seed(), 1000000, 2000000000);
        }
    }
}
