/*
 * Declares a helper class with only an empty parameterless constructor, holding no state.
 */
namespace Randomness.UI.Helper
{
    public class BinaryToDecimalHelper
    {
        public BinaryToDecimalHelper()
        {

        }
    }
}
