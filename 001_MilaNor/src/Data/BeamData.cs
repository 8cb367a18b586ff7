/*
 * A beam between two points; the offsets are copied only when given.
 */
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace MilaNor.Data
{
    public class BeamData : PartData
    {
        public Point StartPoint { get; set; }

        public Point EndPoint { get; set; }

        public Offset StartPointOffset { get; set; }

        public Offset EndPointOffset { get; set; }
    }
}
