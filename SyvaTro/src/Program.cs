/*
 * Starts the application by hooking both unhandled-exception sources, optionally setting process
 * priority from settings, and then either running the main form as the first instance or bringing
 * an already running instance forward. Both exception hooks funnel into one routine that writes
 * the full exception chain to a timestamped log file and then shows an error dialog. The hooks are
 * removed once Main finishes.
 */
using GALVOTIX.Data;
using GALVOTIX.Graphics.Windows;
using log4net;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SyvaTro.Properties;

namespace SyvaTro
{
    static class Program
    {
        /// <summary>
        /// Serializes log-file writes, since the domain event can be raised from any thread while
        /// the UI handler runs on another.
        /// </summary>
        static private readonly object lockUnhandledException = new object();

        /// <summary>
        /// 應用程式的主進入點。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            //註冊捕獲 視窗 異常 事件
            Application.ThreadException += Application_ThreadException;
            //註冊捕獲 domain 異常 事件
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            //依系統參數調整 process prority
            if (String.IsNullOrEmpty(Settings.Default.Priority) == false)
            {
                try
                {
                    Process p = Process.GetCurrentProcess();
                    // The parse is case-sensitive, so "High" works but "high" throws; the empty
                    // catch then leaves the default priority in place.
                    p.PriorityClass = (ProcessPriorityClass)Enum.Parse(typeof(ProcessPriorityClass), Settings.Default.Priority, false);
                }
                catch { }
            }

            SingleProgramInstance singleProgram = new SingleProgramInstance();
            if (singleProgram.IsSingleInstance)//表示第一次執行
            {
                BackgroundForm form = new BackgroundForm();
                form.FormBorderStyle = FormBorderStyle.None;
                // Show and workflow run only when initialization reports success; otherwise
                // control falls straight to Dispose.
                if (form.InitializeSyvaTroSystem())
                {
                    form.Show();
                    form.workflow();
                }
                singleProgram.Dispose();
            }
            else
            {
                //重複執行，還回原有執行視窗
                singleProgram.RaiseOtherProcess(Process.GetCurrentProcess(), Assembly.GetExecutingAssembly());
            }

            //移除捕獲 視窗 異常 事件
            Application.ThreadException -= Application_ThreadException;
            //移除捕獲 domain 異常 事件
            AppDomain.CurrentDomain.UnhandledException -= CurrentDomain_UnhandledException;
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed as object, so it is cast before being handed to the shared
            // handler.
            HandleUnhandledException(e.ExceptionObject as Exception);
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            HandleUnhandledException(e.Exception);
        }


        private static void HandleUnhandledException(Exception ex)
        {
            StringBuilder message = new StringBuilder();
            // Calling GetInnerException with level 0 repeats the outer exception first; for A
            // wrapping B, the output is the header for A, then "0 -> InnerException" for A, then
            // "1 -> InnerException" for B.
            message.AppendFormat("Unhandled Exception{0}Message: {1}{0}StackTrace:{2}{0}", Environment.NewLine, ex.Message, ex.StackTrace);
            message.AppendLine(GetInnerException(ex, 0).ToString());
            WriteUnhandledException(message);

            MsgBox msg = new MsgBox(MsgType.ERROR, MsgButton.OK);
            msg.Message = "Unhandled Exception:\n" + ex.Message + "\n\nPlease see log file for further details.";
            // The file is written before the dialog opens, so the log exists even while the modal
            // box is waiting.
            msg.ShowDialog(null);
        }

        private static StringBuilder GetInnerException(Exception ex, int level)
        {
            // Recursion ends here when the chain has no further inner exception, contributing
            // empty text.
            if (ex == null) { return new StringBuilder(); }
            StringBuilder message = new StringBuilder();
            message.AppendFormat("{3} -> InnerException{0}Message: {1}{0}StackTrace:{2}{0}", Environment.NewLine, ex.Message, ex.StackTrace, level);
            message.Append(GetInnerException(ex.InnerException, (level + 1)));
            return message;
        }

        private static void WriteUnhandledException(StringBuilder message)
        {
            lock (lockUnhandledException)
            {
                ILog _log = LogManager.GetLogger(typeof(Program));
                var timeTag = DateTime.Now.ToString("yyyyMMddHHmmss");
                // The file name is built from the working folder's Log subfolder plus a
                // second-resolution timestamp.
                var exeptionName = ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\Log\\" + timeTag + "_UnhandledException.log";
                FileManager.SaveStringAsFile(exeptionName, message);
                ErrorManager.LogError(_log, "WriteUnhandledException", "Unhandled Exception Occurred, FileName = [" + exeptionName + "]");
            }
        }
    }
}
