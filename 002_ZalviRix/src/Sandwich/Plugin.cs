/*
 * A Tekla Structures plug-in that models a sandwich element from two picked points. The system
 * constructs it with a StructuresData whose fields it fills from the dialog by their
 * StructuresField names. The constructor hands that data and the plug-in to one
 * SandwichBeamBuilder, which is kept for later runs. DefineInput asks for the two points and
 * returns them as a single input; Run gives that input to the builder and, only when the builder
 * reports points, builds the attributes that a Creator turns into model objects. Failures are
 * shown through Tools.ShowMessage rather than thrown, and Run then reports false.
 */
using System;
using System.Windows.Forms;
using Tekla.Structures.Plugins;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Model;
using MilaNor;
using Core.Sandwich;
using EdgePlastenerPlugins;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Geometry3d;


namespace Sandwich
{
    /// <summary>
    /// The Plugin name is the one the system knows the plug-in by and keeps its saved attributes
    /// under; PluginUserInterface names the form class used as its dialog.
    /// </summary>
    [Plugin("CyrilixSandwich")]
    [PluginUserInterface("ZalviRix.Sandwich.MainForm")]

    public class Plugin : PluginBase
    {
        /// <summary>
        /// A dialog definition in the system's input-file syntax. Each parameter line names a
        /// dialog attribute, such as sisakuoriHeight, with its type and screen position, and each
        /// attribute line with label adds a caption. The two option attributes, pieliLeftType and
        /// pieliRightType, each offer three images, and their toggle_field text lists the fields
        /// that the choice affects.
        /// </summary>
        private const string pluginString = "page(\"TeklaStructures\",\" \") \r\n" +
                "        {\r\n" +
                "             plugin(1, \"EvlafenSandwich\")\r\n" +
                "             {\r\n" +
                "            tab_page(\"Sandwich element\", \"Sandwich element\", 1)        \r\n" +
                "            {\r\n" +
                "            picture(\"EVLAFEN_SW_MIDDLE\", 117, 168, 400, 7)\r\n" +
                "            parameter(\"\", \"swap\", YesNo, number, 505, 448, 108)\r\n" +
                "            attribute(\"\", \"HUOM! Swap endpoints\", label, \"%s\", none, none, \"0\", \"0\", 320, 450)\r\n" +
                "            parameter(\"\", \"sisakuoriHeight\", distance, number, 750, 10, 70)\r\n" +
                "            attribute(\"\", \"H1\", label, \"%s\", none, none, \"0\", \"0\", 690, 13)\r\n" +
                "            picture(\"EVLAFEN_SW_leikkaus+text\", 232, 321, 8, 61)\r\n" +
                "            parameter(\"\", \"eristeHeight\", distance, number, 750, 40, 70)\r\n" +
                "            attribute(\"\", \"H2\", label, \"%s\", none, none, \"0\", \"0\", 690, 43)\r\n" +
                "            parameter(\"\", \"ulkokuoriHeight\", distance, number, 750, 70, 70)\r\n" +
                "            attribute(\"\", \"H3\", label, \"%s\", none, none, \"0\", \"0\", 690, 73)\r\n" +
                "            parameter(\"\", \"sisakuoriOffsetX1\", distance, number, 750, 112, 70)\r\n" +
                "            attribute(\"\", \"D1\", label, \"%s\", none, none, \"0\", \"0\", 690, 115)\r\n" +
                "            parameter(\"\", \"eristeLeftWidth\", distance, number, 750, 112, 70)\r\n" +
                "            parameter(\"\", \"eristeOffsetX1\", distance, number, 750, 142, 70)\r\n" +
                "            attribute(\"\", \"D2\", label, \"%s\", none, none, \"0\", \"0\", 690, 145)\r\n" +
                "            parameter(\"\", \"ulkokuoriOffsetX1\", distance, number, 750, 172, 70)\r\n" +
                "            attribute(\"\", \"D3\", label, \"%s\", none, none, \"0\", \"0\", 690, 175)\r\n" +
                "            picture(\"EVLAFEN_SW_END1+text\", 255, 190, 295, 180)\r\n" +
                "            parameter(\"\", \"sisakuoriOffsetX2\", distance, number, 750, 215, 70)\r\n" +
                "            attribute(\"\", \"D4\", label, \"%s\", none, none, \"0\", \"0\", 690, 217)\r\n" +
                "            parameter(\"\", \"eristeRightWidth\", distance, number, 750, 215, 70)\r\n" +
                "            parameter(\"\", \"eristeOffsetX2\", distance, number, 750, 245, 70)\r\n" +
                "            attribute(\"\", \"D5\", label, \"%s\", none, none, \"0\", \"0\", 690, 247)\r\n" +
                "            parameter(\"\", \"ulkokuoriOffsetX2\", distance, number, 750, 275, 70)\r\n" +
                "            attribute(\"\", \"D6\", label, \"%s\", none, none, \"0\", \"0\", 690, 277)\r\n" +
                "            parameter(\"\", \"sisakuoriOffsetZ\", distance, number, 750, 317, 70)\r\n" +
                "            attribute(\"\", \"Z1\", label, \"%s\", none, none, \"0\", \"0\", 690, 319)\r\n" +
                "            parameter(\"\", \"eristeOffsetZ\", distance, number, 750, 347, 70)\r\n" +
                "            attribute(\"\", \"Z2\", label, \"%s\", none, none, \"0\", \"0\", 690, 349)\r\n" +
                "            parameter(\"\", \"ulkokuoriOffsetZ\", distance, number, 750, 377, 70)\r\n" +
                "            attribute(\"\", \"Z3\", label, \"%s\", none, none, \"0\", \"0\", 690, 379)\r\n" +
                "            parameter(\"\", \"sisakuoriWidth\", distance, number, 750, 419, 70)\r\n" +
                "            parameter(\"\", \"sisakuoriMaterial\", material, text, 170, 420, 110)\r\n" +
                "            attribute(\"\", \"T1\", label, \"%s\", none, none, \"0\", \"0\", 690, 421)\r\n" +
                "            attribute(\"\", \"Inner shell material\", label, \"%s\", none, none, \"0\", \"0\", 17, 420)\r\n" +
                "            parameter(\"\", \"eristeWidth\", distance, number, 750, 449, 70)\r\n" +
                "            attribute(\"\", \"T2\", label, \"%s\", none, none, \"0\", \"0\", 690, 451)\r\n" +
                "            parameter(\"\", \"eristeMaterial\", material, text, 170, 450, 110)\r\n" +
                "            attribute(\"\", \"Insulation material\", label, \"%s\", none, none, \"0\", \"0\", 18, 450)\r\n" +
                "            parameter(\"\", \"ulkokuoriWidth\", distance, number, 750, 479, 70)\r\n" +
                "            parameter(\"\", \"ulkokuoriMaterial\", material, text, 170, 480, 110)\r\n" +
                "            attribute(\"\", \"Outer shell material\", label, \"%s\", none, none, \"0\", \"0\", 18, 480)\r\n" +
                "            parameter(\"\", \"ulkokuoriAngle1\", distance, number, 170, 520, 110)\r\n" +
                "            attribute(\"\", \"Outer shell angle1\", label, \"%s\", none, none, \"0\", \"0\", 18, 520)\r\n" +
                "            parameter(\"\", \"ulkokuoriAngle2\", distance, number, 170, 540, 110)\r\n" +
                "            attribute(\"\", \"Outer shell angle2\", label, \"%s\", none, none, \"0\", \"0\", 18, 540)\r\n" +
                "            parameter(\"\", \"eristeAngle1\", distance, number, 170, 560, 110)\r\n" +
                "            attribute(\"\", \"Insulation shell angle1\", label, \"%s\", none, none, \"0\", \"0\", 18, 560)\r\n" +
                "            parameter(\"\", \"eristeAngle2\", distance, number, 170, 580, 110)\r\n" +
                "            attribute(\"\", \"Insulation shell angle2\", label, \"%s\", none, none, \"0\", \"0\", 18, 580)\r\n" +
                "            parameter(\"\", \"eristePrefix\", string, text, 170, 605, 110)\r\n" +
                "            attribute(\"\", \"Insulation prefix\", label, \"%s\", none, none, \"0\", \"0\", 18, 605)\r\n" +
                "            attribute(\"\", \"T3\", label, \"%s\", none, none, \"0\", \"0\", 690, 481)\r\n" +
                "            attribute(\"\", \"Y\", label, \"%s\", none, none, \"0\", \"0\", 690, 523)\r\n" +
                "            parameter(\"\", \"offsetY\", distance, number, 750, 521, 70)            \r\n" +
                "            attribute(\"pieliLeftType\", \"\", option, \"%s\", none, none, \"0.0\", \"0.0\", 257, 10, 155, \"toggle_field:!sisakuoriOffsetX1=2;!eristeLeftWidth=0,1;eristeOffsetX1=2\")\r\n" +
                "            {\r\n" +
                "               value (\"EVLAFEN_SW_pieliLeftNo.xbm\",1)\r\n" +
                "               value (\"EVLAFEN_SW_pieliLeftSmall.xbm\",0)\r\n" +
                "               value (\"EVLAFEN_SW_pieliLeftBig.xbm\",0)\r\n" +
                "            }\r\n" +
                "            attribute(\"pieliRightType\", \"\", option, \"%s\", none, none, \"0.0\", \"0.0\", 510, 10, 155, \"toggle_field:!sisakuoriOffsetX2=2;!eristeRightWidth=0,1;eristeOffsetX2=2\")\r\n" +
                "            {\r\n" +
                "               value (\"EVLAFEN_SW_pieliRightNo.xbm\",1)\r\n" +
                "               value (\"EVLAFEN_SW_pieliRightSmall.xbm\",0)\r\n" +
                "               value (\"EVLAFEN_SW_pieliRightBig.xbm\",0)\r\n" +
                "            }\r\n" +
                "\r\n" +
                "        }\r\n" +
                "\r\n" +
                "               depend(2)\r\n" +
                "               modify(1)\r\n" +
                "               draw(2, 100.0, 100.0, 0.0, 0.0)\r\n" +
                " }\r\n" +
                "              }";

