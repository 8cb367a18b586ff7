/*
 * Holds the plugin's stored values. Each field is filled from the attribute named in its
 * StructuresField.
 */
using Tekla.Structures.Plugins;

namespace ZalviRix.EdgePlastener
{
    public class StructuresData
    {
        // Detail information selector
        [StructuresField("DetNumber")]
        public int DetNumber;

        [StructuresField("StartAngle")]
        public double StartAngle;

        [StructuresField("EndAngle")]
        public double EndAngle;

        [StructuresField("DimA")]
        public double DimA;
    }
}
