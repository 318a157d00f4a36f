// Stand-in for the game engine's UnityEngine types, so the library builds and runs outside the
// engine. It holds only the members that src/ calls.
using System;

namespace UnityEngine {
    public struct Vector2 {
        public float x, y;

        public Vector2(float x, float y) {
            this.x = x;
            this.y = y;
        }

        /// <summary>The same direction at length 1; a zero vector stays zero.</summary>
        public Vector2 normalized {
            get {
                var length = MathF.Sqrt(x * x + y * y);
                return length > 0 ? new Vector2(x / length, y / length) : this;
            }
        }
    }

    public struct Vector3 {
        public float x, y, z;

        public Vector3(float x, float y, float z) {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        /// <summary>The same direction at length 1; a zero vector stays zero.</summary>
        public Vector3 normalized {
            get {
                var length = MathF.Sqrt(x * x + y * y + z * z);
                return length > 0 ? new Vector3(x / length, y / length, z / length) : this;
            }
        }
    }

    public static class Random {
        private static readonly System.Random random = new System.Random();

        public static int Range(int minInclusive, int maxExclusive) {
            return random.Next(minInclusive, maxExclusive);
        }

        public static float Range(float minInclusive, float maxInclusive) {
            var t = random.Next(int.MaxValue) / (double)(int.MaxValue - 1);
            return minInclusive + (float)t * (maxInclusive - minInclusive);
        }
    }
}
