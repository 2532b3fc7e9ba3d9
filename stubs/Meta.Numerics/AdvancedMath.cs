// Stand-in for the Meta.Numerics library, which the package registry here does not serve: only the
// member this program calls, handed on to MathNet.Numerics.
namespace Meta.Numerics.Functions
{
    public static class AdvancedMath
    {
        /// <summary>
        /// The complementary error function, erfc(x) = 1 - erf(x).
        /// </summary>
        public static double Erfc(double x)
        {
            return MathNet.Numerics.SpecialFunctions.Erfc(x);
        }
    }
}