        /// <summary>
        /// Made once in the constructor and reused by every Run. If the constructor's attempt
        /// throws, it stays null; Run's first call on it then throws a NullReferenceException,
        /// which Run catches, shows and turns into false.
        /// </summary>
        private SandwichBeamBuilder sandwich;
     
        /// <summary>
        /// The exception is shown rather than rethrown, so the plug-in object still comes into
        /// being even when the builder cannot be made from the data.
        /// </summary>
        public Plugin(StructuresData data)
        {
            try
            {
                sandwich = new SandwichBeamBuilder(this, data);
            }
            catch (Exception Exc)
            {
                Tools.ShowMessage(Exc);
            }
        }
        
        /// <summary>
        /// Returns a list with one InputDefinition on success. If picking throws, or the two points
        /// coincide, the message is shown and the list comes back empty.
        /// </summary>
        public override List<InputDefinition> DefineInput()
        {
            List<InputDefinition> PickedObjects = new List<InputDefinition>();

            try
            {
                // The local shares its type's name. C# resolves Picker.PickPointEnum to the type's
                // nested enum and Picker.PickPoints to the instance method, so both uses compile.
                Tekla.Structures.Model.UI.Picker Picker = new Tekla.Structures.Model.UI.Picker();
                ArrayList Points = Picker.PickPoints(Picker.PickPointEnum.PICK_TWO_POINTS, Messages.Phase(523));

                // The as casts give null instead of throwing if an entry is not a Point; the
                // coincidence check is then skipped, and the list is still added as input.
                Point Point1 = Points[0] as Point;
                Point Point2 = Points[1] as Point;

                if (Point1 != null && Point2 != null)
                {
                    // Point.AreEqual compares coordinates, so picking the same spot twice, which
                    // would give an element of zero length, is refused.
                    if (Point.AreEqual(Point1, Point2))
                    {
                        throw new ApplicationException(Messages.Phase(1198));
                    }
                }
                // The whole ArrayList goes in as one InputDefinition, which is why Run accepts
                // only an input list of exactly one entry.
                PickedObjects.Add(new InputDefinition(Points));
            }
            catch (Exception Exc)
            {
                Tools.ShowMessage(Exc);
            }
           
            return PickedObjects;
        }

