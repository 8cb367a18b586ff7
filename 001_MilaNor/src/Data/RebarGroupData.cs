/*
 * A group of bars from the polygons, spread from the start point to the end point.
 */
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace MilaNor.Data
{
    /// <summary>
    /// Its end offset type and value pair with the start ones inherited from ReinforcementData;
    /// StartPoint and EndPoint have no initializer and stay null until set.
    /// </summary>
    public class RebarGroupData : ReinforcementData
    {
        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; }
        public string Size { get; set; }
        /// <summary>
        /// The three lists start empty, never null, so an object initializer can add to them.
        /// </summary>
        public List<Polygon> Polygons { get; set; } = new List<Polygon>();
        public List<double> RadiusValues { get; set; } = new List<double>();
        public List<double> Spacings { get; set; } = new List<double>();
        public RebarGroup.RebarGroupSpacingTypeEnum SpacingType { get; set; }
        public RebarGroup.ExcludeTypeEnum ExcludeType { get; set; }
        public RebarGroup.RebarGroupStirrupTypeEnum StirrupType { get; set; }
        public Reinforcement.RebarOffsetTypeEnum EndPointOffsetType { get; set; }
        public double EndPointOffsetValue { get; set; }
    }
}
