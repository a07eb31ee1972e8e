/*
 * Builds XML commands under one Service root: CreateDocument makes the root, AddCmd appends cmd
 * children and returns the document for chaining.
 */
using System.Linq;
using System.Xml.Linq;

namespace NorriDor.FPRCH
{
    public static class RCHXmlExtensions
    {
        public static XDocument AddCmd(this XDocument doc, string cmd)
        {
            // First throws InvalidOperationException if the document has no Service element.
            doc.Descendants("Service").First().Add(new XElement("cmd", cmd));

            return doc;
        }

        public static XDocument CreateDocument()
        {
            var doc = new XDocument();
            doc.Add(new XElement("Service"));

            return doc;
        }
    }
}
