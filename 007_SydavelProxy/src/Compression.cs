/*
 * Wraps two kinds of compression for file work: SharpZipLib's FastZip builds and extracts zip
 * archives for whole folders, while the GZipStream helpers turn one file into a .gz copy or expand
 * a gzip stream or .gz file back onto disk. Each gzip method copies through a 4096-byte buffer
 * until Read returns 0, so whole files never sit in memory. The methods share no state, and
 * FixedIlIlce uses the stream overload of Decompress to unpack its embedded resources.
 */
using System;
using System.IO;

using System.IO.Compression;

namespace Sydavel.Proxy
{
    public class Compression
    {
        /// <summary>
        /// Extracts the entries of zipFileName that pass fileFilter into targetDirectory; any
        /// exception from FastZip reaches the caller unchanged.
        /// </summary>
        internal static void ExtractZip(string zipFileName, string targetDirectory, string fileFilter)
        {
            ICSharpCode.SharpZipLib.Zip.FastZip fast = new ICSharpCode.SharpZipLib.Zip.FastZip();

            fast.ExtractZip(zipFileName, targetDirectory, fileFilter);
        }

        /// <summary>
        /// Returns true only when CreateZip completes; every exception is caught and reported as
        /// false instead of being thrown.
        /// </summary>
        internal static bool ZipFiles(string zipFileName, string sourceDirectory, bool recurse, string fileFilter, string directoryFilter)
        {
            bool success = false;
            ICSharpCode.SharpZipLib.Zip.FastZip fastZip = new ICSharpCode.SharpZipLib.Zip.FastZip();
            try
            {
                fastZip.CreateZip(zipFileName, sourceDirectory, recurse, fileFilter, directoryFilter);
                success = true;
            }
            catch (ICSharpCode.SharpZipLib.SharpZipBaseException)
            {
                // On a SharpZipLib error, the source directory is deleted recursively along with
                // its contents, and any partly written zip is deleted too, so the caller loses the
                // source files as well as the archive.
                success = false;
                if (Directory.Exists(sourceDirectory))
                    Directory.Delete(sourceDirectory, true);
                if (File.Exists(zipFileName))
                    File.Delete(zipFileName);
            }
            catch (Exception)
            {
                // Any other exception leaves both the source directory and a possibly partial zip
                // file in place.
                success = false;
            }
            finally
            {
                fastZip = null;
            }
            return success;
        }

        /// <summary>
        /// Writes a gzip copy next to the file, replacing any existing file of that name:
        /// C:\data\a.txt becomes C:\data\a.txt.gz. The input is opened even when it is then
        /// skipped.
        /// </summary>
        public static void Compress(FileInfo fi)
        {
            // Öğe üzerinde çalışma
            using (FileStream inFile = fi.OpenRead())
            {
                // The non-short-circuit & evaluates both tests, and hidden files and files whose
                // extension is already .gz are skipped.
                if (
                (File.GetAttributes(fi.FullName) &
                    FileAttributes.Hidden) != FileAttributes.Hidden
                    & ((fi.Extension != ".gz")))
                {
                    using (FileStream outFile = File.Create(fi.FullName + ".gz"))
                    {
                        using (GZipStream Compress = new GZipStream(outFile,
                            CompressionMode.Compress))
                        {
                            byte[] buffer = new byte[4096];
                            int numRead;
                            while ((numRead = inFile.Read(buffer, 0, buffer.Length)) != 0)
                            {
                                Compress.Write(buffer, 0, numRead);
                            }

                        }
                    }
                }
            }
        }

        // Belirli bir Sıkıştırılmış *.gz dosya açmak için.
        public static void Decompress(Stream zip, string outputFile)
        {

            // Dosya Oku
            using (FileStream outFile = File.Create(outputFile))
            {
                // The GZipStream is created without leaveOpen, so disposing it also disposes the
                // zip stream it wraps, and the caller cannot reuse that stream afterwards.
                using (GZipStream Decompress = new GZipStream(zip,
                    CompressionMode.Decompress))
                {
                    byte[] buffer = new byte[4096];
                    int numRead;

                    while ((numRead = Decompress.Read(buffer, 0, buffer.Length)) != 0)
                    {
                        outFile.Write(buffer, 0, numRead);
                    }
                }
            }
        }
        /// <summary>
        /// Expands a .gz file into a file whose name drops the last extension, replacing any
        /// existing file with that name.
        /// </summary>
        public static void Decompress(FileInfo fi)
        {
            // Get the stream of the source file.
            using (FileStream inFile = fi.OpenRead())
            {
                // Get original file extension, for example
                // "doc" from report.doc.gz.
                string curFile = fi.FullName;

                // Create the decompressed file.
                using (FileStream outFile = File.Create(curFile.Remove(
                    curFile.Length - fi.Extension.Length)))
                {
                    using (GZipStream Decompress = new GZipStream(inFile,
                            CompressionMode.Decompress))
                    {
                        byte[] buffer = new byte[4096];
                        int numRead;
                        while ((numRead = Decompress.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            outFile.Write(buffer, 0, numRead);

                        }

                    }
                }
            }
        }

    }
}
