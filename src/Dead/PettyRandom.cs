/*
 * Two static classes offer the same random helpers with inclusive integer bounds: PettyRandom
 * draws from its own System.Random, created on first use and then shared by all its calls, while
 * Random forwards to UnityEngine.Random. In each class, Choose, Sign and the vector helpers are
 * built on that class's Range, so they use the same number source.
 */
using UnityEngine;

namespace Dead {
    public static class PettyRandom {
        private static System.Random random;

        public static int Range(int minInclusive, int maxInclusive) {
            if (random == null) {
                random = new System.Random();
            }
            // Next excludes its upper bound, so adding 1 makes maxInclusive reachable; e.g.
            // Range(0, 2) calls Next(0, 3) and can return 0, 1 or 2.
            return random.Next(minInclusive, maxInclusive + 1);
        }

        public static float Range(float minInclusive, float maxInclusive) {
            if (random == null) {
                random = new System.Random();
            }
            // NextDouble lies in [0, 1), so the result lies in [minInclusive, maxInclusive).
            return minInclusive + (float)random.NextDouble() * (maxInclusive - minInclusive);
        }

        public static T Choose<T>(params T[] values) {
            // An empty array gives Range(0, -1), which returns 0, so indexing throws
            // IndexOutOfRangeException.
            return values[Range(0, values.Length - 1)];
        }

        public static int Sign() {
            return Choose(-1,1);
        }

        public static Vector2 Vector2() {
            // Each component is drawn from [-1, 1] and the vector is then scaled to length 1; a
            // zero vector stays zero.
            return new Vector2(Range(-1f, 1f), Range(-1f, 1f)).normalized;
        }

        public static Vector3 Vector3() {
            return new Vector3(Range(-1f, 1f), Range(-1f, 1f), Range(-1f, 1f)).normalized;
        }
    }

    public static class Random {
        public static int Range(int minInclusive, int maxInclusive) {
            // Unity's integer Range excludes its maximum, hence the +1.
            return UnityEngine.Random.Range(minInclusive, maxInclusive + 1);
        }

        public static float Range(float minInclusive, float maxInclusive) {
            return UnityEngine.Random.Range(minInclusive, maxInclusive);
        }

        public static T Choose<T>(params T[] values) {
            return values[Range(0, values.Length - 1)];
        }

        public static int Sign() {
            return Choose(-1, 1);
        }

        public static Vector2 Vector2() {
            return new Vector2(Range(-1f, 1f), Range(-1f, 1f)).normalized;
        }

        public static Vector3 Vector3() {
            return new Vector3(Range(-1f, 1f), Range(-1f, 1f), Range(-1f, 1f)).normalized;
        }

        public static int Seed() => Range(1000000, 2000000000);
    }
}
