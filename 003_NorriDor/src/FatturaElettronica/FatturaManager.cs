/*
 * Serializes an invoice object graph to XML with XmlSerializer, and can save it to a file and
 * rewrite numeric elements to fixed decimal layouts. It also checks an XML file against a schema
 * embedded as a string, and extracts the XML payload from a CMS signed file, in Base64 or binary
 * form, with BouncyCastle. The class holds no fields, so calls share no state and may come in any
 * order. The methods are linked only through the file system: a path written by GeneraXML or
 * EstraiDaP7M can be passed to VerificaXML, which loads by path. VerificaXML returns most failures
 * as message text, while GeneraXML and EstraiDaP7M let exceptions reach the caller.
 */
using System;

namespace NorriDor.FatturaElettronica
{
    /// <summary>
    /// ComVisible exposes the class to COM clients, and the fixed Guid keeps its class identifier
    /// stable across builds. AutoDual generates a dual class interface from the public instance
    /// members, so adding, removing, reordering or re-signing any public method changes the
    /// interface layout that early-bound COM clients were built against. The static
    /// TryGetFromBase64String is not part of that class interface, because COM class interfaces
    /// carry instance members only.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("A7C4DEF3-E871-4b48-BC98-3353D8FB11F0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class FatturaManager
    {

        /// <summary>
        /// Returns the invoice as XML text and, when PercorsoFile is not empty, also leaves the
        /// file at that path holding the same invoice with reformatted numbers. The four dec
        /// parameters only matter on the file path: each is a count of decimal places used to build
        /// a custom numeric format string. With an empty path the text comes straight from
        /// XmlSerializer and the dec values are never read.
        /// </summary>
        public string GeneraXML(FatturaElettronica.FatturaElettronicaType fatt, string PercorsoFile, int decQuantita = 2, int decPeso = 2, int decPrezzi = 2, int decArrotondamenti = 2)
        {
            // Starts empty; each of the three return paths assigns it before returning, so the
            // caller never receives this initial value.
            string XML = "";
            // Copies the transmission format into the root versione attribute. The embedded schema
            // in VerificaXML requires that attribute and types it like FormatoTrasmissione, so the
            // two always agree after this line. FatturaElettronicaHeader and DatiTrasmissione must
            // be set, or a NullReferenceException is thrown before anything is written.
            fatt.versione = fatt.FatturaElettronicaHeader.DatiTrasmissione.FormatoTrasmissione;
            // The serializer is built for the root type alone; the same instance serves both the
            // file branch and the in-memory branch below.
            var ser = new System.Xml.Serialization.XmlSerializer(typeof(FatturaElettronica.FatturaElettronicaType));
            // A null PercorsoFile throws NullReferenceException here, an empty string selects the
            // in-memory branch at the end, and any other text is treated as a file path.
            if (PercorsoFile.Length > 0)
            {


                // StreamWriter(path) creates the file or overwrites an existing one, and writes
                // UTF-8. The using block closes and flushes it before the file is read back below;
                // without that, the reader could see incomplete content or hit a sharing error.
                using (System.IO.TextWriter writer = new System.IO.StreamWriter(PercorsoFile))
                {
                    // Writes the raw serializer output first. The numeric pass then reparses this
                    // file, so if any later step throws, the file is left holding this unformatted
                    // version.
                    ser.Serialize(writer, fatt);
                }
                // Chooses between two formatting passes. The LINQ to XML branch runs only when
                // decQuantita, decPeso and decArrotondamenti are all 2 and decPrezzi is 6. With
                // the defaults (2, 2, 2, 2), decPrezzi is 2, not 6, so the call goes to the
                // XmlDocument branch. The single & evaluates every comparison, which makes no
                // difference here because they have no side effects.
                if (decQuantita == 2 & decPeso == 2 & decArrotondamenti == 2 & decPrezzi == 6 & decArrotondamenti == 2)
                {
                    // en-US fixes '.' as the decimal separator for both parsing and formatting.
                    // Serialized numbers therefore parse the same way whatever the thread culture
                    // is, and output never uses a comma, which is what the schema's numeric
                    // patterns expect.
                    var cInvariant = new System.Globalization.CultureInfo("en-US");
                    // Keeps whitespace and comments from the serialized file when it is loaded, so
                    // the rewrite changes only the numeric text it targets.
                    var readerSettings = new System.Xml.XmlReaderSettings();
                    readerSettings.IgnoreWhitespace = false;
                    readerSettings.IgnoreComments = false;
                    System.Xml.Linq.XDocument doc;
                    // The reader is disposed as soon as loading ends, so the file is not held open
                    // when doc.Save rewrites the same path at the end of this branch.
                    using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(PercorsoFile, readerSettings))
                    {
                        doc = System.Xml.Linq.XDocument.Load(reader);
                    }
                    // The first value is replaced on the next assignment; from here the format is
                    // rebuilt from "#0." plus one '0' per decimal place.
                    string numFormat = "#0.00";
                    // Quantities, both weights and RiferimentoNumero share one format here, driven
                    // by decQuantita. In this branch decQuantita and decPeso are both 2, so using
                    // one count for all four names gives the same result as separate counts.
                    string[] tipoNumero = new[] { "Quantita", "PesoLordo", "PesoNetto", "RiferimentoNumero" };
                    // Builds the format one digit at a time. With decQuantita 2 the result is
                    // "#0.00": 5 becomes "5.00", 0.5 becomes "0.50" (the single '0' before the
                    // point forces a leading zero), and 0.1234 becomes "0.12".
                    numFormat = "#0.";
                    for (int i = 0; i < decQuantita; i++)
                        numFormat += "0";

                    // Descendants(string) converts the name to an XName with no namespace, so it
                    // matches only elements whose expanded name is exactly that local name with no
                    // namespace. A name such as "Importo" never matches "ImportoBollo", and
                    // elements in a namespace are not visited.
                    foreach (string s in tipoNumero)
                        foreach (System.Xml.Linq.XElement element in doc.Descendants(s))
                        {
                            // Fails hard on bad content. An empty element or non-numeric text
                            // throws FormatException, and a value outside decimal's range throws
                            // OverflowException. Either exception escapes GeneraXML, and the file
                            // on disk keeps the unformatted serializer output.
                            decimal v = Convert.ToDecimal(element.Value, cInvariant);
                            // Replaces the element's text with the formatted number. Parsing to
                            // decimal first means trailing zeros are padded or removed to match
                            // the format, regardless of how the serializer wrote the value.
                            element.Value = v.ToString(numFormat, cInvariant);
                        }

                    // Unit price, line total and every Arrotondamento, wherever it appears, share
                    // the price format in this branch.
                    tipoNumero = new[] { "PrezzoUnitario", "PrezzoTotale", "Arrotondamento" };
                    // Fixed two decimals followed by decPrezzi-2 optional '#' digits. With
                    // decPrezzi 6 the format is "#0.00####": 12.5 becomes "12.50", 1.234567 stays
                    // "1.234567", and 3.14159265 is rounded to "3.141593". Output always has
                    // between two and six decimals, inside the two-to-eight range the schema's
                    // eight-decimal amount type allows.
                    numFormat = "#0.00";
                    for (int i = 0; i < (decPrezzi - 2); i++)
                        numFormat += "#";

                    // Same parse-and-format pass as the quantity group, applied to each element
                    // named in the price list.
                    foreach (string s in tipoNumero)
                        foreach (System.Xml.Linq.XElement element in doc.Descendants(s))
                        {
                            decimal v = Convert.ToDecimal(element.Value, cInvariant);
                            element.Value = v.ToString(numFormat, cInvariant);
                        }

                    // Amount fields that the embedded schema types with exactly two decimals. Each
                    // name matches only an element with exactly that local name, so "Importo"
                    // reaches only Importo elements, for example the one inside a discount block.
                    tipoNumero = new[] { "ImportoTotaleDocumento", "ImportoRitenuta", "ImportoBollo", "ImportoContributoCassa", "ImponibileCassa", "Importo", "CapitaleSociale", "ImportoPagamento", "ScontoPagamentoAnticipato", "PenalitaPagamentiRitardati", "SpeseAccessorie", "ImponibileImporto", "Imposta" };
                    foreach (string s in tipoNumero)
                        foreach (System.Xml.Linq.XElement element in doc.Descendants(s))
                        {
                            decimal v = Convert.ToDecimal(element.Value, cInvariant);
                            // "0.00" gives exactly two decimals with no group separators: 1234.5
                            // becomes "1234.50", -3 becomes "-3.00", and 0.999 rounds to "1.00".
                            element.Value = v.ToString("0.00", cInvariant);
                        }
                    // Percentages and rates. The schema pattern for these allows one to three
                    // integer digits and exactly two decimals.
                    tipoNumero = new[] { "AliquotaRitenuta", "AlCassa", "AliquotaIVA", "Percentuale" };
                    foreach (string s in tipoNumero)
                        foreach (System.Xml.Linq.XElement element in doc.Descendants(s))
                        {
                            decimal v = Convert.ToDecimal(element.Value, cInvariant);
                            // A VAT rate of 22 becomes "22.00" and 4.5 becomes "4.50", both
                            // matching the two-decimal rate pattern.
                            element.Value = v.ToString("0.00", cInvariant);
                        }

                    // These settings shape only the string returned to the caller. Indentation is
                    // one space per level, and NewLineHandling.None writes line breaks inside text
                    // values exactly as they are, without normalizing them.
                    var settings = new System.Xml.XmlWriterSettings
                    {
                        Indent = true,
                        IndentChars = " ",
                        Encoding = System.Text.Encoding.UTF8,
                        NewLineHandling = System.Xml.NewLineHandling.None
                    };

                    // The returned text is built in memory through a StringWriter. The saved file
                    // is produced separately by doc.Save and does not go through these settings.
                    using (System.IO.StringWriter swriter = new System.IO.StringWriter())
                    {
                        using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(swriter, settings))
                        {
                            // XDocument.WriteTo streams the whole tree, declaration included if
                            // the loaded document had one, into the XmlWriter.
                            doc.WriteTo(writer);
                            // XmlWriter buffers its output. Flushing before reading the
                            // StringBuilder is required because the text is read while the writer
                            // is still open; without it the returned string could be cut short.
                            writer.Flush();
                            XML = swriter.GetStringBuilder().ToString();
                        }
                    }
                    // Overwrites the file again, now with the reformatted values, using
                    // XDocument.Save's own formatting defaults. The returned string and the file
                    // can therefore differ in indentation and line breaks while holding the same
                    // data.
                    doc.Save(PercorsoFile);
                    // Returns the in-memory text built above, not the content read back from the
                    // file.
                    return XML;
                }
                else
                {
                    // Runs for every combination not caught by the test above, including the all-2
                    // defaults. It performs the same reload and rewrite with XmlDocument and
                    // XPath, and gives each numeric group its own decimal count.
                    var cInvariant = new System.Globalization.CultureInfo("en-US");
                    var doc = new System.Xml.XmlDocument();
                    // Same reader options as the other branch: whitespace and comments in the
                    // serialized file are reported to the document while it loads.
                    var readerSettings = new System.Xml.XmlReaderSettings();
                    readerSettings.IgnoreWhitespace = false;
                    readerSettings.IgnoreComments = false;
                    // The reader is closed right after loading so the final doc.Save can overwrite
                    // the same path.
                    using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(PercorsoFile, readerSettings))
                    {
                        doc.Load(reader);
                    }
                    string numFormat = "#0.00";
                    // XPath with no prefix matches only elements in no namespace; with no
                    // namespace manager supplied, "//Quantita" cannot match a namespaced element.
                    string xpathString = "//Quantita";
                    numFormat = "#0.";
                    // decQuantita sets the number of fixed decimals. With 3 the format is
                    // "#0.000", so 2.5 becomes "2.500" and 1.23456 becomes "1.235".
                    for (int i = 0; i < decQuantita; i++)
                        numFormat += "0";

                    // SelectNodes returns every match in document order. Changing InnerText only
                    // replaces each element's text child, so the set of selected elements does not
                    // change during the loop.
                    foreach (System.Xml.XmlNode element in doc.SelectNodes(xpathString))
                    {
                        // Same failure rule as the LINQ branch: empty or non-numeric text throws
                        // FormatException, and the exception reaches the caller with the file
                        // still unformatted.
                        decimal v = Convert.ToDecimal(element.InnerText, cInvariant);
                        element.InnerText = v.ToString(numFormat, cInvariant);
                    }

                    // Gross and net weight, plus RiferimentoNumero, follow decPeso here instead of
                    // decQuantita. The schema's weight pattern accepts only one or two decimals,
                    // so decPeso 2 gives, for example, 12.5 becomes "12.50".
                    xpathString = "//PesoLordo | //PesoNetto | //RiferimentoNumero";
                    // The format is rebuilt from scratch for each group, so one group's decimal
                    // count never carries into the next.
                    numFormat = "#0.";
                    for (int i = 0; i < decPeso; i++)
                        numFormat += "0";

                    foreach (System.Xml.XmlNode element in doc.SelectNodes(xpathString))
                    {
                        decimal v = Convert.ToDecimal(element.InnerText, cInvariant);
                        element.InnerText = v.ToString(numFormat, cInvariant);
                    }

                    // Unit price and line total get exactly decPrezzi decimals, always padded.
                    // With the default 2, 9.9 becomes "9.90"; with 4, 2.5 becomes "2.5000". Unlike
                    // the other branch, there are no optional '#' places here.
                    xpathString = "//PrezzoUnitario | //PrezzoTotale";
                    numFormat = "#0.";
                    for (int i = 0; i < decPrezzi; i++)
                        numFormat += "0";

                    foreach (System.Xml.XmlNode element in doc.SelectNodes(xpathString))
                    {
                        decimal v = Convert.ToDecimal(element.InnerText, cInvariant);
                        element.InnerText = v.ToString(numFormat, cInvariant);
                    }

                    // Every Arrotondamento in the document first gets decArrotondamenti fixed
                    // decimals, including the one under DatiGeneraliDocumento.
                    xpathString = "//Arrotondamento";
                    numFormat = "#0.";
                    for (int i = 0; i < decArrotondamenti; i++)
                        numFormat += "0";

                    // Formats each Arrotondamento found; a document with none simply skips the
                    // loop.
                    foreach (System.Xml.XmlNode element in doc.SelectNodes(xpathString))
                    {
                        decimal v = Convert.ToDecimal(element.InnerText, cInvariant);
                        element.InnerText = v.ToString(numFormat, cInvariant);
                    }

                    // The union also names DatiGeneraliDocumento/Arrotondamento. Because this pass
                    // runs after the Arrotondamento pass, that element ends with exactly two
                    // decimals whatever decArrotondamenti was. For example, with 4 it goes 0.1,
                    // then "0.1000", then "0.10". Moving this step earlier would reverse the
                    // outcome. A union returns each node once, even if it matches several parts.
                    xpathString = "//ImportoTotaleDocumento | //DatiGeneraliDocumento/Arrotondamento | //ImportoRitenuta | //ImportoBollo | //ImportoContributoCassa | //ImponibileCassa | //Importo | //CapitaleSociale | //ImportoPagamento | //ScontoPagamentoAnticipato | //PenalitaPagamentiRitardati |//SpeseAccessorie | //ImponibileImporto | //Imposta";

                    foreach (System.Xml.XmlNode element in doc.SelectNodes(xpathString))
                    {
                        decimal v = Convert.ToDecimal(element.InnerText, cInvariant);
                        // "0.00" formatting for all fixed two-decimal amounts: 100 becomes
                        // "100.00", and -0.5 becomes "-0.50".
                        element.InnerText = v.ToString("0.00", cInvariant);
                    }

                    // Rates get two decimals here as well, to match the schema's rate pattern.
                    xpathString = "//AliquotaRitenuta | //AlCassa | //AliquotaIVA | //Percentuale";

                    foreach (System.Xml.XmlNode element in doc.SelectNodes(xpathString))
                    {
                        decimal v = Convert.ToDecimal(element.InnerText, cInvariant);
                        element.InnerText = v.ToString("0.00", cInvariant);
                    }



                    // Same indentation and encoding as the other branch. NewLineHandling is left
                    // at its default, so line breaks inside text may be normalized in the returned
                    // string.
                    var settings = new System.Xml.XmlWriterSettings();
                    settings.Indent = true;
                    settings.IndentChars = " ";
                    settings.Encoding = System.Text.Encoding.UTF8;


                    // Builds the returned text in memory; as in the other branch, the file is
                    // written separately by doc.Save.
                    using (System.IO.StringWriter swriter = new System.IO.StringWriter())
                    {
                        using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(swriter, settings))
                        {
                            doc.WriteTo(writer);
                            // Flush before reading the buffer, because the StringBuilder is read
                            // while the XmlWriter is still open.
                            writer.Flush();
                            XML = swriter.GetStringBuilder().ToString();
                        }
                    }

