/*
 * What SandwichBeamBuilder hands to Creator: the two wall points, the beam records of each layer
 * and end piece, and the widths, offsets, end types and angles that place them. The builders of
 * Creator write the points of the records and may reset the end offsets.
 */
using MilaNor.Data;
using Tekla.Structures.Geometry3d;

namespace Core.Sandwich
{
    public class Attributes
    {
        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; }

        public BeamData SisakuoriBeamData { get; set; }
        public BeamData EristeBeamData { get; set; }
        public BeamData UlkokuoriBeamData { get; set; }
        public BeamData EristeLeftBeamData { get; set; }
        public BeamData EristeRightBeamData { get; set; }
        public BeamData PieliLeftBeamData { get; set; }
        public BeamData PieliRightBeamData { get; set; }

        public double SisakuoriWidth { get; set; }
        public double EristeWidth { get; set; }
        public double UlkokuoriWidth { get; set; }

        public double SisakuoriOffsetX1 { get; set; }
        public double EristeOffsetX1 { get; set; }
        public double UlkokuoriOffsetX1 { get; set; }
        public double SisakuoriOffsetX2 { get; set; }
        public double EristeOffsetX2 { get; set; }
        public double UlkokuoriOffsetX2 { get; set; }

        public double SisakuoriOffsetZ { get; set; }
        public double EristeOffsetZ { get; set; }
        public double UlkokuoriOffsetZ { get; set; }

        public int Swap { get; set; }
        public double OffsetY { get; set; }

        public int PieliLeftType { get; set; }
        public int PieliRightType { get; set; }
        public double PieliLeftWidth { get; set; }
        public double PieliRightWidth { get; set; }
        public double PieliLeftOffset { get; set; }
        public double PieliRightOffset { get; set; }
        public double EristeLeftWidth { get; set; }
        public double EristeRightWidth { get; set; }

        public double EristeAngle1 { get; set; }
        public double EristeAngle2 { get; set; }
        public double UlkokuoriAngle1 { get; set; }
        public double UlkokuoriAngle2 { get; set; }

        public string ElementName { get; set; }
    }
}
