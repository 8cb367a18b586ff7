/*
 * Builds model objects from data records: each Insert overload checks that the record has the
 * geometry its object needs, copies the record's properties onto a new model object, sets a label
 * through ModelObjectHelper.SetLabel when one is given, and inserts the object into the model.
 * Related objects, such as the parts to bolt, the parts to weld and the rebar father, are looked
 * up through TsHelper.SelectModelObject by the Id stored in their own records, so those objects
 * must already be in the model. On a successful insert the new object's identifier is written back
 * into the record's Id, so later records can refer to it. When geometry is missing or the insert
 * fails, the method returns null and leaves Id as it was.
 */
using System;
using System.Linq;
using MilaNor.Data;
using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;

namespace MilaNor.Modelling
{
    /// <summary>
    /// Provides methods for modelling specific tasks.
    /// </summary>
    public class Modelling
    {
        /// <summary>
        /// How the numbering of a part is named, kept in the part's user property _232.
        /// </summary>
        public enum PosinumberName
        {
            UsePartSerialAndAssemblyPrefix
        }

        /// <summary>
        /// Creates and inserts a beam into the model based on its definition.
        /// </summary>
        public Beam Insert(BeamData data)
        {
            // Stays null, and is returned as null, unless both end points are present and the
            // insert succeeds.
            Beam beam = null;

            if (data.StartPoint != null)
            {
                if (data.EndPoint != null)
                {
                    // The beam's axis runs from the start point to the end point, and every other
                    // property is copied from the record after construction.
                    beam = new Beam(data.StartPoint, data.EndPoint);
                    beam.CastUnitType = data.CastUnitType;
                    beam.Finish = data.Finish;
                    beam.Name = data.Name;
                    beam.Material.MaterialString = data.Material;
                    // The record's whole part number object is assigned here, while the plate and
                    // poly beam copy only the prefix and start number into their own part number.
                    beam.PartNumber = data.PartNumber;
                    beam.Class = data.Class;
                    beam.Profile.ProfileString = data.Profile;

                    // Setting Assembly number.
                    if (data.AssemblyNumber.Prefix != string.Empty && data.AssemblyNumber.StartNumber != 0)
                    {
                        // Applied only when the prefix differs from the empty string and the start
                        // number is non-zero. For example, a record with a prefix set and start
                        // number 0 leaves the assembly number that the new beam was created with.
                        beam.AssemblyNumber = data.AssemblyNumber;
                    }

                    // Setting offsets.
                    if (data.StartPointOffset != null)
                        beam.StartPointOffset = data.StartPointOffset;

                    // Each offset is optional and is copied only when given, so a missing offset
                    // leaves the value the new beam already has.
                    if (data.EndPointOffset != null)
                        beam.EndPointOffset = data.EndPointOffset;

                    // Setting position.
                    if (data.Position != null)
                    {
                        beam.Position = data.Position;
                    }

                    // Setting Label.
                    ModelObjectHelper.SetLabel(beam, data);

                    // Inserting beam.
                    if (!(beam.Insert()))
                    {
                        // A rejected insert yields null, so callers test the return value; the
                        // record's Id is left unchanged.
                        beam = null;
                    }
                    else
                    {
                        // Storing the model identifier in the record lets other records, such as
                        // bolt arrays or welds, find this beam later by Id.
                        data.Id = beam.Identifier.ID;
                    }
                }
            }

            return beam;
        }

