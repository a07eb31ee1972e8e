/*
 * Serializes a DatiFatturaType to XML in memory, rewrites the amount elements to two decimals with
 * a dot, optionally saves the result to a file and returns the same XML as a string.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using NorriDor.RENVONOR;

namespace NorriDor.ComFatture
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("2FB1F58F-55A9-4BD5-8FF4-800AB7EB37DF")]
    [ComVisible(true)]
    public class ComFattureManager
    {
        /// <summary>
        /// An empty PercorsoFile skips the save. A serialization error, or an amount that is not a
        /// number, reaches the caller as an exception.
        /// </summary>
        public string GeneraXML(string PercorsoFile, NorriDor.ComFatture.DatiFatturaType fornitura)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(DatiFatturaType));

            CultureInfo culturaCorrente = new CultureInfo("it-IT");
            CultureInfo culturaInglese = new CultureInfo("en-US");

            XmlDocument doc = new XmlDocument();
            // Serialized in memory, so an empty path (no file written) gives the same XML.
            using (FP.Utf8StringWriter xml = new FP.Utf8StringWriter())
            {
                serializer.Serialize(xml, fornitura);
                doc.LoadXml(xml.ToString());
            }
            // The union matches these element names at any depth, so each occurrence in nested
            // lines is reformatted.
            XmlNodeList listaNode = doc.SelectNodes("//ImponibileImporto | //Imposta | //Aliquota | //Detraibile");
            foreach (XmlNode node in listaNode)
            {
                // Both parsing and printing use en-US, so the dot stays the decimal separator:
                // "22" becomes "22.00" and "1234.567" becomes "1234.57".
                node.InnerText = Convert.ToDecimal(node.InnerText, culturaInglese).ToString("0.00", culturaInglese);
            }

            // The file gets the reformatted XML, so it matches the returned text.
            if (PercorsoFile.Length > 0)
            {
                doc.Save(PercorsoFile);
            }

            string ret = "";
            using (FP.Utf8StringWriter writer = new FP.Utf8StringWriter())
            using (XmlTextWriter wr = new XmlTextWriter(writer))
            {
                doc.WriteTo(wr);
                ret = writer.ToString();
            }

            return ret;
        }
    }
}
