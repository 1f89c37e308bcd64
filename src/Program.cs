/*
 * Writes a temp-folder zip holding one text entry, saves it, replaces that entry's text and saves
 * again, then extracts the updated entry into a memory stream that is discarded unread.
 */
using System.IO;
using Ionic.Zip;

namespace UpdateProblem
{
    class Program
    {
        static void Main(string[] args)
        {
            string tempFilename = Path.Combine(Path.GetTempPath(), "Test.zip");
            // Deleting a leftover archive means the first save starts from an empty zip.
            if (File.Exists(tempFilename))
                File.Delete(tempFilename);
            using (ZipFile zip = new ZipFile(tempFilename))
            {
                // First version of the file...
                zip.AddEntry("File.txt", "Hello World!");
                zip.Save();

                // Second version of the file...
                var entry = zip.UpdateEntry("File.txt", "The quick brown fox jumps over the lazy dog.");
                zip.Save();

                // Read bytes.
                using (MemoryStream stream = new MemoryStream())
                {
                    entry.Extract(stream);
                }
            }
        }
    }
}