        /// <summary>
        /// Inserts a bolt group without checking the record's geometry: every property is copied as
        /// given, and the model's Insert decides whether the result is accepted. The parts to bolt
        /// are fetched from the model by the Ids of the referenced records, so those parts must
        /// have been inserted, and their Ids stored, before this call.
        /// </summary>
        public BoltArray Insert(BoltArrayData data)
        {
            BoltArray boltArray = new BoltArray();

            boltArray.Bolt = data.Bolt;
            boltArray.BoltSize = data.BoltSize;
            boltArray.BoltStandard = data.BoltStandard;
            boltArray.BoltType = data.BoltType;
            boltArray.CutLength = data.CutLength;
            boltArray.EndPointOffset = data.EndPointOffset;
            boltArray.ExtraLength = data.ExtraLength;
            boltArray.FirstPosition = data.FirstPosition;
            boltArray.Hole1 = data.Hole1;
            boltArray.Hole2 = data.Hole2;
            boltArray.Hole3 = data.Hole3;
            boltArray.Hole4 = data.Hole4;
            boltArray.Hole5 = data.Hole5;
            boltArray.HoleType = data.HoleType;
            boltArray.Length = data.Length;
            boltArray.Nut1 = data.Nut1;
            boltArray.Nut2 = data.Nut2;
            // Each lookup result is cast to Part. A lookup that returns a model object of another
            // type throws InvalidCastException, and a null result is kept as null.
            boltArray.PartToBeBolted = (Part)TsHelper.SelectModelObject(data.PartToBeBolted.Id);
            boltArray.PartToBoltTo = (Part)TsHelper.SelectModelObject(data.PartToBoltTo.Id);
            boltArray.Position = data.Position;
            boltArray.RotateSlots = data.RotateSlots;
            boltArray.SecondPosition = data.SecondPosition;
            boltArray.SlottedHoleX = data.SlottedHoleX;
            boltArray.SlottedHoleY = data.SlottedHoleY;
            boltArray.StartPointOffset = data.StartPointOffset;
            boltArray.ThreadInMaterial = data.ThreadInMaterial;
            boltArray.Tolerance = data.Tolerance;
            boltArray.Washer1 = data.Washer1;
            boltArray.Washer2 = data.Washer2;
            boltArray.Washer3 = data.Washer3;

            // Distances are added in the order of the record's lists, and an empty list adds none.
            foreach (double distanceX in data.DistanceX)
            {
                boltArray.AddBoltDistX(distanceX);
            }

            foreach (double distanceY in data.DistanceY)
            {
                boltArray.AddBoltDistY(distanceY);
            }

            foreach (ModelObjectData otherPart in data.OtherParts)
            {
                // Other parts whose Id is zero or negative are skipped, not looked up, so they
                // never reach the bolt group.
                if (otherPart.Id > 0)
                    boltArray.AddOtherPartToBolt((Part)TsHelper.SelectModelObject(otherPart.Id));
            }

            ModelObjectHelper.SetLabel(boltArray, data);

            // On failure the method returns null and the record keeps its old Id. On success the
            // bolt group's identifier is stored in the record.
            if (!(boltArray.Insert()))
            {
                boltArray = null;
            }
            else
            {
                data.Id = boltArray.Identifier.ID;
            }

            return boltArray;
        }

