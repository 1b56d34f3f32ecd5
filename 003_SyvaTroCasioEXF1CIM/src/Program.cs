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
            using (ServiceHost host = new ServiceHost(typeof(CIMInterface)))
            {
                host.Open();
                CIMCasioEXF1Camera.Initialize();
                Application.Run(new TheForm());
                host.Close();
            }
        }
    }
}
