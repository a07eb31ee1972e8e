/*
 * Packs and unpacks files for COM callers: whole folders go to and from zip archives through
 * SharpZipLib's FastZip, and single files go to and from gzip through System.IO.Compression. The
 * four methods share no state and can be called in any order. File names pair up between the gzip
 * methods: CompressFile writes "a.txt" to "a.txt.gz", and UncompressFile turns "a.txt.gz" back
 * into "a.txt".
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;

namespace NorriDor
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("C9810EF5-38F9-4E84-85E4-8C0A082E493C")]
    [ComVisible(true)]
    public class Compress
    {
        public void CompressDir(String Path, string FileOut, bool Recurse = true, string Filter = null)
        {
            FastZip fastZip = new FastZip();

            fastZip.CreateEmptyDirectories = true;

            // Recurse is passed on: false archives only the files directly in Path. A null Filter
            // adds every file, and empty folders are still written as entries.
            fastZip.CreateZip(FileOut, Path, Recurse, Filter);
        }

        public void UncompressDir(String ZipFile, String TargetDir)
        {
            FastZip fastZip = new FastZip();

            // Empty folders stored in the archive are recreated under TargetDir.
            fastZip.CreateEmptyDirectories = true;

            // A null filter extracts every entry in the archive.
            fastZip.ExtractZip(ZipFile, TargetDir, null);
        }

        public void CompressFile(string path)
        {
            using (FileStream sourceFile = File.OpenRead(path))
            using (FileStream destinationFile = File.Create(path + ".gz"))
            {
                // The buffer is sized to the whole file, so the file is compressed from memory in
                // a single write.
                byte[] buffer = new byte[sourceFile.Length];
                sourceFile.Read(buffer, 0, buffer.Length);

                // The gzip stream is disposed at the end of its using block, before
                // destinationFile is closed, so the gzip trailer is written into the still-open
                // file.
                using (GZipStream output = new GZipStream(destinationFile,
                    CompressionMode.Compress))
                {
                    Console.WriteLine("Compressing {0} to {1}.", sourceFile.Name,
                        destinationFile.Name, false);

                    output.Write(buffer, 0, buffer.Length);
                }

                // Close the files.
                sourceFile.Close();
                destinationFile.Close();
            }
        }

        public void UncompressFile(string path)
        {
            Stream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            // The output name drops the last three characters of the input path, so the input is
            // expected to end in ".gz": "log.txt.gz" becomes "log.txt".
            FileStream fileToDecompress = File.Create(path.Substring(0, path.Length - 3));

            byte[] buffer = new byte[4096];
            using (fileToDecompress)
            using (Stream decompressionStream = new GZipStream(fs, CompressionMode.Decompress))
            {
                int numRead;
                // Reads up to 4096 decompressed bytes at a time until Read returns 0. Only numRead
                // bytes are written, so a short final chunk is not padded.
                while ((numRead = decompressionStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    fileToDecompress.Write(buffer, 0, numRead);
                }
            }

            fs.Close();
            fileToDecompress.Close();
        }
    }
}