        /// <summary>
        /// Builds a plate only when the record has a contour with at least one point; otherwise it
        /// returns null without touching the model.
        /// </summary>
        public ContourPlate Insert(ContourPlateData data)
        {
            ContourPlate contourPlate = null;

            if (data.Contour != null)
            {
                if (data.Contour.ContourPoints.Count > 0)
                {
                    contourPlate = new ContourPlate();
                    contourPlate.CastUnitType = data.CastUnitType;
                    contourPlate.Finish = data.Finish;
                    contourPlate.Name = data.Name;
                    contourPlate.Material.MaterialString = data.Material;
                    // Prefix and start number are copied into the plate's own part number object
                    // instead of assigning the record's object.
                    contourPlate.PartNumber.Prefix = data.PartNumber.Prefix;
                    contourPlate.PartNumber.StartNumber = data.PartNumber.StartNumber;
                    contourPlate.Class = data.Class;
                    contourPlate.Profile.ProfileString = data.Profile;

                    // String.IsNullOrEmpty treats a null prefix as missing too. Both a non-empty
                    // prefix and a non-zero start number are needed before the record's assembly
                    // number is used.
                    if (!String.IsNullOrEmpty(data.AssemblyNumber.Prefix) && data.AssemblyNumber.StartNumber != 0)
                    {
                        contourPlate.AssemblyNumber = data.AssemblyNumber;
                    }

                    if (data.Position != null)
                    {
                        contourPlate.Position = data.Position;
                    }

                    // Adding Contour Points.
                    foreach (object point in data.Contour.ContourPoints)
                    {
                        // Items that are not ContourPoint objects are skipped without error. A
                        // contour holding only other types therefore gives a plate with no points,
                        // and the insert decides the outcome.
                        ContourPoint contourPoint = point as ContourPoint;

                        if (contourPoint != null)
                        {
                            Chamfer chamfer = null;

                            if (contourPoint.Chamfer != null)
                            {
                                // The chamfer is rebuilt field by field, so the plate never holds
                                // the record's own Chamfer object. A point without a chamfer
                                // passes null.
                                chamfer = new Chamfer();
                                chamfer.DZ1 = contourPoint.Chamfer.DZ1;
                                chamfer.DZ2 = contourPoint.Chamfer.DZ2;
                                chamfer.Type = contourPoint.Chamfer.Type;
                                chamfer.X = contourPoint.Chamfer.X;
                                chamfer.Y = contourPoint.Chamfer.Y;
                            }

                            // A new point is built from the coordinates, so later changes to the
                            // record's points do not reach the plate.
                            contourPlate.AddContourPoint(new ContourPoint(new Point(contourPoint.X, contourPoint.Y, contourPoint.Z), chamfer));
                        }
                    }

                    // Setting Label
                    ModelObjectHelper.SetLabel(contourPlate, data);

                    // Inserting plate.
                    if (contourPlate.Insert())
                    {
                        // Modify runs right after a successful insert, and its result is not
                        // checked; the Id is recorded whatever Modify returns.
                        contourPlate.Modify();
                        data.Id = contourPlate.Identifier.ID;
                    }
                    else
                    {
                        contourPlate = null;
                    }
                }
            }

            return contourPlate;
        }

        /// <summary>
        /// Needs at least two polygon points and an above-weld definition. Without an above
        /// definition it returns null at once, before any label or insert. With a null or one-point
        /// list, polygonWeld stays null, insert stays false, and the method also returns null.
        /// </summary>
        public PolygonWeld Insert(PolygonWeldData data)
        {
            PolygonWeld polygonWeld = null;
            bool insert = false;

            if (data.PolygonPoints != null)
            {
                if (data.PolygonPoints.Count > 1)
                {
                    Polygon polygon = new Polygon();

                    foreach (Point point in data.PolygonPoints)
                    {
                        // Each point is copied into a new Point, so the weld's polygon shares no
                        // point objects with the record.
                        polygon.Points.Add(new Point(point));
                    }

                    if (data.Above != null)
                    {
                        polygonWeld = new PolygonWeld();
                        polygonWeld.AroundWeld = data.AroundWeld;
                        polygonWeld.ContourAbove = data.Above.Contour;
                        // The main and secondary objects are looked up by the Ids of their
                        // records, so both must already exist in the model.
                        polygonWeld.MainObject = TsHelper.SelectModelObject(data.MainObject.Id);
                        polygonWeld.Polygon = polygon;
                        polygonWeld.SecondaryObject = TsHelper.SelectModelObject(data.SecondaryObject.Id);
                        polygonWeld.ShopWeld = data.ShopWeld;
                        polygonWeld.TypeAbove = data.Above.Type;
                        polygonWeld.SizeAbove = data.Above.Size;

                        // Setting stitch weld.
                        if (data.Above.IntermittentWeld)
                        {
                            // Length and pitch are copied only for an intermittent weld. A
                            // continuous weld keeps the values a new PolygonWeld starts with.
                            polygonWeld.StitchWeld = true;
                            polygonWeld.LengthAbove = data.Above.Length;
                            polygonWeld.PitchAbove = data.Above.Pitch;
                        }

                        // Marks the weld as fully built; the insert step further down runs only
                        // when this is true.
                        insert = true;
                    }
                    else
                        return null;

                    // Setting below weld.
                    if (data.Below != null)
                    {
                        // The below side is optional and takes only type and size. No stitch
                        // length or pitch is copied for it.
                        polygonWeld.TypeBelow = data.Below.Type;
                        polygonWeld.SizeBelow = data.Below.Size;
                    }
                }
            }

            // Setting Label
            ModelObjectHelper.SetLabel(polygonWeld, data);

            // Inserting weld.
            if (!insert || !(polygonWeld.Insert()))
            {
                // Reached when the weld was never built or when the model rejected it. When insert
                // is false, short-circuit evaluation ensures Insert is never called on a null
                // weld.
                polygonWeld = null;
            }
            else
            {
                data.Id = polygonWeld.Identifier.ID;
            }

            return polygonWeld;
        }

