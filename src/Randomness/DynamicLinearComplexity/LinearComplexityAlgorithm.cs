/*
 * Splits a string of '0'/'1' characters into consecutive blocks, each ending at the first bit
 * where the block's Berlekamp–Massey linear complexity reaches lc, and tallies block lengths into
 * bins read from a two-line file. Run must call GetInputs, CalculateLinearComplexity and
 * CalculateKiKare in that order, because counting needs the bins and the statistic needs final
 * counts. The steps share state through the instance fields.
 */
using Randomness.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
namespace Randomness.DynamicLinearComplexity
{
    public class LinearComplexityAlgorithm
    {
        private string inputsPath;
        private int lc;
        List<BaseInput> _inputs;
        /// <summary>
        /// Running sum of (Count − ExpectedCount)² / ExpectedCount over all bins.
        /// </summary>
        double resultOfKikare;
        /// <summary>
        /// Bits not yet consumed; each finished block is cut from its front.
        /// </summary>
        string binaryData;
        List<byte> binaryInput;
        double pValue;
        public LinearComplexityAlgorithm(int _lc, string _inputsPath, string _binaryData)
        {
            lc = _lc;
            inputsPath = _inputsPath;
            binaryData = _binaryData;
            _inputs = new List<BaseInput>();
            binaryInput = new List<byte>();
        }
        public double Run()
        {
            GetInputs();
            CalculateLinearComplexity();
            CalculateKiKare();
            return pValue;
        }
        private void CalculateKiKare()
        {
            // Expected counts scale each probability by the number of blocks; if no block reached
            // lc, every term is 0/0 and the statistic is NaN.
            int toplam = _inputs.Sum(t => t.Count);
            foreach (var item in _inputs)
            {
                item.ExpectedCount = toplam * item.Probability;
            }
            foreach (var item in _inputs)
            {
                var sonuc = Math.Pow(item.Count - item.ExpectedCount, 2);
                resultOfKikare += sonuc / item.ExpectedCount;
            }
            // Degrees of freedom are the bin count minus one.
            pValue = SpecialFunction.chisqc(_inputs.Count - 1, resultOfKikare);
        }
        /// <summary>
        /// Returns the length L of the shortest GF(2) LFSR generating s; c is the current
        /// connection polynomial, d the one before the last length change at m, t a scratch copy.
        /// For s = {0,0,1} the first nonzero discrepancy is at i = 2, and since L = 0 ≤ 1, L
        /// becomes 3.
        /// </summary>
        public int BerlekampMassey(byte[] s)
        {
            int i, j, k;
            int b, L, N, m;
            N = s.Length;
            byte[] c = new byte[N], d = new byte[N], t = new byte[N];
            c[0] = d[0] = 1;
            i = L = 0;
            m = -1;
            while (i < N)
            {
                {
                    // b is the discrepancy: the actual bit XOR the bit c predicts from the
                    // previous L bits.
                    b = s[i];
                    k = 1;
                    while (k <= L)
                    {
                        b ^= c[k] & s[i - k];
                        k += 1;
                    }

                    if (b == 1)
                    {
                        Array.Copy(c, t, N);
                        j = 0;
                        // Adds d shifted by i − m positions into c, kept within N coefficients.
                        while (j + i - m < N)
                        {
                            c[j + i - m] ^= d[j];
                            j += 1;
                        }

                        // The length grows only when 2L ≤ i; the pre-update polynomial t then
                        // becomes d.
                        if (L <= i >> 1)
                        {
                            L = i + 1 - L;
                            m = i;
                            Array.Copy(t, d, N);
                        }
                    }
                }
                i += 1;
            }
            return L;
        }
        private void CalculateLinearComplexity()
        {
            try
            {
                // Each new bit reruns Berlekamp–Massey on the whole block. After a tally, i = −1
                // restarts the loop at 0 on the shortened binaryData. Any exception, including the
                // read at index binaryData.Length, ends the scan, and an unfinished block is not
                // counted.
                for (int i = 0; i <= binaryData.Length; i++)
                {
                    binaryInput.Add(Convert.ToByte(binaryData[i].ToString()));
                    if (BerlekampMassey(binaryInput.ToArray()) >= lc)
                    {
                        GetCountOfIndex(binaryInput.Count);
                        ClearBinaryData(i);
                        i = -1;
                        binaryInput.Clear();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        void GetCountOfIndex(int value)
        {
            // Lengths above the largest Max go to the first bin with that Max; lengths in gaps
            // count nowhere. With bins 1-3,4,5-7, length 4 counts in the second bin and 9 in the
            // last.
            var _maxValue = _inputs.Max(t => t.Max);
            var _big = _inputs.Where(t => t.Max == _maxValue).FirstOrDefault();
            foreach (var item in _inputs)
            {
                if (value >= item.Min && value <= item.Max && value <= _maxValue)
                {
                    item.Count += 1;
                    break;
                }
                else if (value > _maxValue)
                {
                    _big.Count += 1;
                    break;
                }
            }
        }
        void ClearBinaryData(int length)
        {
            // Drops characters 0 through length, the block that ended at that index.
            binaryData = binaryData.Substring(length + 1);
        }
        private void GetInputs()
        {
            FileOperation _fileOperation = new FileOperation();

            string _file = _fileOperation.GetAllText(inputsPath);

            // Line one holds comma-separated bins, each "min-max" or one value; line two needs at
            // least as many probabilities, in the same order.
            string[] _inputsTxt = _file.Split('\n');

            var splitMinMax = _inputsTxt[0].Split(',');
            var splitData = _inputsTxt[1].Split(',');

            for (int i = 0; i < splitMinMax.Length; i++)
            {
                BaseInput _input = new BaseInput();
                if (splitMinMax[i].Contains("-"))
                {
                    var _splitMinMax = splitMinMax[i].Split('-');
                    _input.Min = Convert.ToInt32(_splitMinMax[0], CultureInfo.InvariantCulture);
                    _input.Max = Convert.ToInt32(_splitMinMax[1], CultureInfo.InvariantCulture);
                }
                else
                {
                    _input.Min = Convert.ToInt32(splitMinMax[i], CultureInfo.InvariantCulture);
                    _input.Max = Convert.ToInt32(splitMinMax[i], CultureInfo.InvariantCulture);
                }
                _input.Probability = Convert.ToDouble(splitData[i], CultureInfo.InvariantCulture);
                _inputs.Add(_input);
            }
        }
    }
}
