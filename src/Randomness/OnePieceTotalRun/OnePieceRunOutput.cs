namespace Randomness.OnePieceTotalRun
{
    public class OnePieceRunOutput
    {
        /// <summary>
        /// The Erfc p-value.
        /// </summary>
        public double PValue { get; set; }
        public string Output { get; set; }
    }
}
