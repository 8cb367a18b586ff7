/*
 * Wraps one shared Tekla Structures Model connection, created when the type is first used, and
 * exposes static helpers for model info, coordinate matrices, point transforms, interactive
 * picking, selection by identifier and whole-second date counts. Work-plane switching works per
 * instance. SetGlobalPlane or a SetLocalPlane overload saves the current plane in originalPlane and
 * then switches, and SetOriginalPlane restores that plane and clears the slot. While a plane is
 * saved, further switches on that instance are refused, so each switch must be paired with
 * SetOriginalPlane before the next one. InsertComponentInTransformPlane and TransformPlane change
 * the work plane without touching the saved slot.
 */
using System;
using System.Collections;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;

namespace MilaNor.Modelling
{
    public class TsHelper
    {
        /// <summary>
        /// Epoch for the integer second counts used by DateTimeToTsDateTime and TsDateToDateTime.
        /// Its Kind is Unspecified, and DateTime subtraction ignores Kind, so local and UTC inputs
        /// are counted the same way.
        /// </summary>
        private static readonly DateTime START_TIME = new DateTime(1970, 1, 1);
        /// <summary>
        /// Single Model handle shared by every static and instance member. All work-plane reads and
        /// writes go through its one WorkPlaneHandler, so a plane set here is the plane every other
        /// caller sees.
        /// </summary>
        private static readonly Model model = new Model();

        /// <summary>
        /// Work plane saved by SetGlobalPlane or a SetLocalPlane overload. A non-null value means a
        /// switch is outstanding, and further switches on this instance return false or do nothing
        /// until SetOriginalPlane clears it.
        /// </summary>
        private TransformationPlane originalPlane;

        /// <summary>
        ///     Gets Tekla Structures model.
        /// </summary>
        /// <returns>A Tekla Structures model object.</returns>
        public static Model Model
        {
            get { return model; }
        }

        /// <summary>
        ///     Commit changes made to the Tekla Model.
        /// </summary>
        public static void CommitChanges()
        {
            if (model != null)
            {
                model.CommitChanges();
            }
        }

        /// <summary>
        ///     Gets the model information corresponding to the active model.
        /// </summary>
        /// <returns>Valid value if connection is available</returns>
        public static ModelInfo GetInfo()
        {
            return model.GetInfo();
        }

        /// <summary>
        ///     Gets matrix to global coordinates.
        /// </summary>
        /// <returns>Tekla Structures matrix</returns>
        public static Matrix GetToGlobalMatrix()
        {
            // Reads the plane that is active at call time, so the matrix changes after any
            // SetCurrentTransformationPlane; while the global plane is active it is the identity.
            return model.GetWorkPlaneHandler().GetCurrentTransformationPlane().TransformationMatrixToGlobal;
        }

        /// <summary>
        ///     Gets matrix to local coordinates.
        /// </summary>
        /// <returns>Tekla Structures matrix</returns>
        public static Matrix GetToLocalMatrix()
        {
            return model.GetWorkPlaneHandler().GetCurrentTransformationPlane().TransformationMatrixToLocal;
        }

        /// <summary>
        ///     Transforms point from TransformationPlane to another.
        /// </summary>
        /// <param name="point">Point that will be transformed.</param>
        /// <param name="transformationPlaneFrom">The transformation plane in a current coordinate system (Normally local)</param>
        /// <param name="transformationPlaneTo">The transformation plane the point is transformed to (Normally global)</param>
        /// <returns>Transformed Tekla Structures point</returns>
        public static Point TransformPoint(Point point, TransformationPlane transformationPlaneFrom,
                                           TransformationPlane transformationPlaneTo)
        {
            // Maps the point from transformationPlaneFrom's local axes into global coordinates,
            // then into the target plane's local axes; neither plane needs to be the active work
            // plane. Example: from a plane with origin (1000,0,0) and global axes, local (0,0,0)
            // becomes global (1000,0,0), and it stays (1000,0,0) when the target is the global
            // plane.
            Point tmpPoint = transformationPlaneFrom.TransformationMatrixToGlobal.Transform(point);
            tmpPoint = transformationPlaneTo.TransformationMatrixToLocal.Transform(tmpPoint);
            return tmpPoint;
        }

        /// <summary>
        ///     Inserts component in given coordinateSystem.
        /// </summary>
        /// <param name="component">Component to insert.</param>
        /// <param name="origo">Plane origin.</param>
        /// <param name="axisX">Plane X axus.</param>
        /// <param name="axisY">Plane Y axis.</param>
        /// <returns>True if the component was inserted.</returns>
        public static bool InsertComponentInTransformPlane(Component component, Point origo, Vector axisX, Vector axisY)
        {
            // Saved in a local variable so the caller's plane comes back after insertion; this
            // save is separate from originalPlane.
            TransformationPlane workPlane = model.GetWorkPlaneHandler().GetCurrentTransformationPlane();

            // Move working plane to correct location
            TransformationPlane tp = new TransformationPlane(origo, axisX, axisY);
            // The given axes fix the component's local X and Y. Insert reads coordinates relative
            // to this plane, so the plane must be active before Insert runs.
            model.GetWorkPlaneHandler().SetCurrentTransformationPlane(tp);

            //Insert -> component follows current coordinate system in TeklaStructures
            bool inserted = component.Insert();

            // Take working plane back to original
            model.GetWorkPlaneHandler().SetCurrentTransformationPlane(workPlane);

            // Only the insertion result is returned; the results of the two plane switches are not
            // part of it.
            return inserted;
        }

