/*
 * Builds a three-layer precast sandwich wall between two points: an inner shell, an insulation
 * layer and an outer shell, with optional end returns of the outer shell and end pieces of
 * insulation. Create sets up a local work plane that runs from the start point towards the end
 * point, then CreateLayers calls the per-layer builders in a fixed order. Each builder writes
 * start and end points into beam data held by the shared Attributes, inserts the beam, and returns
 * null when its layer is switched off. Layers stack along local Y by summing widths plus OffsetY,
 * and the transformed end point's X sets where they end. Afterwards the insulation and the outer
 * shell get optional angled end cuts, and every created part joins the inner shell's assembly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Model;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Model.UI;
using MilaNor;
using MilaNor.Modelling;
using MilaNor.Data;

namespace Core.Sandwich
{
    public class Creator
    {
        /// <summary>
        /// Shared by every builder and changed by them. Beam data start and end points are
        /// overwritten on each call, and PieliLeftOffset or PieliRightOffset may be reset to zero.
        /// </summary>
        private readonly Attributes _attributes;

        public Creator(Attributes attributes)
        {
            _attributes = attributes;
        }

        public void Create()
        {
            // Both points are converted into the current plane before the axes are built, so the
            // panel's X axis points from start to end.
            var start = TsHelper.Round(TsHelper.GetToLocalMatrix().Transform(_attributes.StartPoint), 4);
            var end = TsHelper.Round(TsHelper.GetToLocalMatrix().Transform(_attributes.EndPoint), 4);

            Vector axisX = new Vector(end - start);
            Vector up = new Vector(0,0,1);
            up.Normalize();
            // Crossing the run with vertical Z gives a horizontal vector at right angles to the
            // wall; it becomes the plane's Y axis, so the plane has X along the wall and Y
            // lying flat.
            Vector axisY = new Vector(Vector.Cross(axisX, up));
            axisY.Normalize();

            TransformationPlane localPlane = new TransformationPlane(start, axisX, axisY);
            WorkPlaneHandler handler = TsHelper.Model.GetWorkPlaneHandler();
            // Every builder's coordinates are read in this plane.
            handler.SetCurrentTransformationPlane(localPlane);

            // The end point is transformed again into the plane now current, and only its X is
            // used below, as the far end of the layers.
            CreateLayers(TsHelper.Round(TsHelper.GetToLocalMatrix().Transform(_attributes.EndPoint), 4));
        }

        private Beam CreateSisakuoriBeam(Point endPoint)
        {
            // The inner shell runs on its own centre line, half its width from OffsetY.
            double y = _attributes.SisakuoriWidth / 2 + _attributes.OffsetY;
            double z = _attributes.SisakuoriOffsetZ;
            Point p1 = new Point(0, y, z);
            // With a type-2 left return, the inner shell starts past the outer-shell offset, the
            // return width and the left end insulation, leaving room for those pieces. For
            // example, -20 + 70 + 100 gives a start X of 150.
            if (_attributes.PieliLeftType == 2)
                p1.X = _attributes.UlkokuoriOffsetX1 + _attributes.PieliLeftWidth + _attributes.EristeLeftWidth;
            else
                p1.X = _attributes.SisakuoriOffsetX1;
            Point p2 = new Point(0, y, z);
            if (_attributes.PieliRightType == 2)
                p2.X = endPoint.X + _attributes.UlkokuoriOffsetX2 - _attributes.PieliRightWidth - _attributes.EristeRightWidth;
            else
                p2.X = endPoint.X + _attributes.SisakuoriOffsetX2;

            // Swap reverses only the inner shell's direction; the other long layers always run
            // from the left end to the right end.
            if (_attributes.Swap == 0)
            {
                _attributes.SisakuoriBeamData.StartPoint = p1;
                _attributes.SisakuoriBeamData.EndPoint = p2;
            }
            else {
                _attributes.SisakuoriBeamData.StartPoint = p2;
                _attributes.SisakuoriBeamData.EndPoint = p1;
            }

            Modelling modelling = new Modelling();
            // A failed insert gives null. Every inserted part gets user property _232 set to the
            // UsePartSerialAndAssemblyPrefix value.
            Beam result = modelling.Insert(_attributes.SisakuoriBeamData);
            if (result != null)
                result.SetUserProperty("_232", (int)Modelling.PosinumberName.UsePartSerialAndAssemblyPrefix);
            return result;
        }

        // Eriste
        private Beam CreateEristeBeam(Point endPoint)
        {
            if (_attributes.EristeWidth <= 0)
                return null;

            // Insulation is centred just past the full inner shell. For example, SisakuoriWidth
            // 150, EristeWidth 100 and OffsetY 0 put it at y 200. Its ends follow the same type-2
            // rule as the inner shell, so both stop at the same X when a full return is used.
            double y = _attributes.SisakuoriWidth + _attributes.EristeWidth / 2 + _attributes.OffsetY;
            double z = _attributes.EristeOffsetZ;
            Point p1 = new Point(0, y, z);
            if (_attributes.PieliLeftType == 2)
                p1.X = _attributes.UlkokuoriOffsetX1 + _attributes.PieliLeftWidth + _attributes.EristeLeftWidth;
            else
                p1.X = _attributes.EristeOffsetX1;
            Point p2 = new Point(0, y, z);
            if (_attributes.PieliRightType == 2)
                p2.X = endPoint.X + _attributes.UlkokuoriOffsetX2 - _attributes.PieliRightWidth - _attributes.EristeRightWidth;
            else
                p2.X = endPoint.X + _attributes.EristeOffsetX2;

            _attributes.EristeBeamData.StartPoint = p1;
            _attributes.EristeBeamData.EndPoint = p2;

            Modelling modelling = new Modelling();
            Beam result = modelling.Insert(_attributes.EristeBeamData);
            if (result != null)
                result.SetUserProperty("_232", (int)Modelling.PosinumberName.UsePartSerialAndAssemblyPrefix);
            return result;
        }

        // Ulkokuori
        private Beam CreateUlkokuoriBeam(Point endPoint)
        {
            // The outer shell exists only when both it and the insulation have width.
            if (_attributes.UlkokuoriWidth <= 0 || _attributes.EristeWidth <= 0)
                return null;

            // This line lies on the outer face of the whole stack, for example 150 + 100 + 70 =
            // 320, rather than on a centre line as for the two inner layers.
            double y = _attributes.SisakuoriWidth + _attributes.EristeWidth + _attributes.UlkokuoriWidth + _attributes.OffsetY;
            double z = _attributes.UlkokuoriOffsetZ;

            _attributes.UlkokuoriBeamData.StartPoint = new Point(_attributes.UlkokuoriOffsetX1, y, z);
            _attributes.UlkokuoriBeamData.EndPoint = new Point(endPoint.X + _attributes.UlkokuoriOffsetX2, y, z);

            Modelling modelling = new Modelling();
            Beam result = modelling.Insert(_attributes.UlkokuoriBeamData);
            if (result != null)
            {
                result.SetUserProperty("_232", (int)Modelling.PosinumberName.UsePartSerialAndAssemblyPrefix);
                // With a right return, a vertical cut plane runs diagonally from the outer corner
                // at the end point, back PieliRightWidth in X and UlkokuoriWidth in Y, to the
                // inner face. This mitres the shell where it meets the return; equal widths of 70
                // give a 45° mitre.
                if (_attributes.PieliRightType > 0)
                {
                    CutPlane cutPlane = new CutPlane()
                    {
                        Plane = new Plane()
                        {
                            Origin = _attributes.UlkokuoriBeamData.EndPoint,
                            AxisX = new Vector(0, 0, 100),
                            AxisY = new Vector(
                                                -_attributes.PieliRightWidth,
                                                -_attributes.UlkokuoriWidth,
                                                0)
                        },
                        Father = result
                    };
                    cutPlane.Insert();
                }
                // The left mitre follows the same diagonal as the cut in CreatePieliLeft but is
                // traced in the opposite direction, so the shell and the return are trimmed on
                // opposite sides of one shared line.
                if (_attributes.PieliLeftType > 0)
                {
                    CutPlane cutPlane = new CutPlane()
                    {
                        Plane = new Plane()
                        {
                            Origin = new Point(
                                _attributes.UlkokuoriOffsetX1 + _attributes.PieliLeftWidth,
                                _attributes.SisakuoriWidth + _attributes.EristeWidth + _attributes.OffsetY,
                                0),
                            AxisX = new Vector(0, 0, 100),
                            AxisY = new Vector(
                                -_attributes.PieliLeftWidth,
                                _attributes.UlkokuoriWidth,
                                0)
                        },
                        Father = result
                    };
                    cutPlane.Insert();
                }
            }

            return result;
        }

        private Beam CreatePieliLeft()
        {
            // A return needs the outer shell and insulation to exist as well as a positive type.
            if ((_attributes.PieliLeftType <= 0)
				|| (_attributes.UlkokuoriWidth <= 0)
				|| (_attributes.EristeWidth <= 0))
                return null;

            double x = _attributes.UlkokuoriOffsetX1;
            double z = _attributes.UlkokuoriOffsetZ;
            // The return crosses the wall at the outer-shell start X and ends on the outer face.
            // Type 1 starts at the outer shell's inner face, so it covers only that shell's
            // thickness. Type 2 starts at OffsetY plus PieliLeftOffset, so it reaches across the
            // insulation.
            if (_attributes.PieliLeftType == 1)
            {
                _attributes.PieliLeftBeamData.StartPoint = new Point(x, 0, z) {
                    Y = _attributes.SisakuoriWidth + _attributes.EristeWidth + _attributes.OffsetY
                };
            }
            else
                _attributes.PieliLeftBeamData.StartPoint = new Point(x, _attributes.OffsetY + _attributes.PieliLeftOffset, z);
            _attributes.PieliLeftBeamData.EndPoint = new Point(x, 0, z) {
                Y = _attributes.SisakuoriWidth + _attributes.EristeWidth + _attributes.UlkokuoriWidth + _attributes.OffsetY
            };

            Modelling modelling = new Modelling();
            Beam result = modelling.Insert(_attributes.PieliLeftBeamData);
            if (result != null)
            {
                result.SetUserProperty("_232", (int)Modelling.PosinumberName.UsePartSerialAndAssemblyPrefix);
                // The cut runs from the outer face at the shell start to the inner face
                // PieliLeftWidth further along, matching the shell's left mitre.
                CutPlane cutPlane = new CutPlane()
                {
                    Plane = new Plane()
                    {
                        Origin = new Point(
                            _attributes.UlkokuoriOffsetX1,
                            _attributes.SisakuoriWidth + _attributes.EristeWidth + _attributes.UlkokuoriWidth + _attributes.OffsetY,
                            0),
                        AxisX = new Vector(0, 0, 100),
                        AxisY = new Vector(_attributes.PieliLeftWidth, -_attributes.UlkokuoriWidth, 0)
                    },
                    Father = result
                };
                cutPlane.Insert();
            }

            return result;
        }

        private Beam CreatePieliRight(Point endPoint)
        {
            if ((_attributes.PieliRightType <= 0)
				|| (_attributes.UlkokuoriWidth <= 0)
				|| (_attributes.EristeWidth <= 0))
                return null;

            // The right return mirrors the left one but runs from the outer face inwards.
            double x = endPoint.X + _attributes.UlkokuoriOffsetX2;
            double z = _attributes.UlkokuoriOffsetZ;
            _attributes.PieliRightBeamData.StartPoint = new Point(x, 0, z) {
                Y = _attributes.SisakuoriWidth + _attributes.EristeWidth + _attributes.UlkokuoriWidth + _attributes.OffsetY
            };
            _attributes.PieliRightBeamData.EndPoint = new Point(x, _attributes.OffsetY + _attributes.PieliRightOffset, z);
            // The end is first set for type 2 and then has its Y overwritten for type 1, so only
            // type 2 uses PieliRightOffset.
            if (_attributes.PieliRightType == 1)
                _attributes.PieliRightBeamData.EndPoint.Y = _attributes.SisakuoriWidth + _attributes.EristeWidth + _attributes.OffsetY;

            Modelling modelling = new Modelling();
            Beam result = modelling.Insert(_attributes.PieliRightBeamData);
            if (result != null)
            {
                result.SetUserProperty("_232", (int)Modelling.PosinumberName.UsePartSerialAndAssemblyPrefix);
                // This cut starts at the inner face, PieliRightWidth before the shell end, and
                // runs to the outer corner: the reverse direction of the shell's right mitre.
                CutPlane cutPlane = new CutPlane()
                {
                    Plane = new Plane()
                    {
                        Origin = new Point(
                            endPoint.X + _attributes.UlkokuoriOffsetX2 - _attributes.PieliRightWidth,
                            _attributes.SisakuoriWidth + _attributes.EristeWidth + _attributes.OffsetY,
                            0),
                        AxisX = new Vector(0, 0, 100),
                        AxisY = new Vector(_attributes.PieliRightWidth, _attributes.UlkokuoriWidth, 0)
                    },
                    Father = result
                };
                cutPlane.Insert();
            }

            return result;
        }

        // Eriste, left end
        private Beam CreateEristeLeftBeam()
        {
            // End insulation exists only with a type-2 left return.
            if (_attributes.EristeWidth <= 0 || _attributes.PieliLeftType != 2)
                return null;

            // It sits against the return's inner side and spans from the return's start to the
            // outer shell's inner face.
            double x = _attributes.UlkokuoriOffsetX1 + _attributes.PieliLeftWidth;
            double z = _attributes.EristeOffsetZ;
            // An offset at or beyond inner shell plus insulation is reset to zero on the shared
            // attributes. Because CreateLayers builds this piece before CreatePieliLeft, the
            // return then also starts at OffsetY. For example, widths 150 and 100 with an offset
            // of 260 reset it to 0.
            if (_attributes.PieliLeftOffset >= _attributes.SisakuoriWidth + _attributes.EristeWidth)
                _attributes.PieliLeftOffset = 0;
            _attributes.EristeLeftBeamData.StartPoint = new Point(x, _attributes.OffsetY + _attributes.PieliLeftOffset, z);
            _attributes.EristeLeftBeamData.EndPoint = new Point(x, 0, z) {
                Y = _attributes.OffsetY + _attributes.SisakuoriWidth + _attributes.EristeWidth
            };

            Modelling modelling = new Modelling();
            Beam result = modelling.Insert(_attributes.EristeLeftBeamData);
            if (result != null)
            {
                result.SetUserProperty("_232", (int)Modelling.PosinumberName.UsePartSerialAndAssemblyPrefix);
            }
            return result;
        }
        // Eriste, right end
        private Beam CreateEristeRightBeam(Point endPoint)
        {
            if (_attributes.EristeWidth <= 0 || _attributes.PieliRightType != 2)
                return null;

            // This piece is placed PieliRightWidth before the outer-shell end and runs from the
            // outer shell's inner face inwards, with the same reset of an oversized offset.
            double x = endPoint.X + _attributes.UlkokuoriOffsetX2 - _attributes.PieliRightWidth;
            double z = _attributes.EristeOffsetZ;
            if (_attributes.PieliRightOffset >= _attributes.SisakuoriWidth + _attributes.EristeWidth)
                _attributes.PieliRightOffset = 0;
            _attributes.EristeRightBeamData.StartPoint = new Point(x, 0, z) {
                Y = _attributes.OffsetY + _attributes.SisakuoriWidth + _attributes.EristeWidth
            };
            _attributes.EristeRightBeamData.EndPoint = new Point(x, _attributes.OffsetY + _attributes.PieliRightOffset, z);
            
            Modelling modelling = new Modelling();
            Beam result = modelling.Insert(_attributes.EristeRightBeamData);
            if (result != null)
                result.SetUserProperty("_232", (int)Modelling.PosinumberName.UsePartSerialAndAssemblyPrefix);
            return result;
        }

        private static bool NotNull(Part item)
        {
            // Used as the filter for the part lists, because skipped layers leave null entries.
            return !(item == null);
        }

        private void CreateLayers(Point endPoint)
        {
            var sisakuori = CreateSisakuoriBeam(endPoint);
            // Every other part joins the inner shell's assembly, so none is built without it.
            if (sisakuori == null)
                throw new ApplicationException("The inner shell could not be inserted.");

            // List initialisers make their calls in written order, so every insulation builder,
            // including the offset resets, finishes before the outer shell and the returns are
            // built.
            List<Part> eristeParts = new List<Part> {
                CreateEristeBeam(endPoint),
                CreateEristeLeftBeam(),
                CreateEristeRightBeam(endPoint)
            };

            List<Part> ulkoParts = new List<Part> {
                CreateUlkokuoriBeam(endPoint),
                CreatePieliLeft(),
                CreatePieliRight(endPoint)
            };

            // Only the main insulation and the outer shell get angled end cuts; the end pieces and
            // the returns do not.
            var eristeBeam = eristeParts[0] as Beam;
            var ulkoBeam = ulkoParts[0] as Beam;

            // Eriste angle
            ModifyEndAngles(eristeBeam, _attributes.EristeAngle1, _attributes.EristeAngle2, _attributes.EristeWidth);
            // Ulkokuori angle
            ModifyEndAngles(ulkoBeam, _attributes.UlkokuoriAngle1, _attributes.UlkokuoriAngle2, _attributes.UlkokuoriWidth);

            // All parts join the inner shell's assembly, so the inner shell must have been
            // inserted. Insulation parts are added through their own assemblies and outer-shell
            // parts directly. Modify is called after each addition, and the name is written last.
            Assembly assembly = sisakuori.GetAssembly();
            foreach (Part eristeItem in eristeParts.Where(NotNull))
            {
                assembly.Add(eristeItem.GetAssembly());
                assembly.Modify();
            }
            foreach (Part ulkoPart in ulkoParts.Where(NotNull))
            {
                assembly.Add(ulkoPart);
                assembly.Modify();
            }
            assembly.Name = _attributes.ElementName;
            assembly.Modify();
        }

        // Cuts the beam ends by the given angles
        private void ModifyEndAngles(Beam beam, double angle1, double angle2, double width)
        {
            if (beam == null)
                return;

            // The angles are in degrees. The end angle is negated, so the same sign gives a
            // mirrored cut at the far end.
            double startAngle = angle1 / 180.0 * Math.PI;
            double endAngle = -angle2 / 180.0 * Math.PI;
            WorkPlaneHandler workPlaneHandler = TsHelper.Model.GetWorkPlaneHandler();
            TransformationPlane transformationPlaneCurrent = workPlaneHandler.GetCurrentTransformationPlane();

            Vector direction = new Vector(beam.EndPoint - beam.StartPoint);
            Vector across = Vector.Cross(direction, new Vector(0, 0, 100));
            across.Normalize();
            // The origin is moved back by half of width across the beam, so the two faces lie at
            // y 0 and y width. For RIGHT-positioned beams the start point itself is used as the
            // origin.
            Point p = beam.StartPoint - across * (width / 2);
            if (beam.Position.Plane == Position.PlaneEnum.RIGHT)
            {
                p = beam.StartPoint;
            }
            double length = Distance.PointToPoint(beam.StartPoint, beam.EndPoint);
            // A plane is given in global coordinates, so its origin and axes are taken out of the
            // current plane first.
            Matrix toGlobal = transformationPlaneCurrent.TransformationMatrixToGlobal;
            Point origin = toGlobal.Transform(p);
            TransformationPlane beamPlane = new TransformationPlane(origin,
                new Vector(toGlobal.Transform(p + direction) - origin), new Vector(toGlobal.Transform(p + across) - origin));
            workPlaneHandler.SetCurrentTransformationPlane(beamPlane);
            // Start cut: a vertical plane through the origin, tilted by angle1 from local Y. For
            // example, 30° gives AxisX (-50, -86.6, 0). A negative angle moves the pivot to y
            // width. Rounded radians of at most 0.001 (about 0.06°) leave the end square.
            if (Math.Abs(TsHelper.Round(startAngle, 4)) > 0.001)
            {
                Plane startPlane = new Plane
                {
                    Origin = new Point(0, 0, 0),
                    AxisX = new Vector(-Math.Sin(startAngle) * 100.0, -Math.Cos(startAngle) * 100.0, 0),
                    AxisY = new Vector(0, 0, 100)
                };
                if (startAngle < 0)
                {
                    startPlane.Origin.Y = width;
                }
                CutPlane startCut = new CutPlane
                {
                    Father = beam,
                    Plane = startPlane
                };
                // The plane is built either way but inserted only when the left end has no return,
                // so ends with a return keep just their mitre.
                if (_attributes.PieliLeftType == 0)
                {
                    startCut.Insert();
                }
            }
            if (Math.Abs(TsHelper.Round(endAngle, 4)) > 0.001)
            {
                // End cut: it pivots at the beam length on y width, or on y 0 when the negated
                // angle is negative, and is inserted only when there is no right return.
                Plane endPlane = new Plane
                {
                    Origin = new Point(length, width, 0),
                    AxisX = new Vector(Math.Sin(endAngle) * 100.0, Math.Cos(endAngle) * 100.0, 0),
                    AxisY = new Vector(0, 0, 100)
                };
                if (endAngle < 0)
                {
                    endPlane.Origin.Y = 0;
                }
                CutPlane endCut = new CutPlane
                {
                    Father = beam,
                    Plane = endPlane
                };
                if (_attributes.PieliRightType == 0)
                {
                    endCut.Insert();
                }
            }
            // Restores the plane that was current on entry, so later builders keep working in
            // Create's plane.
            workPlaneHandler.SetCurrentTransformationPlane(transformationPlaneCurrent);
        }

    }
}
