/*
 * Runs two chi-square tests on a bit string cut into fixed-width integers. Run parses a settings
 * file into value ranges and distance buckets, then streams each integer through a stack of
 * distinct values seen since the last repeat. A repeat credits the repeated value's range and
 * records the stack size as a distance in a bucket. Repeat counts per range are then tested
 * against an even split, and distance counts against the bucket probabilities. Run's call order
 * matters because each step reads state the previous one filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Randomness.Core;

namespace Randomness.DynamicIntegerCollision
{
    public class DynamicIntegerCollisionAlgorithm
    {
        private String inputsPath;
        private int lengthOfBinary = 0; 
        private List<BaseInput> inputs; 
        private List<Int32> decimalData;
        /// <summary>
        /// Distinct values read since the last repeat; its size at a repeat is the recorded
        /// distance.
        /// </summary>
        private List<int> stack;
        private List<Distance> distanceList;
        private double resultOfKikare = 0;
        private String binaryData;
        /// <summary>
        /// Slot 0 receives the range test result, slot 1 the distance test result.
        /// </summary>
        private double[] pValues;
        private int currentIndex = 0;
        /// <summary>
        /// lengthOfBinary must be positive, since ReadBinary advances by it, and binaryData may
        /// hold only '0' and '1' for the base-2 conversion.
        /// </summary>
        public DynamicIntegerCollisionAlgorithm(int _lengthOfBinary, String _inputsPath, String _binaryData)
        {
            lengthOfBinary = _lengthOfBinary;
            inputsPath = _inputsPath;
            binaryData = _binaryData;
            inputs = new List<BaseInput>();
            decimalData = new List<int>();
            distanceList = new List<Distance>();
            stack = new List<int>();
            pValues = new double [2];
        }

        public double[] Run()
        {
            ReadInput();
            ReadBinary();
            CalculateProbability(inputs);
            CalculateKiKareCoIn();
            CalculateKiKareDistance();
            return pValues;
        }

        /// <summary>
        /// Sets each range's Probability to the mean repeat count per range, which is an expected
        /// count. For example, counts 4, 6 and 2 over three ranges give 12 / 3 = 4 for every range.
        /// </summary>
        private void CalculateProbability(List<BaseInput> baseInputs)
        {
            var totalCount = baseInputs.Sum(t => t.Count);
            foreach (BaseInput baseInput in baseInputs)
            {
                baseInput.Probability = Convert.ToDouble(totalCount) / Convert.ToDouble(baseInputs.Count);
            }
        }
        
        private void CalculateDistance()
        {
            while (decimalData.Any())
            {
                var i = 0;
                foreach (int currentDecimal in decimalData)
                {
                    
                    if (stack.Exists(t=>t==currentDecimal))
                    {
                        GetCountOfIndex(currentDecimal);
                        var distance = stack.Count;
                        IncreaseDistance(distance);
                        stack.Clear();
                        break;
                    }
                    else
                    {
                        i++;
                        stack.Add(currentDecimal);
                    } 
                }
                ReCleanDecimalData(i);
            }
        }

        /// <summary>
        /// Only the first bucket whose inclusive range holds the distance is credited; a distance
        /// outside every bucket is not counted.
        /// </summary>
        private void IncreaseDistance(int distance)
        {
            foreach (var variable in distanceList)
            {
                if (distance >= variable.Min && distance <= variable.Max)
                {
                    variable.Count += 1;
                    return;
                }
            }
        }

        /// <summary>
        /// Only the first range holding the repeated value is credited; values outside every range
        /// are not counted.
        /// </summary>
        private void GetCountOfIndex(int currentDecimal)
        {
            var totalMax = inputs.Max(t => t.Max);
            foreach (var input in inputs)
            {
                if (currentDecimal >= input.Min && currentDecimal <= input.Max && currentDecimal <= totalMax)
                {
                    input.Count += 1;
                    return;
                }
            }
        }

        private void ReCleanDecimalData(int currentIndex)
        {
            decimalData = decimalData.Skip(currentIndex + 1).ToList();
        }

        private void ReadBinary()
        {
            int start = 0; 
            // Only full-width slices are read; trailing bits fewer than lengthOfBinary are dropped.
            while (start + lengthOfBinary <= binaryData.Length)
            {
                var item = binaryData.Substring(start, lengthOfBinary);
                CalculateDistanceV2(Convert.ToInt32(item, 2));
                start += lengthOfBinary;
            }
        }
        
        /// <summary>
        /// The parameter hides the decimalData field; ReCleanDecimalData works on the field.
        /// </summary>
        private void CalculateDistanceV2(int decimalData)
        {
            // Values 3, 5, 7, 5 push 3, 5 and 7, then the second 5 repeats with distance 3; the
            // stack is cleared without pushing 5.
            if (stack.Exists(t=>t==decimalData))
            {
                GetCountOfIndex(decimalData);
                var distance = stack.Count;
                IncreaseDistance(distance);
                stack.Clear();
                currentIndex = 0;
                return;
            }
            else
            {
                currentIndex ++;
                stack.Add(decimalData);
            }

            ReCleanDecimalData(currentIndex);
        }
        
        /// <summary>
        /// Needs at least three lines: value ranges, distance buckets, and one probability per
        /// bucket, each comma-separated. An entry "a-b" gives inclusive Min a and Max b; a single
        /// number sets both.
        /// </summary>
        private void ReadInput()
        {
            var text = new FileOperation().GetAllText(inputsPath);
            var textArray = text.Split("\n");
            string[] inputsArray = textArray[0].Split(",");
            String[] distances = textArray[1].Split(",");
            String[] operationalProbability = textArray[2].Split(",");
            for (int index = 0; index < inputsArray.Length; index++)
            {
                BaseInput input = new BaseInput();
                if (inputsArray[index].Contains("-"))
                {
                    var limits = inputsArray[index].Split("-");
                    input.Min = Convert.ToInt32(limits[0], System.Globalization.CultureInfo.InvariantCulture);
                    input.Max = Convert.ToInt32(limits[1], System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    input.Min = Convert.ToInt32(inputsArray[index], System.Globalization.CultureInfo.InvariantCulture);
                    input.Max = Convert.ToInt32(inputsArray[index], System.Globalization.CultureInfo.InvariantCulture);
                }
                inputs.Add(input);
            }

            for (int index = 0; index < distances.Length; index++)
            {
                Distance input = new Distance();
                if (distances[index].Contains("-"))
                {
                    var limits = distances[index].Split("-");
                    input.Min = Convert.ToInt32(limits[0], System.Globalization.CultureInfo.InvariantCulture);
                    input.Max = Convert.ToInt32(limits[1], System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    input.Min = Convert.ToInt32(distances[index], System.Globalization.CultureInfo.InvariantCulture);
                    input.Max = Convert.ToInt32(distances[index], System.Globalization.CultureInfo.InvariantCulture);
                }
               // Probabilities are matched to buckets by position, so this line needs at least as
               // many entries as buckets.
               input.Probability = Convert.ToDouble(operationalProbability[index], System.Globalization.CultureInfo.InvariantCulture);
                distanceList.Add(input);
            }
            
        }
        
        /// <summary>
        /// For example, counts 4, 6 and 2 with expected 4 give (0 + 4 + 4) / 4 = 2 on 2 degrees of
        /// freedom.
        /// </summary>
        private void CalculateKiKareCoIn()
        {
            resultOfKikare = 0; 
            foreach (BaseInput input in inputs)
            {
                var powValue = Math.Pow(input.Count - input.Probability, 2);
                resultOfKikare += (powValue / input.Probability);
            }
            pValues[0] = SpecialFunction.chisqc(inputs.Count - 1, resultOfKikare);
        }
        
        private void CalculateKiKareDistance()
        {
            resultOfKikare = 0; 
            var totalCount = distanceList.Sum(t => t.Count);
            foreach (Distance distance in distanceList)
            {
                // With 20 recorded distances and probability 0.25, the expected count is 5.
                distance.ExpectedCount = totalCount * distance.Probability;
            }
            foreach (Distance distance in distanceList)
            {
                var powValue = Math.Pow(distance.Count - distance.ExpectedCount, 2);
                // A zero ExpectedCount makes this term infinite or NaN under double division.
                resultOfKikare += (powValue / distance.ExpectedCount);
            }
            pValues[1] = SpecialFunction.chisqc(distanceList.Count - 1, resultOfKikare);
        }
    }
}
