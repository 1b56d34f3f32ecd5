/*
 * Checks that each COM server in a fixed table is registered and registers any that are missing by
 * calling the DLL's own registration export; it can also unregister them all. Each table entry
 * pairs a class id with a DLL file name. The class id is tested with DirectShowLib's
 * FilterGraphTools, and a switch on the file name picks which imported export to call. Outcomes
 * are only logged, not returned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DirectShowLib.Utils;
using System.Diagnostics;
using System.IO;

namespace VMS
{
    internal class ComModule
    {
        public Guid UUID { get; set; }
        public string File { get; set; }
    }

    /// <summary>
    /// Function for checking com registrations on SYVATRO computers.
    /// Normally not needed or used, only at startup
    /// </summary>
    internal class CheckComRegistrations
    {
        #region External DLL functions
        /// <summary>
        /// These are the standard COM self-registration exports; each returns an HRESULT, and the
        /// callers treat 0 as success.
        /// </summary>
        [DllImport(@"TMFileDS.dll", EntryPoint = "DllRegisterServer")]
        private static extern int RegisterTmFileDS();
        [DllImport(@"TMFileDS.dll", EntryPoint = "DllUnregisterServer")]
        private static extern int UnRegisterTmFileDS();
        #endregion
       /// <summary>
        /// Logger instance
        /// </summary>
        static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        internal static void CheckRegistrations()
        {
            List<ComModule> missingModules = new List<ComModule>();
            foreach (ComModule m in _ComModules)
            {
                if (!FilterGraphTools.IsThisComObjectInstalled(m.UUID))
                {
                    missingModules.Add(m);
                    _logger.Error("Com module not registered: {0}", m.File);
                }
            }
            if (missingModules.Count > 0)
            {
                // The DLL file is looked for in the running executable's folder; a missing file is
                // skipped without a log line.
                string exePath = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
                foreach (ComModule m in missingModules)
                {
                    string fileName = string.Format("{0}\\{1}", exePath, m.File);
                    if (File.Exists(fileName))
                    {
                        int res = 0;
                        // Only TMFileDS.dll has a case, so a new table entry needs its own case
                        // here; any other name leaves res at 0 and is logged as registered.
                        switch (m.File)
                        {
                            case "TMFileDS.dll":
                                res = RegisterTmFileDS();
                                break;
                        }
                        if (res == 0)
                        {
                            _logger.Info("Com module {0} registered", m.File);
                        }
                        else
                        {
                            _logger.Error("Com module  {0} not registered errorcode: {1}", m.File, res);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only entries whose class id is currently installed are unregistered; the rest are
        /// skipped silently.
        /// </summary>
        internal static void UnregisterAll()
        {
            foreach (ComModule m in _ComModules)
            {
                if (FilterGraphTools.IsThisComObjectInstalled(m.UUID))
                {
                    int res = 0;
                    switch (m.File)
                    {
                        case "TMFileDS.dll":
                            res = UnRegisterTmFileDS();
                            break;
                    }
                    if (res == 0)
                    {
                        _logger.Info("Com module {0} unregistered", m.File);
                    }
                    else
                    {
                        _logger.Error("Com module  {0} not registered errorcode: {1}", m.File, res);
                    }
                }
            }
        }
        /// <summary>
        /// Both the file lookup and the switches match on File, so it must equal the DLL name
        /// exactly.
        /// </summary>
        private static ComModule[] _ComModules = new ComModule[]
        {
            new ComModule()
            {
                UUID=new Guid("660BC16A-D9B4-42a0-AAC5-50109D3A8433"),
                File="TMFileDS.dll"
            }
        };
    }
}
