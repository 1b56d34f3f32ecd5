using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace SyvaTro
{
    /// <summary>
    /// Lets one copy of the program run at a time. The first copy holds a lock named after the
    /// program: a named mutex on Windows, an flock'ed lock file elsewhere (Mono's named mutexes do
    /// not reach other processes). A later copy asks the first, through a request file that the
    /// first copy watches, to bring its window to the front.
    /// </summary>
    public class SingleProgramInstance : IDisposable
    {
        private const int O_RDWR_CREAT = 0x42;
        private const int LOCK_EX_NB = 6;

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string pathname, int flags, int mode);

        [DllImport("libc", SetLastError = true)]
        private static extern int flock(int fd, int operation);

        [DllImport("libc")]
        private static extern int close(int fd);

        private readonly string identifier;
        private Mutex processSync;
        private int lockFd = -1;
        private FileSystemWatcher raiseWatcher;
        private bool owned;

        public SingleProgramInstance()
            : this(Assembly.GetExecutingAssembly().GetName().Name)
        {
        }

        public SingleProgramInstance(string identifier)
        {
            this.identifier = identifier;
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                processSync = new Mutex(true, identifier, out owned);
            }
            else
            {
                lockFd = open(Path.Combine(Path.GetTempPath(), identifier + ".lock"), O_RDWR_CREAT, 384);
                owned = lockFd >= 0 && flock(lockFd, LOCK_EX_NB) == 0;
            }

            if (owned)
            {
                raiseWatcher = new FileSystemWatcher(Path.GetTempPath(), identifier + ".raise");
                raiseWatcher.Created += raiseWatcher_Changed;
                raiseWatcher.Changed += raiseWatcher_Changed;
                raiseWatcher.EnableRaisingEvents = true;
            }
        }

        ~SingleProgramInstance()
        {
            Release(false);
        }

        /// <summary>
        /// True for the copy that holds the lock, i.e. the first one started.
        /// </summary>
        public bool IsSingleInstance
        {
            get { return owned; }
        }

        /// <summary>
        /// Raised in the first copy when a later copy asks it to come to the front (after its
        /// window has been brought forward).
        /// </summary>
        public event EventHandler Raised;

        /// <summary>
        /// Asks the copy holding the lock to bring its window to the front. current is this copy,
        /// assembly the program's: the request names both.
        /// </summary>
        public void RaiseOtherProcess(Process current, Assembly assembly)
        {
            File.WriteAllText(Path.Combine(Path.GetTempPath(), identifier + ".raise"),
                              current.Id + " " + assembly.GetName().Name);
        }

        private void raiseWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            // The newest open form is the one on top (a start menu or a dialog over it).
            FormCollection forms = Application.OpenForms;
            if (forms.Count > 0)
            {
                Form form = forms[forms.Count - 1];
                form.BeginInvoke(new MethodInvoker(() =>
                                                       {
                                                           if (form.WindowState == FormWindowState.Minimized)
                                                               form.WindowState = FormWindowState.Normal;
                                                           form.BringToFront();
                                                           form.Activate();
                                                       }));
            }
            if (Raised != null)
                Raised(this, EventArgs.Empty);
        }

        private void Release(bool disposing)
        {
            if (raiseWatcher != null)
            {
                raiseWatcher.Dispose();
                raiseWatcher = null;
            }
            if (processSync != null)
            {
                if (owned && disposing)
                    processSync.ReleaseMutex();
                processSync.Close();
                processSync = null;
            }
            if (lockFd >= 0)
            {
                close(lockFd);
                lockFd = -1;
            }
            owned = false;
        }

        public void Dispose()
        {
            Release(true);
            GC.SuppressFinalize(this);
        }
    }
}
