/*
 * Holds one distance bucket: an inclusive Min–Max range, its observed Count, configured
 * Probability and derived ExpectedCount.
 */
namespace Randomness.DynamicIntegerCollision
{
    public class Distance
    {
        public int Min { get; set; }
        public int Max { get; set; }
        public int Count { get; set; }
        public double Expected { get; set; }
        public double ObservedProbability { get; set; }
        public double Probability { get; set; }
        public double ExpectedCount { get; set; }
    } 
}
