/*
 * Runs a chi-square test on how many '1' characters fall in each fixed-length block of a binary
 * string. Run cuts the string into blocks, reads bins and their probabilities from a two-line text
 * file, tallies each block's count of ones into a bin, then compares the observed tallies with the
 * expected ones. The fields carry state between these steps, and none is cleared, so a second Run
 * on the same instance adds to the earlier blocks, bins and statistic.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Randomness.Core;

namespace Randomness.ConstantPartitionWeight
{
    public class ConstantPartitionWeightAlgorithm
    {
        /// <summary>
        /// Chi-square statistic, summed over the bins by CalculateKiKare from its default of 0.
        /// </summary>
        private double resultOfKikare;
        private List<BaseInput> baseInputs;
        private double pValue;

        public string InputFilePath { get; set; }
        public string FileContext { get; set; }
        public int LengthOfBinary { get; set; }
        public List<string> BinarySet { get; set; }

        public ConstantPartitionWeightAlgorithm(string _binaryData, int _lengthOfBinary , string _inputPath)
        {
            FileContext = _binaryData;
            LengthOfBinary = _lengthOfBinary;
            InputFilePath = _inputPath;
            BinarySet = new List<string>();
            baseInputs = new List<BaseInput>();
        }

        public double Run()
        {
            CreateBinarySet();
            ReadInputFile();
            CountOfNumberOne();
            CalculateKiKare();
            return pValue;
        }

        private void ReadInputFile()
        {
            // Line one lists comma-separated bins, each a single count or "min-max"; line two
            // gives one probability per bin in the same order. For blocks of 4, "0-1,2,3-4" with
            // "0.3125,0.375,0.3125" matches the binomial odds.
            var textFileContext = File.ReadAllText(InputFilePath)
                .Split('\n');

            var contextBinaryLimitSplitted = textFileContext[0]
                .Split(',');

            var contextProbabilities = textFileContext[1]
                .Split(',');

            for (int i = 0; i < contextBinaryLimitSplitted.Length; i++)
            {
                var baseInput = new BaseInput();
                if (contextBinaryLimitSplitted[i].Contains("-"))
                {
                    string[] splittedNumbers = contextBinaryLimitSplitted[i].Split('-');
                    baseInput.Min = Convert.ToInt32(splittedNumbers[0], CultureInfo.InvariantCulture);
                    baseInput.Max= Convert.ToInt32(splittedNumbers[1], CultureInfo.InvariantCulture);
                }
                else
                {
                    baseInput.Min = Convert.ToInt32(contextBinaryLimitSplitted[i], CultureInfo.InvariantCulture);
                    baseInput.Max = Convert.ToInt32(contextBinaryLimitSplitted[i], CultureInfo.InvariantCulture);
                }

                // The probability at index i must exist for every bin, or this throws
                // IndexOutOfRangeException.
                baseInput.Probability = Convert.ToDouble(contextProbabilities[i], CultureInfo.InvariantCulture);
                baseInputs.Add(baseInput);
            }
        }

        private void CreateBinarySet()
        {
            // A trailing piece shorter than LengthOfBinary is dropped: 10 characters in blocks of
            // 4 give two blocks.
            for (int i = 0; i < FileContext.Length; i += LengthOfBinary)
            {
                if (i < FileContext.Length && i + LengthOfBinary <= FileContext.Length) 
                    BinarySet.Add(FileContext.Substring(i, LengthOfBinary));
            }
        }

        private void CountOfNumberOne()
        {
            foreach (var binary in BinarySet)
            {
                var count = binary.Count(f => f == '1');
                IncreaseCountOneForInput(count);
            }
        }

        private void IncreaseCountOneForInput(int count)
        {
            // A count above the largest Max, or outside every range, is left untallied.
            var max = baseInputs.Max(t => t.Max);
            foreach (var i in baseInputs)
            {
                if (count >= i.Min && count <= i.Max && count <=max)
                {
                    i.Count += 1;
                    // With overlapping ranges, only the earliest matching bin is credited.
                    break;
                }
            }
        }

        private void CalculateKiKare()
        {
            // Only tallied blocks are summed, so skipped counts do not raise the expected values.
            int sum = baseInputs.Sum(t => t.Count);

            foreach (var i in baseInputs)
            {
                // For example, 16 tallied blocks and a probability of 0.375 give an expected count
                // of 6.
                i.ExpectedCount = sum * i.Probability;
            }

            foreach (var i in baseInputs)
            {
                var pow = Math.Pow(i.Count - i.ExpectedCount, 2);             
                resultOfKikare += pow / i.ExpectedCount;
            }

            // The degrees of freedom are the bin count minus one.
            pValue = SpecialFunction.chisqc(baseInputs.Count-1, resultOfKikare);
        }
    }
}
