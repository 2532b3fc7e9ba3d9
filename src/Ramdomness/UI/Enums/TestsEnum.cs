/*
 * Names fourteen test kinds in three groups, marked by their prefixes: one piece, constant
 * partition and dynamic.
 */
namespace Ramdomness.UI.Enums
{
    public enum TestsEnum
    {
        /// <summary>
        /// Underlying values default to declaration order, 0 here through 13 at the last member, so
        /// reordering changes them.
        /// </summary>
        ONE_PIECE_WEIGHT,
        ONE_PIECE_TOTAL_RUN,
        ONE_PIECE_GOLOMB_RUN,
        ONE_PIECE_AUTO_CORRELATION,
        CONSTANT_PARTITION_WEIGHT,
        CONSTANT_PARTITION_RUN,
        CONSTANT_PARTITION_LINEAR_COMPLEXITY,
        CONSTANT_PARTITION_INTEGER_COVERAGE,
        DYNAMIC_WEIGHT,
        DYNAMIC_RUN,
        DYNAMIC_LINEAR_COMPLEXITY,
        DYNAMIC_INTEGER_SATURATION,
        DYNAMIC_INTEGER_COLLISION1,
        DYNAMIC_INDEX_POINT_COINCIDIENCE
    }
}
