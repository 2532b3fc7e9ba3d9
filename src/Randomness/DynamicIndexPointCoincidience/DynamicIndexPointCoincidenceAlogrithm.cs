/*
 * Runs a chi-square test on a bit string that is cut into fixed-width values of lengthOfBinary
 * bits. Run calls the steps in a fixed order. CreateInput builds 2^L + 1 single-value buckets and
 * CreateIndexList builds the positions 0 to 2^L - 1. ReadBinary counts the position at which a
 * chunk equals its position counter. CalculateProbability sets each bucket's expected count, and
 * CalculateKiKare compares the counts with it to produce pValue. The buckets, the index list and
 * the counters are shared fields, and each step reads what the step before it wrote.
 */
using Randomness.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Randomness.DynamicIndexPointCoincidience
{
    public class DynamicIndexPointCoincidenceAlogrithm
    {
        string binaryData;
        int lengthOfBinary;
        List<BaseInput> inputs;
        List<int> decimalData;
        List<int> indexList;
        bool isFound;
        double resultOfKikare;
        double pValue;
        public DynamicIndexPointCoincidenceAlogrithm(int _lengthOfBinary, string _binaryData)
        {
            this.lengthOfBinary = _lengthOfBinary;
            this.binaryData = _binaryData;
            inputs = new List<BaseInput>();
            decimalData = new List<int>();
            indexList = new List<int>();
        }

        public double Run()
        {
            CreateInput();
            CreateIndexList();
            ReadBinary();
            CalculateCount();
            CalculateProbability();
            CalculateKiKare();
            return pValue;
        }

        private void CalculateProbability()
        {
            var countSum = inputs.Sum(t => t.Count);
            var maxRange = Math.Pow(2, lengthOfBinary);

            for (int i = 0; i < inputs.Count; i++)
            {
                if (i != inputs.Count - 1)
                {
                    // This is the geometric chance that the first hit comes at position i. For
                    // example, with L = 2 and M = 4, bucket 1 gets 0.75 / 4 = 0.1875 of the total.
                    var probability = Math.Pow((maxRange - 1) / maxRange, i) / maxRange;
                    inputs[i].Probability = countSum * probability;
                }
                else
                {
                    // The extra last bucket holds runs with no hit in M tries, with chance
                    // ((M-1)/M)^M. For L = 2 this is 0.31640625, so all five shares add up to
                    // exactly 1.
                    inputs[i].Probability = countSum * Math.Pow((maxRange - 1) / maxRange, maxRange);
                }
            }
        }

        private void CalculateCount()
        {
            while (decimalData.Any())
            {
                // Shortens the position list to the number of values left, so that decimalData[i]
                // is never read past its end.
                ReIndexed(decimalData.Count);
                for (int i = 0; i < indexList.Count; i++)
                {
                    if (indexList[i] == decimalData[i])
                    {
                        GetCountOfIndex(decimalData[i]);
                        ReCleanDecimalData(i);
                        isFound = true;
                        break;
                    }

                    if (i == indexList.Count - 1)
                    {
                        isFound = false;
                    }
                }

                if (!isFound)
                {
                    // The bound is L squared, as written, and not 2^L.
                    if (indexList.Count >= Convert.ToInt32(Math.Pow(lengthOfBinary, 2)))
                    {
                        GetCountOfIndex(inputs.Max(t => t.Max));
                    }

                    ReCleanDecimalData(Convert.ToInt32(Math.Pow(lengthOfBinary, 2)));
                }
            }
        }

        private void ReCleanDecimalData(int index)
        {
            if (index == 0)
            {
                index++;
            }
            // Drops everything up to and including the matched position. A match at 0 is bumped to
            // 1, so two values are removed.
            decimalData = decimalData.Skip(index + 1).ToList();
            isFound = false;
        }

        private void GetCountOfIndex(int currentDecimal)
        {
            var max = inputs.Max(t => t.Max);
            foreach (var item in inputs)
            {
                // The buckets have Min equal to Max, so a value lands only in the bucket with the
                // same number. Values above the largest bucket are not counted.
                if (currentDecimal >= item.Min && currentDecimal <= item.Max && currentDecimal <= max)
                {
                    item.Count += 1;
                    break;
                }
            }
        }

        private void ReIndexed(int decimalDataCount)
        {
            if (decimalDataCount < indexList.Count)
            {
                indexList = indexList.Take(decimalDataCount).ToList();
            }
        }

        private void CreateIndexList()
        {
            for (int i = 0; i < Math.Pow(2, lengthOfBinary); i++)
            {
                indexList.Add(i);
            }
        }

        private void ReadBinary()
        {
            int indexCounter = 0;
            for (int i = 0; i < binaryData.Length;)
            {
                // Trailing bits shorter than one chunk are ignored.
                if (i + lengthOfBinary > binaryData.Length)
                {
                    break;
                }

                // Convert.ToInt32 with base 2 throws a FormatException if the slice holds
                // characters other than 0 and 1.
                var currentDecimal = Convert.ToInt32(binaryData[i..(i + lengthOfBinary)], 2);

                // For example, with L = 2 and data "0001", the chunk "00" equals position 0 and
                // counts bucket 0. The chunk "01" then misses position 0, and the counter moves to
                // 1.
                if (indexList[indexCounter] == currentDecimal)
                {
                    GetCountOfIndex(currentDecimal);
                    indexCounter = 0;
                }
                else
                {
                    if (indexCounter == indexList.Count - 1)
                    {
                        indexCounter = 0;
                        // No chunk matched any of the 2^L positions, so the overflow bucket 2^L is
                        // counted.
                        GetCountOfIndex(inputs.Max(t => t.Max));
                    }
                    else
                    {
                        indexCounter++;
                    }
                }
                i += lengthOfBinary;
            }
        }

        private void CreateInput()
        {
            var maxRange = Math.Pow(2, lengthOfBinary);
            // The loop uses <=, which adds one bucket past the position range to hold the no-hit
            // runs.
            for (int i = 0; i <= maxRange; i++)
            {
                var input = new BaseInput();
                input.Min = input.Max = i;
                inputs.Add(input);
            }
        }

        private void CalculateKiKare()
        {
            foreach (var item in inputs)
            {
                var temp = Math.Pow(Math.Abs(item.Count - item.Probability), 2);

                // If nothing was counted, every expected value is zero and this sum becomes NaN.
                resultOfKikare += temp / item.Probability;
            }
            // The degrees of freedom passed in are the bucket count minus one.
            pValue = SpecialFunction.chisqc(inputs.Count - 1, resultOfKikare);
        }


    }
}
