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
            // A run that reaches 512 bits short of the weight carries none of its ones on.
            Assert.Equal(new DynamicWeightAlgorithm(128, "Inputs\\dynamic_weight_input.txt", new string('0', 512) + random).Run(),
                         new DynamicWeightAlgorithm(128, "Inputs\\dynamic_weight_input.txt", new string('1', 127) + new string('0', 385) + random).Run());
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

            // Runs of 1301, 1400, 1500, 1700 and 2000 draws, one in each range of the file, ten
            // times over: zeros, then 1 to 255.
            var oneRunInEachRange = string.Concat(Enumerable.Repeat(string.Concat(new[] { 1301, 1400, 1500, 1700, 2000 }.Select(draws =>
                string.Concat(Enumerable.Repeat("00000000", draws - 255)) + string.Concat(Enumerable.Range(1, 255).Select(i => Convert.ToString(i, 2).PadLeft(8, '0'))))), 10));
            Assert.True(new DynamicIntegerStaturationAlgorithm(8, "Inputs\\dynamic_saturation_input.txt", oneRunInEachRange).Run() > 0.01);
        }

        [Fact]
        public void DynamicIntegerCollisionScoresValuesAndDistances()
        {
            // A piece whose length is not a multiple of the width drops its short tail.
            var randomResult = new DynamicIntegerCollisionAlgorithm(8, "Inputs\\dynamic_integer_collision_input.txt", random.Substring(0, 99999)).Run();
            var alternatingResult = new DynamicIntegerCollisionAlgorithm(8, "Inputs\\dynamic_integer_collision_input.txt", alternating).Run();

            Assert.All(randomResult, p => Assert.True(p > 0.01));
            Assert.All(alternatingResult, p => Assert.True(p < 0.01));

            // An instance made before another one runs keeps its own distance ranges.
            var first = new DynamicIntegerCollisionAlgorithm(8, "Inputs\\dynamic_integer_collision_input.txt", random);
            var second = new DynamicIntegerCollisionAlgorithm(8, "Inputs\\dynamic_integer_collision_input.txt", random);
            Assert.Equal(first.Run(), second.Run());
        }

        [Fact]
        public void GolombRunPassesBalancedBitsAndFailsLongRuns()
        {
            Assert.True(new OnePieceGolombRunAlgorithm(random, "Inputs\\golomb_run_input.txt").Run() > 0.01);
            Assert.True(new OnePieceGolombRunAlgorithm(Bits.Random(100000, 0.75), "Inputs\\golomb_run_input.txt").Run() < 0.01);
            // A piece under 64 bits is cut into chunks of one bit, not of none.
            Assert.Null(Record.Exception(() => new OnePieceGolombRunAlgorithm(Bits.Alternating(32), "Inputs\\golomb_run_input.txt").Run()));
            // 23 runs in 32 bits, none of length 4, 6, 7 or 8 and up, scored against the expected
            // counts for 23 runs; its run of five fills whole one-bit chunks.
            Assert.Equal(0.0784, new OnePieceGolombRunAlgorithm("10101010100101011111011010100011", "Inputs\\golomb_run_input.txt").Run(), 4);
        }
    }
}
