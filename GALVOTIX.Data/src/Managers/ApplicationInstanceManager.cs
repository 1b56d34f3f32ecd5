using System;
using System.IO;

namespace GALVOTIX.Data
{
    /// <summary>
    /// Folders of this program instance: the root folder holds the installed files, the working
    /// folder the instance's settings, logs, reports, bugs and database (files of the root folder
    /// are copied there when first asked for).
    /// </summary>
    public static class ApplicationInstanceManager
    {
        private static string workingFolder =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SyvaTro");

        public static string ApplicationInstanceWorkingFolder
        {
            get
            {
                if (!Directory.Exists(workingFolder))
                    Directory.CreateDirectory(workingFolder);
                return workingFolder;
            }
            set { workingFolder = value; }
        }

        public static string ApplicationDataFolder
        {
            get { return ApplicationInstanceWorkingFolder; }
        }

        public static string ApplicationRootFolder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); }
        }

        /// <summary>
        /// Path of the file in the working folder; its folder is made. Unless the caller is about to
        /// write it (noCopy), a file missing there is copied from the root folder when it exists there.
        /// </summary>
        public static string WorkingFilePathFromApplication(string relativePath, bool noCopy = false)
        {
            string workingPath = Path.Combine(ApplicationInstanceWorkingFolder, relativePath);
            string directory = Path.GetDirectoryName(workingPath);
            if (!Directory.Exists(directory))
                Directory.CreateDirectory(directory);
            if (!noCopy && !File.Exists(workingPath))
            {
                string rootPath = Path.Combine(ApplicationRootFolder, relativePath);
                if (File.Exists(rootPath))
                    File.Copy(rootPath, workingPath);
            }
            return workingPath;
        }

        /// <summary>The working-folder file opened for reading and writing; throws when it is missing.</summary>
        public static FileStream WorkingStreamFromApplication(string relativePath)
        {
            return new FileStream(WorkingFilePathFromApplication(relativePath), FileMode.Open, FileAccess.ReadWrite);
        }
    }
}
