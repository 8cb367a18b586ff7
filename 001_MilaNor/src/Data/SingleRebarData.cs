/*
 * One bar along a polygon.
 */
using System.Collections.Generic;
using Tekla.Structures.Model;

namespace MilaNor.Data
{
    public class SingleRebarData : ReinforcementData
    {
        /// <summary>
        /// Polygon stays null until set, while RadiusValues starts empty; the end offset pairs with
        /// the start offset inherited from ReinforcementData.
        /// </summary>
        public Polygon Polygon { get; set; }
        public string Size { get; set; }
        public List<double> RadiusValues { get; set; } = new List<double>();
        public Reinforcement.RebarOffsetTypeEnum EndPointOffsetType { get; set; }
        public double EndPointOffsetValue { get; set; }
    }
}
