using System;
using System.Windows.Forms;

namespace SyvaTro.MightexCIM
{
    /// <summary>
    /// Hidden host window of the server; it closes (ending the program) when CIMMightexCamera
    /// signals ShutDown through StatusEvents.
    /// </summary>
    class TheForm : Form
    {
        public TheForm()
        {
            Text = "MightexCIM";
            ShowInTaskbar = false;
            WindowState = FormWindowState.Minimized;
            CIMMightexCamera.StatusEvents += CIMMightexCamera_StatusEvents;
        }

        void CIMMightexCamera_StatusEvents(object sender, StatusEventArgs e)
        {
            if (e.ErrorCode == StatusCodes.ShutDown)
            {
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            CIMMightexCamera.StatusEvents -= CIMMightexCamera_StatusEvents;
            base.OnFormClosed(e);
        }
    }
}
