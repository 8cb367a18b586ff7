/*
 * Turns a plugin's stored sandwich-wall settings and two picked points into an Attributes object
 * that describes up to seven beams. The constructor fills every unset setting in the shared
 * StructuresData with a fixed default, changing the caller's object in place. ReadInputs then
 * takes the two picked points from the first input definition, moves them to global coordinates
 * and rounds them. BuildAttributes copies the points and settings into a new Attributes object,
 * which SandwichAttributes returns. ReadInputs has to run before BuildAttributes for the result to
 * carry any points, and HasPoints tells whether it stored them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Core.Sandwich;
using MilaNor.Modelling;
using MilaNor.Data;

namespace EdgePlastenerPlugins
{
    internal class SandwichBeamBuilder
    {
        /// <summary>
        /// Plugin base.
        /// </summary>
        private readonly PluginBase plugin;

        /// <summary>
        /// Selected points.
        /// </summary>
        private Point endPoint;

        /// <summary>
        /// Selected points.
        /// </summary>
        private Point startPoint;

        /// <summary>
        /// True if selection is completed.
        /// </summary>
        private bool isCompleted;

        /// <summary>
        /// The attributes.
        /// </summary>
        private Attributes attributes;

        /// <summary>
        /// Attributes.
        /// </summary>
        private readonly Sandwich.StructuresData data;

        /// <summary>
        /// Initializes a new instance of the SandwichBeamBuilder class.
        /// </summary>
        /// <param name="plugin">Plugin</param>
        /// <param name="data">Attributes</param>
        internal SandwichBeamBuilder(PluginBase plugin, Sandwich.StructuresData data)
        {
            // The plugin is kept only so InitializeDefaults can ask it whether each setting is
            // unset.
            this.plugin = plugin;
            // InitializeDefaults assigns members of this readonly field, so StructuresData has to
            // be a reference type, and the defaults also show up in the object the caller passed
            // in.
            this.data = data;

            // Defaults must be in place before BuildAttributes reads the settings, so they are
            // applied once, here.
            this.InitializeDefaults();
        }

        /// <summary>
        /// Gets generated attributes.
        /// </summary>
        internal Attributes SandwichAttributes
        {
            get
            {
                // This stays null until BuildAttributes has run.
                return this.attributes;
            }
        }

        /// <summary>
        /// Gets a value indicating whether selection was completed.
        /// </summary>
        internal bool HasPoints
        {
            get
            {
                // This becomes true only after ReadInputs has stored two different points, and
                // nothing sets it back to false.
                return this.isCompleted;
            }
        }

        /// <summary>
        /// Builds the attributes from the structures data.
        /// </summary>
        internal void BuildAttributes()
        {
            // The inner-shell beam is always built; the other beams depend on the settings checked
            // below. If ReadInputs has not stored points, StartPoint and EndPoint are null.
            // Profile joins height, a separator string and width, for example 2975 and 150 with
            // the separator between them. These doubles are turned into text with the current
            // culture, while Class uses the invariant culture.
            Attributes attrs = new Attributes
            {
                EndPoint = this.endPoint,
                StartPoint = this.startPoint,
                SisakuoriBeamData = new BeamData
                {
                    Label = EncodedStrings.ReadString(1065),
                    Profile = this.data.SisakuoriHeight + EncodedStrings.ReadString(1100) + this.data.SisakuoriWidth,
                    Name = this.data.SisakuoriName,
                    Material = this.data.SisakuoriMaterial,
                    Class = this.data.SisakuoriClass.ToString(CultureInfo.InvariantCulture),
                    PartNumber = new NumberingSeries(EncodedStrings.ReadString(1103) + this.data.SisakuoriPrefix + EncodedStrings.ReadString(1122) + this.data.SisakuoriStartNo, 1),
                    Position =
                    {
                        Rotation = Position.RotationEnum.TOP,
                        Plane = Position.PlaneEnum.MIDDLE,
                        Depth = Position.DepthEnum.FRONT
                    },
                    AssemblyNumber = new NumberingSeries(this.data.SisakuoriPrefix, this.data.SisakuoriStartNo)
                }
            };
            
            // The field is set before the optional beams and the plain values below are added to
            // attrs.
            this.attributes = attrs;

            // Any width other than zero adds the outer-shell beam, negative widths too. Its
            // numbering series are fixed and do not come from the prefix or start number settings.
            if (this.data.UlkokuoriWidth != 0)
            {
                attrs.UlkokuoriBeamData = new BeamData
                {
                    Label = EncodedStrings.ReadString(1125),
                    Profile = this.data.UlkokuoriHeight + EncodedStrings.ReadString(1100) + this.data.UlkokuoriWidth,
                    Name = this.data.UlkokuoriName,
                    Material = this.data.UlkokuoriMaterial,
                    Class = this.data.UlkokuoriClass.ToString(CultureInfo.InvariantCulture),
                    Position =
                    {
                        Rotation = Position.RotationEnum.TOP,
                        Plane = Position.PlaneEnum.RIGHT,
                        Depth = Position.DepthEnum.FRONT,
                    },
                    AssemblyNumber = new NumberingSeries(EncodedStrings.ReadString(1160), 1),
                    PartNumber = new NumberingSeries(EncodedStrings.ReadString(1163), 1)
                };
            }

            // Unlike the outer shell, the Eriste beam needs a width above zero. Its part number
            // joins strings by id with the Eriste prefix and start number, and its assembly number
            // uses the same prefix and start number.
            if (this.data.EristeWidth > 0)
            {
                attrs.EristeBeamData = new BeamData
                {
                    Label = EncodedStrings.ReadString(1188),
                    Profile = this.data.EristeHeight + EncodedStrings.ReadString(1100) + this.data.EristeWidth,
                    Name = this.data.EristeName,
                    Material = this.data.EristeMaterial,
                    Class = this.data.EristeClass.ToString(CultureInfo.InvariantCulture),
                    PartNumber = new NumberingSeries(EncodedStrings.ReadString(1217) + this.data.EristePrefix + EncodedStrings.ReadString(1122) + this.data.EristeStartNumber, 1),
                    Position =
                    {
                        Rotation = Position.RotationEnum.TOP,
                        Plane = Position.PlaneEnum.MIDDLE,
                        Depth = Position.DepthEnum.FRONT
                    },
                    AssemblyNumber = new NumberingSeries(this.data.EristePrefix, this.data.EristeStartNumber)
                };    
            }

            // Type 2 on the left adds a separate Eriste beam, but only when the main Eriste width
            // is above zero; its width is EristeLeftWidth. For example, with EristeWidth 240 and
            // PieliLeftType 2 the result holds both this beam and the left Pieli beam below. With
            // PieliLeftType 1 it holds only the left Pieli beam.
            if (this.data.EristeWidth > 0 && this.data.PieliLeftType == 2)
            {
                attrs.EristeLeftBeamData = new BeamData
                {
                    Label = EncodedStrings.ReadString(1240),
                    Profile = this.data.EristeHeight + EncodedStrings.ReadString(1100) + this.data.EristeLeftWidth,
                    Name = this.data.EristeName,
                    Material = this.data.EristeMaterial,
                    Class = this.data.EristeClass.ToString(CultureInfo.InvariantCulture),
                    Position =
                    {
                        Rotation = Position.RotationEnum.TOP,
                        Plane = Position.PlaneEnum.RIGHT,
                        Depth = Position.DepthEnum.FRONT,
                    },
                    AssemblyNumber = new NumberingSeries(this.data.EristePrefix, this.data.EristeStartNumber),
                    PartNumber = new NumberingSeries(EncodedStrings.ReadString(1217) + this.data.EristePrefix + EncodedStrings.ReadString(1122) + this.data.EristeStartNumber,1)
                };
            }

            // This mirrors the left case, except the part number ends with a fixed string by id in
            // place of the start number.
            if (this.data.EristeWidth > 0 && this.data.PieliRightType == 2)
            {
                attrs.EristeRightBeamData = new BeamData
                {
                    Label = EncodedStrings.ReadString(1277),
                    Profile = this.data.EristeHeight + EncodedStrings.ReadString(1100) + this.data.EristeRightWidth,
                    Name = this.data.EristeName,
                    Material = this.data.EristeMaterial,
                    Class = this.data.EristeClass.ToString(CultureInfo.InvariantCulture),
                    Position =
                    {
                        Rotation = Position.RotationEnum.TOP,
                        Plane = Position.PlaneEnum.RIGHT,
                        Depth = Position.DepthEnum.FRONT,
                    },
                    AssemblyNumber = new NumberingSeries(this.data.EristePrefix, this.data.EristeStartNumber),
                    PartNumber = new NumberingSeries(EncodedStrings.ReadString(1217) + this.data.EristePrefix + EncodedStrings.ReadString(1316), 1)
                };    
            }

            // Any nonzero type adds the left Pieli beam. It takes the outer shell's height,
            // material and class, the width PieliLeftWidth, and the same fixed numbering as the
            // outer shell.
            if (this.data.PieliLeftType != 0)
            {
                attrs.PieliLeftBeamData = new BeamData
                {
                    Label = EncodedStrings.ReadString(1321),
                    Profile = this.data.UlkokuoriHeight + EncodedStrings.ReadString(1100) + this.data.PieliLeftWidth,
                    Name = EncodedStrings.ReadString(1356),
                    Material = this.data.UlkokuoriMaterial,
                    Class = this.data.UlkokuoriClass.ToString(CultureInfo.InvariantCulture),
                    Position =
                    {
                        Rotation = Position.RotationEnum.TOP,
                        Plane = Position.PlaneEnum.RIGHT,
                        Depth = Position.DepthEnum.FRONT,
                    },
                    AssemblyNumber = new NumberingSeries(EncodedStrings.ReadString(1160), 1),
                    PartNumber = new NumberingSeries(EncodedStrings.ReadString(1163), 1)
                };
            }

            // This mirrors the left Pieli beam, using PieliRightWidth.
            if (this.data.PieliRightType != 0)
            {
                attrs.PieliRightBeamData = new BeamData
                {
                    Label = EncodedStrings.ReadString(1367),
                    Profile = this.data.UlkokuoriHeight + EncodedStrings.ReadString(1100) + this.data.PieliRightWidth,
                    Name = EncodedStrings.ReadString(1356),
                    Material = this.data.UlkokuoriMaterial,
                    Class = this.data.UlkokuoriClass.ToString(CultureInfo.InvariantCulture),
                    Position =
                    {
                        Rotation = Position.RotationEnum.TOP,
                        Plane = Position.PlaneEnum.RIGHT,
                        Depth = Position.DepthEnum.FRONT,
                    },
                    AssemblyNumber = new NumberingSeries(EncodedStrings.ReadString(1160), 1),
                    PartNumber = new NumberingSeries(EncodedStrings.ReadString(1163), 1)
                };
            }

            // The plain values below are copied whatever beams were built, so widths and types of
            // beams that were skipped still reach the result.
            attrs.SisakuoriWidth = this.data.SisakuoriWidth;
            attrs.EristeWidth = this.data.EristeWidth;
            attrs.UlkokuoriWidth = this.data.UlkokuoriWidth;

            attrs.SisakuoriOffsetX1 = this.data.SisakuoriOffsetX1;
            attrs.EristeOffsetX1 = this.data.EristeOffsetX1;
            attrs.UlkokuoriOffsetX1 = this.data.UlkokuoriOffsetX1;

            attrs.SisakuoriOffsetX2 = this.data.SisakuoriOffsetX2;
            attrs.EristeOffsetX2 = this.data.EristeOffsetX2;
            attrs.UlkokuoriOffsetX2 = this.data.UlkokuoriOffsetX2;

            attrs.SisakuoriOffsetZ = this.data.SisakuoriOffsetZ;
            attrs.EristeOffsetZ = this.data.EristeOffsetZ;
            attrs.UlkokuoriOffsetZ = this.data.UlkokuoriOffsetZ;
            // Swap takes SwapEndPoints unchanged. The stored points are never swapped here.
            attrs.Swap = this.data.SwapEndPoints;
            attrs.OffsetY = this.data.OffsetY;

            // The types are passed on as they are; only 0 and 2 change which beams are built
            // above.
            attrs.PieliLeftType = this.data.PieliLeftType;
            attrs.PieliRightType = this.data.PieliRightType;

            attrs.EristeLeftWidth = this.data.EristeLeftWidth;
            attrs.EristeRightWidth = this.data.EristeRightWidth;
            attrs.PieliLeftWidth = this.data.PieliLeftWidth;
            attrs.PieliRightWidth = this.data.PieliRightWidth;
            attrs.EristeAngle1 = this.data.EristeAngle1;
            attrs.EristeAngle2 = this.data.EristeAngle2;
            attrs.UlkokuoriAngle1 = this.data.UlkokuoriAngle1;
            attrs.UlkokuoriAngle2 = this.data.UlkokuoriAngle2;
            attrs.PieliLeftOffset = this.data.PieliLeftOffset;
            attrs.PieliRightOffset = this.data.PieliRightOffset;
            // ElementName is the last value copied, and its default matches the inner-shell name
            // default.
            attrs.ElementName = this.data.ElementName;
        }

        /// <summary>
        /// Retrieves input from user.
        /// </summary>
        /// <param name="inputs">Inputs</param>
        internal void ReadInputs(List<PluginBase.InputDefinition> inputs)
        {
            // An empty list returns without an error, so HasPoints stays false and the points stay
            // as they were.
            if (inputs.Count == 0)
            {
                return;
            }

            // Only the first input definition is read. A null entry also returns silently.
            if (inputs[0] != null)
            {
                ArrayList inputValues = inputs[0].GetInput() as ArrayList;
                if (inputValues != null)
                {
                    // Exactly two values are needed. Any other count throws ApplicationException
                    // with a message read by id.
                    if (inputValues.Count == 2)
                    {
                        Point pointInModel1 = inputValues[0] as Point;
                        Point pointInModel2 = inputValues[1] as Point;

                        // Distinct, non-null points pass this test. Two equal points give true on
                        // both sides of the inequality and so throw.
                        if (pointInModel1 != null && ((pointInModel2 != null) != Point.AreEqual(pointInModel1, pointInModel2)))
                        {
                            // Each point is copied before it is transformed. After the transform
                            // to global coordinates, each coordinate is rounded with the argument
                            // 4.
                            Matrix matrix = TsHelper.GetToGlobalMatrix();
                            this.startPoint = TsHelper.Round(matrix.Transform(new Point(pointInModel1)), 4);
                            this.endPoint = TsHelper.Round(matrix.Transform(new Point(pointInModel2)), 4);
                            // The flag is set only after both points are stored, so HasPoints
                            // never shows a half-filled selection.
                            this.isCompleted = true;
                        }
                        else
                        {
                            throw new ApplicationException(EncodedStrings.ReadString(1404));
                        }
                    }
                    else
                    {
                        // This covers an input that is a list of the wrong size.
                        throw new ApplicationException(EncodedStrings.ReadString(1497));
                    }
                }
                else
                {
                    // This covers an input that is not an ArrayList.
                    throw new ApplicationException(EncodedStrings.ReadString(1544));
                }
            }
        }

        /// <summary>
        /// Initializes attribute values with default values if they don't have values defined.
        /// </summary>
        private void InitializeDefaults()
        {
            // The plugin decides whether each value still holds its unset marker. Only unset
            // values are replaced, so values the user has entered are kept.
            if (plugin.IsDefaultValue(data.SisakuoriHeight))
            {
                data.SisakuoriHeight = 2975d;
            }

            if (plugin.IsDefaultValue(data.EristeHeight))
            {
                data.EristeHeight = 2985d;
            }

            if (plugin.IsDefaultValue(data.UlkokuoriHeight))
            {
                data.UlkokuoriHeight = 2985d;
            }

            if (plugin.IsDefaultValue(data.SisakuoriWidth))
            {
                data.SisakuoriWidth = 150d;
            }

            if (plugin.IsDefaultValue(data.EristeWidth))
            {
                data.EristeWidth = 240d;
            }

            if (plugin.IsDefaultValue(data.UlkokuoriWidth))
            {
                data.UlkokuoriWidth = 85d;
            }

            // The materials are tested with Trim().Length rather than IsDefaultValue, so
            // whitespace alone counts as empty. A null material would throw here.
            if (this.data.SisakuoriMaterial.Trim().Length == 0)
            {
                this.data.SisakuoriMaterial = EncodedStrings.ReadString(1587);
            }

            if (this.data.EristeMaterial.Trim().Length == 0)
            {
                this.data.EristeMaterial = EncodedStrings.ReadString(1600);
            }

            if (this.data.UlkokuoriMaterial.Trim().Length == 0)
            {
                this.data.UlkokuoriMaterial = EncodedStrings.ReadString(1627);
            }

            // Values such as 0 here match the setting's plain numeric default, so the later checks
            // against 0 treat an unset setting as off.
            if (plugin.IsDefaultValue(this.data.SwapEndPoints))
            {
                this.data.SwapEndPoints = 0;
            }

            // The X1 and X2 defaults have opposite signs, for example 45 and -45 for the inner
            // shell.
            if (plugin.IsDefaultValue(data.SisakuoriOffsetX1))
            {
                data.SisakuoriOffsetX1 = 45d;
            }

            if (plugin.IsDefaultValue(data.SisakuoriOffsetX2))
            {
                data.SisakuoriOffsetX2 = -45d;
            }

            if (plugin.IsDefaultValue(data.EristeOffsetX1))
            {
                data.EristeOffsetX1 = 7.5;
            }

            if (plugin.IsDefaultValue(data.EristeOffsetX2))
            {
                data.EristeOffsetX2 = -7.5;
            }

            if (plugin.IsDefaultValue(data.UlkokuoriOffsetX1))
            {
                data.UlkokuoriOffsetX1 = 7.5;
            }

            if (plugin.IsDefaultValue(data.UlkokuoriOffsetX2))
            {
                data.UlkokuoriOffsetX2 = -7.5;
            }

            if (plugin.IsDefaultValue(data.SisakuoriOffsetZ))
            {
                data.SisakuoriOffsetZ = -10d;
            }

            if (plugin.IsDefaultValue(data.EristeOffsetZ))
            {
                data.EristeOffsetZ = -10d;
            }

            if (plugin.IsDefaultValue(data.UlkokuoriOffsetZ))
            {
                data.UlkokuoriOffsetZ = -10d;
            }

            if (plugin.IsDefaultValue(data.OffsetY))
            {
                data.OffsetY = 0d;
            }

            // A type of 0 means BuildAttributes adds neither the Pieli beam nor the matching side
            // Eriste beam.
            if (plugin.IsDefaultValue(data.PieliLeftType))
            {
                data.PieliLeftType = 0;
            }

            if (plugin.IsDefaultValue(data.PieliRightType))
            {
                data.PieliRightType = 0;
            }

            // Both side Eriste widths default to 240, the same value as the main Eriste width
            // default.
            if (plugin.IsDefaultValue(data.EristeLeftWidth))
            {
                data.EristeLeftWidth = 240d;
            }

            if (plugin.IsDefaultValue(data.EristeRightWidth))
            {
                data.EristeRightWidth = 240d;
            }

            // This has to come after the UlkokuoriWidth default above. When both are unset, the
            // Pieli width becomes 85; when only this one is unset, it takes the user's outer-shell
            // width.
            if (plugin.IsDefaultValue(data.PieliLeftWidth))
            {
                data.PieliLeftWidth = data.UlkokuoriWidth;
            }

            if (plugin.IsDefaultValue(data.PieliRightWidth))
            {
                data.PieliRightWidth = data.UlkokuoriWidth;
            }

            if (plugin.IsDefaultValue(data.UlkokuoriAngle1))
            {
                data.UlkokuoriAngle1 = 0d;
            }

            if (plugin.IsDefaultValue(data.UlkokuoriAngle2))
            {
                data.UlkokuoriAngle2 = 0d;
            }

            if (plugin.IsDefaultValue(data.EristeAngle1))
            {
                data.EristeAngle1 = 0d;
            }

            if (plugin.IsDefaultValue(data.EristeAngle2))
            {
                data.EristeAngle2 = 0d;
            }

            // The Eriste prefix and the Eriste name both default to the string with id 1640.
            if (plugin.IsDefaultValue(data.EristePrefix))
            {
                data.EristePrefix = EncodedStrings.ReadString(1640);
            }

            if (plugin.IsDefaultValue(data.EristeName))
            {
                data.EristeName = EncodedStrings.ReadString(1640);
            }

            if (plugin.IsDefaultValue(data.UlkokuoriName))
            {
                data.UlkokuoriName = EncodedStrings.ReadString(1653);
            }

            if (plugin.IsDefaultValue(data.SisakuoriName))
            {
                data.SisakuoriName = EncodedStrings.ReadString(1672);
            }

            // The class numbers are stored as numbers and turned into text with the invariant
            // culture in BuildAttributes.
            if (plugin.IsDefaultValue(data.SisakuoriClass))
            {
                data.SisakuoriClass = 1;
            }

            if (plugin.IsDefaultValue(data.UlkokuoriClass))
            {
                data.UlkokuoriClass = 4;
            }

            if (plugin.IsDefaultValue(data.EristeClass))
            {
                data.EristeClass = 104;
            }

            // The inner-shell prefix default is the string with id 1160, the same one
            // BuildAttributes uses for the outer shell's assembly series.
            if (plugin.IsDefaultValue(data.SisakuoriPrefix))
            {
                data.SisakuoriPrefix = EncodedStrings.ReadString(1160);
            }

            if (plugin.IsDefaultValue(data.SisakuoriStartNo))
            {
                data.SisakuoriStartNo = 1;
            }

            // A start number of 1 is used together with the prefix in both the assembly and part
            // numbering series.
            if (plugin.IsDefaultValue(this.data.EristeStartNumber))
            {
                this.data.EristeStartNumber = 1;
            }

            // The element name defaults to the string with id 1672, the same one used as the
            // default inner-shell name.
            if (plugin.IsDefaultValue(this.data.ElementName))
            {
                this.data.ElementName = EncodedStrings.ReadString(1672);
            }

            if (plugin.IsDefaultValue(this.data.PieliLeftOffset))
            {
                this.data.PieliLeftOffset = 0d;
            }

            // Offsets for the Pieli beams default to 0, and BuildAttributes only copies them into
            // the result.
            if (plugin.IsDefaultValue(this.data.PieliRightOffset))
            {
                this.data.PieliRightOffset = 0d;
            }
        }
    }
}
