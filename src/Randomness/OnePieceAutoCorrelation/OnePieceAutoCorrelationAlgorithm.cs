/*
 * Runs a one-piece autocorrelation test on a string of '0' and '1' characters. For each shift d
 * from 1 to the given count, it rotates the string left once more, compares it with the original
 * and counts the positions where they differ. Each count is then turned into an erfc value based
 * on its distance from n/2. resultOfSum and resultOfErfc are never cleared, so a second Run
 * appends to the earlier results.
 */
using System;
using System.Collections.Generic;

namespace Randomness.OnePieceAutoCorrelation
{
    public class OnePieceAutoCorrelationAlgorithm
    {
        /// <summary>
        /// Filled by CreateBinaryData and read by CalculateMultiply, so CreateBinaryData must run
        /// first.
        /// </summary>
        List<string> createdBinaryData = new List<string>();

        private string binaryData;
        private int autoCorrelationInput;
        private int lengthOfBinary;
        private List<int> resultOfSum;
        private List<double> resultOfErfc;

        public OnePieceAutoCorrelationAlgorithm(int _autoCorrelationInput, string _binaryData)
        {
            binaryData = _binaryData;
            autoCorrelationInput = _autoCorrelationInput;
            resultOfSum = new List<int>();
            resultOfErfc = new List<double>();
        }

        public List<double> Run()
        {
            lengthOfBinary = binaryData.Length;
            string tempBinaryData = binaryData;

            for(int i = 0; i < autoCorrelationInput; i++)
            {
                // Each pass rotates the previous result, so pass i compares the original with a
                // rotation by i+1; for "0110" and a count of 2, the comparisons use "1100" and
                // then "1001".
                tempBinaryData = ShiftString(tempBinaryData);
                CalculateMultiplyV2(tempBinaryData);
            }
            CalculateErfc();

            return resultOfErfc;
        }

        private void CalculateErfc()
        {
            foreach(int count in resultOfSum)
            {
                double E = binaryData.Length / 2.0;
                double stdDev = Math.Sqrt(binaryData.Length) / 2;
                // The expected count is n/2, and the deviation is scaled by sqrt(n)/2 and sqrt(2).
                // For example, with n = 100 and count = 60, this gives erfc(10 / 5 / 1.414) =
                // erfc(1.414) ≈ 0.0455.
                double result = Meta.Numerics.Functions.AdvancedMath.Erfc( Math.Abs(count - E) / stdDev / Math.Sqrt(2) );
                resultOfErfc.Add(result);
            }
        }

        private void CalculateMultiplyV2(string currentBinaryData)
        {
            int localResult = 0;
            for(int i = 0; i < currentBinaryData.Length; i++)
            {
                // The sum of the two character codes mod 2 is 1 only when one character is '0'
                // (48) and the other is '1' (49), so this counts mismatches. Both strings have
                // equal length, so binaryData[i] is in range.
                int current_int = Convert.ToInt32(currentBinaryData[i]);
                int original_int = Convert.ToInt32(binaryData[i]);
                int _result = (current_int + original_int) % 2;
                localResult = localResult + _result;
                
            }
            resultOfSum.Add(localResult);
        }

        private void CalculateMultiply()
        {
            int localResult = 0;
            
            foreach(string currentBinaryData in createdBinaryData)
            {
                for(int i = 0; i < currentBinaryData.Length; i++)
                {
                    int current_int = Convert.ToInt32( currentBinaryData[i] );
                    int original_int = Convert.ToInt32( binaryData[i] );
                    int _result = (current_int + original_int) % 2;
                    localResult = localResult + _result;
                }
                resultOfSum.Add(localResult);
                // Resetting the total keeps each entry a separate count for one shift.
                localResult = 0;
            }
        }

        private void CreateBinaryData()
        {
            string temp = binaryData;
            for(int i = 0; i < autoCorrelationInput; i++)
            {
                string result = ShiftString(temp);
                createdBinaryData.Add(result);
                temp = result;
            }
        }

        public string ShiftString(string t)
        {
            try
            {
                
                // Moves the first character to the end, so "1011" becomes "0111". On an empty
                // string, Substring throws and null is returned.
                return t.Substring(1,t.Length - 1) + t.Substring(0,1);
            }
            catch (Exception)
            {
                return null;
            }
        }



        
    }
}
