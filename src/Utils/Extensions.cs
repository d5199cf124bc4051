using System.Xml.Linq;
using System.Xml;

namespace AltaRo.Utils
{
    /// <summary>
    /// Class specifying extensions to the object
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Extension method to get XElement for XmlNode
        /// </summary>
        /// <param name="node">XmlNode</param>
        /// <returns>XElement</returns>
        public static XElement GetXElement(this XmlNode node)
        {
            if (node != null)
            {
                // A null node gives null. Root is read only after the writer is disposed, because
                // the XDocument is not complete until the writer has flushed.
                XDocument doc = new XDocument();
                using (XmlWriter writer = doc.CreateWriter())
                {
                    node.WriteTo(writer);
                }
                return doc.Root;
            }
            return null;

        }
        /// <summary>
        /// Extension method to get XmlNode for XElement
        /// </summary>
        /// <param name="element">XElement</param>
        /// <returns>XmlNode</returns>
        public static XmlNode GetXmlNode(this XElement element)
        {
            if (element != null)
            {
                using (XmlReader reader = element.CreateReader())
                {
                    // The whole XmlDocument is returned; its DocumentElement holds the converted
                    // element.
                    var doc = new XmlDocument();
                    doc.Load(reader);
                    return doc;
                }
            }
            return null;
        }
    }
}
