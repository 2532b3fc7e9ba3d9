namespace Randomness.Core
{
    /// <summary>
    /// One range read from a test's input file: inclusive Min..Max, its probability, the observed
    /// count and the expected count.
    /// </summary>
    public class BaseInput
    {
        public int Min { get; set; }
        public int Max { get; set; }
        public int Count { get; set; }
        public double Probability { get; set; }
        public double ExpectedCount { get; set; }
    }
}
