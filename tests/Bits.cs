using System;
using System.Linq;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Randomness.Tests
{
    /// <summary>
    /// Bit strings for the tests: pseudo-random ones from a seeded System.Random, balanced or with
    /// '1' more often than '0', and plainly non-random ones.
    /// </summary>
    static class Bits
    {
        public static string Random(int length, double shareOfOnes = 0.5, int seed = 2)
        {
            var random = new Random(seed);
            var bits = new StringBuilder(length);
            for (int i = 0; i < length; i++)
            {
                bits.Append(random.NextDouble() < shareOfOnes ? '1' : '0');
            }
            return bits.ToString();
        }

        public static string Alternating(int length)
        {
            return string.Concat(Enumerable.Range(0, length).Select(i => i % 2 == 0 ? '0' : '1'));
        }
    }
}