        /// <summary>
        ///     Check is application connected to model
        /// </summary>
        /// <returns>True if is connected, false if not.</returns>
        public static bool IsConnectedToModel()
        {
            // True while the add-in can reach a running model.
            return model.GetConnectionStatus();
        }

        /// <summary>
        ///     Gets the current Tekla Structures model name.
        /// </summary>
        /// <returns>Name of the model</returns>
        public static string ModelName()
        {
            return model.GetInfo().ModelName;
        }

        /// <summary>
        ///     Gets the current Tekla Structures model directory path (without model directory name).
        /// </summary>
        /// <returns>Path to the current model folder</returns>
        public static string ModelPath()
        {
            return model.GetInfo().ModelPath;
        }

        /// <summary>
        ///     Simple selector for Part selection.
        /// </summary>
        /// <returns>Selected TeklaPart on null</returns>
        public static Part PickPart()
        {
            Picker picker = new Picker();

            // Waits until the user picks one part in the model view.
            ModelObject part = picker.PickObject(Picker.PickObjectEnum.PICK_ONE_PART);

            if (part == null)
            {
                return null;
            }

            // The as cast yields null when the picked object is not a Part, so callers get null
            // both when nothing is picked and when the type is wrong.
            return part as Part;
        }

        /// <summary>
        ///     Rounds corrdinates to given decimal count.
        /// </summary>
        /// <param name="point">Point that will be rounded.</param>
        /// <param name="decimalCount">The number of decimal places in the return value.</param>
        /// <returns>Rounded Tekla Structures point</returns>
        public static Point Round(Point point, int decimalCount = 4)
        {
            // Each coordinate is rounded separately with Math.Round's default round-half-to-even
            // rule, and a new point is returned while the input stays unchanged. Example:
            // (1.234567, 2.0, 3.99999) with 4 decimals gives (1.2346, 2.0, 4.0).
            return new Point
                {
                    Z = Math.Round(point.Z, decimalCount),
                    Y = Math.Round(point.Y, decimalCount),
                    X = Math.Round(point.X, decimalCount)
                };
        }

        /// <summary>
        ///     Rounds value to given decimal count.
        /// </summary>
        /// <param name="value">Value that will be rounded.</param>
        /// <param name="decimalCount">The number of decimal places in the return value.</param>
        /// <returns>Rounded value</returns>
        public static double Round(double value, int decimalCount = 4)
        {
            // Same round-half-to-even rule: Round(2.5, 0) gives 2 and Round(3.5, 0) gives 4.
            return Math.Round(value, decimalCount);
        }

        /// <summary>
        ///     Selects a part in the model by its model id.
        /// </summary>
        /// <param name="id">ModelObject id.</param>
        /// <returns>Valid model object.</returns>
        public static ModelObject SelectModelObject(int id)
        {
            Identifier identifier = new Identifier(id);

            // An identifier that reports itself invalid yields null without querying the model.
            if (!identifier.IsValid())
            {
                return null;
            }

            return model.SelectModelObject(identifier);
        }

        /// <summary>
        ///     Selects a part in the model by its model id.
        /// </summary>
        /// <param name="id">ModelObject id.</param>
        /// <returns>Valid model object.</returns>
        public static ModelObject SelectModelObject(Identifier id)
        {
            // Unlike the int overload, there is no validity check here; the model's own lookup
            // decides the result.
            return model.SelectModelObject(id);
        }

        /// <summary>
        ///     Selects a parts in the model by their ids.
        /// </summary>
        /// <param name="idList">ModelObject ids.</param>
        public static void SelectModelObjects(ArrayList idList)
        {
            ModelObjectSelector selector = new ModelObjectSelector();

            // Hands the whole list to the user-interface selector, which changes the selection
            // shown in the model view; the result flag is not passed back to callers.
            selector.Select(idList);
        }

        /// <summary>
        ///     Gets a time on local machine. Used to calculate date for TS.
        /// </summary>
        /// <param name="dateTime">Date time to convert to Tekla Structures time.</param>
        /// <returns>Time on current machine</returns>
        public static int DateTimeToTsDateTime(DateTime dateTime)
        {
            // Counts whole seconds since the epoch. Convert.ToInt32 rounds any fraction to the
            // nearest value, with ties going to even, and throws OverflowException when the count
            // passes Int32.MaxValue. Example: 1970-01-02 00:00:00 gives 86400, and earlier
            // instants give negative values.
            return Convert.ToInt32((dateTime - START_TIME).TotalSeconds);
        }

