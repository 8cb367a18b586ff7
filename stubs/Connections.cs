// Stand-in for Tekla Structures (Tekla.Structures.Model): bolts, welds and reinforcement, holding
// the values the project sets. Each needs the objects it joins or hangs on before it is inserted.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public class BoltArray : ModelObject
    {
        public enum BoltTypeEnum { BOLT_TYPE_SITE, BOLT_TYPE_WORKSHOP }
        public enum BoltHoleTypeEnum { HOLE_TYPE_OVERSIZED, HOLE_TYPE_SLOTTED }
        public enum BoltRotateSlotsEnum { ROTATE_SLOTS_ODD, ROTATE_SLOTS_EVEN, ROTATE_SLOTS_PARALLEL }
        public enum BoltThreadInMaterialEnum { THREAD_IN_MATERIAL_YES, THREAD_IN_MATERIAL_NO }

        private readonly List<double> distancesX = new List<double>();
        private readonly List<double> distancesY = new List<double>();
        private readonly List<Part> otherParts = new List<Part>();

        public bool Bolt = true;
        public double BoltSize;
        public string BoltStandard = string.Empty;
        public BoltTypeEnum BoltType;
        public double CutLength;
        public double ExtraLength;
        public double Length;
        public double Tolerance;
        public double SlottedHoleX;
        public double SlottedHoleY;
        public bool Hole1, Hole2, Hole3, Hole4, Hole5;
        public bool Nut1, Nut2;
        public bool Washer1, Washer2, Washer3;
        public BoltHoleTypeEnum HoleType;
        public BoltRotateSlotsEnum RotateSlots;
        public BoltThreadInMaterialEnum ThreadInMaterial;
        public Point FirstPosition = new Point();
        public Point SecondPosition = new Point();
        public Offset StartPointOffset = new Offset();
        public Offset EndPointOffset = new Offset();
        public Position Position = new Position();
        public Part PartToBeBolted;
        public Part PartToBoltTo;

        /// <summary>
        /// Only the X distances can be read back here; the real class also lets the Y distances
        /// added below be read.
        /// </summary>
        public IList<double> BoltDistX => distancesX;
        public IList<Part> OtherPartsToBolt => otherParts;

        public void AddBoltDistX(double distance) => distancesX.Add(distance);
        public void AddBoltDistY(double distance) => distancesY.Add(distance);
        public void AddOtherPartToBolt(Part part) => otherParts.Add(part);

        public override bool Insert() => PartToBeBolted != null && PartToBoltTo != null && base.Insert();

        internal override IEnumerable<Point> LocalPoints() => new[] { FirstPosition, SecondPosition };
    }

    public class PolygonWeld : ModelObject
    {
        /// <summary>
        /// Only three weld types and two contours are defined here, while the real enumerations
        /// list many more.
        /// </summary>
        public enum WeldTypeEnum { WELD_TYPE_NONE, WELD_TYPE_FILLET, WELD_TYPE_BEVEL_GROOVE_SINGLE_V_BUTT }
        public enum WeldContourEnum { WELD_CONTOUR_NONE, WELD_CONTOUR_FLUSH }

        public bool AroundWeld;
        public bool ShopWeld;
        public bool StitchWeld;
        public WeldContourEnum ContourAbove;
        public WeldTypeEnum TypeAbove;
        public WeldTypeEnum TypeBelow;
        /// <summary>
        /// The real weld also has ContourBelow, LengthBelow and PitchBelow, which this stub lacks.
        /// </summary>
        public double SizeAbove;
        public double SizeBelow;
        public double LengthAbove;
        public double PitchAbove;
        public ModelObject MainObject;
        public ModelObject SecondaryObject;
        public Polygon Polygon = new Polygon();

        public override bool Insert() => MainObject != null && SecondaryObject != null && base.Insert();

        internal override IEnumerable<Point> LocalPoints() => Polygon.Points.OfType<Point>();
    }

    public class RebarHookData
    {
        /// <summary>
        /// The real enumeration also has CUSTOM_HOOK, which this stub lacks.
        /// </summary>
        public enum RebarHookShapeEnum { NO_HOOK, HOOK_90_DEGREES, HOOK_135_DEGREES, HOOK_180_DEGREES }

        public RebarHookShapeEnum Shape;
        public double Angle;
        public double Length;
        public double Radius;
    }

    /// <summary>What the rebar group, mesh and single rebar share.</summary>
    public abstract class Reinforcement : ModelObject
    {
        public enum RebarOffsetTypeEnum { OFFSET_TYPE_COVER_THICKNESS, OFFSET_TYPE_LEG_LENGTH }

        public string Name = string.Empty;
        public string Grade = string.Empty;
        public int Class;
        public ModelObject Father;
        public NumberingSeries NumberingSeries = new NumberingSeries();
        public ArrayList OnPlaneOffsets = new ArrayList();
        public double FromPlaneOffset;
        public RebarHookData StartHook = new RebarHookData();
        public RebarHookData EndHook = new RebarHookData();
        public RebarOffsetTypeEnum StartPointOffsetType;
        public RebarOffsetTypeEnum EndPointOffsetType;
        public double StartPointOffsetValue;
        public double EndPointOffsetValue;

        /// <summary>
        /// Here only a missing father makes Insert fail; Tekla Structures also rejects
        /// reinforcement whose geometry it cannot build.
        /// </summary>
        public override bool Insert() => Father != null && base.Insert();
    }

    public class RebarGroup : Reinforcement
    {
        public enum ExcludeTypeEnum { EXCLUDE_TYPE_NONE, EXCLUDE_TYPE_FIRST, EXCLUDE_TYPE_LAST, EXCLUDE_TYPE_BOTH }
        public enum RebarGroupSpacingTypeEnum { SPACING_TYPE_UNDEFINED, SPACING_TYPE_EXACT_SPACINGS }
        public enum RebarGroupStirrupTypeEnum { STIRRUP_TYPE_POLYGONAL, STIRRUP_TYPE_TAPERED }

        public Point StartPoint = new Point();
        public Point EndPoint = new Point();
        public string Size = string.Empty;
        public ArrayList Polygons = new ArrayList();
        public ArrayList RadiusValues = new ArrayList();
        public ArrayList Spacings = new ArrayList();
        public ExcludeTypeEnum ExcludeType;
        public RebarGroupSpacingTypeEnum SpacingType;
        public RebarGroupStirrupTypeEnum StirrupType;

        internal override IEnumerable<Point> LocalPoints() =>
            new[] { StartPoint, EndPoint }.Concat(Polygons.OfType<Polygon>().SelectMany(p => p.Points.OfType<Point>()));
    }

    public class RebarMesh : Reinforcement
    {
        public enum RebarMeshCrossBarLocationEnum { LOCATION_TYPE_ABOVE, LOCATION_TYPE_BELOW }
        public enum RebarMeshSpacingMethodEnum { SPACING_TYPE_SAME_DISTANCE, SPACING_TYPE_DIFFERENT_DISTANCES }
        public enum RebarMeshTypeEnum { RECTANGULAR_MESH, POLYGON_MESH, BENT_MESH }

        public string CatalogName = string.Empty;
        public string CrossSize = string.Empty;
        public string LongitudinalSize = string.Empty;
        public ArrayList CrossDistances = new ArrayList();
        public ArrayList LongitudinalDistances = new ArrayList();
        public RebarMeshCrossBarLocationEnum CrossBarLocation;
        public RebarMeshSpacingMethodEnum LongitudinalSpacingMethod;
        public RebarMeshTypeEnum MeshType;
        public bool CutByFatherPartCuts;
        public double LeftOverhangCross, LeftOverhangLongitudinal;
        public double RightOverhangCross, RightOverhangLongitudinal;
        public double Length;
        public double Width;
        public Point StartPoint = new Point();
        public Point EndPoint = new Point();
        public Polygon Polygon = new Polygon();

        internal override IEnumerable<Point> LocalPoints() => new[] { StartPoint, EndPoint }.Concat(Polygon.Points.OfType<Point>());
    }

    public class SingleRebar : Reinforcement
    {
        public string Size = string.Empty;
        public ArrayList RadiusValues = new ArrayList();
        public Polygon Polygon = new Polygon();

        internal override IEnumerable<Point> LocalPoints() => Polygon.Points.OfType<Point>();
    }
}