        /// <summary>
        /// Returns false when Input is null, holds other than one entry, or when any step throws.
        /// When the builder reports no points, nothing is created, yet Run still returns true.
        /// </summary>
        public override bool Run(List<InputDefinition> Input)
        {
            bool Result = true;

            try
            {
                if (Input != null && Input.Count == 1)
                {
                    // The builder made in the constructor is reused, so each run reads its input
                    // afresh before HasPoints is asked. SandwichAttributes is read for Creator
                    // only after BuildAttributes has run.
                    sandwich.ReadInputs(Input);
                    if (sandwich.HasPoints)
                    {
                        sandwich.BuildAttributes();

                        //CREATE SANDWICH!
                        Creator Creator = new Creator(sandwich.SandwichAttributes);
                        Creator.Create();
                    }
                }
                else
                {
                    Result = false;
                }
            }
            catch (Exception Exc)
            {
                // Errors from reading, building or creating are shown to the user and end the run
                // with false instead of reaching the system.
                Tools.ShowMessage(Exc);
                Result = false;
            }
            return Result;
        }
    }

    /// <summary>
    /// Holds the dialog values that the system passes to the constructor. Each field is matched to
    /// a dialog attribute by the name in its StructuresField, so renaming a field keeps the link,
    /// but changing an attribute name breaks it.
    /// </summary>
    public class StructuresData
    {
        #region Fields
        /// <summary>
        /// Heights, widths, materials and the X and Z offsets each come once for each of the three
        /// layers, sisakuori, eriste and ulkokuori.
        /// </summary>
        [StructuresField("sisakuoriHeight")]
        public double SisakuoriHeight;
        [StructuresField("eristeHeight")]
        public double EristeHeight;
        [StructuresField("ulkokuoriHeight")]
        public double UlkokuoriHeight;

