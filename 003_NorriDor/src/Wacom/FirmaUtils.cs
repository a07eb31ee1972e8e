using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using System.Runtime.InteropServices;

namespace NorriDor.Wacom
{
    /// <summary>
    /// COM-visible with AutoDual, so COM clients can call these methods by name or through the
    /// generated interface.
    /// </summary>
    [ComVisible(true)]
    [Guid("E2773D74-98C9-415A-9000-BDDCB4CA9B5D")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class FirmaUtils
    {
        /// <summary>
        /// Returns false if extraction or opening fails. appPath must end with a separator, because
        /// "tmp" is appended to it directly.
        /// </summary>
        public bool VisualizzaPDF(string appPath, int IDCliente)
        {
            if (!System.IO.Directory.Exists(appPath + "tmp"))
            {
                System.IO.Directory.CreateDirectory(appPath + "tmp");
            }
            try
            {
                // The PDF is written to tmp as <IDCliente>.pdf, which is the path opened on the
                // next line.
                SalvaPDF(appPath, IDCliente, appPath + "tmp");
                System.Diagnostics.Process.Start(appPath + "tmp\\" + IDCliente.ToString() + ".pdf");
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public void SalvaPDF(string appPath, int IDCliente, string outPath)
        {
            // Takes the first file in appPath whose name holds the ID as a whole number, with no digit
            // just before or after it, so 7 does not take 17's zip. If no file matches, this throws,
            // and VisualizzaPDF turns that into false.
            var inputFile = System.IO.Directory.GetFiles(appPath, "*" + IDCliente.ToString() + "*.*", System.IO.SearchOption.TopDirectoryOnly)
                .Where(f => System.Text.RegularExpressions.Regex.IsMatch(System.IO.Path.GetFileName(f), @"(?<!\d)" + IDCliente.ToString() + @"(?!\d)")).ToArray()[0];
            ZipFile zf = null;
            try
            {
                zf = new ZipFile(System.IO.File.OpenRead(inputFile));
                string baseDir = System.IO.Path.GetFullPath(string.IsNullOrEmpty(outPath) ? "." : outPath);
                // The trailing separator makes the StartsWith check below reject sibling folders
                // whose names begin the same way, such as "tmp2".
                baseDir = baseDir.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
                foreach (ZipEntry zf_entry in zf)
                {
                    string fileName = zf_entry.Name;

                    if (fileName.Contains(".pdf"))
                    {
                        byte[] buffer = new byte[4096];
                        // The entry name is cut at its first underscore, so "123_firma.pdf"
                        // becomes "123.pdf". A name with no underscore throws, which ends extraction
                        // and reaches the caller (VisualizzaPDF turns it into false).
                        string fileName2 = fileName.Substring(0, fileName.IndexOf("_")) + ".pdf";
                        string destPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDir, fileName2));
                        // Skips entries whose resolved path falls outside baseDir.
                        if (!destPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        System.IO.Stream zipStream = zf.GetInputStream(zf_entry);
                        using (System.IO.FileStream streamWriter = System.IO.File.Create(destPath))
                        {
                            StreamUtils.Copy(zipStream, streamWriter, buffer);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (zf != null)
                {
                    zf.IsStreamOwner = true; // Makes close also shut the underlying stream
                    zf.Close(); // Ensure we release resources
                }
            }
        }

    }
}
