/*
 * Reads and writes user-defined attribute values on model objects through Uda wrappers that carry
 * a name and a value, and sets model object labels. Each getter asks the object for the named
 * attribute of the wrapper's type and stores the value only when the object reports success. A
 * null object or wrapper, or a failed read, returns false and leaves the wrapper unchanged. Only
 * string values can be written. The public label setter filters out blank labels and hands over to
 * the internal one, which the Insert methods call directly with their records.
 */
using System;
using MilaNor.Data;
using Tekla.Structures.Model;

namespace MilaNor.Modelling
{
    /// <summary>
    /// Provides helper methods for <see cref="Tekla.Structures.Model.ModelObject"/>.
    /// </summary>
    public class ModelObjectHelper
    {
        /// <summary>
        /// Gets the value of a <see cref="ModelObject"/>'s property.
        /// </summary>
        public static bool GetProperty(ModelObject modelObject, Uda<string> uda)
        {
            if (modelObject != null)
            {
                if (uda != null)
                {
                    string value = null;

                    if (modelObject.GetUserProperty(uda.Name, ref value))
                    {
                        uda.Value = value;
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Sets the value of a <see cref="ModelObject"/>'s property.
        /// </summary>
        public static bool SetProperty(ModelObject modelObject, Uda<string> uda)
        {
            if (modelObject != null)
            {
                if (uda != null)
                {
                    // Passes on the object's own success flag, so false means either a null
                    // argument or a write the object rejected.
                    return modelObject.SetUserProperty(uda.Name, uda.Value);
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the value of a <see cref="ModelObject"/>'s property.
        /// </summary>
        public static bool GetProperty(ModelObject modelObject, Uda<double> uda)
        {
            if (modelObject != null)
            {
                if (uda != null)
                {
                    double value = 0;

                    if (modelObject.GetUserProperty(uda.Name, ref value))
                    {
                        uda.Value = value;
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the value of a <see cref="ModelObject"/>'s property.
        /// </summary>
        public static bool GetProperty(ModelObject modelObject, Uda<int> uda)
        {
            if (modelObject != null)
            {
                if (uda != null)
                {
                    int value = 0;

                    if (modelObject.GetUserProperty(uda.Name, ref value))
                    {
                        uda.Value = value;
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Sets the label for a <see cref="ModelObject"/>.
        /// </summary>
        public static void SetLabel(ModelObject modelObject, string label)
        {
            // A null, empty or whitespace-only label is ignored. Any other label is passed on
            // untrimmed, so " A " is applied as given.
            if (label != null && !String.IsNullOrEmpty(label.Trim()))
            {
                ModelObjectData data = new ModelObjectData { Label = label };
                SetLabel(modelObject, data);
            }
        }

        /// <summary>
        /// Sets the label for a <see cref="ModelObject"/>.
        /// </summary>
        internal static void SetLabel(ModelObject modelObject, ModelObjectData modelObjectData)
        {
            if (modelObject != null && !String.IsNullOrEmpty(modelObjectData.Label))
            {
                // Skips a null object or an empty label. The model's result is discarded, so
                // callers get no sign of a failed label.
                modelObject.SetLabel(modelObjectData.Label);
            }
        }
    }
}
