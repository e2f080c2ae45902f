/*
 * Computes the edit distance between two strings with two rolling rows. The similarity score is
 * stored in ComputeResult, which callers read after SpeedyCompute, and each call overwrites the
 * previous rate.
 */
using System;

namespace zimeiti
{
    /// <summary>
    /// 两个字符串的相似度计算结果
    /// </summary>
    public class ComputeResult
    {
        /// <summary>
        /// 相似度，0 到 1
        /// </summary>
        public decimal Rate { get; set; }
    }

    /// <summary>
    /// 用编辑距离计算字符串相似度
    /// </summary>
    public class StringCompute
    {
        public ComputeResult ComputeResult { get; private set; }

        public StringCompute()
        {
            ComputeResult = new ComputeResult();
        }

        /// <summary>
        /// 计算 a、b 的相似度：1 - 编辑距离 / 较长的长度
        /// </summary>
        public void SpeedyCompute(string a, string b)
        {
            int[] prev = new int[b.Length + 1];
            int[] cur = new int[b.Length + 1];
            for (int j = 0; j <= b.Length; j++)
            {
                prev[j] = j;
            }
            for (int i = 1; i <= a.Length; i++)
            {
                cur[0] = i;
                for (int j = 1; j <= b.Length; j++)
                {
                    int cost = a[i - 1] == b[j - 1] ? 0 : 1;
                    cur[j] = Math.Min(Math.Min(cur[j - 1] + 1, prev[j] + 1), prev[j - 1] + cost);
                }
                // Because the rows are swapped, prev holds the last computed row after the loop,
                // and prev[b.Length] is the full distance. If a is empty, prev is still the
                // initial row, giving b.Length.
                int[] t = prev; prev = cur; cur = t;
            }
            int max = Math.Max(a.Length, b.Length);
            // Example: 'kitten' against 'sitting' has distance 3 and max 7, so the rate is 1 -
            // 3/7, about 0.571. Two empty strings give 1.
            ComputeResult.Rate = max == 0 ? 1M : 1M - (decimal)prev[b.Length] / max;
        }
    }
}
