using System;
using Meta.Numerics.Functions;
using System.Linq;

namespace Randomness.OnePieceWeight
{
    /// <summary>
    /// The One-Piece Weight Algorithm. Compares the number of 1s in the bit sequence with half of its length
    /// to judge whether it is random data.
    /// </summary>
    public class OnepieceWeightAlgorithm
    {
        /// <summary>
        /// Keeps the number of '1' bits from the binary data.
        /// </summary>
        public int CountOfOne { get; set; }

        /// <summary>
        /// Gets or sets the binary data to be tested.
        /// </summary>
        public string BinaryData { get; set; }

        /// <summary>
        /// One-Piece Weight algorithm constructor.
        /// </summary>
        public OnepieceWeightAlgorithm(string _binaryData)
        {
            BinaryData = _binaryData;
        }

        /// <summary>
        /// Implements the One Piece Weight Algorithm.
        /// A significant difference of the '1' count of the sample from
        /// its half length indicates that the data stream is not random.
        /// </summary>
        /// <returns>the p-value (significance probability) value of the algorithm.</returns>
        public double Run()
        {
            CountNumberOfOne();

            double m = BinaryData.Length / 2.0;
            double sd = Math.Sqrt(BinaryData.Length) / 2;

            // Example: 100 bits with 60 ones gives m = 50 and sd = 5, so erfc(2 / sqrt(2)) is
            // about 0.0455. An exact balance gives erfc(0) = 1, and a larger imbalance moves the
            // result toward 0. Empty data makes both the numerator and sd zero, so the result is
            // NaN.
            return AdvancedMath.Erfc( Math.Abs(CountOfOne - m) / sd / Math.Sqrt(2));
        }

        /// <summary>
        /// Counts number of the '1' bits from the binary data.
        /// </summary>
        private void CountNumberOfOne()
        {
            // Only the character '1' is counted. Any other character, including stray whitespace,
            // counts toward the length but not toward the ones.
            CountOfOne = BinaryData.Where(f => f == '1').Count();
        }
    }
}
