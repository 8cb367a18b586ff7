/*
 * Static helpers for user feedback and debug aids. ShowMessage first decides, from a force flag
 * and the ShowMessages setting, whether to show a box at all. It then shows the box on the calling
 * thread, or starts a separate STA thread that runs OpenMessageBox. The exception overload builds
 * the text and then goes through the string overload. The drawing methods build temporary Mesh
 * objects and hand them to a GraphicsDrawer for the model view, CreateCoordinationBeams inserts
 * three plate beams from the origin, and GetAdvancedOptions forwards to the Tekla advanced option
 * lookup.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Point = Tekla.Structures.Geometry3d.Point;
using MilaNor.Files;
namespace MilaNor
{
    public class Tools
    {
        /// <summary>
        ///     Shows message in a message box if messages are enabled in the settings.
        /// </summary>
        /// <param name="message">Message that will be shown.</param>
        /// <param name="forceToShow">Show message with message box no matter what. Default is false.</param>
        /// <param name="useOtherThread">
        ///     true calls method in the other STA thread from the ongoing thread in
        ///     which MessageBox will be called. Prevents block for the application.
        /// </param>
        public static void ShowMessage(string message, bool useOtherThread, bool forceToShow = false)
        {
            // Nothing is shown unless forceToShow is set or the ShowMessages setting is on. This
            // applies to the exception overload too, since it never forces.
            if (forceToShow || Settings.ShowMessages)
            {
                if (useOtherThread)
                {
                    // Windows Forms message boxes need a single-threaded apartment, so the new
                    // thread is set to STA before Start. The caller returns at once instead of
                    // waiting for the box. Because a new Thread is a foreground thread, the
                    // process stays alive until the box is dismissed.
                    Thread t = new Thread(OpenMessageBox);
                    t.SetApartmentState(ApartmentState.STA);
                    t.Start(message);
                }
                else
                {    
                    // Blocks the calling thread until the user closes the box.
                    MessageBox.Show(message);
                }
            }
        }

        /// <summary>
        /// Shows exception messages.
        /// </summary>
        /// <param name="exception">Exception that is thrown.</param>
        /// <param name="useOtherThread">
        ///     true calls method in the other STA thread from the ongoing thread in
        ///     which MessageBox will be called. Prevents block for the application.
        /// </param>
        /// <param name="customMessage">Custom message that executable is thrown.</param>
        public static void ShowMessage(Exception exception, bool useOtherThread = false, string customMessage = "")
        {
            string message = exception.Message;

            // The single | evaluates both comparisons. Either connection message is shown without
            // the inner exception, the custom text or the stack trace.
            if (message.Equals("Unable to connect to the remote server") | message.StartsWith("An existing connection was forcibly closed by the remote host"))
            {
                if (message.StartsWith("An existing connection was forcibly closed by the remote host"))
                {
                    // The forcibly-closed message is replaced by a timeout text, while the
                    // connect-failure text is shown unchanged.
                    message = "Not able to connect to pricing server. Connection time out.";
                }

                ShowMessage(message, useOtherThread);
            }
            else if (!message.Equals("A hook for the specified hookid is already installed"))
            {
                // Reached for every message except the two connection texts and the
                // hook-already-installed text; the hook text is dropped without any box.
                if (exception.InnerException != null)
                {
                    // Only the inner exception's own Message is added; deeper inner exceptions are
                    // not walked.
                    message = message + Environment.NewLine + exception.InnerException.Message;
                }

                if (customMessage != string.Empty)
                {
                    message = message + " Custom message: " + customMessage;
                }

                // Example: message X, inner message Y and custom text Z give X, a newline, "Y
                // Custom message: Z", a newline, then the stack trace.
                message = message + Environment.NewLine + exception.StackTrace;
                ShowMessage(message, useOtherThread);
            }
        }

        /// <summary>
        ///     Creates 3 beams in 0,0,0 global coordinates. One in X axis, one in Y axis and one in Z axis.
        /// </summary>
        public static void CreateCoordinationBeams()
        {
            // Points are read in the current work plane, so the beams start at the true global
            // origin only while the global plane is active, for example after
            // TsHelper.SetGlobalPlane.
            Point globalOrigin = new Point();
            Vector xAxis = new Vector(1000.0, 0, 0);
            Vector yAxis = new Vector(0, 1000.0, 0);
            Vector zAxis = new Vector(0, 0, 1000.0);

            Beam beam1 = new Beam(globalOrigin, globalOrigin + xAxis);
            beam1.Profile.ProfileString = "PL100x10";
            beam1.Name = "CyrilixBeam";
            beam1.Class = "20";
            beam1.Material.MaterialString = "S355";
            // Each Insert adds a beam to the model, and TsHelper.CommitChanges is still needed
            // before it shows in the view. The three beams differ only in direction, name and
            // class.
            beam1.Insert();

            Beam beam2 = new Beam(globalOrigin, globalOrigin + yAxis);
            beam2.Profile.ProfileString = "PL100x10";
            beam2.Name = "CyrilixBeam2";
            beam2.Class = "30";
            beam2.Material.MaterialString = "S355";
            beam2.Insert();

            Beam beam3 = new Beam(globalOrigin, globalOrigin + zAxis);
            beam3.Profile.ProfileString = "PL100x10";
            beam3.Name = "CyrilixBeam3";
            beam3.Class = "20";
            beam3.Material.MaterialString = "S355";
            beam3.Insert();
        }

        /// <summary>
        ///     Draws the coordinate axes X, Y and Z at the global origin.
        /// </summary>
        public static void DrawCoordinates(string message = "")
        {
            // Geometry
            Point globalOrigin = new Point();
            // Each axis is 1000 units long, longer than the 800-unit cube drawn below, so the axis
            // ends and their labels stick out past the box.
            Vector xAxis = new Vector(1000.0, 0, 0);
            Vector yAxis = new Vector(0, 1000.0, 0);
            Vector zAxis = new Vector(0, 0, 1000.0);

            Color red = new Color(1.0, 0, 0.0);
            Color green = new Color(0.0, 1.0, 0);
            Color white = new Color(1.0, 1.0, 1.0);

            // Get a graphics drawer object
            GraphicsDrawer graphicsDrawer = new GraphicsDrawer();
            
            // Create meshes
            Tekla.Structures.Model.UI.Mesh axisMesh = new Tekla.Structures.Model.UI.Mesh();
            Tekla.Structures.Model.UI.Mesh cubeMesh = new Tekla.Structures.Model.UI.Mesh();

            // Add plane corners
            cubeMesh.AddPoint(globalOrigin);
            // Cube corner indices follow the order of addition: 0 origin, 1 (800,0,0), 2
            // (800,0,800), 3 (0,0,800), 4 (0,800,0), 5 (800,800,0), 6 (800,800,800), 7
            // (0,800,800).
            cubeMesh.AddPoint(new Point(800.0, 0.0, 0.0));
            cubeMesh.AddPoint(new Point(800.0, 0.0, 800.0));
            cubeMesh.AddPoint(new Point(0.0, 0.0, 800.0));

            cubeMesh.AddPoint(new Point(0.0, 800.0, 0.0));
            cubeMesh.AddPoint(new Point(800.0, 800.0, 0.0));
            cubeMesh.AddPoint(new Point(800.0, 800.0, 800.0));
            cubeMesh.AddPoint(new Point(0.0, 800.0, 800.0));

            // Add triangle corners
            axisMesh.AddPoint(globalOrigin);
            // Points are numbered in order of addition, so the lines below use 0 for the origin
            // and 1, 2 and 3 for the X, Y and Z tips.
            axisMesh.AddPoint(new Point(xAxis));
            axisMesh.AddPoint(new Point(yAxis));
            axisMesh.AddPoint(new Point(zAxis));

            // Add lines refering to previously added triangle corners
            axisMesh.AddLine(0, 1);
            axisMesh.AddLine(0, 2);
            // These three axis lines also cover the cube edges from corner 0 to corners 1, 4 and
            // 3, so cubeMesh lists only the other nine of its twelve edges.
            axisMesh.AddLine(0, 3);

            // Add quad lines refering to previously added corners      
            cubeMesh.AddLine(1, 5);
            cubeMesh.AddLine(5, 4);
            cubeMesh.AddLine(3, 2);
            cubeMesh.AddLine(2, 6);
            cubeMesh.AddLine(6, 7);
            cubeMesh.AddLine(7, 3);
            cubeMesh.AddLine(1, 2);
            cubeMesh.AddLine(5, 6);
            cubeMesh.AddLine(4, 7);

            // Draw triangle lines
            graphicsDrawer.DrawMeshLines(axisMesh, green);
            // Both meshes are drawn as lines only, with no surfaces, in the same green.
            graphicsDrawer.DrawMeshLines(cubeMesh, green);

            // Draw text
            graphicsDrawer.DrawText(new Point(xAxis), "X", red);
            // The labels sit at the 1000-unit axis tips, outside the cube.
            graphicsDrawer.DrawText(new Point(yAxis), "Y", red);
            graphicsDrawer.DrawText(new Point(zAxis), "Z", red);

            // If a message was given draw it to global origin
            if (message != string.Empty)
            {
                // A non-empty message is written in white at the origin, where the axes meet.
                graphicsDrawer.DrawText(new Point(globalOrigin), message, white);
            }
        }

        /// <summary>
        ///     Draws a square plane around the plane origin.
        /// </summary>
        /// <param name="plane">Plane.</param>
        /// <param name="sideLength">Length of the side.</param>
        public static void DrawPlane(Tekla.Structures.Model.Plane plane, double sideLength)
        {
            // Calculate Quad side dimensions
            double axisDimension = sideLength / 2;

            // Instantiate graphic drawer and default meshes
            GraphicsDrawer graphicsDrawer = new GraphicsDrawer();
            // Corners get indices 0 to 3 in the order added: (-,-), (-,+), (+,+), (+,-) around the
            // origin. Only X and Y are offset, so the square lies parallel to the XY plane at the
            // origin's Z. Example: origin (0,0,0) with sideLength 1000 gives corners at plus or
            // minus 500.
            Tekla.Structures.Model.UI.Mesh mesh = new Tekla.Structures.Model.UI.Mesh();

            // Create the quad.
            // Add quad corners to mesh
            mesh.AddPoint(new Point(plane.Origin.X - axisDimension, plane.Origin.Y - axisDimension, plane.Origin.Z));
            mesh.AddPoint(new Point(plane.Origin.X - axisDimension, plane.Origin.Y + axisDimension, plane.Origin.Z));
            mesh.AddPoint(new Point(plane.Origin.X + axisDimension, plane.Origin.Y + axisDimension, plane.Origin.Z));
            mesh.AddPoint(new Point(plane.Origin.X + axisDimension, plane.Origin.Y - axisDimension, plane.Origin.Z));

            // Add plane triangles
            mesh.AddTriangle(0, 2, 1);
            // Triangles 0-2-1 and 0-3-2 share the diagonal from corner 0 to corner 2 and together
            // fill the square.
            mesh.AddTriangle(0, 3, 2);

            // Add quad lines refering to previously added corners      
            mesh.AddLine(0, 1);
            mesh.AddLine(1, 2);
            mesh.AddLine(2, 3);
            mesh.AddLine(3, 0);

            // Draw quad lines
            graphicsDrawer.DrawMeshSurface(mesh, new Color(0.0, 0.0, 1.0));
            // The blue surface comes from the triangles and the green outline from the four lines,
            // both taken from the same mesh.
            graphicsDrawer.DrawMeshLines(mesh, new Color(0.0, 1.0, 0.0));
        }

        /// <summary>
        ///     Draws a square plane around the plane origin.
        /// </summary>
        /// <param name="plane">Plane.</param>
        /// <param name="sideLength">Length of the side.</param>
        public static void DrawPlane(GeometricPlane plane, double sideLength)
        {
            // Calculate Quad side dimensions
            double axisDimension = sideLength / 2;

            // Instantiate graphic drawer and default meshes
            GraphicsDrawer graphicsDrawer = new GraphicsDrawer();
            // Builds the same square as the Model.Plane overload from GeometricPlane.Origin. The
            // corner order and indices 0 to 3 are identical, so the same triangles and lines
            // apply.
            Tekla.Structures.Model.UI.Mesh mesh = new Tekla.Structures.Model.UI.Mesh();

            // Create the quad.
            // Add quad corners to mesh
            mesh.AddPoint(new Point(plane.Origin.X - axisDimension, plane.Origin.Y - axisDimension, plane.Origin.Z));
            mesh.AddPoint(new Point(plane.Origin.X - axisDimension, plane.Origin.Y + axisDimension, plane.Origin.Z));
            mesh.AddPoint(new Point(plane.Origin.X + axisDimension, plane.Origin.Y + axisDimension, plane.Origin.Z));
            mesh.AddPoint(new Point(plane.Origin.X + axisDimension, plane.Origin.Y - axisDimension, plane.Origin.Z));

            // Add plane triangles
            mesh.AddTriangle(0, 2, 1);
            mesh.AddTriangle(0, 3, 2);

            // Add quad lines refering to previously added corners      
            mesh.AddLine(0, 1);
            mesh.AddLine(1, 2);
            mesh.AddLine(2, 3);
            mesh.AddLine(3, 0);

            // Draw quad lines
            graphicsDrawer.DrawMeshSurface(mesh, new Color(0.0, 0.0, 1.0));
            graphicsDrawer.DrawMeshLines(mesh, new Color(0.0, 1.0, 0.0));
        }

        /// <summary>
        ///     Draws point by three lines in 3D.
        /// </summary>
        /// <param name="point">Point</param>
        /// <param name="length">Length of line</param>
        /// <param name="color">Color of line</param>
        public static void DrawPoint(Point point, double length = 200.0, Color color = null)
        {
            Tekla.Structures.Model.UI.Mesh mesh = new Tekla.Structures.Model.UI.Mesh();
            GraphicsDrawer graphicsDrawer = new GraphicsDrawer();

            // Point plus Point adds coordinates, so points 0 to 2 sit half a length below the
            // point on Z, Y and X, and points 3 to 5 sit half a length above. Example: the default
            // length of 200 at (0,0,0) gives ends at -100 and 100 on each axis.
            mesh.AddPoint(point + new Point(0, 0, -length / 2));
            mesh.AddPoint(point + new Point(0, -length / 2, 0));
            mesh.AddPoint(point + new Point(-length / 2, 0, 0));

            mesh.AddPoint(point + new Point(0, 0, length / 2));
            mesh.AddPoint(point + new Point(0, length / 2, 0));
            mesh.AddPoint(point + new Point(length / 2, 0, 0));

            // Add quad lines refering to previously added corners      
            mesh.AddLine(0, 3);
            mesh.AddLine(1, 4);
            mesh.AddLine(2, 5);

            // A null color falls back to white. The parameter defaults to null because a Color
            // object cannot be a compile-time default value.
            graphicsDrawer.DrawMeshLines(mesh, color ?? new Color(1.0, 1.0, 1.0));
        }

        /// <summary>
        ///     Draw triangle with three points
        /// </summary>
        /// <param name="point1">First point.</param>
        /// <param name="point2">Second point.</param>
        /// <param name="point3">Third point.</param>
        public static void DrawTriangle(Point point1, Point point2, Point point3)
        {
            GraphicsDrawer graphicsDrawer = new GraphicsDrawer();
            Tekla.Structures.Model.UI.Mesh mesh = new Tekla.Structures.Model.UI.Mesh();

            // Each input point is copied into a new Point before being added, and indices 0, 1 and
            // 2 follow the call order.
            mesh.AddPoint(new Point(point1));
            mesh.AddPoint(new Point(point2));
            mesh.AddPoint(new Point(point3));

            mesh.AddTriangle(0, 1, 2);
            mesh.AddLine(0, 1);
            mesh.AddLine(1, 2);
            mesh.AddLine(2, 0);

            // The single triangle is drawn as a blue surface, then its three edges in green.
            graphicsDrawer.DrawMeshSurface(mesh, new Color(0.0, 0.0, 1.0));
            graphicsDrawer.DrawMeshLines(mesh, new Color(0.0, 1.0, 0.0));
        }

        /// <summary>
        ///     Gets the TeklaAdvanced option for string at specific settings. Don't call this constantly -> bad performance!
        /// </summary>
        /// <param name="name">Name of the advanced option.</param>
        /// <param name="value">
        ///     Value of the Advanced option.
        ///     Do not initialize the value; otherwise the method will fail.
        /// </param>
        /// <returns>true, if the advanced option is found; otherwise false.</returns>
        public static bool GetAdvancedOptions(string name, ref string value)
        {
            // Forwards straight to TeklaStructuresSettings; the int and bool overloads below
            // differ only in the type of value.
            return TeklaStructuresSettings.GetAdvancedOption(name, ref value);
        }

        /// <summary>
        ///     Gets the TeklaAdvanced option for integer at specific settings. Don't call this constantly -> bad performance!
        /// </summary>
        /// <param name="name">Name of the advanced option.</param>
        /// <param name="value">
        ///     Value of the Advanced option.
        ///     Do not initialize the value; otherwise the method will fail.
        /// </param>
        /// <returns>true, if the advanced option is found; otherwise false.</returns>
        public static bool GetAdvancedOptions(string name, ref int value)
        {
            return TeklaStructuresSettings.GetAdvancedOption(name, ref value);
        }

        /// <summary>
        ///     Gets the TeklaAdvanced option for bool at specific settings. Don't call this constantly -> bad performance!
        /// </summary>
        /// <param name="name">Name of the advanced option.</param>
        /// <param name="value">
        ///     Value of the Advanced option.
        ///     Do not initialize the value; otherwise the method will fail.
        /// </param>
        /// <returns>true, if the advanced option is found; otherwise false.</returns>
        public static bool GetAdvancedOptions(string name, ref bool value)
        {
            return TeklaStructuresSettings.GetAdvancedOption(name, ref value);
        }

        #region Private methods

        /// <summary>
        ///     Creates a thread for openning a message box.
        /// </summary>
        /// <param name="strObject">Object of a message which will be openned in a message box.</param>
        private static void OpenMessageBox(object strObject)
        {
            // The thread start passes the message as an object, and a null, non-string or empty
            // argument shows nothing.
            string strMessage = strObject as string;

            if (!string.IsNullOrEmpty(strMessage))
            {
                MessageBox.Show(strMessage);
            }
        }

        #endregion

    }
}
