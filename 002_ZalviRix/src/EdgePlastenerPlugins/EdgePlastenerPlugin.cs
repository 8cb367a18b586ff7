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
        private bool isValid;
        private Core.EdgePlastener.Attributes plateAttributes;
        internal EdgePlastenerPlugin(PluginBase plugin, StructuresData structuresData)
        {
            this.plugin = plugin;
            this.structuresData = structuresData;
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
            List<XmlElement> xmlElementsByName = Data.XmlHelperData.GetXmlElementsByName(EncodedStrings.ReadString(1));
            XmlElement xmlElement = xmlElementsByName[structuresData.DetNumber];
            string attribute = xmlElement.GetAttribute(EncodedStrings.ReadString(10));
            return attribute;
        }
        private List<Point> GetOffsetPoints(string elementName)
        {
            List<Point> list = new List<Point>();
            List<XmlElement> xmlElementsByName = Data.XmlHelperData.GetXmlElementsByName(EncodedStrings.ReadString(1));
            XmlElement xmlElement = xmlElementsByName[structuresData.DetNumber];
            List<XmlElement> xmlElementsByName2 = Data.XmlHelperData.GetXmlElementsByName(xmlElement, elementName);
            if (xmlElementsByName2.Count <= 0)
            {
                return list;
            }
            foreach (XmlElement current in xmlElementsByName2)
            {
                double num = 0.0;
                double num2 = 0.0;
                string attribute = current.GetAttribute(EncodedStrings.ReadString(19));
                string attribute2 = current.GetAttribute(EncodedStrings.ReadString(22));
                if (attribute == EncodedStrings.ReadString(25))
                {
                    num = structuresData.DimA;
                }
                else
                {
                    double.TryParse(attribute, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out num);
                }
                if (attribute2 == EncodedStrings.ReadString(25))
                {
                    num2 = structuresData.DimA;
                }
                else
                {
                    double.TryParse(attribute2, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out num2);
                }
                list.Add(new Point(0.0, num2, num));
            }
            return list;
        }
        private List<List<Point>> GetPointLists(string elementName)
        {
            var list = new List<List<Point>>();
            List<XmlElement> xmlElementsByName = Data.XmlHelperData.GetXmlElementsByName(EncodedStrings.ReadString(1));
            XmlElement xmlElement = xmlElementsByName[structuresData.DetNumber];
            List<XmlElement> xmlElementsByName2 = Data.XmlHelperData.GetXmlElementsByName(xmlElement, elementName);
            if (xmlElementsByName2.Count <= 0)
            {
                return list;
            }
            foreach (XmlElement current in xmlElementsByName2)
            {
                var list2 = new List<Point>();
                List<XmlElement> xmlElementsByName3 = Data.XmlHelperData.GetXmlElementsByName(current, EncodedStrings.ReadString(34));
                foreach (XmlElement current2 in xmlElementsByName3)
                {
                    double num = 0.0;
                    double num2 = 0.0;
                    double num3 = 0.0;
                    double.TryParse(current2.GetAttribute(EncodedStrings.ReadString(47)), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out num);
                    double.TryParse(current2.GetAttribute(EncodedStrings.ReadString(22)), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out num2);
                    double.TryParse(current2.GetAttribute(EncodedStrings.ReadString(19)), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out num3);
                    list2.Add(new Point(num, num2, num3));
                }
                list.Add(list2);
            }
            return list;
        }
        internal void BuildAttributes()
        {
            EdgePlastenerPlugin edgePlastenerPlugin = this;
            Core.EdgePlastener.Attributes edgeAttribute = new Core.EdgePlastener.Attributes();
            edgeAttribute.EndAngle = structuresData.EndAngle;
            edgeAttribute.StartAngle = structuresData.StartAngle;
            edgeAttribute.DetNumber = structuresData.DetNumber;
            edgeAttribute.ElementPoints = GetPointLists(EncodedStrings.ReadString(50));
            edgeAttribute.SitePoints = GetPointLists(EncodedStrings.ReadString(65));
            edgeAttribute.CutPoints = GetPointLists(EncodedStrings.ReadString(74));
            edgeAttribute.DetailName = GetDetailName();
            edgeAttribute.ElementOffSetPoints = GetOffsetPoints(EncodedStrings.ReadString(50));
            edgeAttribute.SiteOffSetPoints = GetOffsetPoints(EncodedStrings.ReadString(65));
            edgeAttribute.CutOffSetPoints = GetOffsetPoints(EncodedStrings.ReadString(74));
            edgeAttribute.DimA = structuresData.DimA;
            edgePlastenerPlugin.plateAttributes = edgeAttribute;
        }
        internal void ApplyInputs(List<PluginBase.InputDefinition> inputs)
        {
            Tekla.Structures.Model.Model model = new Tekla.Structures.Model.Model();
            if (inputs.Count != 3)
            {
                isValid = false;
                return;
            }
            Tekla.Structures.Identifier identifier = inputs[0].GetInput() as Tekla.Structures.Identifier;
            Tekla.Structures.Model.Part part = model.SelectModelObject(identifier) as Tekla.Structures.Model.Part;
            Point point = inputs[1].GetInput() as Point;
            Point point2 = inputs[2].GetInput() as Point;
            if (part == null || point == null || point2 == null)
            {
                isValid = false;
                return;
            }
            plateAttributes.StartPoint = point;
            plateAttributes.EndPoint = point2;
            plateAttributes.PrimaryPart = part;
            isValid = true;
        }
        private void SetDefaults()
        {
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
