/*
 * Bundles the list of range records with a single p-value result.
 */
using System.Collections.Generic;

namespace Randomness.OnePieceGolombRun
{
    public class GolombRunOutput
    {
        public List<GolombRunInput> BaseInputs { get; set; }

        public double PValue { get; set; }
    }
}
