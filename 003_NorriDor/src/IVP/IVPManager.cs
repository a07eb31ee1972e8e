/*
 * Turns a Fornitura into XML text with XmlSerializer through a COM-visible class, saving it to a
 * file when a path is given and returning it as a string.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Xml.Serialization;


namespace NorriDor.IVP
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("0D757F0C-2906-4C6B-A2F2-31C038DFDE5B")]
    public class IVPManager
    {

        public string GeneraXML(string PercorsoFile, Fornitura fornitura)
        {
            XmlSerializer ser = new XmlSerializer(typeof(Fornitura));

            // An empty path skips writing the file.
            if (PercorsoFile.Length > 0)
            {
                using (System.IO.TextWriter writer = new System.IO.StreamWriter(PercorsoFile))
                {
                    ser.Serialize(writer, fornitura);
                }
            }

            string xml = "";
            // A second serialization into memory produces the returned string, with or without a
            // file.
            using (var sww = new System.IO.StringWriter())
            {
                ser.Serialize(sww, fornitura);
                xml = sww.ToString(); 
            }
            return xml;
        }
    

    }
}
