/*
 * Holds one range of run lengths, from Min to Max, with the runs counted in it and their expected
 * number.
 */
namespace Randomness.OnePieceGolombRun
{
    public class GolombRunInput
    {
        public int Min { get; set; }

        public int Max { get; set; }

        public double MultiplyValue { get; set; }

        public int Count { get; set; }

        public double ExpectedValue { get; set; }
    }
}
