/*
 * Turns a string of 0 and 1 characters into the XOR of each adjacent pair, then scores how far the
 * count of ones in that XOR sequence lies from half the input length. Run first cuts the input
 * into overlapping chunks and XORs each chunk in parallel into its own BinaryData.Output. It then
 * joins those outputs in chunk order into Output, counts the ones and returns an Erfc p-value.
 * Output and the list field keep what each step writes, so the steps must run in this order.
 */
using Meta.Numerics.Functions;
using Randomness.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Randomness.OnePieceTotalRun
{
    public class OnePieceTotalRunAlgorithm
    {
        private List<BinaryData> binaryDataList;

        public string FileContext { get; set; }
        public string Output { get; set; }
        public int CountOfOne { get; set; }
        public OnePieceTotalRunAlgorithm(string _binaryData)
        {
            FileContext = _binaryData;
            binaryDataList = new List<BinaryData>();
        }

        public OnePieceRunOutput Run()
        {
            DataPrepare();
            Parallel.ForEach(binaryDataList, binaryData =>
            {
                CalculateSumAsParallel(binaryData);
            });

            CreateOutput(binaryDataList);

            CountNumberOfOne();

            // Integer division happens before the conversion to double, so 101 characters give n =
            // 50.
            double n = FileContext.Length / 2;
            double sd = Math.Sqrt(FileContext.Length) / 2;

            // With 100 bits and 60 ones: |60-50|/5/sqrt(2) is about 1.414, and Erfc of that is
            // about 0.0455.
            double result = AdvancedMath.Erfc(Math.Abs(CountOfOne - n) / sd / Math.Sqrt(2));

            return new OnePieceRunOutput()
            {
                PValue = result,
                Output = Output,
            };
        }
        /// <summary>
        /// Each character is XORed with the next one, so a chunk of k characters gives k-1 bits:
        /// "0110" yields "101". Each task writes only to its own chunk's Output.
        /// </summary>
        private void CalculateSumAsParallel(BinaryData binaryData)
        {
            int y1, y2;
            for (int i = 0; i < binaryData.DataAsBinary.Length; i++)
            {
                if (binaryData.DataAsBinary.Length == i + 1)
                {
                    break;
                }
                var x1 = System.Convert.ToInt32(binaryData.DataAsBinary[i].ToString());
                y1 = System.Convert.ToInt32(binaryData.DataAsBinary[i + 1].ToString());
                y2 = (x1 + y1) % 2;
                binaryData.Output += y2;
            }
        }

        private void CalculateSum()
        {
            int y1, y2;
            for (int i = 0; i < FileContext.Length; i++)
            {
                if (FileContext.Length == i + 1)
                {
                    break;
                }
                var x1 = System.Convert.ToInt32(FileContext[i].ToString());
                y1 = System.Convert.ToInt32(FileContext[i + 1].ToString());
                y2 = (x1 + y1) % 2;
                Output += y2;
            }
        }
        /// <summary>
        /// Counts the '1' characters in the joined XOR output, not in the input.
        /// </summary>
        private void CountNumberOfOne()
        {
            CountOfOne = Output.Count(f => f == '1');
        }
        /// <summary>
        /// Larger inputs get more chunks: 20,000,000 characters are divided by 128, giving chunks
        /// of 156,250.
        /// </summary>
        private int ParallelChunkLength()
        {
            var len = FileContext.Length;
            if (len < 10000000)
                return Math.Max(1, len / 64);
            else if (len >= 10000000 && len < 100000000)
                return len / 128;
            else if (len >= 100000000)
                return len / 256;

            return len / 8;
        }

        private void DataPrepare()
        {
            // Chunk size comes from ParallelChunkLength, e.g. 640 characters gives chunks of 10.
            // Characters past the last full chunk make a last, shorter chunk.
            var chunks = Enumerable.Range(0, (FileContext.Length + ParallelChunkLength() - 1) / ParallelChunkLength())
                            .Select(i => FileContext.Substring(i * ParallelChunkLength(), Math.Min(ParallelChunkLength(), FileContext.Length - i * ParallelChunkLength())))
                            .ToArray();

            for (int i = 0; i < chunks.Length; i++)
            {
                // Prepending the previous chunk's last character lets the pair that spans the
                // boundary be XORed. The chunks together then yield one bit for every adjacent
                // pair of the whole input.
                if (i != 0)
                {
                    binaryDataList.Add(new BinaryData()
                    {
                        DataAsBinary = Convert.ToString(chunks[i - 1][chunks[i - 1].Length - 1]) + chunks[i],
                        Index = i
                    });
                    continue;
                }
                binaryDataList.Add(new BinaryData()
                {
                    DataAsBinary = chunks[i],
                    Index = i
                });
            }
        }

        private void CreateOutput(List<BinaryData> binaryDataList)
        {
            // Sorting by Index joins the chunk outputs in the order the chunks were cut from the
            // input.
            binaryDataList = binaryDataList.OrderBy(t => t.Index).ToList();
            foreach (var item in binaryDataList)
            {
                Output += item.Output;
            }
        }
    }
}
