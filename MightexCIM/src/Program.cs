using System;
using System.ServiceModel;
using System.Windows.Forms;

namespace SyvaTro.MightexCIM
{
    /// <summary>
    /// The MightexCIM camera server: hosts CIMInterface over WCF (endpoints in App.config) while
    /// the host form runs, and stops the cameras on the way out.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The window first: a program that can't open its display ends before it takes calls.
            TheForm form = new TheForm();
            using (ServiceHost host = new ServiceHost(typeof(CIMInterface)))
            {
                host.Open();
                Application.Run(form);
                CIMMightexCamera.UnInitialize();
                host.Close();
            }
        }
    }
}
