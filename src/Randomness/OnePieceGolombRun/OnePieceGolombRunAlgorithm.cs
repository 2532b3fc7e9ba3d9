/*
 * Runs a chi-square test on the lengths of runs of equal characters in a string. Run reads ranges
 * of run lengths from the first line of an input file and cuts the string into chunks whose
 * borders never split a run. It then counts each chunk's runs into those ranges on parallel tasks,
 * derives an expected count per range and turns the summed squared deviations into a p-value. The
 * steps share the range list and must run in this order, since counting needs the ranges and the
 * expectations need the counts.
 */
using Randomness.Core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Randomness.OnePieceGolombRun
{
    public class OnePieceGolombRunAlgorithm
    {
        /// <summary>
        /// One record per comma-separated item of the input file, kept in file order; counting and
        /// the expectation formulas both rely on this order.
        /// </summary>
        private List<GolombRunInput> baseInputs;
        private double resultOfKikare;
        private double pValue;
        /// <summary>
        /// Length of the whole string, fixed in the constructor and used as the total length in the
        /// expectation formulas.
        /// </summary>
        private int n;
        /// <summary>
        /// Static, so one lock is shared by every instance and guards the Count updates made from
        /// parallel tasks.
        /// </summary>
        private static readonly Object lockObject = new object();

        public string FileContext { get; set; }

        public string BinaryFilePath { get; set; }

        public string InputFilePath { get; set; }

        /// <summary>
        /// Chunks built by DataPrepare; after its border pass no run spans two chunks, though a
        /// chunk may be empty.
        /// </summary>
        public string[] fileDividedData { get; set; }

        public OnePieceGolombRunAlgorithm(string _binaryData, string _inputFilePath)
        {
            FileContext = _binaryData;
            InputFilePath = _inputFilePath;
            baseInputs = new List<GolombRunInput>();
            n = _binaryData.Length;
        }

        public double Run()
        {
            ReadInputFile();

            DataPrepare();

            SplitStringParallel();

            CalculateExpectedValue();  

            CalculateKiKare();

            return pValue;
        }
        private void SplitStringParallel()
        {

            // A run cut by a chunk border would be counted as two shorter runs, which the border
            // pass in DataPrepare prevents.
            System.Threading.Tasks.Parallel.ForEach(fileDividedData, currentString =>
            {
                SplitString(currentString);

            });

        }

        /// <summary>
        /// For example, 1,000,000 characters gives chunks of 15,625.
        /// </summary>
        private int ParallelChunkLength()
        {
            int stringLength = FileContext.Length;
            // Math.Max keeps the chunk length at least 1 for inputs under 64 characters, so the
            // divisor in DataPrepare is never zero.
            if (stringLength < 10000000)
            {
                return Math.Max(1, stringLength / 64);
            }

            else if (stringLength >= 10000000 && stringLength < 100000000)
            {

                // For example, 20,000,000 characters gives chunks of 156,250.
                return stringLength / 128;
            }

            else if (stringLength >= 100000000)
            {
                return stringLength / 256;
            }

            // Every length falls into one of the three branches above, so this return is not
            // reached.
            return stringLength / 8;
        }

        private void DataPrepare()
        {
            // A tail shorter than one chunk length becomes a last, shorter chunk.
            fileDividedData = Enumerable.Range(0, (FileContext.Length + ParallelChunkLength() - 1) / ParallelChunkLength()).Select(i => FileContext.Substring(i * ParallelChunkLength(), Math.Min(ParallelChunkLength(), FileContext.Length - i * ParallelChunkLength()))).ToArray();

            // Goes left to right, so a run moved into chunk i + 1 is checked against chunk i + 2
            // on the next pass.
            for (int i = 0; i < fileDividedData.Length; i++)
            {
                if (i != fileDividedData.Length - 1)
                {
                    string catchString = fileDividedData[i];

                    string catchSecondString = fileDividedData[i + 1];

                    // Only a run that ends chunk i and goes on at the start of chunk i + 1 needs
                    // moving; otherwise the border already lies between runs.
                    if (catchString[catchString.Length - 1] == catchSecondString[0])
                    {
                        // The next chunk's first character is checked again after each move,
                        // until that chunk is empty.
                        while (catchSecondString.Length > 0 && catchString[catchString.Length - 1] == catchSecondString[0])
                        {
                            // For example, chunks "0011" and "1100" become "001111" and "00".
                            catchString += catchSecondString[0];

                            catchSecondString = catchSecondString.Substring(1);
                        }
                        if (catchSecondString.Length == 0)
                        {
                            // The run took the whole next chunk, so it moves there and goes on
                            // growing from the chunk after it.
                            catchSecondString = catchString;
                            catchString = string.Empty;
                        }
                        // Chunk i can be left empty here, and SplitString counts no runs in an
                        // empty chunk.
                        fileDividedData[i] = catchString;

                        fileDividedData[i + 1] = catchSecondString;
                    }
                }
            }
        }

        private void ReadInputFile()
        {
            // Each item is a single length or a Min-Max pair, so "1,2,3-5" gives the ranges 1-1,
            // 2-2 and 3-5; Convert.ToInt32 throws on an item that is not an integer.
            var ranges = System.IO.File.ReadAllText(InputFilePath).Split('\n')[0].Split(',');
            for (int i = 0; i < ranges.Length; i++)
            {
                GolombRunInput input = new GolombRunInput();

                if (ranges[i].Contains("-"))
                {
                    var minMax = ranges[i].Split('-');
                    input.Min = Convert.ToInt32(minMax[0], System.Globalization.CultureInfo.InvariantCulture);

                    input.Max = Convert.ToInt32(minMax[1], System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    // A single number gives equal Min and Max, so the range matches only that
                    // exact length.
                    input.Min = Convert.ToInt32(ranges[i], System.Globalization.CultureInfo.InvariantCulture);

                    input.Max = Convert.ToInt32(ranges[i], System.Globalization.CultureInfo.InvariantCulture);
                }

                baseInputs.Add(input);
            }
        }

        private void CalculateExpectedValue()
        {
            CalculateFirstBoxExpectedValue();

            // totalCount is the number of runs found, so counting must be finished before this
            // runs.
            double totalCount = Convert.ToDouble(baseInputs.Sum(t => t.Count));
            double totalContextCount = Convert.ToDouble(n);
            // Each middle range's expectation comes from the one before: with E(k) the expected
            // number of runs of length k, E(i + 1) = E(i) × (n - runs - i + 1) / (n - i - 1). The
            // first and last are handled separately.
            for (int i = 1; i < baseInputs.Count - 1; i++)
            {
                // For example, with n = 10 and 6 runs, the first range gets 6 × 5 / 9 ≈ 3.33 and
                // the second 3.33 × (10 − 6 − 1 + 1) / (10 − 1 − 1) ≈ 1.67.
                baseInputs[i].ExpectedValue = (baseInputs[i - 1].ExpectedValue * ((totalContextCount - totalCount - i + 1) / (totalContextCount - i - 1)));
            }

            CalculateLastBoxExpectedValue();
        }

        private void CalculateLastBoxExpectedValue()
        {
            var lastBox = baseInputs.LastOrDefault();

            // With at least two ranges the last one's expectation is still zero here, so the sum
            // covers only the ranges before it.
            double beforeExpectedValueSum = baseInputs.Sum(t => t.ExpectedValue);
            double totalCount = Convert.ToDouble(baseInputs.Sum(t => t.Count));

            // The last range takes whatever is left, so all expectations add up to the run count;
            // in the example above, 6 − 3.33 − 1.67 leaves 1.0.
            lastBox.ExpectedValue = totalCount - beforeExpectedValueSum;
        }

        private void CalculateFirstBoxExpectedValue()
        {
            var firstBox = baseInputs.FirstOrDefault();

            double sumOfWords = Convert.ToDouble(baseInputs.Sum(t => t.Count));

            double numerator = sumOfWords * (sumOfWords - 1);

            firstBox.ExpectedValue = numerator / (Convert.ToDouble(n - 1));
        }

        private void SplitString(string fileContext)
        {
            // Takes one run at a time off the front until the chunk is used up; null and empty
            // chunks add nothing.
            while (!string.IsNullOrEmpty(fileContext))
            {
                // Compared as strings; the loop walks to the first differing character, so run
                // holds one whole run.
                string firstCharacter = fileContext[0].ToString();
                int index = 0;
                string run = string.Empty;

                for (; index < fileContext.Length; index++)
                {
                    if (!fileContext[index].ToString().Equals(firstCharacter))
                    {
                        break;
                    }
                    run += fileContext[index].ToString();
                }

                // index is the first character of the next run, or the chunk length when the run
                // ends the chunk, which leaves an empty string and ends the loop.
                fileContext = fileContext.Substring(index);
                IncreaseCountForInput(run.Length);
            }

        }
        private void IncreaseCountForInput(int count)
        {
            // A run whose length falls in no range, including any longer than maxCount, is not
            // counted.
            int maxCount = baseInputs.Max(t => t.Max);

            foreach (var input in baseInputs)
            {
                // The lock makes the check and the increment one step against other tasks updating
                // the same Count.
                lock (lockObject)
                {
                    if (count >= input.Min && count <= input.Max && count <= maxCount)
                    {
                        input.Count += 1;
                        // Stops at the first match in file order, so with overlapping ranges a run
                        // is counted once, in the earliest of them.
                        break;

                    }
                }
            }
        }

        private void CalculateKiKare()
        {
            foreach (var input in baseInputs)
            {
                double count = Convert.ToDouble(input.Count);
                // Each range adds (count − expected)² / expected, so a count of 4 against 3.33
                // adds about 0.13.
                double result = Math.Pow(count - input.ExpectedValue, 2);

                resultOfKikare += result / input.ExpectedValue;
            }

            // Degrees of freedom are one less than the number of ranges, for example 2 for three
            // ranges.
            pValue = SpecialFunction.chisqc(Convert.ToDouble(baseInputs.Count - 1), resultOfKikare);
        }
    }
}
