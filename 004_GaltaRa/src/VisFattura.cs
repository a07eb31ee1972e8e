/*
 * Shows an invoice XML file in an embedded browser, styled by an XSL sheet, with zoom,
 * fit-to-width, print and an attachment button. VisualizzaFattura copies the invoice and its
 * stylesheet into a temp subfolder, points the invoice's stylesheet instruction at the copied
 * sheet, and navigates there; it also stores that copy's path in fileName, which btnAllegato_Click
 * reads later. The zoom is a percentage in _zoomLevel; setting ZoomLevel applies it at once as a
 * CSS zoom on the page body. CleanUp removes the temp subfolder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;

namespace GaltaRa
{
    public partial class VisFattura : UserControl
    {
        protected string fileName;
        private int _zoomLevel = 100;
        // Types that the shell runs instead of opening: an attachment of these is neither written nor opened.
        private static readonly string[] TipiEseguibili = { ".exe", ".com", ".bat", ".cmd", ".scr", ".pif", ".msi", ".msp", ".cpl", ".hta",
            ".jar", ".js", ".jse", ".vbs", ".vbe", ".wsf", ".wsh", ".ps1", ".lnk", ".reg", ".scf", ".url", ".inf", ".msc" };

        public VisFattura()
        {
            InitializeComponent();
        }
        public int ZoomLevel
        {
            get
            {
                return _zoomLevel;
            }
            set
            {
                _zoomLevel = value;
                SetZoomLevel(_zoomLevel);
            }
        }
        private void btnStampa_Click(object sender, EventArgs e)
        {
            // Prints at 100% so the output does not depend on the on-screen zoom; the saved level
            // is put back at the end.
            int LivelloZoom = this.ZoomLevel;
            ZoomLevel = 100;

            string PageSetupKeyPath = @"Software\Microsoft\Internet Explorer\PageSetup";
            using (RegistryKey PageSetupKey = Registry.CurrentUser.OpenSubKey(PageSetupKeyPath, true))
            {
                if (PageSetupKey != null)
                {
                    // The current-user page setup values are blanked during the print call, then
                    // each is restored, or deleted if it did not exist before.
                    object PriorDefaultFooter = PageSetupKey.GetValue("footer");
                    object PriorDefaultHeader = PageSetupKey.GetValue("header");
                    // empty the default, custom header 
                    PageSetupKey.SetValue("footer", ""); PageSetupKey.SetValue("header", "");
                    webBrowser.ShowPrintDialog();
                    // restore the registry values 
                    if (PriorDefaultFooter == null)
                        PageSetupKey.DeleteValue("footer");
                    else
                        PageSetupKey.SetValue("footer", PriorDefaultFooter);

                    if (PriorDefaultHeader == null)
                        PageSetupKey.DeleteValue("header");
                    else
                        PageSetupKey.SetValue("header", PriorDefaultHeader);
                }
            }
            ZoomLevel = LivelloZoom;
        }

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Fits to width only when the content is wider than the window, using the same ratio
            // as btnFit_Click.
            if(IsHorizontalScrollbarPresent)
                this.ZoomLevel = Convert.ToInt32(Convert.ToDecimal(webBrowser.Document.Window.Size.Width) / Convert.ToDecimal(webBrowser.Document.Body.ScrollRectangle.Width) * 10 * 10);
        }
        public bool IsHorizontalScrollbarPresent
        {
            get
            {
                int WidthOfTheScreen = this.webBrowser.Document.Body.ScrollRectangle.Width;
                int DesiredWidth = this.webBrowser.Document.Window.Size.Width;
                return (WidthOfTheScreen > DesiredWidth);
            }
        }

        private void SetZoomLevel(int ZoomLevel)
        {
            // Converts a percentage to a CSS factor: 125 becomes 1.25 and the style "zoom:1.25;".
            // The comma replacement keeps a dot separator under cultures that format decimals with
            // a comma.
            decimal decZoom = Convert.ToDecimal(ZoomLevel) / 10 / 10;

            string styleOption = "zoom:" + decZoom.ToString("#0.00").Replace(",", ".") + ";";
            try
            {
                // Hides horizontal scrolling when the zoom is at most the window-to-content width
                // ratio plus 0.1. With a 700 px window and 1000 px content, the limit is 0.80, so
                // zoom 0.70 hides the scrollbar and zoom 1.00 keeps it. Failures, such as having
                // no document loaded yet, are swallowed.
                if (decZoom <= (Convert.ToDecimal(webBrowser.Document.Window.Size.Width) / Convert.ToDecimal(webBrowser.Document.Body.ScrollRectangle.Width) + Convert.ToDecimal(0.1)))
                {
                    styleOption += "overflow-x:hidden;";
                }
                webBrowser.Document.Body.Style = styleOption;
            }
            catch (Exception ex)
            {}
        }
        private void VisFattura_Resize(object sender, EventArgs e)
        {
            // Keeps a 10 px margin on each side of the browser panel and leaves room for the
            // button row above it. The attachment button sits 5 px left of the print button.
            panel1.Left = 10;
            panel1.Width = this.Width - 2 * 10;
            panel1.Height = this.Height - btnStampa.Height - 15;

            btnStampa.Left = this.Width - btnStampa.Width - 10;
            btnAllegato.Left = btnStampa.Left - 5 - btnAllegato.Width;
        }

        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            ZoomLevel = ZoomLevel + 10;
        }

        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            // Steps down only while the level is above 10: 20 goes to 10 and then stops. A fitted
            // value such as 15 still drops to 5.
            if (ZoomLevel > 10)
                ZoomLevel = ZoomLevel - 10;
        }

        private void btnFit_Click(object sender, EventArgs e)
        {
            if (webBrowser.Document?.Body == null)
                return;
            // A 700 px window over 1000 px content gives 700 / 1000 * 100 = 70%.
            this.ZoomLevel = Convert.ToInt32(Convert.ToDecimal(webBrowser.Document.Window.Size.Width) / Convert.ToDecimal(webBrowser.Document.Body.ScrollRectangle.Width) * 10 * 10);
        }



        private void VisFattura_Load(object sender, EventArgs e)
        {

        }
        private void btnAllegato_Click(object sender, EventArgs e)
        {
            // Reads the processed copy saved by VisualizzaFattura, so it needs that method to have
            // run first. It takes the first NomeAttachment and the first Attachment element and
            // decodes the attachment's base64 content.
            XDocument xmlFattura = XDocument.Load(fileName);
            XElement nomeAttach = xmlFattura.Descendants("NomeAttachment").FirstOrDefault();
            XElement attach = xmlFattura.Descendants("Attachment").FirstOrDefault();
            byte[] byteAttach = Convert.FromBase64String(attach.Value);
            // Path.GetFileName drops any folder part of the stored name, so the file lands
            // directly in the temp folder.
            string percorsoAllegato = Path.Combine(Path.GetTempPath(), Path.GetFileName(nomeAttach.Value));
            // The extension is checked after trimming trailing dots and spaces and lowercasing, so
            // "doc.JS. " counts as ".js" and is neither written nor opened.
            if (TipiEseguibili.Contains(Path.GetExtension(percorsoAllegato.TrimEnd('.', ' ')).ToLowerInvariant()))
                return;
            File.WriteAllBytes(percorsoAllegato, byteAttach);
            System.Diagnostics.Process.Start(percorsoAllegato);
        }

        private void webBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {

        }
        public void CleanUp()
        {
            try
            {
                // Recursively deletes the folder used by VisualizzaFattura and ignores any error,
                // such as the folder being missing or in use.
                Directory.Delete(Path.GetTempPath() + "CalbeRio", true);
            }
            catch (Exception ex)
            { }
        }
        public void VisualizzaFattura(string PathFattura, string PathStyle)
        {
            string Folder = Path.GetTempPath()+@"CalbeRio\"; 
            Directory.CreateDirectory(Folder);


            try
            {
                // Old copies are deleted first because File.Copy without overwrite throws when the
                // target exists. A failed invoice copy propagates, while a failed stylesheet copy
                // is ignored.
                File.Delete(Folder + Path.GetFileName(PathStyle));
            }
            catch (Exception ex)
            { }
            try
            {
                File.Delete(Folder + Path.GetFileName(PathFattura));
            }
            catch (Exception ex)
            { }
            File.Copy(PathFattura, Folder + Path.GetFileName(PathFattura));
            try
            {
                File.Copy(PathStyle, Folder + Path.GetFileName(PathStyle));
            }
            catch (Exception ex)
            { }
            fileName = Folder + Path.GetFileName(PathFattura);
            XDocument xmlFattura = XDocument.Load(Folder + Path.GetFileName(PathFattura));


            // Removes the processing instructions at document level, then adds one whose relative
            // href makes the browser load the stylesheet copied into the same folder.
            var pis = xmlFattura.Nodes().OfType<XProcessingInstruction>();
            pis.Remove();
            XProcessingInstruction pi = new XProcessingInstruction("xml-stylesheet", "type=\"text/xsl\" href=\"" + Path.GetFileName(PathStyle) + "\"");
            xmlFattura.Root.AddBeforeSelf(pi);

            // The attachment button is shown only when an Allegati element exists anywhere in the
            // invoice.
            if (xmlFattura.Descendants("Allegati").Count() > 0)
                btnAllegato.Visible = true;
            else
                btnAllegato.Visible = false;
            try
            {
                File.Delete(Folder + Path.GetFileName(PathFattura));
            }
            catch (Exception ex)
            { 
                
            }
            xmlFattura.Save(Folder + Path.GetFileName(PathFattura));
            // Navigation is turned on here because the designer disables it, and Navigate would
            // otherwise not load the file.
            webBrowser.AllowNavigation = true;
            webBrowser.Navigate("file://" + Folder + Path.GetFileName(PathFattura));

        }
        

    }
}
