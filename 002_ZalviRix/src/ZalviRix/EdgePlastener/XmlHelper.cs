/*
 * Parses an XML string from the app's resources once, at construction, and then finds the direct
 * child elements with a given name, either under the document root or under an element the caller
 * passes in.
 */
using EdgePlastenerPlugins;
using System.Collections.Generic;
using System.Xml;
namespace ZalviRix.EdgePlastener
{
    public class XmlHelper
    {
        private XmlDocument _xmlDocument;
        public XmlHelper()
        {
            _xmlDocument = new XmlDocument();

            // LoadXml throws on malformed text, so a bad resource makes the constructor fail.
            _xmlDocument.LoadXml(AppResources.edgeData);
        }

        public List<XmlElement> GetXmlElementsByName(string name)
        {
            List<XmlElement> returnValue = new List<XmlElement>();
            var root = _xmlDocument.DocumentElement;
            // Enumerating an element yields all child nodes, including text and comments; the cast
            // below drops those.
            foreach (var element in root)
            {
                XmlElement xmlelement = element as XmlElement;
                // Matching is exact and case-sensitive on the full name, prefix included.
                if(xmlelement != null && xmlelement.Name == name){
                    returnValue.Add(xmlelement);
                }
            }
            
            return returnValue;
        }

        public List<XmlElement> GetXmlElementsByName(XmlElement xmlElement, string name)
        {
            List<XmlElement> returnValue = new List<XmlElement>();
 
            // Only immediate children are checked; matches nested deeper are not returned.
            foreach (var element in xmlElement)
            {
                XmlElement internalXmlElement = element as XmlElement;
                if (internalXmlElement != null)
                {
                    if (internalXmlElement.Name == name)
                    { returnValue.Add(internalXmlElement); }
                   
                }
            }
            
            return returnValue;
        }
    }
}