                    // XmlDocument.Save overwrites the file with the reformatted tree using its own
                    // defaults, not the settings above.
                    doc.Save(PercorsoFile);
                    return XML;

                }
            }
            else
            {
                // With no path, only the raw serializer output is returned: no file is written,
                // and numbers appear exactly as XmlSerializer renders them, because none of the
                // dec parameters are applied.
                using (System.IO.StringWriter swriter = new System.IO.StringWriter())
                {
                    ser.Serialize(swriter, fatt);
                    // StringWriter.ToString returns everything written so far. The serializer has
                    // finished writing by this point, so the text is complete.
                    XML = swriter.ToString();
                }
                return XML;
            }


        }


        /// <summary>
        /// Validates an XML file against the schema embedded below. It returns "OK" on success, or
        /// the message of the first validation error or schema problem. Despite its name, the
        /// argument goes to XmlDocument.Load(string), which treats it as a file path or URI, not as
        /// XML text.
        /// </summary>
        public string VerificaXML(string XML)
        {
            System.Xml.XmlDocument oDoc = new System.Xml.XmlDocument();
            // Loading happens before any try block, so a missing file, an unreachable URI or
            // malformed XML throws to the caller instead of being returned as a message.
            oDoc.Load(XML);

            // Verbatim string, so every doubled quote becomes a single one in the schema text. The
            // schema targets the v1.2 invoice namespace, which means it only applies to documents
            // whose elements are in that namespace. Its numeric patterns are what GeneraXML's
            // formats aim for. Two-decimal amounts must match -?digits.dd, eight-decimal amounts
            // and quantities allow 2 to 8 decimals, weights allow 1 to 4 integer digits and 1 to 2
            // decimals, and rates allow 3 integer digits, 2 decimals and a maximum of 100.00.
            string XSD = @"<?xml version=""1.0"" encoding=""utf-8""?>
<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"" 
	xmlns=""http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2"" 
	targetNamespace=""http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2"" 
	version=""1.2.1""> 
    
  <xs:element name=""FatturaElettronica"" type=""FatturaElettronicaType"">
    <xs:annotation>
      <xs:documentation>XML schema fatture destinate a PA e privati in forma ordinaria 1.2.1</xs:documentation>
    </xs:annotation>
  </xs:element>
  
  <xs:complexType name=""FatturaElettronicaType"">
    <xs:sequence>
      <xs:element name=""FatturaElettronicaHeader"" type=""FatturaElettronicaHeaderType""                       />
      <xs:element name=""FatturaElettronicaBody""   type=""FatturaElettronicaBodyType""   maxOccurs=""unbounded"" />      
    </xs:sequence>
    <xs:attribute name=""versione"" type=""FormatoTrasmissioneType"" use=""required"" />
    <xs:attribute name=""SistemaEmittente"" type=""String10Type"" use=""optional"" />
  </xs:complexType>
  <xs:complexType name=""FatturaElettronicaHeaderType"">
    <xs:sequence>
      <xs:element name=""DatiTrasmissione""                     type=""DatiTrasmissioneType""                                  />
      <xs:element name=""CedentePrestatore""                    type=""CedentePrestatoreType""                                 />
      <xs:element name=""RappresentanteFiscale""                type=""RappresentanteFiscaleType""               minOccurs=""0"" />
      <xs:element name=""CessionarioCommittente""               type=""CessionarioCommittenteType""                            />
      <xs:element name=""TerzoIntermediarioOSoggettoEmittente"" type=""TerzoIntermediarioSoggettoEmittenteType"" minOccurs=""0"" />
      <xs:element name=""SoggettoEmittente""                    type=""SoggettoEmittenteType""                   minOccurs=""0"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""FatturaElettronicaBodyType"">
    <xs:sequence>
      <xs:element name=""DatiGenerali""    type=""DatiGeneraliType""                                        />
      <xs:element name=""DatiBeniServizi"" type=""DatiBeniServiziType""                                     />
      <xs:element name=""DatiVeicoli""     type=""DatiVeicoliType""     minOccurs=""0""                       />
      <xs:element name=""DatiPagamento""   type=""DatiPagamentoType""   minOccurs=""0"" maxOccurs=""unbounded"" />
      <xs:element name=""Allegati""        type=""AllegatiType""        minOccurs=""0"" maxOccurs=""unbounded"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""DatiTrasmissioneType"">
    <xs:annotation>
      <xs:documentation>Blocco relativo ai dati di trasmissione della Fattura Elettronica</xs:documentation>
    </xs:annotation>
    <xs:sequence>
      <xs:element name=""IdTrasmittente""       type=""IdFiscaleType""                          />
      <xs:element name=""ProgressivoInvio""     type=""String10Type""                           />
      <xs:element name=""FormatoTrasmissione""  type=""FormatoTrasmissioneType""                />
      <xs:element name=""CodiceDestinatario""   type=""CodiceDestinatarioType""                 />
      <xs:element name=""ContattiTrasmittente"" type=""ContattiTrasmittenteType"" minOccurs=""0"" />
      <xs:element name=""PECDestinatario""      type=""EmailType""                minOccurs=""0"" />
	</xs:sequence>	
  </xs:complexType>  
  <xs:simpleType name=""CodiceDestinatarioType"">
    <xs:restriction base=""xs:string"">
      <xs:pattern value=""[A-Z0-9]{6,7}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:complexType name=""IdFiscaleType"">
    <xs:sequence>
      <xs:element name=""IdPaese""  type=""NazioneType"" />
      <xs:element name=""IdCodice"" type=""CodiceType""  />
    </xs:sequence>
  </xs:complexType>
  <xs:simpleType name=""CodiceType"">
    <xs:restriction base=""xs:string"">
      <xs:minLength value=""1"" />
      <xs:maxLength value=""28"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""FormatoTrasmissioneType"">
    <xs:restriction base=""xs:string"">
      <xs:length value=""5"" />      
	  <xs:enumeration value=""FPA12"">
	    <xs:annotation>
	      <xs:documentation>Fattura verso PA</xs:documentation>
	    </xs:annotation>
	  </xs:enumeration>
	  <xs:enumeration value=""FPR12"">
	    <xs:annotation>
	      <xs:documentation>Fattura verso privati</xs:documentation>
	    </xs:annotation>
	  </xs:enumeration>
    </xs:restriction>
  </xs:simpleType>
  <xs:complexType name=""ContattiTrasmittenteType"">
    <xs:sequence>
      <xs:element name=""Telefono"" type=""TelFaxType"" minOccurs=""0"" />
      <xs:element name=""Email""    type=""EmailContattiType""  minOccurs=""0"" />      
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""DatiGeneraliType"">
    <xs:annotation>
      <xs:documentation>
				Blocco relativo ai Dati Generali della Fattura Elettronica
			</xs:documentation>
    </xs:annotation>
    <xs:sequence>
      <xs:element name=""DatiGeneraliDocumento"" type=""DatiGeneraliDocumentoType""                                      />
      <xs:element name=""DatiOrdineAcquisto""    type=""DatiDocumentiCorrelatiType"" minOccurs=""0"" maxOccurs=""unbounded"" />
      <xs:element name=""DatiContratto""         type=""DatiDocumentiCorrelatiType"" minOccurs=""0"" maxOccurs=""unbounded"" />
      <xs:element name=""DatiConvenzione""       type=""DatiDocumentiCorrelatiType"" minOccurs=""0"" maxOccurs=""unbounded"" />
      <xs:element name=""DatiRicezione""         type=""DatiDocumentiCorrelatiType"" minOccurs=""0"" maxOccurs=""unbounded"" />
      <xs:element name=""DatiFattureCollegate""  type=""DatiDocumentiCorrelatiType"" minOccurs=""0"" maxOccurs=""unbounded"" />
      <xs:element name=""DatiSAL""               type=""DatiSALType""                minOccurs=""0"" maxOccurs=""unbounded"" />
      <xs:element name=""DatiDDT""               type=""DatiDDTType""                minOccurs=""0"" maxOccurs=""unbounded"" />
      <xs:element name=""DatiTrasporto""         type=""DatiTrasportoType""          minOccurs=""0""                       />
      <xs:element name=""FatturaPrincipale""     type=""FatturaPrincipaleType""      minOccurs=""0""                       />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""DatiGeneraliDocumentoType"">
    <xs:sequence>
      <xs:element name=""TipoDocumento""          type=""TipoDocumentoType""                                              />
      <xs:element name=""Divisa""                 type=""DivisaType""                                                     />
      <xs:element name=""Data""                   type=""DataFatturaType""                                                />
      <xs:element name=""Numero""                 type=""String20Type""                                                   />
      <xs:element name=""DatiRitenuta""           type=""DatiRitenutaType""           minOccurs=""0"" maxOccurs=""unbounded"" />
      <xs:element name=""DatiBollo""              type=""DatiBolloType""              minOccurs=""0""                       />
      <xs:element name=""DatiCassaPrevidenziale"" type=""DatiCassaPrevidenzialeType"" minOccurs=""0"" maxOccurs=""unbounded"" />
      <xs:element name=""ScontoMaggiorazione""    type=""ScontoMaggiorazioneType""    minOccurs=""0"" maxOccurs=""unbounded"" />
      <xs:element name=""ImportoTotaleDocumento"" type=""Amount2DecimalType""         minOccurs=""0""                       />
      <xs:element name=""Arrotondamento""         type=""Amount2DecimalType""         minOccurs=""0""                       />
      <xs:element name=""Causale""                type=""String200LatinType""         minOccurs=""0"" maxOccurs=""unbounded"" />
      <xs:element name=""Art73""                  type=""Art73Type""                  minOccurs=""0""                       />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""DatiRitenutaType"">
    <xs:sequence>
      <xs:element name=""TipoRitenuta""     type=""TipoRitenutaType""     />
      <xs:element name=""ImportoRitenuta""  type=""Amount2DecimalType""   />
      <xs:element name=""AliquotaRitenuta"" type=""RateType""             />
      <xs:element name=""CausalePagamento"" type=""CausalePagamentoType"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""DatiBolloType"">
    <xs:sequence>
      <xs:element name=""BolloVirtuale"" type=""BolloVirtualeType""  />
      <xs:element name=""ImportoBollo""  type=""Amount2DecimalType""  minOccurs=""0"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""DatiCassaPrevidenzialeType"">
    <xs:sequence>
      <xs:element name=""TipoCassa""                  type=""TipoCassaType""                    />
      <xs:element name=""AlCassa""                    type=""RateType""                         />
      <xs:element name=""ImportoContributoCassa""     type=""Amount2DecimalType""               />
      <xs:element name=""ImponibileCassa""            type=""Amount2DecimalType"" minOccurs=""0"" />
      <xs:element name=""AliquotaIVA""                type=""RateType""                         />
      <xs:element name=""Ritenuta""                   type=""RitenutaType""       minOccurs=""0"" />
      <xs:element name=""Natura""                     type=""NaturaType""         minOccurs=""0"" />
      <xs:element name=""RiferimentoAmministrazione"" type=""String20Type""       minOccurs=""0"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""ScontoMaggiorazioneType"">
    <xs:sequence>
      <xs:element name=""Tipo""        type=""TipoScontoMaggiorazioneType""               />
      <xs:element name=""Percentuale"" type=""RateType""                    minOccurs=""0"" />
      <xs:element name=""Importo""     type=""Amount8DecimalType""          minOccurs=""0"" />
    </xs:sequence>
  </xs:complexType>
  <xs:simpleType name=""CausalePagamentoType"">
    <xs:restriction base=""xs:string"">
      <!--I CODICI SEGUENTI FANNO RIFERIMENTO A QUELLI PREVISTI NEL MOD. CU-->
      <xs:enumeration value=""A"" />
      <xs:enumeration value=""B"" />
      <xs:enumeration value=""C"" />
      <xs:enumeration value=""D"" />
      <xs:enumeration value=""E"" />
      <xs:enumeration value=""G"" />
      <xs:enumeration value=""H"" />
      <xs:enumeration value=""I"" />
      <xs:enumeration value=""L"" />
      <xs:enumeration value=""M"" />
      <xs:enumeration value=""N"" />
      <xs:enumeration value=""O"" />
      <xs:enumeration value=""P"" />
      <xs:enumeration value=""Q"" />
      <xs:enumeration value=""R"" />
      <xs:enumeration value=""S"" />
      <xs:enumeration value=""T"" />
      <xs:enumeration value=""U"" />
      <xs:enumeration value=""V"" />
      <xs:enumeration value=""W"" />
      <xs:enumeration value=""X"" />
      <xs:enumeration value=""Y"" />
<!-- IL CODICE SEGUENTE (Z) NON SARA' PIU' VALIDO PER LE FATTURE EMESSE A PARTIRE DAL PRIMO GENNAIO 2021-->
      <xs:enumeration value=""Z"" />
      <xs:enumeration value=""L1"" />
      <xs:enumeration value=""M1"" />
      <xs:enumeration value=""M2"" />
      <xs:enumeration value=""O1"" />
      <xs:enumeration value=""V1"" />
      <xs:enumeration value=""ZO"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""TipoScontoMaggiorazioneType"">
    <xs:restriction base=""xs:string"">
      <xs:length value=""2"" />
      <xs:enumeration value=""SC"">
        <xs:annotation>
          <xs:documentation>SC = Sconto</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MG"">
        <xs:annotation>
          <xs:documentation>MG = Maggiorazione</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""Art73Type"">
    <xs:restriction base=""xs:string"">
      <xs:length value=""2"" />
      <xs:enumeration value=""SI"">
        <xs:annotation>
          <xs:documentation>SI = Documento emesso secondo modalità e termini stabiliti con DM ai sensi dell'art. 73 DPR 633/72</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""TipoCassaType"">
    <xs:restriction base=""xs:string"">
      <xs:length value=""4"" />
      <xs:enumeration value=""TC01"">
        <xs:annotation>
          <xs:documentation>Cassa nazionale previdenza e assistenza avvocati e procuratori legali</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC02"">
        <xs:annotation>
          <xs:documentation>Cassa previdenza dottori commercialisti</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC03"">
        <xs:annotation>
          <xs:documentation>Cassa previdenza e assistenza geometri</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC04"">
        <xs:annotation>
          <xs:documentation>Cassa nazionale previdenza e assistenza ingegneri e architetti liberi professionisti</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC05"">
        <xs:annotation>
          <xs:documentation>Cassa nazionale del notariato</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC06"">
        <xs:annotation>
          <xs:documentation>Cassa nazionale previdenza e assistenza ragionieri e periti commerciali</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC07"">
        <xs:annotation>
          <xs:documentation>Ente nazionale assistenza agenti e rappresentanti di commercio (ENASARCO)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC08"">
        <xs:annotation>
          <xs:documentation>Ente nazionale previdenza e assistenza consulenti del lavoro (ENPACL)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC09"">
        <xs:annotation>
          <xs:documentation>Ente nazionale previdenza e assistenza medici (ENPAM)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC10"">
        <xs:annotation>
          <xs:documentation>Ente nazionale previdenza e assistenza farmacisti (ENPAF)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC11"">
        <xs:annotation>
          <xs:documentation>Ente nazionale previdenza e assistenza veterinari (ENPAV)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC12"">
        <xs:annotation>
          <xs:documentation>Ente nazionale previdenza e assistenza impiegati dell'agricoltura (ENPAIA)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC13"">
        <xs:annotation>
          <xs:documentation>Fondo previdenza impiegati imprese di spedizione e agenzie marittime</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC14"">
        <xs:annotation>
          <xs:documentation>Istituto nazionale previdenza giornalisti italiani (INPGI)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC15"">
        <xs:annotation>
          <xs:documentation>Opera nazionale assistenza orfani sanitari italiani (ONAOSI)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC16"">
        <xs:annotation>
          <xs:documentation>Cassa autonoma assistenza integrativa giornalisti italiani (CASAGIT)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC17"">
        <xs:annotation>
          <xs:documentation>Ente previdenza periti industriali e periti industriali laureati (EPPI)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC18"">
        <xs:annotation>
          <xs:documentation>Ente previdenza e assistenza pluricategoriale (EPAP)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC19"">
        <xs:annotation>
          <xs:documentation>Ente nazionale previdenza e assistenza biologi (ENPAB)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC20"">
        <xs:annotation>
          <xs:documentation>Ente nazionale previdenza e assistenza professione infermieristica (ENPAPI)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC21"">
        <xs:annotation>
          <xs:documentation>Ente nazionale previdenza e assistenza psicologi (ENPAP)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TC22"">
        <xs:annotation>
          <xs:documentation>INPS</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""TipoDocumentoType"">
    <xs:restriction base=""xs:string"">
      <xs:length value=""4"" />
      <xs:enumeration value=""TD01"">
        <xs:annotation>
          <xs:documentation>Fattura</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TD02"">
        <xs:annotation>
          <xs:documentation>Acconto / anticipo su fattura</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TD03"">
        <xs:annotation>
          <xs:documentation>Acconto / anticipo su parcella</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TD04"">
        <xs:annotation>
          <xs:documentation>Nota di credito</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TD05"">
        <xs:annotation>
          <xs:documentation>Nota di debito</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TD06"">
        <xs:annotation>
          <xs:documentation>Parcella</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TD16"">
        <xs:annotation>
          <xs:documentation>Integrazione fattura reverse charge interno</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TD17"">
        <xs:annotation>
          <xs:documentation>Integrazione/autofattura per acquisto servizi dall'estero</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TD18"">
        <xs:annotation>
          <xs:documentation>Integrazione per acquisto di beni intracomunitari</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TD19"">
        <xs:annotation>
          <xs:documentation>Integrazione/autofattura per acquisto di beni ex art.17 c.2 DPR 633/72</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TD20"">
        <xs:annotation>
          <xs:documentation>Autofattura per regolarizzazione e integrazione delle fatture (ex art.6 c.8 d.lgs.471/97 o art.46 c.5 D.L. 331/93</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TD21"">
        <xs:annotation>
          <xs:documentation>Autofattura per splafonamento</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TD22"">
        <xs:annotation>
          <xs:documentation>Estrazione benida Deposito IVA</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TD23"">
        <xs:annotation>
          <xs:documentation>Estrazione beni da Deposito IVA con versamento dell'IVA</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TD24"">
        <xs:annotation>
          <xs:documentation>Fattura differita di cui all'art.21, comma 4, lett. a)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TD25"">
        <xs:annotation>
          <xs:documentation>Fattura differita di cui all'art.21, comma 4, terzo periodo lett. b)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TD26"">
        <xs:annotation>
          <xs:documentation>Cessione di beni ammortizzabili e per passaggi interni (ex art.36 DPR 633/72)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TD27"">
        <xs:annotation>
          <xs:documentation>Fattura per autoconsumo o per cessioni gratuite senza rivalsa</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""TipoRitenutaType"">
    <xs:restriction base=""xs:string"">
      <xs:length value=""4"" />
      <xs:enumeration value=""RT01"">
        <xs:annotation>
          <xs:documentation>Ritenuta di acconto persone fisiche</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RT02"">
        <xs:annotation>
          <xs:documentation>Ritenuta di acconto persone giuridiche</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RT03"">
        <xs:annotation>
          <xs:documentation>Contributo INPS</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RT04"">
        <xs:annotation>
          <xs:documentation>Contributo ENASARCO</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RT05"">
        <xs:annotation>
          <xs:documentation>Contributo ENPAM</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RT06"">
        <xs:annotation>
          <xs:documentation>Altro contributo previdenziale</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
    </xs:restriction>
  </xs:simpleType>
  <xs:complexType name=""DatiSALType"">
    <xs:sequence>
      <xs:element name=""RiferimentoFase"" type=""RiferimentoFaseType"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""DatiDocumentiCorrelatiType"">
    <xs:sequence>
      <xs:element name=""RiferimentoNumeroLinea""    type=""RiferimentoNumeroLineaType"" minOccurs=""0"" maxOccurs=""unbounded"" />
      <xs:element name=""IdDocumento""               type=""String20Type""                                                   />
      <xs:element name=""Data""                      type=""xs:date""                    minOccurs=""0""                       />
      <xs:element name=""NumItem""                   type=""String20Type""               minOccurs=""0""                       />
      <xs:element name=""CodiceCommessaConvenzione"" type=""String100LatinType""         minOccurs=""0""                       />
      <xs:element name=""CodiceCUP""                 type=""String15Type""               minOccurs=""0""                       />
      <xs:element name=""CodiceCIG""                 type=""String15Type""               minOccurs=""0""                       />
    </xs:sequence>
  </xs:complexType>
  <xs:simpleType name=""RiferimentoNumeroLineaType"">
    <xs:restriction base=""xs:integer"">
      <xs:minInclusive value=""1"" />
      <xs:maxInclusive value=""9999"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:complexType name=""DatiDDTType"">
    <xs:sequence>
      <xs:element name=""NumeroDDT""              type=""String20Type""                                                   />
      <xs:element name=""DataDDT""                type=""xs:date""                                                        />
      <xs:element name=""RiferimentoNumeroLinea"" type=""RiferimentoNumeroLineaType"" minOccurs=""0"" maxOccurs=""unbounded"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""DatiTrasportoType"">
    <xs:sequence>
      <xs:element name=""DatiAnagraficiVettore"" type=""DatiAnagraficiVettoreType"" minOccurs=""0"" />
      <xs:element name=""MezzoTrasporto""        type=""String80LatinType""         minOccurs=""0"" />
      <xs:element name=""CausaleTrasporto""      type=""String100LatinType""        minOccurs=""0"" />
      <xs:element name=""NumeroColli""           type=""NumeroColliType""           minOccurs=""0"" />
      <xs:element name=""Descrizione""           type=""String100LatinType""        minOccurs=""0"" />
      <xs:element name=""UnitaMisuraPeso""       type=""String10Type""              minOccurs=""0"" />
      <xs:element name=""PesoLordo""             type=""PesoType""                  minOccurs=""0"" />
      <xs:element name=""PesoNetto""             type=""PesoType""                  minOccurs=""0"" />
      <xs:element name=""DataOraRitiro""         type=""xs:dateTime""               minOccurs=""0"" />
      <xs:element name=""DataInizioTrasporto""   type=""xs:date""                   minOccurs=""0"" />
      <xs:element name=""TipoResa""              type=""TipoResaType""              minOccurs=""0"" />
      <xs:element name=""IndirizzoResa""         type=""IndirizzoType""             minOccurs=""0"" />
      <xs:element name=""DataOraConsegna""       type=""xs:dateTime""               minOccurs=""0"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""IndirizzoType"">
    <xs:sequence>
      <xs:element name=""Indirizzo""    type=""String60LatinType""                            />
      <xs:element name=""NumeroCivico"" type=""NumeroCivicoType""  minOccurs=""0""              />
      <xs:element name=""CAP""          type=""CAPType""                                      />
      <xs:element name=""Comune""       type=""String60LatinType""                            />
      <xs:element name=""Provincia""    type=""ProvinciaType""     minOccurs=""0""              />
      <xs:element name=""Nazione""      type=""NazioneType""                     default=""IT"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""FatturaPrincipaleType"">
    <xs:sequence>
      <xs:element name=""NumeroFatturaPrincipale"" type=""String20Type"" />
      <xs:element name=""DataFatturaPrincipale""   type=""xs:date""      />
    </xs:sequence>
  </xs:complexType>
  <xs:simpleType name=""SoggettoEmittenteType"">
    <xs:restriction base=""xs:string"">
      <xs:length value=""2"" />
      <xs:enumeration value=""CC"">
        <xs:annotation>
          <xs:documentation>Cessionario / Committente</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TZ"">
        <xs:annotation>
          <xs:documentation>Terzo</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
    </xs:restriction>
  </xs:simpleType>
  <xs:complexType name=""CedentePrestatoreType"">
    <xs:annotation>
      <xs:documentation>Blocco relativo ai dati del Cedente / Prestatore</xs:documentation>
    </xs:annotation>
    <xs:sequence>
      <xs:element name=""DatiAnagrafici""             type=""DatiAnagraficiCedenteType""               />
      <xs:element name=""Sede""                       type=""IndirizzoType""                           />
      <xs:element name=""StabileOrganizzazione""      type=""IndirizzoType""             minOccurs=""0"" />
      <xs:element name=""IscrizioneREA""              type=""IscrizioneREAType""         minOccurs=""0"" />
      <xs:element name=""Contatti""                   type=""ContattiType""              minOccurs=""0"" />
      <xs:element name=""RiferimentoAmministrazione"" type=""String20Type""              minOccurs=""0"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""DatiAnagraficiCedenteType"">
    <xs:sequence>
      <xs:element name=""IdFiscaleIVA""         type=""IdFiscaleType""                   />
      <xs:element name=""CodiceFiscale""        type=""CodiceFiscaleType"" minOccurs=""0"" />
      <xs:element name=""Anagrafica""           type=""AnagraficaType""                  />
      <xs:element name=""AlboProfessionale""    type=""String60LatinType"" minOccurs=""0"" />
      <xs:element name=""ProvinciaAlbo""        type=""ProvinciaType""     minOccurs=""0"" />
      <xs:element name=""NumeroIscrizioneAlbo"" type=""String60Type""      minOccurs=""0"" />
      <xs:element name=""DataIscrizioneAlbo""   type=""xs:date""           minOccurs=""0"" />
      <xs:element name=""RegimeFiscale""        type=""RegimeFiscaleType""               />
    </xs:sequence>
  </xs:complexType>
  <xs:simpleType name=""RegimeFiscaleType"">
    <xs:restriction base=""xs:string"">
      <xs:length value=""4"" />
      <xs:enumeration value=""RF01"">
        <xs:annotation>
          <xs:documentation> Regime ordinario</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RF02"">
        <xs:annotation>
          <xs:documentation>Regime dei contribuenti minimi (art. 1,c.96-117, L. 244/2007)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RF04"">
        <xs:annotation>
          <xs:documentation>Agricoltura e attività connesse e pesca (artt. 34 e 34-bis, D.P.R. 633/1972)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RF05"">
        <xs:annotation>
          <xs:documentation>Vendita sali e tabacchi (art. 74, c.1, D.P.R. 633/1972)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RF06"">
        <xs:annotation>
          <xs:documentation>Commercio dei fiammiferi (art. 74, c.1, D.P.R. 633/1972)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RF07"">
        <xs:annotation>
          <xs:documentation>Editoria (art. 74, c.1, D.P.R. 633/1972)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RF08"">
        <xs:annotation>
          <xs:documentation>Gestione di servizi di telefonia pubblica (art. 74, c.1, D.P.R. 633/1972)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RF09"">
        <xs:annotation>
          <xs:documentation>Rivendita di documenti di trasporto pubblico e di sosta (art. 74, c.1, D.P.R. 633/1972)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RF10"">
        <xs:annotation>
          <xs:documentation>Intrattenimenti, giochi e altre attività	di cui alla tariffa allegata al D.P.R. 640/72 (art. 74, c.6, D.P.R. 633/1972)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RF11"">
        <xs:annotation>
          <xs:documentation>Agenzie di viaggi e turismo (art. 74-ter, D.P.R. 633/1972)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RF12"">
        <xs:annotation>
          <xs:documentation>Agriturismo (art. 5, c.2, L. 413/1991)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RF13"">
        <xs:annotation>
          <xs:documentation>Vendite a domicilio (art. 25-bis, c.6, D.P.R. 600/1973)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RF14"">
        <xs:annotation>
          <xs:documentation>Rivendita di beni usati, di oggetti	d’arte, d’antiquariato o da collezione (art.	36, D.L. 41/1995)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RF15"">
        <xs:annotation>
          <xs:documentation>Agenzie di vendite all’asta di oggetti d’arte, antiquariato o da collezione (art. 40-bis, D.L. 41/1995)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RF16"">
        <xs:annotation>
          <xs:documentation>IVA per cassa P.A. (art. 6, c.5, D.P.R. 633/1972)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RF17"">
        <xs:annotation>
          <xs:documentation>IVA per cassa (art. 32-bis, D.L. 83/2012)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
	  <xs:enumeration value=""RF19"">
        <xs:annotation>
          <xs:documentation>Regime forfettario</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""RF18"">
        <xs:annotation>
          <xs:documentation>Altro</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
    </xs:restriction>
  </xs:simpleType>
  <xs:complexType name=""AnagraficaType"">
    <xs:annotation>
      <xs:documentation>Il campo Denominazione è in alternativa ai campi Nome e Cognome</xs:documentation>
    </xs:annotation>
    <xs:sequence>
      <xs:choice>
        <xs:sequence>
          <xs:element name=""Denominazione"" type=""String80LatinType""/>
        </xs:sequence>
        <xs:sequence>
          <xs:element name=""Nome""          type=""String60LatinType""/>
          <xs:element name=""Cognome""       type=""String60LatinType""/>
        </xs:sequence>
      </xs:choice>
      <xs:element name=""Titolo""  type=""TitoloType""  minOccurs=""0"" />
      <xs:element name=""CodEORI"" type=""CodEORIType"" minOccurs=""0"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""DatiAnagraficiVettoreType"">
    <xs:sequence>
      <xs:element name=""IdFiscaleIVA""       type=""IdFiscaleType""                   />
      <xs:element name=""CodiceFiscale""      type=""CodiceFiscaleType"" minOccurs=""0"" />
      <xs:element name=""Anagrafica""         type=""AnagraficaType""                  />
      <xs:element name=""NumeroLicenzaGuida"" type=""String20Type""      minOccurs=""0"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""IscrizioneREAType"">
    <xs:sequence>
      <xs:element name=""Ufficio""           type=""ProvinciaType""                      />
      <xs:element name=""NumeroREA""         type=""String20Type""                       />
      <xs:element name=""CapitaleSociale""   type=""Amount2DecimalType""   minOccurs=""0"" />
      <xs:element name=""SocioUnico""        type=""SocioUnicoType""       minOccurs=""0"" />
      <xs:element name=""StatoLiquidazione"" type=""StatoLiquidazioneType""              />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""ContattiType"">
    <xs:sequence>
      <xs:element name=""Telefono"" type=""TelFaxType"" minOccurs=""0"" />
      <xs:element name=""Fax""      type=""TelFaxType"" minOccurs=""0"" />
      <xs:element name=""Email""    type=""EmailContattiType""  minOccurs=""0"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""RappresentanteFiscaleType"">
    <xs:annotation>
      	<xs:documentation>Blocco relativo ai dati del Rappresentante Fiscale</xs:documentation>
    </xs:annotation>
    <xs:sequence>
      <xs:element name=""DatiAnagrafici"" type=""DatiAnagraficiRappresentanteType"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""DatiAnagraficiRappresentanteType"">
    <xs:sequence>
      <xs:element name=""IdFiscaleIVA""  type=""IdFiscaleType""                   />
      <xs:element name=""CodiceFiscale"" type=""CodiceFiscaleType"" minOccurs=""0"" />
      <xs:element name=""Anagrafica""    type=""AnagraficaType""                  />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""CessionarioCommittenteType"">
    <xs:annotation>
      <xs:documentation>Blocco relativo ai dati del Cessionario / Committente</xs:documentation>
    </xs:annotation>
    <xs:sequence>
      <xs:element name=""DatiAnagrafici""        type=""DatiAnagraficiCessionarioType""                      />
      <xs:element name=""Sede""                  type=""IndirizzoType""                                      />
	  <xs:element name=""StabileOrganizzazione"" type=""IndirizzoType""                        minOccurs=""0"" />
      <xs:element name=""RappresentanteFiscale"" type=""RappresentanteFiscaleCessionarioType"" minOccurs=""0"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""RappresentanteFiscaleCessionarioType"">
    <xs:sequence>
	  <xs:element name=""IdFiscaleIVA""      type=""IdFiscaleType"" />
	  <xs:choice>
        <xs:sequence>
          <xs:element name=""Denominazione"" type=""String80LatinType""/>
        </xs:sequence>
        <xs:sequence>
          <xs:element name=""Nome""          type=""String60LatinType"" />
          <xs:element name=""Cognome""       type=""String60LatinType"" />
        </xs:sequence>
      </xs:choice>   
    </xs:sequence>
  </xs:complexType> 
  <xs:complexType name=""DatiAnagraficiCessionarioType"">
    <xs:sequence>
      <xs:element name=""IdFiscaleIVA""  type=""IdFiscaleType""     minOccurs=""0"" />
      <xs:element name=""CodiceFiscale"" type=""CodiceFiscaleType"" minOccurs=""0"" />
      <xs:element name=""Anagrafica""    type=""AnagraficaType""                  />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""DatiBeniServiziType"">
    <xs:annotation>
      <xs:documentation>Blocco relativo ai dati di Beni Servizi della Fattura	Elettronica</xs:documentation>
    </xs:annotation>
    <xs:sequence>
      <xs:element name=""DettaglioLinee"" type=""DettaglioLineeType"" maxOccurs=""unbounded"" />
      <xs:element name=""DatiRiepilogo""  type=""DatiRiepilogoType""  maxOccurs=""unbounded"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""DatiVeicoliType"">
    <xs:annotation>
      <xs:documentation>Blocco relativo ai dati dei Veicoli della Fattura Elettronica (da indicare nei casi di cessioni tra Paesi
			membri di mezzi di trasporto nuovi, in base all'art. 38, comma 4 del dl 331 del 1993)</xs:documentation>
    </xs:annotation>
    <xs:sequence>
      <xs:element name=""Data""           type=""xs:date""      />
      <xs:element name=""TotalePercorso"" type=""String15Type"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""DatiPagamentoType"">
    <xs:annotation>
      <xs:documentation>Blocco relativo ai dati di Pagamento della Fattura Elettronica</xs:documentation>
    </xs:annotation>
    <xs:sequence>
      <xs:element name=""CondizioniPagamento"" type=""CondizioniPagamentoType""                       />
      <xs:element name=""DettaglioPagamento""  type=""DettaglioPagamentoType""  maxOccurs=""unbounded"" />
    </xs:sequence>
  </xs:complexType>
  <xs:simpleType name=""CondizioniPagamentoType"">
    <xs:restriction base=""xs:string"">
      <xs:minLength value=""4"" />
      <xs:maxLength value=""4"" />
      <xs:enumeration value=""TP01"">
        <xs:annotation>
          <xs:documentation>pagamento a rate</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TP02"">
        <xs:annotation>
          <xs:documentation>pagamento completo</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""TP03"">
        <xs:annotation>
          <xs:documentation>anticipo</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
    </xs:restriction>
  </xs:simpleType>
  <xs:complexType name=""DettaglioPagamentoType"">
    <xs:sequence>
      <xs:element name=""Beneficiario""                    type=""String200LatinType""         minOccurs=""0"" />
      <xs:element name=""ModalitaPagamento""               type=""ModalitaPagamentoType""                    />
      <xs:element name=""DataRiferimentoTerminiPagamento"" type=""xs:date""                    minOccurs=""0"" />
      <xs:element name=""GiorniTerminiPagamento""          type=""GiorniTerminePagamentoType"" minOccurs=""0"" />
      <xs:element name=""DataScadenzaPagamento""           type=""xs:date""                    minOccurs=""0"" />
      <xs:element name=""ImportoPagamento""                type=""Amount2DecimalType""                       />
      <xs:element name=""CodUfficioPostale""               type=""String20Type""               minOccurs=""0"" />
      <xs:element name=""CognomeQuietanzante""             type=""String60LatinType""          minOccurs=""0"" />
      <xs:element name=""NomeQuietanzante""                type=""String60LatinType""          minOccurs=""0"" />
      <xs:element name=""CFQuietanzante""                  type=""CodiceFiscalePFType""        minOccurs=""0"" />
      <xs:element name=""TitoloQuietanzante""              type=""TitoloType""                 minOccurs=""0"" />
      <xs:element name=""IstitutoFinanziario""             type=""String80LatinType""          minOccurs=""0"" />
      <xs:element name=""IBAN""                            type=""IBANType""                   minOccurs=""0"" />
      <xs:element name=""ABI""                             type=""ABIType""                    minOccurs=""0"" />
      <xs:element name=""CAB""                             type=""CABType""                    minOccurs=""0"" />
      <xs:element name=""BIC""                             type=""BICType""                    minOccurs=""0"" />
      <xs:element name=""ScontoPagamentoAnticipato""       type=""Amount2DecimalType""         minOccurs=""0"" />
      <xs:element name=""DataLimitePagamentoAnticipato""   type=""xs:date""                    minOccurs=""0"" />
      <xs:element name=""PenalitaPagamentiRitardati""      type=""Amount2DecimalType""         minOccurs=""0"" />
      <xs:element name=""DataDecorrenzaPenale""            type=""xs:date""                    minOccurs=""0"" />
      <xs:element name=""CodicePagamento""                 type=""String60Type""               minOccurs=""0"" />
    </xs:sequence>
  </xs:complexType>
  <xs:simpleType name=""ModalitaPagamentoType"">
    <xs:restriction base=""xs:string"">
      <xs:length value=""4"" />
      <xs:enumeration value=""MP01"">
        <xs:annotation>
          <xs:documentation>contanti</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP02"">
        <xs:annotation>
          <xs:documentation>assegno</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP03"">
        <xs:annotation>
          <xs:documentation>assegno circolare</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP04"">
        <xs:annotation>
          <xs:documentation>contanti presso Tesoreria</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP05"">
        <xs:annotation>
          <xs:documentation>bonifico</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP06"">
        <xs:annotation>
          <xs:documentation>vaglia cambiario</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP07"">
        <xs:annotation>
          <xs:documentation>bollettino bancario</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP08"">
        <xs:annotation>
          <xs:documentation>carta di pagamento</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP09"">
        <xs:annotation>
          <xs:documentation>RID</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP10"">
        <xs:annotation>
          <xs:documentation>RID utenze</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP11"">
        <xs:annotation>
          <xs:documentation>RID veloce</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP12"">
        <xs:annotation>
          <xs:documentation>RIBA</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP13"">
        <xs:annotation>
          <xs:documentation>MAV</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP14"">
        <xs:annotation>
          <xs:documentation>quietanza erario</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP15"">
        <xs:annotation>
          <xs:documentation>giroconto su conti di contabilità speciale</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP16"">
        <xs:annotation>
          <xs:documentation>domiciliazione bancaria</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP17"">
        <xs:annotation>
          <xs:documentation>domiciliazione postale</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP18"">
        <xs:annotation>
          <xs:documentation>bollettino di c/c postale</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP19"">
        <xs:annotation>
          <xs:documentation>SEPA Direct Debit</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP20"">
        <xs:annotation>
          <xs:documentation>SEPA Direct Debit CORE</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP21"">
        <xs:annotation>
          <xs:documentation>SEPA Direct Debit B2B</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP22"">
        <xs:annotation>
          <xs:documentation>Trattenuta su somme già riscosse</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""MP23"">
        <xs:annotation>
          <xs:documentation>PagoPA</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""IBANType"">
    <xs:restriction base=""xs:string"">
      <xs:pattern value=""[a-zA-Z]{2}[0-9]{2}[a-zA-Z0-9]{11,30}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""BICType"">
    <xs:restriction base=""xs:string"">
      <xs:pattern value=""[A-Z]{6}[A-Z2-9][A-NP-Z0-9]([A-Z0-9]{3}){0,1}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:complexType name=""TerzoIntermediarioSoggettoEmittenteType"">
    <xs:annotation>
      <xs:documentation>Blocco relativo ai dati del Terzo Intermediario che emette fattura elettronica per conto del Cedente/Prestatore</xs:documentation>
    </xs:annotation>
    <xs:sequence>
      <xs:element name=""DatiAnagrafici"" type=""DatiAnagraficiTerzoIntermediarioType"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""DatiAnagraficiTerzoIntermediarioType"">
    <xs:sequence>
      <xs:element name=""IdFiscaleIVA""  type=""IdFiscaleType""     minOccurs=""0"" />
      <xs:element name=""CodiceFiscale"" type=""CodiceFiscaleType"" minOccurs=""0"" />
      <xs:element name=""Anagrafica""    type=""AnagraficaType""                  />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""AllegatiType"">
    <xs:annotation>
      <xs:documentation>Blocco relativo ai dati di eventuali allegati</xs:documentation>
    </xs:annotation>
    <xs:sequence>
      <xs:element name=""NomeAttachment""        type=""String60LatinType""                />
      <xs:element name=""AlgoritmoCompressione"" type=""String10Type""       minOccurs=""0"" />
      <xs:element name=""FormatoAttachment""     type=""String10Type""       minOccurs=""0"" />
      <xs:element name=""DescrizioneAttachment"" type=""String100LatinType"" minOccurs=""0"" />
      <xs:element name=""Attachment""            type=""xs:base64Binary""                  />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""DettaglioLineeType"">
    <xs:sequence>
      <xs:element name=""NumeroLinea""                type=""NumeroLineaType""                                                 />
      <xs:element name=""TipoCessionePrestazione""    type=""TipoCessionePrestazioneType"" minOccurs=""0""                       />
      <xs:element name=""CodiceArticolo""             type=""CodiceArticoloType""          minOccurs=""0"" maxOccurs=""unbounded"" />
      <xs:element name=""Descrizione""                type=""String1000LatinType""                                             />
      <xs:element name=""Quantita""                   type=""QuantitaType""                minOccurs=""0""                       />
      <xs:element name=""UnitaMisura""                type=""String10Type""                minOccurs=""0""                       />
      <xs:element name=""DataInizioPeriodo""          type=""xs:date""                     minOccurs=""0""                       />
      <xs:element name=""DataFinePeriodo""            type=""xs:date""                     minOccurs=""0""                       />
      <xs:element name=""PrezzoUnitario""             type=""Amount8DecimalType""                                              />
      <xs:element name=""ScontoMaggiorazione""        type=""ScontoMaggiorazioneType""     minOccurs=""0"" maxOccurs=""unbounded"" />
      <xs:element name=""PrezzoTotale""               type=""Amount8DecimalType""                                              />
      <xs:element name=""AliquotaIVA""                type=""RateType""                                                        />
      <xs:element name=""Ritenuta""                   type=""RitenutaType""                minOccurs=""0""                       />
      <xs:element name=""Natura""                     type=""NaturaType""                  minOccurs=""0""                       />
      <xs:element name=""RiferimentoAmministrazione"" type=""String20Type""                minOccurs=""0""                       />
      <xs:element name=""AltriDatiGestionali""        type=""AltriDatiGestionaliType""     minOccurs=""0"" maxOccurs=""unbounded"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""CodiceArticoloType"">
    <xs:sequence>
      <xs:element name=""CodiceTipo""   type=""String35Type"" />
      <xs:element name=""CodiceValore"" type=""String35LatinExtType"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""AltriDatiGestionaliType"">
    <xs:sequence>
      <xs:element name=""TipoDato""          type=""String10Type""                     />
      <xs:element name=""RiferimentoTesto""  type=""String60LatinType""  minOccurs=""0"" />
      <xs:element name=""RiferimentoNumero"" type=""Amount8DecimalType"" minOccurs=""0"" />
      <xs:element name=""RiferimentoData""   type=""xs:date""            minOccurs=""0"" />
    </xs:sequence>
  </xs:complexType>
  <xs:simpleType name=""RitenutaType"">
    <xs:restriction base=""xs:string"">
      <xs:length value=""2"" />
      <xs:enumeration value=""SI"">
        <xs:annotation>
          <xs:documentation>SI = Cessione / Prestazione soggetta a ritenuta</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
    </xs:restriction>
  </xs:simpleType>
  <xs:complexType name=""DatiRiepilogoType"">
    <xs:sequence>
      <xs:element name=""AliquotaIVA""          type=""RateType""                         />
      <xs:element name=""Natura""               type=""NaturaType""         minOccurs=""0"" />
      <xs:element name=""SpeseAccessorie""      type=""Amount2DecimalType"" minOccurs=""0"" />
      <xs:element name=""Arrotondamento""       type=""Amount8DecimalType"" minOccurs=""0"" />
      <xs:element name=""ImponibileImporto""    type=""Amount2DecimalType""               />
      <xs:element name=""Imposta""              type=""Amount2DecimalType""               />
      <xs:element name=""EsigibilitaIVA""       type=""EsigibilitaIVAType"" minOccurs=""0"" />
      <xs:element name=""RiferimentoNormativo"" type=""String100LatinType"" minOccurs=""0"" />
    </xs:sequence>
  </xs:complexType>
  <xs:simpleType name=""EsigibilitaIVAType"">
    <xs:restriction base=""xs:string"">
      <xs:minLength value=""1"" />
      <xs:maxLength value=""1"" />
      <xs:enumeration value=""D"">
        <xs:annotation>
          <xs:documentation>esigibilità differita</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""I"">
        <xs:annotation>
          <xs:documentation>esigibilità immediata</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""S"">
        <xs:annotation>
          <xs:documentation>scissione dei pagamenti</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""NaturaType"">
    <xs:restriction base=""xs:string"">
      <xs:enumeration value=""N1"">
        <xs:annotation>
          <xs:documentation>Escluse ex. art. 15</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
<!-- IL CODICE SEGUENTE (N2) NON SARA' PIU' VALIDO PER LE FATTURE EMESSE A PARTIRE DAL PRIMO GENNAIO 2021-->
      <xs:enumeration value=""N2"">
        <xs:annotation>
          <xs:documentation>Non soggette</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N2.1"">
        <xs:annotation>
          <xs:documentation>Non soggette ad IVA ai sensi degli artt. da 7 a 7-septies del DPR 633/72</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N2.2"">
        <xs:annotation>
          <xs:documentation>Non soggette - altri casi</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
<!-- IL CODICE SEGUENTE (N3) NON SARA' PIU' VALIDO PER LE FATTURE EMESSE A PARTIRE DAL PRIMO GENNAIO 2021-->
      <xs:enumeration value=""N3"">
        <xs:annotation>
          <xs:documentation>Non imponibili</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N3.1"">
        <xs:annotation>
          <xs:documentation>Non Imponibili - esportazioni</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N3.2"">
        <xs:annotation>
          <xs:documentation>Non Imponibili - cessioni intracomunitarie</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N3.3"">
        <xs:annotation>
          <xs:documentation>Non Imponibili - cessioni verso San Marino</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N3.4"">
        <xs:annotation>
          <xs:documentation>Non Imponibili - operazioni assimilate alle cessioni all'esportazione</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N3.5"">
        <xs:annotation>
          <xs:documentation>Non Imponibili - a seguito di dichiarazioni d'intento</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N3.6"">
        <xs:annotation>
          <xs:documentation>Non Imponibili - altre operazioni che non concorrono alla formazione del plafond</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N4"">
        <xs:annotation>
          <xs:documentation>Esenti</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N5"">
        <xs:annotation>
          <xs:documentation>Regime del margine/IVA non esposta in fattura</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
<!-- IL CODICE SEGUENTE (N6) NON SARA' PIU' VALIDO PER LE FATTURE EMESSE A PARTIRE DAL PRIMO GENNAIO 2021-->
      <xs:enumeration value=""N6"">
        <xs:annotation>
          <xs:documentation>Inversione contabile (per le operazioni in reverse charge ovvero nei casi di autofatturazione per acquisti extra UE di servizi ovvero per importazioni di beni nei soli casi previsti)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N6.1"">
        <xs:annotation>
          <xs:documentation>Inversione contabile - cessione di rottami e altri materiali di recupero</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N6.2"">
        <xs:annotation>
          <xs:documentation>Inversione contabile - cessione di oro e argento puro</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N6.3"">
        <xs:annotation>
          <xs:documentation>Inversione contabile - subappalto nel settore edile</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N6.4"">
        <xs:annotation>
          <xs:documentation>Inversione contabile - cessione di fabbricati</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N6.5"">
        <xs:annotation>
          <xs:documentation>Inversione contabile - cessione di telefoni cellulari</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N6.6"">
        <xs:annotation>
          <xs:documentation>Inversione contabile - cessione di prodotti elettronici</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N6.7"">
        <xs:annotation>
          <xs:documentation>Inversione contabile - prestazioni comparto edile e settori connessi</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N6.8"">
        <xs:annotation>
          <xs:documentation>Inversione contabile - operazioni settore energetico</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N6.9"">
        <xs:annotation>
          <xs:documentation>Inversione contabile - altri casi</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""N7"">
        <xs:annotation>
          <xs:documentation>IVA assolta in altro stato UE (vendite a distanza ex art. 40 commi 3 e 4 e art. 41 comma 1 lett. b, DL 331/93; prestazione di servizi di telecomunicazioni, tele-radiodiffusione ed elettronici ex art. 7-sexies lett. f, g, DPR 633/72 e art. 74-sexies, DPR 633/72)</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""CodiceFiscaleType"">
    <xs:restriction base=""xs:string"">
      <xs:pattern value=""[A-Z0-9]{11,16}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""CodiceFiscalePFType"">
    <xs:restriction base=""xs:string"">
      <xs:pattern value=""[A-Z0-9]{16}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""CodEORIType"">
    <xs:restriction base=""xs:string"">
      <xs:minLength value=""13"" />
      <xs:maxLength value=""17"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""SocioUnicoType"">
    <xs:restriction base=""xs:string"">
      <xs:enumeration value=""SU"">
        <xs:annotation>
          <xs:documentation>socio unico</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""SM"">
        <xs:annotation>
          <xs:documentation>più soci</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""StatoLiquidazioneType"">
    <xs:restriction base=""xs:string"">
      <xs:enumeration value=""LS"">
        <xs:annotation>
          <xs:documentation>in liquidazione</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""LN"">
        <xs:annotation>
          <xs:documentation>non in liquidazione</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""TipoCessionePrestazioneType"">
    <xs:restriction base=""xs:string"">
      <xs:length value=""2"" />
      <xs:enumeration value=""SC"">
        <xs:annotation>
          <xs:documentation>Sconto</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""PR"">
        <xs:annotation>
          <xs:documentation>Premio</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""AB"">
        <xs:annotation>
          <xs:documentation>Abbuono</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
      <xs:enumeration value=""AC"">
        <xs:annotation>
          <xs:documentation>Spesa accessoria</xs:documentation>
        </xs:annotation>
      </xs:enumeration>
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""TitoloType"">
    <xs:restriction base=""xs:normalizedString"">
      <xs:whiteSpace value=""collapse"" />
      <xs:pattern value=""(\p{IsBasicLatin}{2,10})"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""String10Type"">
    <xs:restriction base=""xs:normalizedString"">
      <xs:pattern value=""(\p{IsBasicLatin}{1,10})"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""String15Type"">
    <xs:restriction base=""xs:normalizedString"">
      <xs:pattern value=""(\p{IsBasicLatin}{1,15})"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""String20Type"">
    <xs:restriction base=""xs:normalizedString"">
      <xs:pattern value=""(\p{IsBasicLatin}{1,20})"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""String35Type"">
    <xs:restriction base=""xs:normalizedString"">
      <xs:pattern value=""(\p{IsBasicLatin}{1,35})"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""String35LatinExtType"">
    <xs:restriction base=""xs:normalizedString"">
      <xs:minLength value=""1"" />
      <xs:maxLength value=""35"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""String60Type"">
    <xs:restriction base=""xs:normalizedString"">
      <xs:pattern value=""(\p{IsBasicLatin}{1,60})"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""String80Type"">
    <xs:restriction base=""xs:normalizedString"">
      <xs:pattern value=""(\p{IsBasicLatin}{1,80})"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""String100Type"">
    <xs:restriction base=""xs:normalizedString"">
      <xs:pattern value=""(\p{IsBasicLatin}{1,100})"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""String60LatinType"">
    <xs:restriction base=""xs:normalizedString"">
      <xs:pattern value=""[\p{IsBasicLatin}\p{IsLatin-1Supplement}]{1,60}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""String80LatinType"">
    <xs:restriction base=""xs:normalizedString"">
      <xs:pattern value=""[\p{IsBasicLatin}\p{IsLatin-1Supplement}]{1,80}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""String100LatinType"">
    <xs:restriction base=""xs:normalizedString"">
      <xs:pattern value=""[\p{IsBasicLatin}\p{IsLatin-1Supplement}]{1,100}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""String200LatinType"">
    <xs:restriction base=""xs:normalizedString"">
      <xs:pattern value=""[\p{IsBasicLatin}\p{IsLatin-1Supplement}]{1,200}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""String1000LatinType"">
    <xs:restriction base=""xs:normalizedString"">
      <xs:pattern value=""[\p{IsBasicLatin}\p{IsLatin-1Supplement}]{1,1000}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""ProvinciaType"">
    <xs:restriction base=""xs:string"">
      <xs:pattern value=""[A-Z]{2}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""NazioneType"">
    <xs:restriction base=""xs:string"">
      <xs:pattern value=""[A-Z]{2}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""DivisaType"">
    <xs:restriction base=""xs:string"">
      <xs:pattern value=""[A-Z]{3}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""TipoResaType"">
    <xs:restriction base=""xs:string"">
      <xs:pattern value=""[A-Z]{3}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""NumeroCivicoType"">
    <xs:restriction base=""xs:normalizedString"">
      <xs:pattern value=""(\p{IsBasicLatin}{1,8})"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""BolloVirtualeType"">
    <xs:restriction base=""xs:string"">
      <xs:enumeration value=""SI"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""TelFaxType"">
    <xs:restriction base=""xs:normalizedString"">
      <xs:pattern value=""(\p{IsBasicLatin}{5,12})"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""EmailType"">
    <xs:restriction base=""xs:token"">
      <xs:maxLength value=""256"" />
      <xs:pattern value=""([!#-'*+/-9=?A-Z^-~-]+(\.[!#-'*+/-9=?A-Z^-~-]+)*|&quot;(\[\]!#-[^-~ \t]|(\\[\t -~]))+&quot;)@([!#-'*+/-9=?A-Z^-~-]+(\.[!#-'*+/-9=?A-Z^-~-]+)*|\[[\t -Z^-~]*\])"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""EmailContattiType"">
    <xs:restriction base=""xs:string"">
      <xs:minLength value=""7"" />
      <xs:maxLength value=""256"" />
      <xs:pattern value="".+@.+[.]+.+"" />
    </xs:restriction>
  </xs:simpleType>
  <!--________________ NUMBERS ____________________-->
  <xs:simpleType name=""PesoType"">
    <xs:restriction base=""xs:decimal"">
      <xs:pattern value=""[0-9]{1,4}\.[0-9]{1,2}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""Amount8DecimalType"">
    <xs:restriction base=""xs:decimal"">
      <xs:pattern value=""[\-]?[0-9]{1,11}\.[0-9]{2,8}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""Amount2DecimalType"">
    <xs:restriction base=""xs:decimal"">
      <xs:pattern value=""[\-]?[0-9]{1,11}\.[0-9]{2}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""RateType"">
    <xs:restriction base=""xs:decimal"">
      <xs:maxInclusive value=""100.00"" />
      <xs:pattern value=""[0-9]{1,3}\.[0-9]{2}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""RiferimentoFaseType"">
    <xs:restriction base=""xs:integer"">
      <xs:minInclusive value=""1"" />
      <xs:maxInclusive value=""999"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""NumeroColliType"">
    <xs:restriction base=""xs:integer"">
      <xs:minInclusive value=""1"" />
      <xs:maxInclusive value=""9999"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""NumeroLineaType"">
    <xs:restriction base=""xs:integer"">
      <xs:minInclusive value=""1"" />
      <xs:maxInclusive value=""9999"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""CAPType"">
    <xs:restriction base=""xs:string"">
      <xs:pattern value=""[0-9][0-9][0-9][0-9][0-9]"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""ABIType"">
    <xs:restriction base=""xs:string"">
      <xs:pattern value=""[0-9][0-9][0-9][0-9][0-9]"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""CABType"">
    <xs:restriction base=""xs:string"">
      <xs:pattern value=""[0-9][0-9][0-9][0-9][0-9]"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""GiorniTerminePagamentoType"">
    <xs:restriction base=""xs:integer"">
      <xs:minInclusive value=""0"" />
      <xs:maxInclusive value=""999"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""QuantitaType"">
    <xs:restriction base=""xs:decimal"">
      <xs:pattern value=""[0-9]{1,12}\.[0-9]{2,8}"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""DataFatturaType"">
    <xs:restriction base=""xs:date"">
      <xs:minInclusive value=""1970-01-01"" />
    </xs:restriction>
  </xs:simpleType>
</xs:schema>";

            // Catches anything from parsing or compiling the embedded schema, or from validation
            // setup, and returns the exception message instead of throwing.
            try
            {
                System.Xml.Schema.XmlSchema schema;
                using (System.IO.StringReader reader = new System.IO.StringReader(XSD))
                {
                    // With a null validation handler, XmlSchema.Read throws on a malformed schema
                    // instead of reporting it, and the outer catch turns that into the returned
                    // message.
                    schema = System.Xml.Schema.XmlSchema.Read(reader, null);
                }
                // A schema set is needed because XmlDocument validates against a set, not against
                // a single XmlSchema.
                System.Xml.Schema.XmlSchemaSet schemaSet = new System.Xml.Schema.XmlSchemaSet();
                schemaSet.Add(schema);
                // Compile resolves every named type reference in the schema, such as String10Type
                // or Amount2DecimalType, and fails at this point if one is undefined, before any
                // document is checked.
                schemaSet.Compile();

                // Attaching the compiled set tells Validate which schema to check the loaded
                // document against.
                oDoc.Schemas = schemaSet;

                try
                {
                    // With a null event handler, Validate throws XmlSchemaValidationException on
                    // the first error, so only that one error is ever reported, even if the
                    // document has several.
                    oDoc.Validate(null);
                }
                catch (System.Xml.Schema.XmlSchemaValidationException ex)
                {
                    // The message usually names the element and the facet or pattern that failed,
                    // for example a two-decimal amount written with one decimal.
                    return ex.Message;
                }

                // Reached only when validation finishes with no exception.
                return "OK";
            }
            catch (Exception e)
            {
                // Any other exception, such as an invalid schema or a problem setting up the
                // schema set, is returned as its message. Callers must therefore treat any result
                // other than "OK" as a failure.
                return (e.Message);
            }
        }

        /// <summary>
        /// Extracts the signed XML content from a CMS (.p7m) file and saves it as an .xml file in
        /// the same folder. It returns nothing and throws on any failure, whether reading the file,
        /// parsing the signature structure, parsing the XML or writing the output.
        /// </summary>
        public void EstraiDaP7M(string fileP7M)
        {
            System.Xml.XmlDocument oDoc = new System.Xml.XmlDocument();
            // Holds the parsed signature structure, whichever of the two input encodings was
            // found.
            Org.BouncyCastle.Cms.CmsSignedData cms;
            // Reads the whole file as text and tests whether it is Base64.
            // Convert.FromBase64String skips spaces and line breaks, so line-wrapped Base64
            // qualifies. Text with header lines such as "-----BEGIN", or binary DER content
            // decoded as text, fails the test and falls through to the binary branch.
            if (TryGetFromBase64String(System.IO.File.ReadAllText(fileP7M)))
            {
                // Reads and decodes the file a second time here, because the earlier check
                // discards its decoded bytes, and passes the binary form to the CMS parser.
                cms = new Org.BouncyCastle.Cms.CmsSignedData(Convert.FromBase64String(System.IO.File.ReadAllText(fileP7M)));
            }
            else
            {
                // FileMode.Open requires the file to exist. The stream stays open only while the
                // CMS parser reads the binary structure.
                using (System.IO.FileStream f = new System.IO.FileStream(fileP7M, System.IO.FileMode.Open))
                {
                    cms = new Org.BouncyCastle.Cms.CmsSignedData(f);
                }
            }

            // Content is extracted only through SignedContent, so the input must carry its content
            // inside the signature structure; the code reads no separate content file.
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
            {
                // Writes the encapsulated content bytes, which are expected to be the invoice XML,
                // into the memory stream.
                cms.SignedContent.Write(memoryStream);
                // Write leaves the position at the end of the stream. Rewinding is required, or
                // Load would start reading at the end and fail as if the stream were empty.
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                // XmlDocument.Load fails here if the signed content is not well-formed XML.
                oDoc.Load(memoryStream);
            }
            // Strips only the last extension and joins with a backslash. For example,
            // "C:\in\invoice.xml.p7m" gives "C:\in\invoice.xml". A bare file name has an empty
            // directory part, so the result starts with the backslash.
            string percorsoFile = System.IO.Path.GetDirectoryName(fileP7M) + @"\" +
                                    System.IO.Path.GetFileNameWithoutExtension(fileP7M);
            // Adds .xml only when it is missing, so "C:\in\invoice.p7m" becomes
            // "C:\in\invoice.xml", while "invoice.xml.p7m" keeps its existing .xml without
            // doubling it.
            if (!percorsoFile.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                percorsoFile += ".xml";
            // Save creates or overwrites the output file, so an existing file with the same name
            // is replaced.
            oDoc.Save(percorsoFile);
        }


        /// <summary>
        /// Reports whether the whole string decodes as Base64, discarding the decoded bytes. An
        /// empty string decodes to zero bytes and counts as valid. A null input throws
        /// ArgumentNullException, because only FormatException is caught.
        /// </summary>
        public static bool TryGetFromBase64String(string input)
        {
            try
            {
                // The decode is done only for its exception. Any character outside the Base64
                // alphabet, or wrong padding, raises FormatException.
                Convert.FromBase64String(input);
                return true;
            }
            catch (FormatException)
            {
                // Covers only malformed Base64; any other exception type still reaches the caller.
                return false;
            }
        }
    }
}
