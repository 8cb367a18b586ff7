/*
 * A mesh over a polygon, from the start point to the end point.
 */
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace MilaNor.Data
{
    /// <summary>
    /// Unlike RebarGroupData, the outline is one flat list of points, and bars run in two
    /// directions, cross and longitudinal, each with its own size and distance list.
    /// </summary>
    public class RebarMeshData : ReinforcementData
    {
        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; }
        public List<Point> PolygonPoints { get; set; } = new List<Point>();
        public string CatalogName { get; set; }
        public RebarMesh.RebarMeshTypeEnum MeshType { get; set; }
        public string CrossSize { get; set; }
        public string LongitudinalSize { get; set; }
        /// <summary>
        /// PolygonPoints and both distance lists start empty, never null; nothing here ties their
        /// counts together.
        /// </summary>
        public List<double> CrossDistances { get; set; } = new List<double>();
        public List<double> LongitudinalDistances { get; set; } = new List<double>();
        public RebarMesh.RebarMeshSpacingMethodEnum LongitudinalSpacingMethod { get; set; }
        public RebarMesh.RebarMeshCrossBarLocationEnum CrossBarLocation { get; set; }
        public bool CutByFatherPartCuts { get; set; }
        /// <summary>
        /// The overhangs are set per side and per bar direction; they, Length and Width all start
        /// at 0.
        /// </summary>
        public double LeftOverhangCross { get; set; }
        public double LeftOverhangLongitudinal { get; set; }
        public double RightOverhangCross { get; set; }
        public double RightOverhangLongitudinal { get; set; }
        public double Length { get; set; }
        public double Width { get; set; }
    }
}
