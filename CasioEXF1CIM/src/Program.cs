using System;
using System.ServiceModel;
using System.Windows.Forms;

namespace SyvaTro.CasioEXF1CIM
{
    /// <summary>
    /// The CasioEXF1CIM camera server: hosts CIMInterface over WCF (endpoints in App.config) while
    /// the host form runs. Camera discovery starts in the background.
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
                CIMCasioEXF1Camera.Initialize();
                Application.Run(form);
                host.Close();
            }
        }
    }
}
