using System.Linq;
using System.Xml.Linq;

namespace Frame.Utilities.Helper
{
    public static class XmlHelper
    {
        /// <summary>
        /// The attribute attributeName of each element directly under the root element rootName,
        /// so for the dongle information format the dongles' ids and not their features'.
        /// </summary>
        public static string[] GetXmlDogIdsByXml(string xml, string rootName, string attributeName)
        {
            return XDocument.Parse(xml).Element(rootName)?.Elements()
                .Select(e => (string)e.Attribute(attributeName)).ToArray();
        }
    }
}
