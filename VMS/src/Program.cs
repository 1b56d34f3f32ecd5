using System;
using System.ServiceProcess;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("VMS.Tests")]

namespace SyvaTro.VMSInterface
{
    static class Program
    {
        /// <summary>
        /// Run by the service control manager (or by mono-service, which loads the service into an
        /// application domain of its own) it is the Windows service; started by hand it runs the
        /// service in this console. The argument HTTP also opens the HTTP interface.
        /// </summary>
        static void Main(string[] args)
        {
            if (Environment.UserInteractive || (Type.GetType("Mono.Runtime") != null && AppDomain.CurrentDomain.IsDefaultAppDomain()))
            {
                ServiceDebuggerHelper.ServiceRunner.RunInConsole(new VMSWindowsService(true), args);
            }
            else
            {
                ServiceBase.Run(new VMSWindowsService(false));
            }
        }
    }
}
