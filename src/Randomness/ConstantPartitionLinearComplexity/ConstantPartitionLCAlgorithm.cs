/*
 * Runs a linear-complexity randomness check on a string of '0' and '1' characters. A config file
 * supplies complexity categories and their probabilities, and the bit string is cut into equal
 * blocks. Berlekamp-Massey over GF(2) gives each block's linear complexity, which is tallied into
 * the first category whose range holds it. A chi-square statistic then compares the tallies with
 * expected counts and yields a p-value, so Run must read categories first and finish tallying
 * before the statistic.
 */
using Randomness.Core;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Randomness.ConstantPartitionLinearComplexity
{
    public class ConstantPartitionLCAlgorithm
    {
        /// <summary>
        /// lengthOfBinary is the block size and must be positive, since CreateBinarySet advances by
        /// it.
        /// </summary>
        public ConstantPartitionLCAlgorithm(int lengthOfBinary, string binaryData, string inputFilePath)
        {
            FileContext = binaryData;
            LengthOfBinary = lengthOfBinary;
            InputFilePath = inputFilePath;
            baseInputs = new List<BaseInput>();
            BinarySet = new List<string>();
            binaryInput = new List<byte>();
        }

        private List<byte> binaryInput;
        private List<BaseInput> baseInputs;
        public int LengthOfBinary { get; set; }
        public string InputFilePath { get; set; }
        public string FileContext { get; set; }
        public List<string> BinarySet { get; set; }
        /// <summary>
        /// Like the category counts, this is added to and never reset, so a second Run builds on
        /// earlier totals.
        /// </summary>
        private double resultOfKikare;
        private double pValue;

        public double Run()
        {
            ReadInputFile();
            CreateBinarySet();
            CalculateLinearComplexity();
            CalculateKiKare();

            return pValue;
        }

        private void CreateBinarySet()
        {
            // Blocks don't overlap, and a trailing partial block is dropped: for 10 characters and
            // length 4, blocks start at 0 and 4, and the last two characters are ignored.
            for (int i = 0; i < FileContext.Length; i += LengthOfBinary)
            {
                if (i < FileContext.Length && (i + LengthOfBinary) <= FileContext.Length)
                {
                    var data = FileContext.Substring(i, LengthOfBinary);
                    BinarySet.Add(data);
                }
            }
        }

        /// <summary>
        /// Returns the shortest linear feedback shift register length that generates s, and s must
        /// be non-empty. For 1,1,1, the first bit raises the length to 1 and b becomes 1 + x. Every
        /// later discrepancy is zero, so the result is 1.
        /// </summary>
        public int BerlekampMassey(byte[] s)
        {
            int registerLength;
            int n, lastChange;
            int discrepancy, k, offset;
            int arrayLength = s.Length;

            // b is the current connection polynomial, c is the copy saved at the last length
            // change, and t holds b before a correction.
            byte[] b = new byte[arrayLength];
            byte[] c = new byte[arrayLength];
            byte[] t = new byte[arrayLength];

            b[0] = 1;
            c[0] = 1;
            registerLength = 0;
            offset = 0;
            lastChange = -1;

            for (n = 0; n < arrayLength; n++)
            {
                discrepancy = s[n];

                for (k = 1; k <= registerLength; k++)
                {
                    discrepancy ^= b[k] & s[n - k];
                }

                // A nonzero discrepancy means the current connection polynomial fails at this
                // position, so it is corrected by the saved polynomial shifted by n -
                // lastChange.
                if (discrepancy == 1)
                {
                    Array.Copy(b, t, arrayLength);

                    for (k = 0; k + n - lastChange < arrayLength; k++)
                    {
                        b[k + n - lastChange] ^= c[k];
                    }

                    // The length grows only while the register is at most half of n. Otherwise the
                    // corrected polynomial keeps its length and c is unchanged.
                    if (registerLength <= (n >> 1))
                    {
                        registerLength = n + 1 - registerLength;
                        lastChange = n;
                        Array.Copy(t, c, arrayLength);
                    }
                }
            }

            return registerLength;
        }


        /*
            * Calculate linear complexity with BerlekampMassey algorithm for each binary data sets
            */
        private void CalculateLinearComplexity()
        {
            for (int i = 0; i < BinarySet.Count; i++)
            {
                var data = BinarySet[i];
                int result = 0;
                for (int j = 0; j < data.Length; j++)
                {
                    // Convert.ToByte on a one-character string turns '0' and '1' into 0 and 1, and
                    // any non-digit throws.
                    binaryInput.Add(Convert.ToByte(data[j].ToString()));
                }

                result = BerlekampMassey(binaryInput.ToArray());
                binaryInput.Clear();

                IncreaseCountForInput(result);
            }
        }

        private void ReadInputFile()
        {
            var file = File.ReadAllText(InputFilePath);
            // The first line lists categories as single values or min-max ranges. The second line
            // needs a probability for each category, in the same order.
            var processData = file.Split('\n');

            var categories = processData[0].Split(',');
            var probabilities = processData[1].Split(',');

            for (int i = 0; i < categories.Length; i++)
            {
                var baseInput = new BaseInput();
                if (categories[i].Contains("-"))
                {
                    var minMax = categories[i].Split('-');
                    baseInput.Min = Convert.ToInt32(minMax[0], CultureInfo.InvariantCulture);
                    baseInput.Max = Convert.ToInt32(minMax[1], CultureInfo.InvariantCulture);
                }
                else
                {
                    baseInput.Min = Convert.ToInt32(categories[i], CultureInfo.InvariantCulture);
                    baseInput.Max = Convert.ToInt32(categories[i], CultureInfo.InvariantCulture);
                }
                baseInput.Probability = Convert.ToDouble(probabilities[i], CultureInfo.InvariantCulture);

                baseInputs.Add(baseInput);
            }
        }

        /*
            * Calculate which category binary data
            */
        private void IncreaseCountForInput(int count)
        {
            int maxValueInConfigFile = baseInputs.Max(t => t.Max);
            // Categories are checked in file order and only the first match counts. A complexity
            // matching none, such as one above every Max, is not tallied.
            foreach (var item in baseInputs)
            {
                if (count >= item.Min && count <= item.Max && count <= maxValueInConfigFile)
                {
                    item.Count += 1;
                    return;
                }
            }
        }

        private void CalculateKiKare()
        {
            int n = baseInputs.Sum(t => t.Count);

            /*
                * Calculate ExpectedCount value for each category
                */
            foreach (var item in baseInputs)
            {
                item.ExpectedCount = (n * item.Probability);
            }

            foreach (var item in baseInputs)
            {
                double powValue = Math.Pow(item.Count - item.ExpectedCount, 2);
                // A zero probability or an empty tally makes the expected count zero, so the
                // division yields infinity or NaN rather than throwing.
                resultOfKikare += powValue / item.ExpectedCount;
            }

            // Degrees of freedom are the category count minus one.
            pValue = SpecialFunction.chisqc(baseInputs.Count - 1, resultOfKikare);
        }

    }
}
