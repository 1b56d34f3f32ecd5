using System;
using System.Threading;

namespace ServiceDebuggerHelper
{
    /// <summary>
    /// A service that can also run outside the service control manager.
    /// </summary>
    public interface IDebuggableService
    {
        void Start(string[] args);
        void StopService();
    }

    public static class ServiceRunner
    {
        /// <summary>
        /// Starts the service and keeps it running until Enter or Ctrl+C. Without a console
        /// input (end of input at once) it runs until the process is ended.
        /// </summary>
        public static void RunInConsole(IDebuggableService service, string[] args)
        {
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            service.Start(args);
            Console.WriteLine("Service running, press Enter to stop it.");
            Thread input = new Thread(() => { if (Console.ReadLine() != null) stop.Set(); });
            input.IsBackground = true;
            input.Start();
            stop.WaitOne();
            service.StopService();
        }
    }
}
