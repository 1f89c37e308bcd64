/*
 * Runs the UpdateProblem entry point against a temp Test.zip first filled with plain text, then
 * reads that path back as a zip holding one File.txt with the expected text.
 */
using System.IO;
using System.Reflection;
using System.Text;
using Ionic.Zip;
using Xunit;

namespace UpdateProblem.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void RunReplacesLeftoverAndSavesUpdatedEntry()
        {
            string tempFilename = Path.Combine(Path.GetTempPath(), "Test.zip");
            // These non-zip bytes make ZipFile.Read below fail unless the run rewrites this file.
            File.WriteAllText(tempFilename, "not a zip");

            Assembly.Load("UpdateProblem").EntryPoint.Invoke(null, new object[] { new string[0] });

            using (ZipFile zip = ZipFile.Read(tempFilename))
            {
                // Assert.Single fails on zero or several entries.
                ZipEntry entry = Assert.Single(zip.Entries);
                Assert.Equal("File.txt", entry.FileName);
                using (MemoryStream stream = new MemoryStream())
                {
                    entry.Extract(stream);
                    Assert.Equal("The quick brown fox jumps over the lazy dog.", Encoding.UTF8.GetString(stream.ToArray()));
                }
            }
        }
    }
}
