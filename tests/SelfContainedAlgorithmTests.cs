/*
 * Checks the tests that need no input file by calling each algorithm directly: a seeded random
 * string must pass above 0.01, a plainly patterned one must fail below it, and, where a case is
 * simple enough to work by hand, the p-value must match to four places.
 */
using System.Linq;
using Randomness.DynamicIndexPointCoincidience;
using Randomness.OnePieceAutoCorrelation;
using Randomness.OnePieceTotalRun;
using Randomness.OnePieceWeight;
using Xunit;

namespace Randomness.Tests
{
    public class SelfContainedAlgorithmTests
    {
        /// <summary>
        /// Alternating(61) ends on a '0', so the zeros after it add no change and the 100 bits hold
        /// exactly 60 changes.
        /// </summary>
        static readonly string SixtyChanges = Bits.Alternating(61) + new string('0', 39);

        [Fact]
        public void OnePieceWeightPassesBalancedBitsAndFailsAllOnes()
        {
            Assert.True(new OnepieceWeightAlgorithm(Bits.Random(100000)).Run() > 0.01);
            // 1000 ones against an expected 500 lie about 31.6 standard deviations (sqrt 250 ≈
            // 15.8) out.
            Assert.True(new OnepieceWeightAlgorithm(new string('1', 1000)).Run() < 0.01);
            // 60 ones in 100 bits lie two standard deviations (5) above 50.
            Assert.Equal(0.0455, new OnepieceWeightAlgorithm(new string('1', 60) + new string('0', 40)).Run(), 4);
        }

        [Fact]
        public void OnePieceTotalRunPassesBalancedBitsAndFailsAlternatingBits()
        {
            // Run returns an object carrying the p-value and also the Output that the run-based
            // tests feed on.
            Assert.True(new OnePieceTotalRunAlgorithm(Bits.Random(100000)).Run().PValue > 0.01);
            Assert.True(new OnePieceTotalRunAlgorithm(Bits.Alternating(100000)).Run().PValue < 0.01);
            // 60 changes between neighbours in 100 bits lie two standard deviations above 50.
            Assert.Equal(0.0455, new OnePieceTotalRunAlgorithm(SixtyChanges).Run().PValue, 4);
        }

        [Fact]
        public void OnePieceAutoCorrelationGivesOnePValuePerShift()
        {
            var random = new OnePieceAutoCorrelationAlgorithm(8, Bits.Random(10000)).Run();
            // Alternating bits differ at every odd shift and agree at every even one, so each of
            // the 8 shifts is extreme.
            var alternating = new OnePieceAutoCorrelationAlgorithm(8, Bits.Alternating(10000)).Run();

            Assert.Equal(8, random.Count);
            Assert.All(random, p => Assert.True(p > 0.01));
            Assert.Equal(8, alternating.Count);
            Assert.All(alternating, p => Assert.True(p < 0.01));
            // Turned by one place, 60 of the 100 bits differ: two standard deviations above 50.
            Assert.Equal(0.0455, new OnePieceAutoCorrelationAlgorithm(1, SixtyChanges).Run()[0], 4);
        }

        [Fact]
        public void DynamicIndexPointCoincidencePassesBalancedBitsAndFailsAlternatingBits()
        {
            // 4 is passed as the algorithm's first argument.
            Assert.True(new DynamicIndexPointCoincidenceAlogrithm(4, Bits.Random(100000)).Run() > 0.01);
            Assert.True(new DynamicIndexPointCoincidenceAlogrithm(4, Bits.Alternating(100000)).Run() < 0.01);
        }
    }
}