        /// <summary>
        /// Follows the same steps as the contour plate insert: it needs a contour with at least one
        /// point, and it copies each contour point and chamfer into new objects.
        /// </summary>
        public PolyBeam Insert(PolyBeamData data)
        {
            PolyBeam polyBeam = null;

            if (data.Contour != null)
            {
                if (data.Contour.ContourPoints.Count > 0)
                {
                    polyBeam = new PolyBeam();
                    polyBeam.CastUnitType = data.CastUnitType;
                    polyBeam.Finish = data.Finish;
                    polyBeam.Name = data.Name;
                    polyBeam.Material.MaterialString = data.Material;
                    // Prefix and start number are copied into the poly beam's own part number, as
                    // for the plate.
                    polyBeam.PartNumber.Prefix = data.PartNumber.Prefix;
                    polyBeam.PartNumber.StartNumber = data.PartNumber.StartNumber;
                    polyBeam.Class = data.Class;
                    polyBeam.Profile.ProfileString = data.Profile;

                    // Setting Assembly number.
                    if (data.AssemblyNumber.Prefix != string.Empty && data.AssemblyNumber.StartNumber != 0)
                    {
                        // The record's assembly number is used only when its prefix is not the
                        // empty string and its start number is non-zero.
                        polyBeam.AssemblyNumber = data.AssemblyNumber;
                    }

                    // Setting position.
                    if (data.Position != null)
                    {
                        polyBeam.Position = data.Position;
                    }

                    // Adding Contour Points.
                    foreach (object point in data.Contour.ContourPoints)
                    {
                        // Non-ContourPoint items are skipped, so only real contour points shape
                        // the poly beam.
                        ContourPoint contourPoint = point as ContourPoint;

                        if (contourPoint != null)
                        {
                            Chamfer chamfer = null;

                            if (contourPoint.Chamfer != null)
                            {
                                chamfer = new Chamfer();
                                chamfer.DZ1 = contourPoint.Chamfer.DZ1;
                                chamfer.DZ2 = contourPoint.Chamfer.DZ2;
                                chamfer.Type = contourPoint.Chamfer.Type;
                                chamfer.X = contourPoint.Chamfer.X;
                                chamfer.Y = contourPoint.Chamfer.Y;
                            }

                            // A new point and a rebuilt chamfer are added for each contour point,
                            // so the poly beam shares no point objects with the record.
                            polyBeam.AddContourPoint(new ContourPoint(new Point(contourPoint.X, contourPoint.Y, contourPoint.Z), chamfer));
                        }
                    }

                    // Setting Label
                    ModelObjectHelper.SetLabel(polyBeam, data);

                    // Inserting poly beam.
                    if (polyBeam.Insert())
                    {
                        // The Id is stored whatever Modify returns; only a failed Insert leads to
                        // a null result.
                        polyBeam.Modify();
                        data.Id = polyBeam.Identifier.ID;
                    }
                    else
                    {
                        polyBeam = null;
                    }
                }
            }

            return polyBeam;
        }

