using MathNet.Numerics;

namespace Randomness.Core
{
    public static class SpecialFunction
    {
        /// <summary>
        /// Complemented chi-square distribution: the chance that a chi-square variable with
        /// degreesOfFreedom degrees of freedom exceeds chiSquare, Q(df / 2, x / 2).
        /// </summary>
        public static double chisqc(double degreesOfFreedom, double chiSquare)
        {
            return SpecialFunctions.GammaUpperRegularized(degreesOfFreedom / 2, chiSquare / 2);
        }
    }
}
