using Randomness.Core;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Randomness.DynamicWeight
{
    /// <summary>
    /// Dynamic Weight Algoritması 
    /// </summary>
    public class DynamicWeightAlgorithm
    {
        private readonly int weight;

        private readonly string inputsPath;

        /// <summary>
        /// Alfabedeki harflerin aldığı değer aralıkları, olasılıkları ve sayıları
        /// </summary>
        private List<BaseInput> _inputs;

        private int maxStringLength;

        /// <summary>
        /// Weight kadar olan bir indexteki artmanın miktarı
        /// </summary>
        private List<int> indexLength;

        private double resultOfKikare;

        /// <summary>
        /// İncelenecek binary data
        /// </summary>
        private readonly string binaryData;

        private double pValue;

        /// <summary>
        /// Dynamic Weight algoritmasının constructorı
        /// </summary>
        /// <param name="_weight">Dynamic weight algoritmasının belirlediği maksimum ağırlık</param>
        /// <param name="_inputsPath">inputları içeren dosyanın path'i</param>
        /// <param name="_binaryData">binary data</param>
        public DynamicWeightAlgorithm(int _weight, string _inputsPath, string _binaryData)
        {
            this.weight = _weight;
            this.binaryData = _binaryData;
            this.inputsPath = _inputsPath;
            indexLength = new List<int>();
            _inputs = new List<BaseInput>();
        }

        /// <summary>
        /// Dynamic weight algoritmasını çalıştırıyoruz ve sırasıyla işlemleri yapıyoruz.
        /// </summary>
        /// <returns>p değeri</returns>
        public double Run()
        {
            GetInputs();

            // This must run after GetInputs and before GetIndexLength, which uses it as the run
            // limit and the modulus.
            maxStringLength = _inputs.Max(t => t.Max);

            GetIndexLength(binaryData);

            GetCountOfIndex(indexLength);

            CalculateKiKare();

            return pValue;
        }

        /// <summary>
        /// Verilen weight değerine göre dinamik olarak değişen ağırlıktaki indexi hesaplıyoruz.
        /// </summary>
        /// <param name="_line">binary gelen data</param>
        private void GetIndexLength(string _line)
        {
            int localWeight = 0;
            int currentLength = 0;
            int lastWeightedIndex = 0;
            try
            {
                for (int i = 0; i < _line.Length; i++)
                {
                    // A run that spans maxStringLength - 1 positions without reaching the weight
                    // counts toward the letter with the largest range instead of producing a gap.
                    if (currentLength < maxStringLength - 1)
                    {
                        if (_line[i] == '1')
                        {
                            localWeight++;
                            if (localWeight == weight)
                            {
                                // The gap is taken modulo the largest range end, so a gap equal to
                                // that end is recorded as 0. The first gap is measured from index
                                // 0. For example, with weight 2, a largest end of 5 and set bits
                                // at 1 and 3, the first gap is 1 and the next is 2.
                                indexLength.Add((i - lastWeightedIndex) % maxStringLength);
                                lastWeightedIndex = i;
                                localWeight = 0;
                                // This is -1 because the increment at the end of the loop brings
                                // the counter back to 0 for the next group.
                                currentLength = -1;
                            }
                        }
                    }
                    else if (currentLength == (maxStringLength - 1))
                    {
                        // Uzunluk alfabedeki max değere ulaştıysa, max değere sahip harfin sayısı artırılır.
                        currentLength = -1;
                        // The next run starts after this position, with no set bits carried over.
                        lastWeightedIndex = i;
                        localWeight = 0;
                        // This never returns null, because maxStringLength is the Max of one of
                        // these inputs.
                        _inputs.Where(t => t.Max == maxStringLength).FirstOrDefault().Count += 1;
                    }
                    currentLength++;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
        }

        /// <summary>
        /// Alfabedeki harflere ait olan değer aralıklarını ve probabilitylerini txt dosyasından okuyoruz
        /// </summary>
        private void GetInputs()
        {
            // The first line holds comma-separated ranges, each either "min-max" or a single
            // value. The second line holds the matching probabilities in the same order and count.
            // Parsing uses the invariant culture, so decimals use '.'.
            string[] _fileOutputs = File.ReadAllText(inputsPath).Split('\n');

            string[] min_max = _fileOutputs[0].Split(',');
            string[] probabilityOfChar = _fileOutputs[1].Split(',');

            for (int i = 0; i < min_max.Length; i++)
            {
                BaseInput input = new BaseInput();

                if (min_max[i].Contains("-"))
                {
                    string[] temp = min_max[i].Split('-');
                    input.Min = Convert.ToInt32(temp[0], CultureInfo.InvariantCulture);
                    input.Max = Convert.ToInt32(temp[1], CultureInfo.InvariantCulture);
                }
                else
                {
                    input.Min = Convert.ToInt32(min_max[i], CultureInfo.InvariantCulture);
                    input.Max = Convert.ToInt32(min_max[i], CultureInfo.InvariantCulture);
                }

                input.Probability = Convert.ToDouble(probabilityOfChar[i], CultureInfo.InvariantCulture);
                _inputs.Add(input);
            }
        }

        /// <summary>
        /// İndexlerdeki artma miktarının alfabedeki hangi değere karşılık geldiğini buluyoruz -> count += 1
        /// </summary>
        /// <param name="_indexLength">indexlerdeki artmanın miktarını</param>
        private void GetCountOfIndex(List<int> _indexLength)
        {
            int max = _inputs.Max(t => t.Max);
            foreach (int length in _indexLength)
            {
                foreach (var _input in _inputs)
                {
                    // The first matching range wins. Gaps that fall in no range are not counted.
                    if (length >= _input.Min && length <= _input.Max)
                    {
                        if (length <= max)
                        {
                            _input.Count += 1;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Alfabedeki harflerin count değerlerini kullanarak ki kare değerini ve p değerini buluyoruz.
        /// </summary>
        private void CalculateKiKare()
        {
            // Counts and resultOfKikare are never reset, so Run gives a meaningful result only
            // once per instance.
            int sumOfCount = _inputs.Sum(t => t.Count);

            foreach (var _input in _inputs)
            {
                // For example, a total of 100 with probability 0.25 gives an expected count of 25.
                // An observed 30 then adds (30 - 25)² / 25 = 1.
                _input.ExpectedCount = (sumOfCount) * _input.Probability;
            }

            foreach (var _input in _inputs)
            {
                var pow = Math.Pow(_input.Count - _input.ExpectedCount, 2);
                // A probability of 0 makes the expected count 0, and this division then gives
                // infinity or NaN.
                resultOfKikare += pow / _input.ExpectedCount;
            }

            // The degrees of freedom are the number of letters minus one.
            pValue = SpecialFunction.chisqc(_inputs.Count - 1, resultOfKikare);

        }
    }
}
