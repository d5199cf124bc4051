/*
 * Checks that GetXmlNode carries an XElement's attributes over into the XmlNode.
 */
using System.Xml;
using System.Xml.Linq;
using AltaRo.Utils;
using Xunit;

namespace AltaRo.Tests
{
    /// <summary>
    /// The conversions between XElement and XmlNode.
    /// </summary>
    public class ExtensionsTests
    {
        [Fact]
        public void GetXmlNode_KeepsASelfClosingElementWithItsAttributes()
        {
            XmlNode node = new XElement("SPList", new XAttribute("ListName", "Records")).GetXmlNode();

            // The element is read as FirstChild, so the returned node holds it as a child.
            Assert.Equal("Records", node.FirstChild.Attributes["ListName"].Value);
        }
    }
}
