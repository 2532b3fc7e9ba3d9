using Randomness.ConstantPartitionWeight;
using Randomness.OnePieceTotalRun;

namespace Randomness.ConstantPartitionRun
{
    /// <summary>
    /// The Constant Partition Run Algorithm. Counts the run changes in each block of fixed length,
    /// tallies them into the ranges of the input file and scores them with chi-square.
    /// </summary>
    public class ConstantPartionRunAlgorithm
    {
        private string binaryData;
        private int lengthOfBinary;
        private string inputFilePath;

        public ConstantPartionRunAlgorithm(string _binaryData, int _lengthOfBinary, string _inputFilePath)
        {
            binaryData = _binaryData;
            lengthOfBinary = _lengthOfBinary;
            inputFilePath = _inputFilePath;
        }

        /// <summary>
        /// A run change shows as a '1' in the neighbour-XOR sequence, so the weight test on that
        /// sequence counts the run changes of each block.
        /// </summary>
        /// <returns>the p-value of the algorithm.</returns>
        public double Run()
        {
            var runChanges = new OnePieceTotalRunAlgorithm(binaryData).Run().Output;
            return new ConstantPartitionWeightAlgorithm(runChanges, lengthOfBinary, inputFilePath).Run();
        }
    }
}
