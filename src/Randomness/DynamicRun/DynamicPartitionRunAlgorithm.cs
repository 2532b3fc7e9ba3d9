using Randomness.DynamicWeight;
using Randomness.OnePieceTotalRun;

namespace Randomness.DynamicRun
{
    /// <summary>
    /// The Dynamic Partition Run Algorithm. Measures how many bits it takes to collect runCount run
    /// changes, tallies those lengths into the ranges of the input file and scores them with
    /// chi-square.
    /// </summary>
    public class DynamicPartitionRunAlgorithm
    {
        private string binaryData;
        private string inputFilePath;
        private int runCount;

        public DynamicPartitionRunAlgorithm(string _binaryData, string _inputFilePath, int _runCount)
        {
            binaryData = _binaryData;
            inputFilePath = _inputFilePath;
            runCount = _runCount;
        }

        /// <summary>
        /// A run change shows as a '1' in the neighbour-XOR sequence, so the dynamic weight test on
        /// that sequence measures the spans that hold runCount run changes.
        /// </summary>
        /// <returns>the p-value of the algorithm.</returns>
        public double Run()
        {
            var runChanges = new OnePieceTotalRunAlgorithm(binaryData).Run().Output;
            return new DynamicWeightAlgorithm(runCount, inputFilePath, runChanges).Run();
        }
    }
}
