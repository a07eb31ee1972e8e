/*
 * Builds standalone displayText and printNormal XElement nodes, putting every value, including the
 * text to show or print, into attributes instead of element content.
 */
using System.Xml.Linq;

namespace NorriDor.FP
{
    public static class FPXMLHelper
    {
        public static XElement generaElementDisplayText(string op, string data)
        {
            // A null op or data makes the XAttribute constructor throw ArgumentNullException.
            return new XElement("displayText",
                new XAttribute("operator", op),
                new XAttribute("data", data));
        }

        public static XElement generaElementPrintNormal(string op, string font, string data)
        {
            return new XElement("printNormal",
                new XAttribute("operator", op),
                new XAttribute("font", font),
                new XAttribute("data", data));
        }
    }
}
