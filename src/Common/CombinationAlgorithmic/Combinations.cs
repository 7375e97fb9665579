/*
 * The combinations of k items out of a list, each set once and in the list's order:
 * for (a, b, c) and k = 2 they are (a, b), (a, c), (b, c).
 */
using System.Collections;
using System.Collections.Generic;

namespace Common.CombinationAlgorithmic
{
    public class Combinations<T> : IEnumerable<IList<T>>
    {
        private readonly IList<T> items;
        private readonly int k;

        /// <param name="items">元素</param>
        /// <param name="k">每个组合的元素个数</param>
        public Combinations(IList<T> items, int k)
        {
            this.items = items;
            this.k = k;
        }

        public IEnumerator<IList<T>> GetEnumerator()
        {
            int n = items.Count;
            if (k < 0 || k > n)
            {
                yield break;
            }
            // indexes: 当前组合中各元素的位置，递增
            int[] indexes = new int[k];
            for (int i = 0; i < k; i++)
            {
                indexes[i] = i;
            }
            while (true)
            {
                List<T> combination = new List<T>(k);
                foreach (int index in indexes)
                {
                    combination.Add(items[index]);
                }
                yield return combination;
                // 找到最右边还能后移的位置，后移一位，其后的位置紧跟其后
                int j = k - 1;
                while (j >= 0 && indexes[j] == n - k + j)
                {
                    j--;
                }
                if (j < 0)
                {
                    yield break;
                }
                indexes[j]++;
                for (int i = j + 1; i < k; i++)
                {
                    indexes[i] = indexes[i - 1] + 1;
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
