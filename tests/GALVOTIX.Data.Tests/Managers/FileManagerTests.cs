/*
 * Round-trips bytes through FileManager's stream encryption. EncryptStream writes to a temp file,
 * the stored bytes must differ from the plain text, and LoadFileAsStream with true must give back
 * the same bytes. A second test checks that DecryptStream rejects input too short for its counter
 * block.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

namespace GALVOTIX.Data.Tests.Managers
{
    public class FileManagerTests
    {
        [Fact]
        public void EncryptedFileIsReadBackAsTheOriginal()
        {
            string file = Path.Combine(Path.GetTempPath(), "syvatro-" + Guid.NewGuid().ToString("N") + ".xml.ief");
            byte[] plain = Encoding.UTF8.GetBytes("<BufferedBugs><Bug Name=\"A\" /></BufferedBugs>");
            try
            {
                using (MemoryStream input = new MemoryStream(plain))
                using (FileStream output = new FileStream(file, FileMode.Create))
                {
                    FileManager.EncryptStream(input, output);
                }
                byte[] stored = File.ReadAllBytes(file);
                Assert.NotEqual(plain, stored);
                // Searching for the root element name shows the XML text is not readable in the
                // file, which byte inequality alone would not prove.
                Assert.DoesNotContain("BufferedBugs", Encoding.UTF8.GetString(stored));

                // The cast expects LoadFileAsStream to return a MemoryStream when asked to
                // decrypt; ToArray returns the whole content whatever the stream position.
                using (MemoryStream decrypted = (MemoryStream)FileManager.LoadFileAsStream(file, true))
                {
                    Assert.Equal(plain, decrypted.ToArray());
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AStreamShorterThanItsCounterBlockIsRejected()
        {
            using (MemoryStream output = new MemoryStream())
            {
                Assert.Throws<InvalidDataException>(() => FileManager.DecryptStream(new MemoryStream(new byte[5]), output));
            }
        }
    }
}
