/*
 * Runs a chi-square test on a bit string by cutting it into fixed-width binary numbers, grouping
 * them into blocks of 2^width numbers and counting how many distinct values each block holds. Run
 * needs GetInputs first, because the bucket ranges and probabilities it reads are what
 * ConvertBinaryToDecimal tallies block counts into and what CalculateKiKare compares against. The
 * shared _inputs list carries these tallies between steps, and the resulting p-value is what Run
 * returns.
 */
using Randomness.Core;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Randomness.ConstantPartitionIntegerCoverage
{
    public class IntegerCoverageAlgorithm
    {
        string binaryData;
        /// <summary>
        /// Bit width of each parsed number; a block holds 2 to this power numbers.
        /// </summary>
        int binaryBoundaries;
        string inputsPath;
        /// <summary>
        /// Buckets from the config file, each with an inclusive Min-Max range of distinct-value
        /// counts, a probability and a tally.
        /// </summary>
        List<BaseInput> _inputs;
        List<int> controlIndex;
        /// <summary>
        /// Numbers parsed so far in the current block; replaced with an empty list after each full
        /// block.
        /// </summary>
        List<int> convertedBinaryData;
        double pValue;
        public IntegerCoverageAlgorithm(int _binaryBoundaries, string _inputsPath, string _binaryData)
        {
            binaryData = _binaryData;
            binaryBoundaries = _binaryBoundaries;
            inputsPath = _inputsPath;
            _inputs = new List<BaseInput>();
            convertedBinaryData = new List<int>();
        }

        public double Run()
        {
            // Order matters: buckets must exist before blocks are tallied, and tallies must be
            // complete before the statistic is computed.
            GetInputs();
            ConvertBinaryToDecimal();
            CalculateKiKare();
            return pValue;
        }

        void CalculateIntegerCoverage()
        {
            int tryCount = Convert.ToInt32(Math.Pow(2, binaryBoundaries));

            while (convertedBinaryData.Any())
            {
                if (convertedBinaryData.Count < tryCount) { break; }

                var testData = convertedBinaryData.Take(tryCount).ToList();
                CountDifferentNumber(testData);
                convertedBinaryData = convertedBinaryData.Skip(tryCount).ToList();
            }
        }

        void CountDifferentNumber(List<int> testData)
        {
            int difference = 0;

            foreach (var test in testData)
            {
                if (controlIndex.Contains(test))
                {
                    int index = controlIndex.IndexOf(test);
                    controlIndex[index] = -1;
                }
            }

            difference = controlIndex.Where(t => t == -1).Count();

            IncreaseCountOneForInput(difference);
            CreateControlIndex();
        }

        void IncreaseCountOneForInput(int count)
        {
            int maxValueInConfigFile = _inputs.Max(t => t.Max);
            foreach (var input in _inputs)
            {
                // The first bucket whose inclusive range holds count gets the tally; a count in no
                // range is dropped, so the total used in CalculateKiKare can be below the number
                // of blocks.
                if (count >= input.Min && count <= input.Max && count <= maxValueInConfigFile)
                {
                    input.Count += 1;
                    break;
                }
            }
        }

        void ConvertBinaryToDecimal()
        {
            int tryCount = Convert.ToInt32(Math.Pow(2, binaryBoundaries));

            // With width 3 and 20 bits, chunks start at 0, 3, ... 15; at 18 only two bits remain,
            // the check below stops the loop, and they are ignored.
            for (int k = 0; k < binaryData.Length; k += binaryBoundaries)
            {
                if (k + binaryBoundaries > binaryData.Length) break;

                convertedBinaryData.Add(Convert.ToInt32(binaryData.Substring(k, binaryBoundaries), 2));

                // With width 3 a block is 8 numbers; if those 8 hold 5 distinct values, the bucket
                // covering 5 is tallied. A final partial block is never tallied.
                if (convertedBinaryData.Count == tryCount)
                {
                    int numberCount = convertedBinaryData.Distinct().Count();
                    IncreaseCountOneForInput(numberCount);
                    convertedBinaryData = new List<int>();
                }
            }
        }

        void CreateControlIndex()
        {
            controlIndex = new List<int>();
            for (int i = 0; i < Math.Pow(2, binaryBoundaries); i++)
            {
                controlIndex.Add(i);
            }
        }

        void GetInputs()
        {
            // Line one lists buckets as single counts or min-max ranges, line two their
            // probabilities in the same order, parsed with the invariant culture; line two needs
            // at least as many entries as line one or indexing throws.
            var lines = File.ReadAllText(inputsPath).Split('\n');
            var counts = lines[0].Split(',');
            var probabilities = lines[1].Split(',');

            for (int i = 0; i < counts.Length; i++)
            {
                var input = new BaseInput();

                if (counts[i].Contains("-"))
                {
                    var minMax = counts[i].Split('-');
                    input.Min = Convert.ToInt32(minMax[0], CultureInfo.InvariantCulture);
                    input.Max = Convert.ToInt32(minMax[1], CultureInfo.InvariantCulture);
                }
                else
                {
                    input.Min = Convert.ToInt32(counts[i], CultureInfo.InvariantCulture);
                    input.Max = Convert.ToInt32(counts[i], CultureInfo.InvariantCulture);
                }

                input.Probability = Convert.ToDouble(probabilities[i], CultureInfo.InvariantCulture);

                _inputs.Add(input);
            }
        }

        void CalculateKiKare()
        {
            var totalCount = _inputs.Sum(t => t.Count);
            double kiKare = 0;

            foreach (var input in _inputs)
            {
                // Expected tally is the total counted blocks times the bucket's probability, e.g.
                // 100 × 0.25 = 25.
                input.ExpectedCount = totalCount * input.Probability;
            }

            foreach (var input in _inputs)
            {
                double sum = Math.Pow(input.Count - input.ExpectedCount, 2);
                kiKare += (sum / input.ExpectedCount);
            }

            // Degrees of freedom are the bucket count minus one; the result is stored for Run to
            // return.
            pValue = SpecialFunction.chisqc(_inputs.Count - 1, kiKare);
        }
    }
}
