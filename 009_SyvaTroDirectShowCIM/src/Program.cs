using System;
using System.ServiceModel;
using System.Windows.Forms;

namespace SyvaTro.DirectShowCIM
{
    /// <summary>
    /// The DirectShowCIM camera server: hosts CIMInterface over WCF (endpoints in App.config) while
    /// the host form runs, and frees the cameras on the way out.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            using (ServiceHost host = new ServiceHost(typeof(CIMInterface)))
            {
                host.Open();
                DirectShowCamera.Initialize();
                Application.Run(new TheForm());
                DirectShowCamera.UnInitialize();
                host.Close();
            }
        }
    }
}