        /// <summary>
        ///     Gets a time on local machine. Used to calculate date for TS.
        /// </summary>
        /// <param name="tsDateTime">Tekla Structures date time to convert to DateTime.</param>
        /// <returns>Time on current machine</returns>
        public static DateTime TsDateToDateTime(int tsDateTime)
        {
            // Inverse of DateTimeToTsDateTime: 86400 gives 1970-01-02 00:00:00 with Kind
            // Unspecified.
            return START_TIME.AddSeconds(tsDateTime);
        }

        /// <summary>
        ///     Sets working plane to the global coordinate system.
        /// </summary>
        /// <returns>True if succeed.</returns>
        public bool SetGlobalPlane()
        {
            // Switches only when no plane is saved; a second call before SetOriginalPlane returns
            // false and leaves the current plane alone.
            if (originalPlane == null)
            {
                originalPlane = model.GetWorkPlaneHandler().GetCurrentTransformationPlane();
                // A parameterless TransformationPlane is the global coordinate system. The saved
                // plane stays stored even if this call returns false, so SetOriginalPlane is still
                // needed.
                return model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new TransformationPlane());
            }

            return false;
        }

        /// <summary>
        ///     Set local plane for stored work plane.
        /// </summary>
        /// <param name="part">Tekla Structures part.</param>
        public void SetLocalPlane(Part part)
        {
            // A null part or an already saved plane leaves both the work plane and originalPlane
            // unchanged.
            if (part != null && originalPlane == null)
            {
                originalPlane = model.GetWorkPlaneHandler().GetCurrentTransformationPlane();
                // The part's own coordinate system becomes the work plane, so later coordinates
                // are read relative to that part.
                model.GetWorkPlaneHandler().SetCurrentTransformationPlane(
                        new TransformationPlane(part.GetCoordinateSystem()));
            }
        }

        /// <summary>
        ///     Set local plane for stored work plane.
        /// </summary>
        /// <param name="plane">Tekla Structures plane.</param>
        /// <returns>True if success.</returns>
        public bool SetLocalPlane(Tekla.Structures.Model.Plane plane)
        {
            // Returns false for a null plane or when a plane is already saved; only the remaining
            // case switches.
            if (plane != null)
            {
                if (originalPlane == null)
                {
                    originalPlane = model.GetWorkPlaneHandler().GetCurrentTransformationPlane();
                    // The plane's origin, X axis and Y axis are used directly as the new work
                    // plane.
                    return
                        model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new TransformationPlane(plane.Origin, plane.AxisX, plane.AxisY));
                }
            }

            return false;
        }

        /// <summary>
        ///     Sets a local transformation plane point.
        /// </summary>
        /// <param name="origo">Plane origin.</param>
        /// <param name="axisX">Axis X.</param>
        /// <param name="axisZ">Axis Z.</param>
        /// <returns>True if succeeding to set TransformationPlane.</returns>
        public bool SetLocalPlane(Point origo, Vector axisX, Vector axisZ)
        {
            // Any null argument, or an already saved plane, falls through to false without
            // touching the work plane.
            if (origo != null)
            {
                if (axisX != null)
                {
                    if (axisZ != null)
                    {
                        if (originalPlane == null)
                        {
                            // The plane is saved before the axes are worked out, so once this line
                            // runs, SetOriginalPlane must be called even if the switch below
                            // fails.
                            originalPlane = model.GetWorkPlaneHandler().GetCurrentTransformationPlane();

                            // Y is derived as Z cross X, which gives a right-handed frame whose Z
                            // is axisZ when axisX and axisZ are perpendicular. Example: axisX
                            // (1,0,0) and axisZ (0,0,1) give axisY (0,1,0). Parallel axes give a
                            // zero Y vector.
                            Vector axisY = Vector.Cross(axisZ, axisX);
                            // Both in-plane axes are normalized before the plane is built.
                            axisX.Normalize();
                            axisY.Normalize();
                            return
                                model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new TransformationPlane(origo, axisX, axisY));
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        ///     Sets original plane
        /// </summary>
        /// <returns>True if succeed.</returns>
        public bool SetOriginalPlane()
        {
            bool succeed = false;

            // With nothing saved, this returns false and changes nothing.
            if (originalPlane != null)
            {
                succeed = model.GetWorkPlaneHandler().SetCurrentTransformationPlane(originalPlane);

                if (succeed)
                {
                    // The slot is cleared only when the restore works, so a failed restore can be
                    // retried and further switches stay blocked until it succeeds.
                    originalPlane = null;
                }
            }

            return succeed;
        }

        /// <summary>
        ///     Transforms the plane to a defined location.
        /// </summary>
        /// <param name="point">Point to move plane.</param>
        /// <returns>Transform matrix</returns>
        public TransformationPlane TransformPlane(Point point)
        {
            // The plane keeps the global X and Y directions and only moves the origin to point. It
            // neither reads nor sets originalPlane, so SetOriginalPlane does not undo it. Callers
            // get the plane object back, not the switch result.
            TransformationPlane transformationPlane = new TransformationPlane(point, new Vector(1000, 0, 0), new Vector(0, 1000, 0));
            model.GetWorkPlaneHandler().SetCurrentTransformationPlane(transformationPlane);

            return transformationPlane;
        }
    }
}
