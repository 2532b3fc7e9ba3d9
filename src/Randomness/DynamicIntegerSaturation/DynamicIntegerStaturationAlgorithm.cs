/*
 * Splits a bit string into fixed-width integers and counts how many draws it takes until every
 * possible value has appeared, cutting a round short at the largest bucket bound. Each round's
 * length is tallied into buckets read from a file, and the tallies are compared with the file's
 * probabilities by a chi-square statistic. Run fixes the call order: load buckets, set the round
 * cap, build the unseen-value list, scan the bits, then score.
 */
using Randomness.Core;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Randomness.DynamicIntegerSaturation
{
    public class DynamicIntegerStaturationAlgorithm
    {
        /// <summary>
        /// Buckets parsed by GetInputs, in file order; their Count fields carry the tallies between
        /// the scan and the scoring.
        /// </summary>
        List<BaseInput> _inputs;
        /// <summary>
        /// Bit width k of each chunk, which also fixes the value set 0 to 2^k-1.
        /// </summary>
        int binaryBoundaries;
        string inputsPath;
        Double resultOfKikare;
        String binaryData;
        List<int> convertedBinaryData;
        /// <summary>
        /// Values not yet seen in the current round; seen values are overwritten with -1 rather
        /// than removed, so the list length stays 2^k.
        /// </summary>
        List<int> controlIndex;
        /// <summary>
        /// Largest Max among the buckets, used as the longest a round may run.
        /// </summary>
        int boundOfIndex;
        double pValue;

        public DynamicIntegerStaturationAlgorithm(int _binaryBoundaries, string _inputsPath , string _binaryData)
        {
            binaryBoundaries = _binaryBoundaries;
            binaryData = _binaryData;
            inputsPath = _inputsPath;
            _inputs = new List<BaseInput>();
            convertedBinaryData = new List<int>();
        }

        public double Run()
        {
            GetInputs();
            // Needs _inputs filled first; an empty bucket list makes Max throw.
            boundOfIndex = _inputs.Max(t => t.Max);
            CreateControlIndex();
            ConvertBinaryToDecimal();
            CalculateKiKare();
            return pValue;
        }

        private void CalculateSaturation()
        {
            int control = 1;
            for (int i = 0; i < convertedBinaryData.Count;i++)
            {
                int data = convertedBinaryData[i];
                ChangeControlIndex(data);
                control += 1;
                if (IsControlCompleted() || control == boundOfIndex )
                {
                    IncreaseCountOfIndex(control);
                    CreateControlIndex();
                    control = 1;
                }
            }
        }

        private void ChangeControlIndex(int integerData)
        {
            // Once a value is marked, IndexOf finds nothing for it, so repeat draws in a round
            // change nothing.
            int data = controlIndex.IndexOf(integerData);
            if (data != -1)
                controlIndex[data] = -1;
        }

        void CreateControlIndex()
        {
            controlIndex = new List<int>();
            for (int i = 0; i < Math.Pow(2, binaryBoundaries); i++)
                controlIndex.Add(i);
        }

        private bool IsControlCompleted()
        {
            // True only when every slot holds -1, i.e. all 2^k values were drawn this round.
            if (controlIndex.Count(t => t == -1) == controlIndex.Count)
                return true;
            return false;
        }

        void IncreaseCountOfIndex(int value)
        {
            var maxValue = _inputs.Max(t => t.Max);
            foreach (var model in _inputs)
            {
                // The first bucket whose range holds the value wins, so overlapping ranges favour
                // earlier ones; a value outside every range is dropped.
                if (value >= model.Min && value <= model.Max && value <= maxValue)
                {
                    model.Count += 1;
                    return;
                }
            }    
        }
        void ConvertBinaryToDecimal()
        {
            // Starts at 0 and rises once per draw, so the recorded value is the draws taken.
            var control = 0;
            // With k=2, chunks 00 01 00 11 10 give 0,1,0,3,2; the fifth draw completes the set, so
            // 5 is tallied if the cap is above 5, otherwise the round ends at the cap.
            for (var i=0;i< binaryData.Length; )
            {
                // Trailing bits fewer than k are ignored.
                if ((i + binaryBoundaries) > binaryData.Length)
                    break;
                int data = Convert.ToInt32(binaryData.Substring(i, binaryBoundaries), 2);
                ChangeControlIndex(data);
                control = control + 1;
                if (control == boundOfIndex || IsControlCompleted())
                {
                    IncreaseCountOfIndex(control);
                    CreateControlIndex();
                    control = 0;
                   
                }
                i = (i + binaryBoundaries);
            }
        }

        void GetInputs()
        {
            _inputs = new List<BaseInput>();
            // The first line lists ranges and the second their probabilities, both comma-separated
            // and matched by position.
            var lines = File.ReadAllText(inputsPath).Split('\n');
            var ranges = lines[0].Split(',');
            var probabilities = lines[1].Split(',');
            for(int i=0;i<ranges.Length;i++)
            {
                var model = new BaseInput();
                // "a-b" is an inclusive range; a lone number is a range of one value.
                if (ranges[i].Contains("-"))
                {
                    var range = ranges[i].Split('-');
                    model.Min = Convert.ToInt32(range[0], CultureInfo.InvariantCulture);
                    model.Max = Convert.ToInt32(range[1], CultureInfo.InvariantCulture);
                }
                else
                {
                    model.Min = Convert.ToInt32(ranges[i], CultureInfo.InvariantCulture);
                    model.Max= Convert.ToInt32(ranges[i], CultureInfo.InvariantCulture);
                }
                model.Probability = Convert.ToDouble(probabilities[i], CultureInfo.InvariantCulture);
                _inputs.Add(model);
            }
        }

        void CalculateKiKare()
        {
            resultOfKikare = 0;
            int sumOfCount = _inputs.Sum(t => t.Count);
            foreach (var model in _inputs)
            {
                // Expected tally is the total number of rounds times the bucket's probability,
                // e.g. 200 rounds at 0.25 gives 50.
                model.ExpectedCount = sumOfCount * model.Probability;
            }
            foreach (var model in _inputs)
            {
                var result = Math.Pow(model.Count - model.ExpectedCount, 2);
                resultOfKikare += (result / model.ExpectedCount);
            }
            // Degrees of freedom are the bucket count minus one.
            pValue = SpecialFunction.chisqc(_inputs.Count-1, resultOfKikare);
        }
    }
}
