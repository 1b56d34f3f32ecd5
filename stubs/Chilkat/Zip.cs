// Small working replacement for the Chilkat zip component (Chilkat.Zip, Chilkat.ZipEntry): only the
// members SyvaTro calls (017 SendBugs, UnsentBugs), handing on to System.IO.Compression. Entries
// are kept in memory until WriteToMemory / WriteZipAndClose. UnlockComponent is Chilkat's own
// licence call: this stand-in accepts no unlock code (returns false); the zip works as Chilkat's
// trial did.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Chilkat
{
    public class ZipEntry
    {
        internal byte[] Data;

        public string FileName { get; internal set; }
    }

    public class Zip
    {
        private readonly List<ZipEntry> entries = new List<ZipEntry>();
        private string fileName;

        /// <summary>Folder the relative names given to AppendFiles are taken from.</summary>
        public string AppendFromDir { get; set; }

        public bool UnlockComponent(string unlockCode)
        {
            return false;
        }

        public bool NewZip(string zipFileName)
        {
            entries.Clear();
            fileName = zipFileName;
            return true;
        }

        /// <summary>Reads an existing zip; false (and nothing read) when the file is not there.</summary>
        public bool OpenZip(string zipFileName)
        {
            entries.Clear();
            fileName = zipFileName;
            if (!File.Exists(zipFileName))
                return false;
            using (ZipArchive archive = ZipFile.OpenRead(zipFileName))
            {
                foreach (ZipArchiveEntry e in archive.Entries)
                {
                    using (Stream s = e.Open())
                    using (MemoryStream ms = new MemoryStream())
                    {
                        s.CopyTo(ms);
                        entries.Add(new ZipEntry { FileName = e.FullName, Data = ms.ToArray() });
                    }
                }
            }
            return true;
        }

        public ZipEntry GetEntryByName(string entryName)
        {
            return entries.Find(e => e.FileName == entryName.Replace('\\', '/'));
        }

        public bool DeleteEntry(ZipEntry entry)
        {
            return entries.Remove(entry);
        }

        /// <summary>Adds the files matching the pattern (relative to AppendFromDir), named as found there.</summary>
        public bool AppendFiles(string filePattern, bool recurse)
        {
            string baseDir = string.IsNullOrEmpty(AppendFromDir) ? Directory.GetCurrentDirectory() : AppendFromDir;
            string pattern = filePattern.Replace('\\', '/');
            string dir = Path.Combine(baseDir, Path.GetDirectoryName(pattern) ?? "");
            if (!Directory.Exists(dir))
                return false;
            foreach (string file in Directory.GetFiles(dir, Path.GetFileName(pattern),
                recurse ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
            {
                string name = file.Substring(baseDir.Length).TrimStart('/', '\\').Replace('\\', '/');
                using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (MemoryStream ms = new MemoryStream())
                {
                    fs.CopyTo(ms);
                    entries.Add(new ZipEntry { FileName = name, Data = ms.ToArray() });
                }
            }
            return true;
        }

        public byte[] WriteToMemory()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (ZipArchive archive = new ZipArchive(ms, ZipArchiveMode.Create, true))
                {
                    foreach (ZipEntry e in entries)
                    {
                        using (Stream s = archive.CreateEntry(e.FileName).Open())
                            s.Write(e.Data, 0, e.Data.Length);
                    }
                }
                return ms.ToArray();
            }
        }

        public bool WriteZipAndClose()
        {
            File.WriteAllBytes(fileName, WriteToMemory());
            entries.Clear();
            return true;
        }
    }
}
