/*
 * Keeps distinct items, each with an integer weight, in two parallel lists that share indexes.
 * Pull picks an item with probability proportional to its weight and removes it, so repeated pulls
 * draw without replacement until items are added again.
 */
using System.Collections.Generic;
using System;
using System.Linq;

namespace Dead {

    public class WeightedRandomPool<T> where T : class {

        /// <summary>
        /// items[i] and weights[i] always describe the same entry, so every add and remove changes
        /// both lists at the same index.
        /// </summary>
        readonly List<T> items = new List<T>();
        readonly List<int> weights = new List<int>();

        public void Add(T item) => Add(item, 1);
        public void Clear() {
            items.Clear();
            weights.Clear();
        }

        public bool Remove(T item) {
            var index = items.IndexOf(item);
            if (index < 0)
                return false;

            RemoveAt(index);
            return true;
        }

        public int Count {
            get => items.Count;
        }

        public void Add(T item, int weight) {
            var index = items.IndexOf(item);

            // add weight
            if (index >= 0) {
                // Adding an item already in the pool raises its weight instead of storing it
                // twice.
                weights[index] += weight;
            }
            // add item
            else {
                items.Add(item);
                weights.Add(weight);
            }
        }

        public void RemoveAt(int index) {
            items.RemoveAt(index);
            weights.RemoveAt(index);
        }

        public T Pull() {
            var n = items.Count;

            if (n <= 0)
                return null;

            var sum = weights.Sum();

            // Random here is Dead.Random.
            var randomValue = Random.Range(0f, 1f);
            var cumulativeWeight = 0;

            for (var i = 0; i < n; i++) {
                var item = items[i];

                cumulativeWeight += weights[i];
                // With weights 1 and 3, the sum is 4 and the cutoffs are 0.25 and 1.0, so a random
                // value of 0.6 pulls the second item.
                var cutoff = (float)cumulativeWeight / sum;

                // pull this item!
                if (randomValue <= cutoff) {
                    RemoveAt(i);
                    return item;
                }
            }

            // If all weights are zero, every cutoff is NaN, no comparison succeeds, and this
            // throws.
            throw new Exception($"Weighted list error! RandomValue: {randomValue}, ListSize: {n}");
        }
    }
}
