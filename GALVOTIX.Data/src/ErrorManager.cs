/*
 * Formats log lines that start with a caller-supplied function name and passes them to a log4net
 * logger at the error, warning, info or debug level. Each level has three overloads: a plain
 * message, a message with a stack trace, and an exception whose Message and StackTrace are passed
 * to the stack-trace overload. Every overload returns without logging once the runtime reports
 * that shutdown has begun. A separate method creates a semicolon-separated performance log file
 * with a header row when that file does not exist yet.
 */
using System;
using log4net;
using System.IO;

namespace GALVOTIX.Data
{
    public class ErrorManager
    {
        /// <summary>
        /// For example, "Load" and "not found" give "Load: Message = [not found]".
        /// </summary>
        private static string getString(string FunctionName, string Message)
        {
            return FunctionName + ": Message = [" + Message + "]";
        }
        /// <summary>
        /// The square brackets mark where the message ends and the stack trace begins.
        /// </summary>
        private static string getString(string FunctionName, string Message, string StackTrace)
        {
            return FunctionName + ": Message = [" + Message + "], StackTrace = [" + StackTrace + "]";
        }

        public static void LogError(ILog log, string FunctionName, string Message)
        {
            // Once Environment.HasShutdownStarted is true, this returns before the logger is used.
            if (Environment.HasShutdownStarted) return;
            log.Error(getString(FunctionName, Message));
        }
        public static void LogError(ILog log, string FunctionName, string Message, string StackTrace)
        {
            if (Environment.HasShutdownStarted) return;
            log.Error(getString(FunctionName, Message, StackTrace));
        }
        public static void LogError(ILog log, string FunctionName, Exception ex)
        {
            if (Environment.HasShutdownStarted) return;
            // Calls the stack-trace overload, which checks for shutdown again; a null ex throws
            // here.
            LogError(log, FunctionName, ex.Message, ex.StackTrace);
        }

        public static void LogWarn(ILog log, string FunctionName, string Message)
        {
            if (Environment.HasShutdownStarted) return;
            log.Warn(getString(FunctionName, Message));
        }
        public static void LogWarn(ILog log, string FunctionName, string Message, string StackTrace)
        {
            if (Environment.HasShutdownStarted) return;
            log.Warn(getString(FunctionName, Message, StackTrace));
        }
        public static void LogWarn(ILog log, string FunctionName, Exception ex)
        {
            if (Environment.HasShutdownStarted) return;
            LogWarn(log, FunctionName, ex.Message, ex.StackTrace);
        }

        public static void LogInfo(ILog log, string FunctionName, string Message)
        {
            if (Environment.HasShutdownStarted) return;
            log.Info(getString(FunctionName, Message));
        }
        public static void LogInfo(ILog log, string FunctionName, string Message, string StackTrace)
        {
            if (Environment.HasShutdownStarted) return;
            log.Info(getString(FunctionName, Message, StackTrace));
        }
        public static void LogInfo(ILog log, string FunctionName, Exception ex)
        {
            if (Environment.HasShutdownStarted) return;
            LogInfo(log, FunctionName, ex.Message, ex.StackTrace);
        }

        public static void LogDebug(ILog log, string FunctionName, string Message)
        {
            if (Environment.HasShutdownStarted) return;
            log.Debug(getString(FunctionName, Message));
        }
        public static void LogDebug(ILog log, string FunctionName, string Message, string StackTrace)
        {
            if (Environment.HasShutdownStarted) return;
            log.Debug(getString(FunctionName, Message, StackTrace));
        }
        public static void LogDebug(ILog log, string FunctionName, Exception ex)
        {
            if (Environment.HasShutdownStarted) return;
            LogDebug(log, FunctionName, ex.Message, ex.StackTrace);
        }

        public static void CreatePerformanceLogFile()
        {
            // Backslashes are concatenated onto the working folder, so a folder that ends in a
            // separator yields a doubled backslash.
            string path = ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\Log\\Performance.txt";
            // Writes only when the file is missing, so existing rows are kept and the header is
            // written once.
            if (!FileManager.FileExists(path))
            {
                // The trailing newline ends the seven-column header, so each later row starts on
                // its own line.
                File.WriteAllText(path, "EventName;EventTime;TickDiff;ActualMem;VirtualMem;DBSize;StrokeCount;" + Environment.NewLine);
            }
        }
    }
}