        /// <summary>
        /// Builds a rebar group only when both start and end points are given. Beyond that, the
        /// rest of the record is copied unchecked, and the model's Insert decides.
        /// </summary>
        public RebarGroup Insert(RebarGroupData data)
        {
            RebarGroup rebarGroup = null;

            if (data.StartPoint != null)
            {
                if (data.EndPoint != null)
                {
                    rebarGroup = new RebarGroup();
                    rebarGroup.Class = data.Class;
                    rebarGroup.EndHook = data.EndHook;
                    rebarGroup.EndPoint = data.EndPoint;
                    rebarGroup.EndPointOffsetType = data.EndPointOffsetType;
                    rebarGroup.EndPointOffsetValue = data.EndPointOffsetValue;
                    rebarGroup.ExcludeType = data.ExcludeType;
                    // The father is looked up by the Id of its record, so that object must be in
                    // the model first.
                    rebarGroup.Father = TsHelper.SelectModelObject(data.Father.Id);
                    rebarGroup.FromPlaneOffset = data.FromPlaneOffset;
                    rebarGroup.Grade = data.Grade;
                    rebarGroup.Name = data.Name;
                    // Prefix and start number are copied into the group's own numbering series
                    // instead of assigning the record's object.
                    rebarGroup.NumberingSeries.Prefix = data.NumberingSeries.Prefix;
                    rebarGroup.NumberingSeries.StartNumber = data.NumberingSeries.StartNumber;
                    // Each list in the record is copied into a new ArrayList through ToArray, so
                    // the group holds its own lists and never the record's.
                    rebarGroup.OnPlaneOffsets = new System.Collections.ArrayList(data.OnPlaneOffsets.ToArray());
                    rebarGroup.Polygons = new System.Collections.ArrayList(data.Polygons.ToArray());
                    rebarGroup.RadiusValues = new System.Collections.ArrayList(data.RadiusValues.ToArray());
                    rebarGroup.Size = data.Size;
                    rebarGroup.Spacings = new System.Collections.ArrayList(data.Spacings.ToArray());
                    rebarGroup.SpacingType = data.SpacingType;
                    rebarGroup.StartHook = data.StartHook;
                    rebarGroup.StartPoint = data.StartPoint;
                    rebarGroup.StartPointOffsetType = data.StartPointOffsetType;
                    rebarGroup.StartPointOffsetValue = data.StartPointOffsetValue;
                    rebarGroup.StirrupType = data.StirrupType;

                    // Setting Label
                    ModelObjectHelper.SetLabel(rebarGroup, data);

                    // Inserting rebar group.
                    if (!(rebarGroup.Insert()))
                    {
                        rebarGroup = null;
                    }
                    else
                    {
                        // Stored only after a successful insert, so the record's Id always names
                        // an object that was accepted by the model.
                        data.Id = rebarGroup.Identifier.ID;
                    }
                }
            }

            return rebarGroup;
        }

        /// <summary>
        /// Requires a start point, an end point and a polygon of at least two points. If any of
        /// them is missing, the method returns null without touching the model.
        /// </summary>
        public RebarMesh Insert(RebarMeshData data)
        {
            RebarMesh rebarMesh = null;

            if (data.StartPoint != null)
            {
                if (data.EndPoint != null && data.PolygonPoints != null)
                {
                    if (data.PolygonPoints.Count > 1)
                    {
                        Polygon polygon = new Polygon();

                        foreach (Point point in data.PolygonPoints)
                        {
                            // Points are copied one by one into a new Polygon, so the mesh does
                            // not share the record's point objects.
                            polygon.Points.Add(new Point(point));
                        }

                        rebarMesh = new RebarMesh();
                        rebarMesh.CatalogName = data.CatalogName;
                        rebarMesh.Class = data.Class;
                        rebarMesh.CrossBarLocation = data.CrossBarLocation;
                        // Distance and offset lists are copied into new ArrayList objects, in the
                        // same way as for the rebar group.
                        rebarMesh.CrossDistances = new System.Collections.ArrayList(data.CrossDistances.ToArray());
                        rebarMesh.CrossSize = data.CrossSize;
                        rebarMesh.CutByFatherPartCuts = data.CutByFatherPartCuts;
                        rebarMesh.EndHook = data.EndHook;
                        rebarMesh.EndPoint = data.EndPoint;
                        // The father must already be in the model, since it is looked up by the Id
                        // of its record.
                        rebarMesh.Father = TsHelper.SelectModelObject(data.Father.Id);
                        rebarMesh.FromPlaneOffset = data.FromPlaneOffset;
                        rebarMesh.Grade = data.Grade;
                        rebarMesh.LeftOverhangCross = data.LeftOverhangCross;
                        rebarMesh.LeftOverhangLongitudinal = data.LeftOverhangLongitudinal;
                        rebarMesh.Length = data.Length;
                        rebarMesh.LongitudinalDistances = new System.Collections.ArrayList(data.LongitudinalDistances.ToArray());
                        rebarMesh.LongitudinalSize = data.LongitudinalSize;
                        rebarMesh.LongitudinalSpacingMethod = data.LongitudinalSpacingMethod;
                        rebarMesh.MeshType = data.MeshType;
                        rebarMesh.Name = data.Name;
                        // Here the numbering series object is assigned whole, while the rebar
                        // group copies its prefix and start number field by field.
                        rebarMesh.NumberingSeries = data.NumberingSeries;
                        rebarMesh.OnPlaneOffsets = new System.Collections.ArrayList(data.OnPlaneOffsets.ToArray());
                        rebarMesh.Polygon = polygon;
                        rebarMesh.RightOverhangCross = data.RightOverhangCross;
                        rebarMesh.RightOverhangLongitudinal = data.RightOverhangLongitudinal;
                        rebarMesh.StartHook = data.StartHook;
                        rebarMesh.StartPoint = data.StartPoint;
                        rebarMesh.StartPointOffsetType = data.StartPointOffsetType;
                        rebarMesh.StartPointOffsetValue = data.StartPointOffsetValue;
                        rebarMesh.Width = data.Width;

                        // Setting Label
                        ModelObjectHelper.SetLabel(rebarMesh, data);

                        // Inserting rebar mesh.
                        if (!(rebarMesh.Insert()))
                        {
                            rebarMesh = null;
                        }
                        else
                        {
                            // On success the mesh's model identifier is written back to the
                            // record; on failure the record's Id is untouched and null is
                            // returned.
                            data.Id = rebarMesh.Identifier.ID;
                        }
                    }
                }
            }

            return rebarMesh;
        }

