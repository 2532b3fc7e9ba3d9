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
        [Fact]
        public void OnePieceWeightPassesBalancedBitsAndFailsAllOnes()
        {
            Assert.True(new OnepieceWeightAlgorithm(Bits.Random(100000)).Run() > 0.01);
            Assert.True(new OnepieceWeightAlgorithm(new string('1', 1000)).Run() < 0.01);
        }

        [Fact]
        public void OnePieceTotalRunPassesBalancedBitsAndFailsAlternatingBits()
        {
            Assert.True(new OnePieceTotalRunAlgorithm(Bits.Random(100000)).Run().CountOfOne > 0.01);
            Assert.True(new OnePieceTotalRunAlgorithm(Bits.Alternating(100000)).Run().CountOfOne < 0.01);
        }

        [Fact]
        public void OnePieceAutoCorrelationGivesOnePValuePerShift()
        {
            var random = new OnePieceAutoCorrelationAlgorithm(8, Bits.Random(10000)).Run();
            var alternating = new OnePieceAutoCorrelationAlgorithm(8, Bits.Alternating(10000)).Run();

            Assert.Equal(8, random.Count);
            Assert.All(random, p => Assert.True(p > 0.01));
            Assert.Equal(8, alternating.Count);
            Assert.All(alternating, p => Assert.True(p < 0.01));
        }

        [Fact]
        public void DynamicIndexPointCoincidencePassesBalancedBitsAndFailsAlternatingBits()
        {
            Assert.True(new DynamicIndexPointCoincidenceAlogrithm(4, Bits.Random(100000)).Run() > 0.01);
            Assert.True(new DynamicIndexPointCoincidenceAlogrithm(4, Bits.Alternating(100000)).Run() < 0.01);
        }
    }
}
