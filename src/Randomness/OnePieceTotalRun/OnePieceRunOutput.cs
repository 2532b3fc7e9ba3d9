namespace Randomness.OnePieceTotalRun
{
    public class OnePieceRunOutput
    {
        /// <summary>
        /// This holds the Erfc p-value, not a count.
        /// </summary>
        public double CountOfOne { get; set; }
        public string Output { get; set; }
    }
}