        /// <summary>
        /// Requires a polygon of at least two points, and copies those points into a new Polygon
        /// before building the rebar.
        /// </summary>
        public SingleRebar Insert(SingleRebarData data)
        {
            SingleRebar singleRebar = null;

            if (data.Polygon != null)
            {
                if (data.Polygon.Points.Count > 1)
                {
                    Polygon polygon = new Polygon();

                    foreach (Point point in data.Polygon.Points)
                    {
                        polygon.Points.Add(new Point(point));
                    }

                    singleRebar = new SingleRebar();
                    singleRebar.Class = data.Class;
                    singleRebar.EndHook = data.EndHook;
                    singleRebar.EndPointOffsetType = data.EndPointOffsetType;
                    singleRebar.EndPointOffsetValue = data.EndPointOffsetValue;
                    // The father is resolved by the Id of its record, so it must have been
                    // inserted beforehand.
                    singleRebar.Father = TsHelper.SelectModelObject(data.Father.Id);
                    singleRebar.FromPlaneOffset = data.FromPlaneOffset;
                    singleRebar.Grade = data.Grade;
                    singleRebar.Name = data.Name;
                    singleRebar.NumberingSeries.Prefix = data.NumberingSeries.Prefix;
                    singleRebar.NumberingSeries.StartNumber = data.NumberingSeries.StartNumber;
                    // Offsets and radius values are copied into new ArrayList objects, so the
                    // rebar holds its own lists.
                    singleRebar.OnPlaneOffsets = new System.Collections.ArrayList(data.OnPlaneOffsets.ToArray());
                    singleRebar.Polygon = polygon;
                    singleRebar.RadiusValues = new System.Collections.ArrayList(data.RadiusValues.ToArray());
                    singleRebar.Size = data.Size;
                    singleRebar.StartHook = data.StartHook;
                    singleRebar.StartPointOffsetType = data.StartPointOffsetType;
                    singleRebar.StartPointOffsetValue = data.StartPointOffsetValue;

                    // Setting Label
                    ModelObjectHelper.SetLabel(singleRebar, data);

                    // Inserting rebar.
                    if (!(singleRebar.Insert()))
                    {
                        // A rejected insert returns null and leaves the record's Id as it was.
                        singleRebar = null;
                    }
                    else
                    {
                        data.Id = singleRebar.Identifier.ID;
                    }
                }
            }

            return singleRebar;
        }
    }
}
