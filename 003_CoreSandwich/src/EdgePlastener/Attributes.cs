/*
 * What EdgePlastenerPlugin hands to the edge creator: the picked part and edge, the chosen detail's
 * name and its element, site and cut polygons in the section plane of the edge, each polygon with
 * its offset at the same index, and the end angles in degrees.
 */
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace Core.EdgePlastener
{
    public class Attributes
    {
        public Part PrimaryPart { get; set; }
        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; }

        public int DetNumber { get; set; }
        public string DetailName { get; set; }
        public double DimA { get; set; }
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }

        public List<List<Point>> ElementPoints { get; set; } = new List<List<Point>>();
        public List<List<Point>> SitePoints { get; set; } = new List<List<Point>>();
        public List<List<Point>> CutPoints { get; set; } = new List<List<Point>>();
        public List<Point> ElementOffSetPoints { get; set; } = new List<Point>();
        public List<Point> SiteOffSetPoints { get; set; } = new List<Point>();
        public List<Point> CutOffSetPoints { get; set; } = new List<Point>();
    }
}
