// Stand-in for Tekla Structures (Tekla.Structures.Model): one in-memory model shared by every Model
// instance. Insert gives an object a new ID and records its points in global coordinates, read
// through the work plane current at that moment; Modify records them again and Delete drops the
// object. Transformation planes are given in global coordinates.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public class Model
    {
        private static readonly SortedDictionary<int, ModelObject> objects = new SortedDictionary<int, ModelObject>();
        private static readonly WorkPlaneHandler workPlaneHandler = new WorkPlaneHandler();
        private static int lastId;

        /// <summary>Every object in the model, by ID.</summary>
        public static IEnumerable<ModelObject> Objects => objects.Values.ToList();

        /// <summary>Empties the model and sets the global work plane.</summary>
        public static void Clear()
        {
            objects.Clear();
            lastId = 0;
            workPlaneHandler.SetCurrentTransformationPlane(new TransformationPlane());
        }

        /// <summary>
        /// Always true in this stub; Tekla Structures gives false when no running model can be
        /// reached.
        /// </summary>
        public bool GetConnectionStatus() => true;

        /// <summary>
        /// Does nothing here and always returns true, whereas Tekla Structures commits the pending
        /// changes to the running model.
        /// </summary>
        public bool CommitChanges() => true;

        public WorkPlaneHandler GetWorkPlaneHandler() => workPlaneHandler;

        /// <summary>The model folder is the MODEL_PATH environment variable, else the current folder.</summary>
        public ModelInfo GetInfo()
        {
            string path = Environment.GetEnvironmentVariable("MODEL_PATH");
            path = Path.GetFullPath(string.IsNullOrEmpty(path) ? Directory.GetCurrentDirectory() : path);
            path = path.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return new ModelInfo { ModelPath = path, ModelName = Path.GetFileName(path.TrimEnd(Path.DirectorySeparatorChar)) };
        }

        public ModelObject SelectModelObject(Identifier identifier)
        {
            ModelObject found = null;
            if (identifier != null)
                objects.TryGetValue(identifier.ID, out found);
            return found;
        }

        internal static bool Store(ModelObject modelObject, bool isNew)
        {
            if (isNew)
                modelObject.Identifier = new Identifier(++lastId);
            else if (!objects.ContainsKey(modelObject.Identifier.ID))
                return false;
            Matrix toGlobal = workPlaneHandler.GetCurrentTransformationPlane().TransformationMatrixToGlobal;
            modelObject.GlobalPoints = modelObject.LocalPoints().Where(p => p != null).Select(toGlobal.Transform).ToList();
            objects[modelObject.Identifier.ID] = modelObject;
            return true;
        }

        internal static bool Remove(ModelObject modelObject) => objects.Remove(modelObject.Identifier.ID);
    }

    public class ModelInfo
    {
        public string ModelName { get; set; }
        public string ModelPath { get; set; }
    }

    public class WorkPlaneHandler
    {
        private TransformationPlane current = new TransformationPlane();

        public TransformationPlane GetCurrentTransformationPlane() => current;

        public bool SetCurrentTransformationPlane(TransformationPlane plane)
        {
            if (plane == null) return false;
            current = plane;
            return true;
        }
    }

    /// <summary>A coordinate system given in global coordinates, with the matrices to and from it.</summary>
    public class TransformationPlane
    {
        public TransformationPlane() : this(new Point(), new Vector(1, 0, 0), new Vector(0, 1, 0)) { }

        public TransformationPlane(CoordinateSystem coordinateSystem)
            : this(coordinateSystem.Origin, coordinateSystem.AxisX, coordinateSystem.AxisY) { }

        public TransformationPlane(Point origin, Vector axisX, Vector axisY)
        {
            Vector x = new Vector(axisX);
            x.Normalize();
            Vector z = Vector.Cross(x, axisY);
            z.Normalize();
            Vector y = Vector.Cross(z, x);
            TransformationMatrixToGlobal = new Matrix(x, y, z, origin);
            // The inverse of an orthonormal frame: its axes become the rows.
            TransformationMatrixToLocal = new Matrix(
                new Vector(x.X, y.X, z.X), new Vector(x.Y, y.Y, z.Y), new Vector(x.Z, y.Z, z.Z),
                new Point(-Vector.Dot(x, new Vector(origin)), -Vector.Dot(y, new Vector(origin)), -Vector.Dot(z, new Vector(origin))));
        }

        public Matrix TransformationMatrixToGlobal { get; }
        public Matrix TransformationMatrixToLocal { get; }
    }

    public class Plane
    {
        public Point Origin = new Point();
        public Vector AxisX = new Vector(1, 0, 0);
        public Vector AxisY = new Vector(0, 1, 0);
    }

    public abstract class ModelObject
    {
        private readonly Dictionary<string, object> userProperties = new Dictionary<string, object>();

        public Identifier Identifier { get; set; } = new Identifier();

        /// <summary>The object's points in global coordinates, as recorded by its last Insert or Modify.</summary>
        public List<Point> GlobalPoints { get; internal set; } = new List<Point>();

        public string Label { get; private set; }

        public IDictionary<string, object> UserProperties => userProperties;

        public virtual bool Insert() => Model.Store(this, true);

        public virtual bool Modify() => Model.Store(this, false);

        public virtual bool Delete() => Model.Remove(this);

        public bool SetLabel(string label)
        {
            Label = label;
            return true;
        }

        public bool SetUserProperty(string name, string value) => SetProperty(name, value);
        public bool SetUserProperty(string name, int value) => SetProperty(name, value);
        public bool SetUserProperty(string name, double value) => SetProperty(name, value);

        public bool GetUserProperty(string name, ref string value) => GetProperty(name, ref value);
        public bool GetUserProperty(string name, ref int value) => GetProperty(name, ref value);
        public bool GetUserProperty(string name, ref double value) => GetProperty(name, ref value);

        internal virtual IEnumerable<Point> LocalPoints() => Enumerable.Empty<Point>();

        private bool SetProperty(string name, object value)
        {
            if (string.IsNullOrEmpty(name) || value == null) return false;
            userProperties[name] = value;
            return true;
        }

        private bool GetProperty<T>(string name, ref T value)
        {
            object stored;
            if (name == null || !userProperties.TryGetValue(name, out stored) || !(stored is T)) return false;
            value = (T)stored;
            return true;
        }
    }

    public class NumberingSeries
    {
        public string Prefix = string.Empty;
        public int StartNumber = 1;

        public NumberingSeries() { }

        public NumberingSeries(string prefix, int startNumber)
        {
            Prefix = prefix; StartNumber = startNumber;
        }
    }

    public class Material
    {
        public string MaterialString = string.Empty;
    }

    public class Profile
    {
        public string ProfileString = string.Empty;
    }

    public class Offset
    {
        public double Dx;
        public double Dy;
        public double Dz;
    }

    public class Position
    {
        public enum PlaneEnum { MIDDLE, LEFT, RIGHT }
        public enum RotationEnum { FRONT, TOP, BACK, BELOW }
        public enum DepthEnum { MIDDLE, FRONT, BEHIND }

        public PlaneEnum Plane = PlaneEnum.MIDDLE;
        public RotationEnum Rotation = RotationEnum.FRONT;
        public DepthEnum Depth = DepthEnum.MIDDLE;
    }

    public class Chamfer
    {
        public enum ChamferTypeEnum { CHAMFER_NONE, CHAMFER_LINE, CHAMFER_ROUNDING }

        public ChamferTypeEnum Type;
        public double X;
        public double Y;
        public double DZ1;
        public double DZ2;
    }

    public class ContourPoint : Point
    {
        public Chamfer Chamfer;

        public ContourPoint() { }

        public ContourPoint(Point point, Chamfer chamfer) : base(point)
        {
            Chamfer = chamfer;
        }
    }

    public class Contour
    {
        public ArrayList ContourPoints = new ArrayList();
    }

    public class Polygon
    {
        public ArrayList Points = new ArrayList();
    }

    /// <summary>A part belongs to an assembly of its own from its insert on.</summary>
    public abstract class Part : ModelObject
    {
        public enum CastUnitTypeEnum { PRECAST, CAST_IN_PLACE }

        private Assembly assembly;

        public string Name = string.Empty;
        public string Class = string.Empty;
        public string Finish = string.Empty;
        public CastUnitTypeEnum CastUnitType;
        public Material Material = new Material();
        public Profile Profile = new Profile();
        public NumberingSeries PartNumber = new NumberingSeries();
        public NumberingSeries AssemblyNumber = new NumberingSeries();
        public Position Position = new Position();

        public override bool Insert()
        {
            if (!base.Insert()) return false;
            assembly = new Assembly();
            assembly.SetMainPart(this);
            return assembly.Insert();
        }

        public override bool Delete()
        {
            assembly?.Release(this);
            return base.Delete();
        }

        public Assembly GetAssembly() => assembly;

        internal void SetAssembly(Assembly newAssembly)
        {
            if (assembly != null && assembly != newAssembly) assembly.Release(this);
            assembly = newAssembly;
        }

        /// <summary>Origin at the first point, X towards the second, Y square to X.</summary>
        public CoordinateSystem GetCoordinateSystem()
        {
            List<Point> points = LocalPoints().ToList();
            Point origin = points.Count > 0 ? points[0] : new Point();
            Vector axisX = points.Count > 1 ? new Vector(points[1] - origin) : new Vector(1, 0, 0);
            Vector axisY = Math.Abs(axisX.X) + Math.Abs(axisX.Y) > 1e-9 ? Vector.Cross(new Vector(0, 0, 1), axisX) : new Vector(0, 1, 0);
            return new CoordinateSystem(new Point(origin), axisX, axisY);
        }
    }

    public class Beam : Part
    {
        public Point StartPoint = new Point();
        public Point EndPoint = new Point();
        public Offset StartPointOffset = new Offset();
        public Offset EndPointOffset = new Offset();

        public Beam() { }

        public Beam(Point startPoint, Point endPoint)
        {
            StartPoint = startPoint; EndPoint = endPoint;
        }

        /// <summary>A beam of zero length is refused.</summary>
        public override bool Insert() => !Point.AreEqual(StartPoint, EndPoint) && base.Insert();

        internal override IEnumerable<Point> LocalPoints() => new[] { StartPoint, EndPoint };
    }

    public class ContourPlate : Part
    {
        public Contour Contour = new Contour();

        public void AddContourPoint(ContourPoint point) => Contour.ContourPoints.Add(point);

        internal override IEnumerable<Point> LocalPoints() => Contour.ContourPoints.OfType<Point>();
    }

    public class PolyBeam : Part
    {
        public Contour Contour = new Contour();

        public void AddContourPoint(ContourPoint point) => Contour.ContourPoints.Add(point);

        internal override IEnumerable<Point> LocalPoints() => Contour.ContourPoints.OfType<Point>();
    }

    /// <summary>Holds a main part, secondary parts and sub-assemblies; Add takes effect on Modify.</summary>
    public class Assembly : ModelObject
    {
        private readonly List<Part> secondaries = new List<Part>();
        private readonly List<Assembly> subAssemblies = new List<Assembly>();
        private readonly List<object> pending = new List<object>();
        private Part mainPart;
        private Assembly father;

        public string Name = string.Empty;

        public Part GetMainPart() => mainPart;

        public IList<Part> GetSecondaries() => secondaries.AsReadOnly();

        public IList<Assembly> GetSubAssemblies() => subAssemblies.AsReadOnly();

        public bool Add(Part part)
        {
            if (part == null || part.GetAssembly() == this) return false;
            pending.Add(part);
            return true;
        }

        public bool Add(Assembly assembly)
        {
            if (assembly == null || assembly == this) return false;
            pending.Add(assembly);
            return true;
        }

        public override bool Modify()
        {
            foreach (object item in pending)
            {
                Part part = item as Part;
                if (part != null)
                {
                    part.SetAssembly(this);
                    secondaries.Add(part);
                    continue;
                }
                Assembly assembly = (Assembly)item;
                assembly.father?.subAssemblies.Remove(assembly);
                assembly.father = this;
                subAssemblies.Add(assembly);
            }
            pending.Clear();
            return base.Modify();
        }

        internal void SetMainPart(Part part) => mainPart = part;

        /// <summary>Drops a part that moved away; an assembly left without parts leaves the model.</summary>
        internal void Release(Part part)
        {
            secondaries.Remove(part);
            if (mainPart == part)
            {
                mainPart = secondaries.FirstOrDefault();
                secondaries.Remove(mainPart);
            }
            if (mainPart == null && subAssemblies.Count == 0)
            {
                father?.subAssemblies.Remove(this);
                base.Delete();
            }
        }
    }

    public class CutPlane : ModelObject
    {
        public Plane Plane = new Plane();
        public Part Father;

        public override bool Insert() => Father != null && base.Insert();

        internal override IEnumerable<Point> LocalPoints() => new[] { Plane.Origin, Plane.Origin + Plane.AxisX, Plane.Origin + Plane.AxisY };
    }

    /// <summary>Cuts its father by the shape of an operative part, recorded at insert.</summary>
    public class BooleanPart : ModelObject
    {
        public const string BooleanOperativeClassName = "BlOpCl";

        public ModelObject Father;
        public Part OperativePart;

        public bool SetOperativePart(Part part)
        {
            OperativePart = part;
            return part != null;
        }

        public override bool Insert() => Father != null && OperativePart != null && base.Insert();

        internal override IEnumerable<Point> LocalPoints() => OperativePart.LocalPoints();
    }

    /// <summary>A component is placed at the origin of the work plane it is inserted in.</summary>
    public class Component : ModelObject
    {
        public string Name = string.Empty;

        internal override IEnumerable<Point> LocalPoints() => new[] { new Point() };
    }
}
