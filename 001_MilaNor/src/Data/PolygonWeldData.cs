/*
 * A weld along a polygon between the objects of two other records, with the weld above the line
 * and, optionally, the one below it.
 */
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace MilaNor.Data
{
    public class PolygonWeldData : ModelObjectData
    {
        /// <summary>One side of the weld; length and pitch count only for an intermittent weld.</summary>
        public class WeldData
        {
            public PolygonWeld.WeldTypeEnum Type { get; set; }
            public PolygonWeld.WeldContourEnum Contour { get; set; }
            public double Size { get; set; }
            public bool IntermittentWeld { get; set; }
            public double Length { get; set; }
            public double Pitch { get; set; }
        }

        public List<Point> PolygonPoints { get; set; } = new List<Point>();
        public WeldData Above { get; set; }
        public WeldData Below { get; set; }
        public bool AroundWeld { get; set; }
        public bool ShopWeld { get; set; }
        public ModelObjectData MainObject { get; set; } = new ModelObjectData();
        public ModelObjectData SecondaryObject { get; set; } = new ModelObjectData();
    }
}
