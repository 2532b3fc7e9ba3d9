using System;
using System.Linq;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Randomness.Tests
{
    /// <summary>
    /// Bit strings for the tests: a balanced pseudo-random one from a seeded System.Random and
    /// plainly non-random ones.
    /// </summary>
    static class Bits
    {
        public static string Random(int length, int seed = 1)
        {
            var random = new Random(seed);
            var bits = new StringBuilder(length);
            for (int i = 0; i < length; i++)
            {
                bits.Append(random.Next(2) == 0 ? '0' : '1');
            }
            return bits.ToString();
        }

        public static string Alternating(int length)
        {
            return string.Concat(Enumerable.Range(0, length).Select(i => i % 2 == 0 ? '0' : '1'));
        }
    }
}
