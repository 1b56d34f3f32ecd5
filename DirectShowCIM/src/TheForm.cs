using System;
using System.Windows.Forms;

namespace SyvaTro.DirectShowCIM
{
    /// <summary>
    /// Hidden host window of the server. It checks every second for idle cameras, and closes (ending
    /// the program) when DirectShowCamera signals close through StatusEvents.
    /// </summary>
    class TheForm : Form
    {
        private Timer _TimeoutTimer = new Timer();

        public TheForm()
        {
            Text = "DirectShowCIM";
            ShowInTaskbar = false;
            WindowState = FormWindowState.Minimized;
            DirectShowCamera.StatusEvents += DirectShowCamera_StatusEvents;
            _TimeoutTimer.Interval = 1000;
            _TimeoutTimer.Tick += delegate { DirectShowCamera.CheckTimeout(); };
            _TimeoutTimer.Start();
        }

        void DirectShowCamera_StatusEvents(object sender, StatusEventArgs e)
        {
            BeginInvoke(new MethodInvoker(Close));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _TimeoutTimer.Stop();
            DirectShowCamera.StatusEvents -= DirectShowCamera_StatusEvents;
            base.OnFormClosed(e);
        }
    }
}
