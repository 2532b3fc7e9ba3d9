using System;
using System.Linq;
using Randomness.ConstantPartitionIntegerCoverage;
using Randomness.ConstantPartitionLinearComplexity;
using Randomness.ConstantPartitionRun;
using Randomness.ConstantPartitionWeight;
using Randomness.DynamicIntegerCollision;
using Randomness.DynamicIntegerSaturation;
using Randomness.DynamicLinearComplexity;
using Randomness.DynamicRun;
using Randomness.DynamicWeight;
using Randomness.OnePieceGolombRun;
using Xunit;

namespace Randomness.Tests
{
    /// <summary>
    /// The tests that read their ranges from the shipped Inputs files, called as the window calls
    /// them, with the same relative paths.
    /// </summary>
    public class InputFileAlgorithmTests
    {
        static readonly string random = Bits.Random(100000);
        static readonly string alternating = Bits.Alternating(100000);

        [Fact]
        public void ConstantPartitionWeightPassesBalancedBitsAndFailsAlternatingBits()
        {
            Assert.True(new ConstantPartitionWeightAlgorithm(random, 256, "Inputs\\constant_partition_weight_input.txt").Run() > 0.01);
            Assert.True(new ConstantPartitionWeightAlgorithm(alternating, 256, "Inputs\\constant_partition_weight_input.txt").Run() < 0.01);
        }

        [Fact]
        public void ConstantPartitionRunPassesBalancedBitsAndFailsAlternatingBits()
        {
            Assert.True(new ConstantPartionRunAlgorithm(random, 256, "Inputs\\constant_partition_run_input.txt").Run() > 0.01);
            Assert.True(new ConstantPartionRunAlgorithm(alternating, 256, "Inputs\\constant_partition_run_input.txt").Run() < 0.01);
        }

        [Fact]
        public void ConstantPartitionLinearComplexityPassesBalancedBitsAndFailsAlternatingBits()
        {
            Assert.True(new ConstantPartitionLCAlgorithm(256, random, "Inputs\\constant_partition_LC_input.txt").Run() > 0.01);
            // A piece of exactly one block still has that block tested.
            Assert.True(new ConstantPartitionLCAlgorithm(256, Bits.Alternating(256), "Inputs\\constant_partition_LC_input.txt").Run() < 0.01);
        }

        [Fact]
        public void IntegerCoveragePassesBalancedBitsAndFailsAlternatingBits()
        {
            Assert.True(new IntegerCoverageAlgorithm(8, "Inputs\\partition_integer_coverage_input.txt", random).Run() > 0.01);
            Assert.True(new IntegerCoverageAlgorithm(8, "Inputs\\partition_integer_coverage_input.txt", alternating).Run() < 0.01);
        }

        [Fact]
        public void DynamicWeightPassesBalancedBitsAndFailsAlternatingBits()
        {
            Assert.True(new DynamicWeightAlgorithm(128, "Inputs\\dynamic_weight_input.txt", random).Run() > 0.01);
            Assert.True(new DynamicWeightAlgorithm(128, "Inputs\\dynamic_weight_input.txt", alternating).Run() < 0.01);
        }

        [Fact]
        public void DynamicRunPassesBalancedBitsAndFailsAlternatingBits()
        {
            Assert.True(new DynamicPartitionRunAlgorithm(random, "Inputs\\dynamic_run_input.txt", 128).Run() > 0.01);
            Assert.True(new DynamicPartitionRunAlgorithm(alternating, "Inputs\\dynamic_run_input.txt", 128).Run() < 0.01);
        }

        [Fact]
        public void DynamicLinearComplexityPassesBalancedBitsAndFailsAShortRegister()
        {
            // A one after 127 zeros reaches complexity 128 after exactly 128 bits, every time.
            var shortRegister = string.Concat(Enumerable.Repeat(new string('0', 127) + "1", 200));

            Assert.True(new LinearComplexityAlgorithm(128, "Inputs\\dynamic_LC_input.txt", random.Substring(0, 30000)).Run() > 0.01);
            Assert.True(new LinearComplexityAlgorithm(128, "Inputs\\dynamic_LC_input.txt", shortRegister).Run() < 0.01);
        }

        [Fact]
        public void DynamicIntegerSaturationPassesBalancedBitsAndFailsACounter()
        {
            // Counting 0, 1, ..., 255 over and over sees every value after exactly 256 draws.
            var counter = string.Concat(Enumerable.Range(0, 12500).Select(i => Convert.ToString(i % 256, 2).PadLeft(8, '0')));

            Assert.True(new DynamicIntegerStaturationAlgorithm(8, "Inputs\\dynamic_saturation_input.txt", random).Run() > 0.01);
            Assert.True(new DynamicIntegerStaturationAlgorithm(8, "Inputs\\dynamic_saturation_input.txt", counter).Run() < 0.01);
        }

        [Fact]
        public void DynamicIntegerCollisionScoresValuesAndDistances()
        {
            // A piece whose length is not a multiple of the width drops its short tail.
            var randomResult = new DynamicIntegerCollisionAlgorithm(8, "Inputs\\dynamic_integer_collision_input.txt", random.Substring(0, 99999)).Run();
            var alternatingResult = new DynamicIntegerCollisionAlgorithm(8, "Inputs\\dynamic_integer_collision_input.txt", alternating).Run();

            Assert.All(randomResult, p => Assert.True(p > 0.01));
            Assert.All(alternatingResult, p => Assert.True(p < 0.01));
        }

        [Fact]
        public void GolombRunPassesBalancedBitsAndFailsLongRuns()
        {
            Assert.True(new OnePieceGolombRunAlgorithm(random, "Inputs\\golomb_run_input.txt").Run() > 0.01);
            Assert.True(new OnePieceGolombRunAlgorithm(Bits.Random(100000, 0.75), "Inputs\\golomb_run_input.txt").Run() < 0.01);
            // A piece under 64 bits is cut into chunks of one bit, not of none.
            Assert.Null(Record.Exception(() => new OnePieceGolombRunAlgorithm(Bits.Alternating(32), "Inputs\\golomb_run_input.txt").Run()));
        }
    }
}