        [StructuresField("sisakuoriWidth")]
        public double SisakuoriWidth;
        [StructuresField("eristeWidth")]
        public double EristeWidth;
        [StructuresField("ulkokuoriWidth")]
        public double UlkokuoriWidth;

        [StructuresField("sisakuoriMaterial")]
        public string SisakuoriMaterial;
        [StructuresField("eristeMaterial")]
        public string EristeMaterial;
        [StructuresField("ulkokuoriMaterial")]
        public string UlkokuoriMaterial;

        [StructuresField("sisakuoriOffsetX1")]
        public double SisakuoriOffsetX1;
        [StructuresField("sisakuoriOffsetX2")]
        public double SisakuoriOffsetX2;
        [StructuresField("eristeOffsetX1")]
        public double EristeOffsetX1;
        [StructuresField("eristeOffsetX2")]
        public double EristeOffsetX2;
        [StructuresField("ulkokuoriOffsetX1")]
        public double UlkokuoriOffsetX1;
        [StructuresField("ulkokuoriOffsetX2")]
        public double UlkokuoriOffsetX2;

        [StructuresField("sisakuoriOffsetZ")]
        public double SisakuoriOffsetZ;
        [StructuresField("eristeOffsetZ")]
        public double EristeOffsetZ;
        [StructuresField("ulkokuoriOffsetZ")]
        public double UlkokuoriOffsetZ;
        /// <summary>
        /// An int rather than a bool, since the dialog defines swap as a YesNo parameter stored as
        /// a number.
        /// </summary>
        [StructuresField("swap")]
        public int SwapEndPoints;
        [StructuresField("offsetY")]
        public double OffsetY;
        /// <summary>
        /// Holds the choice made in the dialog's pieliLeftType option, which offers three images;
        /// PieliRightType below works the same way.
        /// </summary>
        [StructuresField("pieliLeftType")]
        public int PieliLeftType;
        [StructuresField("pieliRightType")]
        public int PieliRightType;
        [StructuresField("eristeLeftWidth")]
        public double EristeLeftWidth;
        [StructuresField("pieliRightWidth")]
        public double PieliRightWidth;
        [StructuresField("pieliLeftWidth")]
        public double PieliLeftWidth;
        [StructuresField("eristeRightWidth")]
        public double EristeRightWidth;
        [StructuresField("eristeAngle1")]
        public double EristeAngle1;
        [StructuresField("eristeAngle2")]
        public double EristeAngle2;
        [StructuresField("ulkokuoriAngle1")]
        public double UlkokuoriAngle1;
        [StructuresField("ulkokuoriAngle2")]
        public double UlkokuoriAngle2;

        [StructuresField("eristePrefix")]
        public string EristePrefix;
        [StructuresField("ulkokuoriName")]
        public string UlkokuoriName;
        [StructuresField("sisakuoriName")]
        public string SisakuoriName;
        [StructuresField("eristeName")]
        public string EristeName;
        [StructuresField("sisakuoriClass")]
        public int SisakuoriClass;
        [StructuresField("eristeClass")]
        public int EristeClass;
        [StructuresField("ulkokuoriClass")]
        public int UlkokuoriClass;

        [StructuresField("sisakuoriPrefix")]
        public string SisakuoriPrefix;
        [StructuresField("sisakuoriStartNo")]
        public int SisakuoriStartNo;
        [StructuresField("eristeStartNumber")]
        public int EristeStartNumber;
        [StructuresField("elementName")]
        public string ElementName;
        [StructuresField("pieliLeftOffset")]
        public double PieliLeftOffset;
        [StructuresField("pieliRightOffset")]
        public double PieliRightOffset;
        #endregion
    }
}
