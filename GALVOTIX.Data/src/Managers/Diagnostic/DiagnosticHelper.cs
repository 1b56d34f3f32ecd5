using System;
using System.Net;

namespace GALVOTIX.Data.Diagnostic
{
    /// <summary>Told when a bug report or comment has been handled (exception set when it failed).</summary>
    public interface IDiagnosticCaller
    {
        void DiagnosticCallBack(int ixBug, Guid bugGuid, Exception exception);
    }

    /// <summary>
    /// Sends bug reports and comments to the maker's diagnostic service. Plain stand-in for that
    /// server: it can't be reached, so the program keeps the reports as unsent bugs.
    /// </summary>
    public class DiagnosticHelper
    {
        private static DiagnosticHelper instance;

        public static DiagnosticHelper Instance
        {
            get
            {
                if (instance == null)
                    instance = new DiagnosticHelper();
                return instance;
            }
        }

        /// <summary>Throws when the diagnostic service can't be reached.</summary>
        public void CheckInternetConn()
        {
            throw new WebException("The diagnostic service is not available.", WebExceptionStatus.ConnectFailure);
        }

        public void SendBug(string name, string email, string telephone, string comments, byte[] zipFile, IDiagnosticCaller caller, Guid bugGuid)
        {
            caller.DiagnosticCallBack(0, bugGuid, new WebException("The diagnostic service is not available.", WebExceptionStatus.ConnectFailure));
        }

        public void SendComments(string name, string email, string telephone, string comments, IDiagnosticCaller caller, Guid bugGuid)
        {
            caller.DiagnosticCallBack(0, bugGuid, new WebException("The diagnostic service is not available.", WebExceptionStatus.ConnectFailure));
        }
    }
}
