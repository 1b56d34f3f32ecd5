using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using GALVOTIX.Utility;
using log4net;

namespace GALVOTIX.Data
{
    /// <summary>
    /// File helpers. The program's own data files (*.ief) are stored encrypted with AES-CTR
    /// (GALVOTIX.Utility.Crypto): a 16-byte random counter block, then the data XORed with the
    /// keystream.
    /// </summary>
    public static class FileManager
    {
        private static readonly byte[] key =
            new SHA256Managed().ComputeHash(Encoding.ASCII.GetBytes("GALVOTIX.Data.FileManager.ief"));

        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public static void EncryptStream(Stream input, Stream output)
        {
            byte[] counter = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(counter);
            }
            output.Write(counter, 0, counter.Length);
            Transform(input, output, counter);
        }

        public static void DecryptStream(Stream input, Stream output)
        {
            byte[] counter = new byte[16];
            int read = 0;
            while (read < counter.Length)
            {
                int n = input.Read(counter, read, counter.Length - read);
                if (n == 0)
                    throw new InvalidDataException("Encrypted stream too short.");
                read += n;
            }
            Transform(input, output, counter);
        }

        private static void Transform(Stream input, Stream output, byte[] counter)
        {
            using (Crypto crypto = new Crypto(key, counter))
            {
                byte[] buffer = new byte[64 * 1024];
                int n;
                while ((n = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    crypto.Process(buffer, n);
                    output.Write(buffer, 0, n);
                }
            }
            output.Flush();
        }

        /// <summary>The whole file in memory (decrypted when encrypted is set), positioned at 0.</summary>
        public static Stream LoadFileAsStream(string path, bool encrypted)
        {
            MemoryStream memoryStream = new MemoryStream();
            using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                if (encrypted)
                    DecryptStream(fileStream, memoryStream);
                else
                    fileStream.CopyTo(memoryStream);
            }
            memoryStream.Seek(0, SeekOrigin.Begin);
            return memoryStream;
        }

        /// <summary>The file's bytes; *.ief files are decrypted.</summary>
        public static byte[] getAsByteStream(string path)
        {
            using (MemoryStream stream = (MemoryStream)LoadFileAsStream(path, path.EndsWith(".ief", StringComparison.OrdinalIgnoreCase)))
            {
                return stream.ToArray();
            }
        }

        public static void SaveStringAsFile(string path, StringBuilder text)
        {
            string directory = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
                Directory.CreateDirectory(directory);
            File.WriteAllText(path, text.ToString());
        }

        /// <summary>Folder of the working folder shared by the program's parts, e.g. "Reports".</summary>
        public static string GetCommonSyvaTroPath(string folder)
        {
            return Path.Combine(ApplicationInstanceManager.ApplicationInstanceWorkingFolder, folder);
        }

        /// <summary>path + extension, or path + "_1" + extension... for the first name not in use.</summary>
        public static string GetUniqueFileNameUsingCounter(string path, string extension)
        {
            string fileName = path + extension;
            for (int counter = 1; File.Exists(fileName); counter++)
            {
                fileName = path + "_" + counter + extension;
            }
            return fileName;
        }

        /// <summary>Opens the log file in the system's text viewer; throws FileNotFoundException when it is missing.</summary>
        public static void OpenLogFile(string fileName, ILog log, IWin32Window owner)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("Log file not found.", fileName);
            ErrorManager.LogInfo(log, "OpenLogFile", fileName);
            Process.Start(fileName);
        }
    }
}
