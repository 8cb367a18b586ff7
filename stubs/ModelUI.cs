// Stand-in for Tekla Structures (Tekla.Structures.Model.UI and .Operations): the picker reads the
// user's picks from standard input, the selector keeps the selection, and the graphics drawer
// writes each drawing call to standard output.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.UI
{
    public class Picker
    {
        public enum PickObjectEnum { PICK_ONE_OBJECT, PICK_ONE_PART }
        public enum PickPointEnum { PICK_ONE_POINT, PICK_TWO_POINTS }

        /// <summary>Reads a part's ID; an object of another kind, or a missing one, is no pick.</summary>
        public ModelObject PickObject(PickObjectEnum type, string prompt = "")
        {
            string line = Read(prompt);
            ModelObject picked = new Model().SelectModelObject(new Identifier(int.Parse(line.Trim(), CultureInfo.InvariantCulture)));
            if (type == PickObjectEnum.PICK_ONE_PART && !(picked is Part))
                throw new ApplicationException("No part picked: " + line);
            return picked;
        }

        /// <summary>Reads each point as "x y z".</summary>
        public ArrayList PickPoints(PickPointEnum type, string prompt = "")
        {
            ArrayList points = new ArrayList();
            int count = type == PickPointEnum.PICK_TWO_POINTS ? 2 : 1;
            for (int i = 0; i < count; i++)
            {
                double[] xyz = Read(prompt).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                points.Add(new Point(xyz[0], xyz[1], xyz[2]));
            }
            return points;
        }

        private static string Read(string prompt)
        {
            Console.WriteLine(prompt);
            string line = Console.In.ReadLine();
            if (line == null)
                throw new ApplicationException("User interrupt");
            return line;
        }
    }

    public class ModelObjectSelector
    {
        private static readonly List<ModelObject> selected = new List<ModelObject>();

        /// <summary>The objects selected in the model view.</summary>
        public static IList<ModelObject> Selected => selected.AsReadOnly();

        /// <summary>Selects the given objects, or the objects of the given IDs, that are in the model.</summary>
        public bool Select(ArrayList objects)
        {
            Model model = new Model();
            selected.Clear();
            foreach (object item in objects)
            {
                ModelObject modelObject = item as ModelObject
                    ?? model.SelectModelObject(item as Identifier ?? new Identifier(Convert.ToInt32(item)));
                if (modelObject != null) selected.Add(modelObject);
            }
            return selected.Count == objects.Count;
        }
    }

    public class Color
    {
        public double Red, Green, Blue;

        public Color(double red, double green, double blue)
        {
            Red = red; Green = green; Blue = blue;
        }

        public override string ToString() => FormattableString.Invariant($"rgb({Red}, {Green}, {Blue})");
    }

    public class Mesh
    {
        public List<Point> Points { get; } = new List<Point>();
        public List<int[]> Lines { get; } = new List<int[]>();
        public List<int[]> Triangles { get; } = new List<int[]>();

        public int AddPoint(Point point)
        {
            Points.Add(point);
            return Points.Count - 1;
        }

        public void AddLine(int first, int second) => Lines.Add(new[] { first, second });

        public void AddTriangle(int first, int second, int third) => Triangles.Add(new[] { first, second, third });
    }

    public class GraphicsDrawer
    {
        public bool DrawMeshLines(Mesh mesh, Color color)
        {
            Console.WriteLine("DrawMeshLines " + color + ": " + string.Join(" ", mesh.Lines.Select(l => mesh.Points[l[0]] + "-" + mesh.Points[l[1]])));
            return true;
        }

        public bool DrawMeshSurface(Mesh mesh, Color color)
        {
            Console.WriteLine("DrawMeshSurface " + color + ": " + string.Join(" ", mesh.Triangles.Select(t => string.Join("/", t.Select(i => mesh.Points[i])))));
            return true;
        }

        public bool DrawText(Point location, string text, Color color)
        {
            Console.WriteLine("DrawText " + color + " at " + location + ": " + text);
            return true;
        }
    }
}

namespace Tekla.Structures.Model.Operations
{
    /// <summary>Present so that the namespace the creators import exists; nothing in it is called.</summary>
    public static class Operation
    {
    }
}
