/*
 * Builds an attributes object for a Tekla plugin from its StructuresData values and from XML
 * detail definitions, then adds the part and two points the user picked. The constructor fills
 * unset numeric fields with zero. BuildAttributes picks the detail at index DetNumber from the
 * shared XmlHelper and gathers point polygons and offset points for three element names.
 * ApplyInputs then writes the start point, end point and primary part into that object and records
 * whether the inputs were usable. BuildAttributes must run before ApplyInputs, because
 * plateAttributes is null until it has been built.
 */
using System;
using System.Collections.Generic;
using Tekla.Structures.Plugins;
using Tekla.Structures.Geometry3d;
using Core.EdgePlastener;
using ZalviRix.EdgePlastener;
using System.Xml;

namespace EdgePlastenerPlugins
{
    internal class EdgePlastenerPlugin
    {
        private readonly PluginBase plugin;
        private readonly StructuresData structuresData;
        /// <summary>
        /// Stays false until ApplyInputs receives three inputs of the expected types.
        /// </summary>
        private bool isValid;
        private Core.EdgePlastener.Attributes plateAttributes;
        internal EdgePlastenerPlugin(PluginBase plugin, StructuresData structuresData)
        {
            this.plugin = plugin;
            this.structuresData = structuresData;
            // Runs before anything reads structuresData, so unset fields already hold zero.
            SetDefaults();
        }
        internal Core.EdgePlastener.Attributes PlateAttributes
        {
            get
            {
                return plateAttributes;
            }
        }
        internal bool IsValid
        {
            get
            {
                return isValid;
            }
        }
        private string GetDetailName()
        {
            List<XmlElement> details = Data.XmlHelperData.GetXmlElementsByName(EncodedStrings.ReadString(1));
            // DetNumber indexes the detail list directly, so a value outside the list's range
            // throws ArgumentOutOfRangeException.
            XmlElement detail = details[structuresData.DetNumber];
            return detail.GetAttribute(EncodedStrings.ReadString(10));
        }
        private List<Point> GetOffsetPoints(string elementName)
        {
            List<Point> offsets = new List<Point>();
            List<XmlElement> details = Data.XmlHelperData.GetXmlElementsByName(EncodedStrings.ReadString(1));
            XmlElement detail = details[structuresData.DetNumber];
            List<XmlElement> elements = Data.XmlHelperData.GetXmlElementsByName(detail, elementName);
            // A detail with no matching children yields an empty list rather than null.
            if (elements.Count <= 0)
            {
                return offsets;
            }
            foreach (XmlElement element in elements)
            {
                double z = 0.0;
                double y = 0.0;
                string zText = element.GetAttribute(EncodedStrings.ReadString(19));
                string yText = element.GetAttribute(EncodedStrings.ReadString(22));
                // An attribute equal to encoded string 25 stands for the DimA value instead of a
                // literal number; with DimA 150, z becomes 150.
                if (zText == EncodedStrings.ReadString(25))
                {
                    z = structuresData.DimA;
                }
                else
                {
                    // With invariant culture, "12.5" parses the same on every locale; text that
                    // fails to parse leaves z at 0, because TryParse sets its out value to zero on
                    // failure.
                    double.TryParse(zText, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out z);
                }
                if (yText == EncodedStrings.ReadString(25))
                {
                    y = structuresData.DimA;
                }
                else
                {
                    double.TryParse(yText, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out y);
                }
                // x is fixed at 0, so only y and z carry an offset; z "25" with a marker y and
                // DimA 150 gives (0, 150, 25).
                offsets.Add(new Point(0.0, y, z));
            }
            return offsets;
        }
        private List<List<Point>> GetPointLists(string elementName)
        {
            var polygons = new List<List<Point>>();
            List<XmlElement> details = Data.XmlHelperData.GetXmlElementsByName(EncodedStrings.ReadString(1));
            XmlElement detail = details[structuresData.DetNumber];
            List<XmlElement> elements = Data.XmlHelperData.GetXmlElementsByName(detail, elementName);
            if (elements.Count <= 0)
            {
                return polygons;
            }
            foreach (XmlElement element in elements)
            {
                var polygon = new List<Point>();
                // Each child with the name from encoded string 34 becomes one vertex, in document
                // order.
                List<XmlElement> pointElements = Data.XmlHelperData.GetXmlElementsByName(element, EncodedStrings.ReadString(34));
                foreach (XmlElement pointElement in pointElements)
                {
                    double x = 0.0;
                    double y = 0.0;
                    double z = 0.0;
                    // Each coordinate falls back to 0 on its own, so a point lacking one attribute
                    // still lands on that axis plane.
                    double.TryParse(pointElement.GetAttribute(EncodedStrings.ReadString(47)), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out x);
                    double.TryParse(pointElement.GetAttribute(EncodedStrings.ReadString(22)), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out y);
                    double.TryParse(pointElement.GetAttribute(EncodedStrings.ReadString(19)), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out z);
                    polygon.Add(new Point(x, y, z));
                }
                // A group with no point children is still added as an empty polygon, so group
                // counts match the XML.
                polygons.Add(polygon);
            }
            return polygons;
        }
        internal void BuildAttributes()
        {
            Core.EdgePlastener.Attributes edgeAttribute = new Core.EdgePlastener.Attributes();
            edgeAttribute.EndAngle = structuresData.EndAngle;
            edgeAttribute.StartAngle = structuresData.StartAngle;
            edgeAttribute.DetNumber = structuresData.DetNumber;
            // The same three element names feed both the point lists and the offsets below, so
            // each group's polygons and offsets come from the same XML elements.
            edgeAttribute.ElementPoints = GetPointLists(EncodedStrings.ReadString(50));
            edgeAttribute.SitePoints = GetPointLists(EncodedStrings.ReadString(65));
            edgeAttribute.CutPoints = GetPointLists(EncodedStrings.ReadString(74));
            edgeAttribute.DetailName = GetDetailName();
            edgeAttribute.ElementOffSetPoints = GetOffsetPoints(EncodedStrings.ReadString(50));
            edgeAttribute.SiteOffSetPoints = GetOffsetPoints(EncodedStrings.ReadString(65));
            edgeAttribute.CutOffSetPoints = GetOffsetPoints(EncodedStrings.ReadString(74));
            edgeAttribute.DimA = structuresData.DimA;
            // Assigned only after every field is filled, replacing any earlier attributes object.
            plateAttributes = edgeAttribute;
        }
        internal void ApplyInputs(List<PluginBase.InputDefinition> inputs)
        {
            Tekla.Structures.Model.Model model = new Tekla.Structures.Model.Model();
            // Exactly three inputs are required: a part identifier, then the start point, then the
            // end point.
            if (inputs.Count != 3)
            {
                isValid = false;
                return;
            }
            Tekla.Structures.Identifier identifier = inputs[0].GetInput() as Tekla.Structures.Identifier;
            // The "as" casts give null for inputs of the wrong type, which the check below catches
            // along with a part that could not be selected.
            Tekla.Structures.Model.Part part = model.SelectModelObject(identifier) as Tekla.Structures.Model.Part;
            Point startPoint = inputs[1].GetInput() as Point;
            Point endPoint = inputs[2].GetInput() as Point;
            if (part == null || startPoint == null || endPoint == null)
            {
                isValid = false;
                return;
            }
            // plateAttributes must already exist from BuildAttributes, or these writes throw
            // NullReferenceException.
            plateAttributes.StartPoint = startPoint;
            plateAttributes.EndPoint = endPoint;
            plateAttributes.PrimaryPart = part;
            isValid = true;
        }
        private void SetDefaults()
        {
            // IsDefaultValue detects a field the user left unset; each such field becomes zero.
            if (plugin.IsDefaultValue(structuresData.DetNumber))
            {
                structuresData.DetNumber = 0;
            }
            if (plugin.IsDefaultValue(structuresData.EndAngle))
            {
                structuresData.EndAngle = 0.0;
            }
            if (plugin.IsDefaultValue(structuresData.StartAngle))
            {
                structuresData.StartAngle = 0.0;
            }
            if (plugin.IsDefaultValue(structuresData.DimA))
            {
                structuresData.DimA = 0.0;
            }
        }
    }
}
