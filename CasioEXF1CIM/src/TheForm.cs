using System;
using System.Windows.Forms;

namespace SyvaTro.CasioEXF1CIM
{
    /// <summary>
    /// Hidden host window of the server. It checks every second for idle cameras; ShutDown (called
    /// once the cameras are closed) closes it, which ends the program.
    /// </summary>
    class TheForm : Form
    {
        private static TheForm _Instance;
        private Timer _TimeoutTimer = new Timer();

        public TheForm()
        {
            _Instance = this;
            Text = "CasioEXF1CIM";
            ShowInTaskbar = false;
            WindowState = FormWindowState.Minimized;
            _TimeoutTimer.Interval = 1000;
            _TimeoutTimer.Tick += delegate { CIMCasioEXF1Camera.CheckTimeout(); };
            _TimeoutTimer.Start();
        }

        /// <summary>
        /// May be called from any thread; the form is closed on its own thread.
        /// </summary>
        public static void ShutDown()
        {
            TheForm form = _Instance;
            if (form != null && form.IsHandleCreated)
            {
                form.BeginInvoke(new MethodInvoker(form.Close));
            }
            else
            {
                Application.Exit();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _TimeoutTimer.Stop();
            _Instance = null;
            base.OnFormClosed(e);
        }
    }
}
