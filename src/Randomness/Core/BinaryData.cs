namespace Randomness.Core
{
    /// <summary>
    /// One chunk of a bit sequence, its position among the chunks and the output computed from it.
    /// </summary>
    public class BinaryData
    {
        public string DataAsBinary { get; set; }
        public string Output { get; set; }
        public int Index { get; set; }
    }
}
