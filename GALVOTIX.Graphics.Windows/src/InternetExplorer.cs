using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Shows a folder (where exported files and reports were written) in the system's file browser.
    /// </summary>
    public class InternetExplorer : IDisposable
    {
        public void ShowPage(string folder, IWin32Window owner)
        {
            Process.Start(new ProcessStartInfo(folder) { UseShellExecute = true });
        }

        public void Dispose()
        {
        }
    }
}
