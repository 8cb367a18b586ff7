/*
 * Builds an edge detail along a picked edge of a part. Create sets up a local work plane whose X
 * runs along the edge from the start point to the end point, with Z up, so the detail's polygons,
 * given in the section plane (Y and Z), stand across the edge. Each element polygon, moved by its
 * offset, becomes a contour plate as thick as the edge is long and joins the picked part's
 * assembly; each site polygon becomes such a plate of its own, cast on site; each cut polygon cuts
 * the picked part along the edge. The end angles turn the end faces of the created plates, and the
 * caller's work plane is given back at the end.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using MilaNor.Data;
using MilaNor.Modelling;

namespace Core.EdgePlastener
{
    public class Creator
    {
        private readonly Attributes _attributes;

        public Creator(Attributes attributes)
        {
            _attributes = attributes;
        }

        public void Create()
        {
            Point start = TsHelper.GetToGlobalMatrix().Transform(_attributes.StartPoint);
            Point end = TsHelper.GetToGlobalMatrix().Transform(_attributes.EndPoint);
            double length = TsHelper.Round(Distance.PointToPoint(start, end), 2);

            TsHelper helper = new TsHelper();
            helper.SetLocalPlane(start, new Vector(end - start), new Vector(0, 0, 1));
            try
            {
                Assembly assembly = _attributes.PrimaryPart.GetAssembly();
                for (int i = 0; i < _attributes.ElementPoints.Count; i++)
                {
                    ContourPlate plate = CreatePlate(_attributes.ElementPoints[i], OffsetAt(_attributes.ElementOffSetPoints, i),
                                                     length, Part.CastUnitTypeEnum.PRECAST, _attributes.PrimaryPart.Class);
                    if (plate != null && assembly != null)
                    {
                        assembly.Add(plate);
                        assembly.Modify();
                    }
                    CutEnds(plate, length);
                }
                for (int i = 0; i < _attributes.SitePoints.Count; i++)
                {
                    CutEnds(CreatePlate(_attributes.SitePoints[i], OffsetAt(_attributes.SiteOffSetPoints, i),
                                        length, Part.CastUnitTypeEnum.CAST_IN_PLACE, _attributes.PrimaryPart.Class), length);
                }
                for (int i = 0; i < _attributes.CutPoints.Count; i++)
                {
                    CreateCut(_attributes.CutPoints[i], OffsetAt(_attributes.CutOffSetPoints, i), length);
                }
            }
            finally
            {
                helper.SetOriginalPlane();
            }
        }

        private static Point OffsetAt(List<Point> offsets, int index)
        {
            return index < offsets.Count ? offsets[index] : new Point();
        }

        // A plate in the section plane, centred on half the edge length, so that it runs the whole edge.
        private ContourPlate CreatePlate(List<Point> polygon, Point offset, double length,
                                         Part.CastUnitTypeEnum castUnitType, string partClass)
        {
            Contour contour = new Contour();
            foreach (Point point in polygon)
            {
                contour.ContourPoints.Add(new ContourPoint(new Point(length / 2 + point.X, point.Y + offset.Y, point.Z + offset.Z), null));
            }

            ContourPlateData data = new ContourPlateData
            {
                Name = _attributes.DetailName,
                Profile = "PL" + length.ToString(CultureInfo.InvariantCulture),
                Material = _attributes.PrimaryPart.Material.MaterialString,
                Class = partClass,
                CastUnitType = castUnitType,
                Position = { Depth = Position.DepthEnum.MIDDLE },
                Contour = contour
            };

            return new Modelling().Insert(data);
        }

        // The cut's shape is taken from an operative plate, which is removed once the cut holds it.
        private void CreateCut(List<Point> polygon, Point offset, double length)
        {
            ContourPlate operative = CreatePlate(polygon, offset, length, Part.CastUnitTypeEnum.PRECAST,
                                                 BooleanPart.BooleanOperativeClassName);
            if (operative == null)
                return;

            BooleanPart cut = new BooleanPart { Father = _attributes.PrimaryPart };
            cut.SetOperativePart(operative);
            cut.Insert();
            operative.Delete();
        }

        // Turns the end faces by the start and end angles, as the sandwich creator does: the end
        // angle is negated, and a turn of at most 0.001 rad leaves the end square.
        private void CutEnds(Part plate, double length)
        {
            if (plate == null)
                return;

            double startAngle = _attributes.StartAngle / 180.0 * Math.PI;
            double endAngle = -_attributes.EndAngle / 180.0 * Math.PI;

            if (Math.Abs(TsHelper.Round(startAngle, 4)) > 0.001)
            {
                new CutPlane
                {
                    Father = plate,
                    Plane = new Plane
                    {
                        Origin = new Point(0, 0, 0),
                        AxisX = new Vector(-Math.Sin(startAngle) * 100.0, -Math.Cos(startAngle) * 100.0, 0),
                        AxisY = new Vector(0, 0, 100)
                    }
                }.Insert();
            }
            if (Math.Abs(TsHelper.Round(endAngle, 4)) > 0.001)
            {
                new CutPlane
                {
                    Father = plate,
                    Plane = new Plane
                    {
                        Origin = new Point(length, 0, 0),
                        AxisX = new Vector(Math.Sin(endAngle) * 100.0, Math.Cos(endAngle) * 100.0, 0),
                        AxisY = new Vector(0, 0, 100)
                    }
                }.Insert();
            }
        }
    }
}
