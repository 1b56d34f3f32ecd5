using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Data.Speech;
using log4net.Appender;
using log4net.Core;
using log4net.Repository.Hierarchy;
using Ralsatia;

namespace GALVOTIX.Graphics.Windows.Tests.StartPath
{
    /// <summary>
    /// SyvaTro.exe run as the user starts it (its Main), in an application domain of its own, so every start begins
    /// with the program's singletons fresh; the working folder is &lt;XDG_DATA_HOME&gt;/SyvaTro. The driver, inside
    /// that domain, answers the message boxes with OK and acts on the start menu as a user would.
    /// </summary>
    public sealed class ProgramDomain : MarshalByRefObject, IDisposable
    {
        private static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SyvaTro.exe");
        private readonly AppDomain domain;
        private readonly ProgramDomain driver;
        private readonly string dataHomeBefore;

        // In the program's domain.
        private readonly List<string> seen = new List<string>();
        private Thread main;
        private int exitCode = -1;

        public ProgramDomain()
        {
        }

        private ProgramDomain(string dataHome)
        {
            dataHomeBefore = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
            domain = AppDomain.CreateDomain("SyvaTro-" + Guid.NewGuid().ToString("N"), null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile
            });
            driver = (ProgramDomain)domain.CreateInstanceFromAndUnwrap(typeof(ProgramDomain).Assembly.Location, typeof(ProgramDomain).FullName);
        }

        /// <summary>Starts SyvaTro.exe with its working folder in dataHome.</summary>
        public static ProgramDomain Start(string dataHome)
        {
            ProgramDomain program = new ProgramDomain(dataHome);
            program.driver.RunMain();
            return program;
        }

        public static string WorkingFolder(string dataHome)
        {
            return Path.Combine(dataHome, "SyvaTro");
        }

        /// <summary>Waits until a form of that class is shown with no message box over it; its class name, null on timeout.</summary>
        public string WaitForForm(string className)
        {
            return driver.WaitForFormHere(className);
        }

        /// <summary>The forms the program has shown so far, by class.</summary>
        public string[] Seen
        {
            get { return driver.SeenHere(); }
        }

        /// <summary>On the start menu: sets Context.ApplicationMenu, then presses EXIT; the program's exit code.</summary>
        public int Exit(string applicationMenu)
        {
            return driver.ExitHere(applicationMenu);
        }

        /// <summary>
        /// With the e-learning assistant on, opens the close-app box over the start menu through FormManager, then lets
        /// the coach say line; whether the coach was shown and the line reached SpeechManager.
        /// </summary>
        public bool CoachSays(string line)
        {
            return driver.CoachSaysHere(line);
        }

        /// <summary>Starts a second SyvaTro.exe (same user, same machine) while this one runs; whether its Main returned in time.</summary>
        public bool StartSecond(TimeSpan timeout)
        {
            AppDomain second = AppDomain.CreateDomain("SyvaTro-second", null, AppDomain.CurrentDomain.SetupInformation);
            Thread run = new Thread(() => second.ExecuteAssembly(Exe)) { IsBackground = true };
            run.SetApartmentState(ApartmentState.STA);
            run.Start();
            bool returned = run.Join(timeout);
            if (returned)
                AppDomain.Unload(second);
            return returned;
        }

        public void Dispose()
        {
            // A program a failed test left running is ended as the user ends it, so it does not keep the single-instance lock.
            driver.EndHere();
            // A thread of the program's that does not end (a radar or server thread in a native call) can hold up the
            // unloading; the tests go on after a while without waiting for it.
            Thread unload = new Thread(() => AppDomain.Unload(domain)) { IsBackground = true };
            unload.Start();
            unload.Join(TimeSpan.FromSeconds(20));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHomeBefore);
        }

        private void RunMain()
        {
            main = new Thread(() => exitCode = AppDomain.CurrentDomain.ExecuteAssembly(Exe)) { IsBackground = true };
            main.SetApartmentState(ApartmentState.STA);
            main.Start();
        }

        private string[] SeenHere()
        {
            lock (seen)
                return seen.ToArray();
        }

        private string WaitForFormHere(string className)
        {
            DateTime end = DateTime.Now.AddSeconds(90);
            int quiet = 0;
            while (DateTime.Now < end && main.IsAlive)
            {
                Thread.Sleep(300);
                Form menu = null;
                bool messageBox = false;
                foreach (Form form in OpenForms())
                {
                    string name = form.GetType().Name;
                    lock (seen)
                        if (!seen.Contains(name))
                            seen.Add(name);
                    if (name == "MsgBox")
                    {
                        messageBox = true;
                        form.BeginInvoke(new MethodInvoker(() => Press(form, "OK_Button")));
                    }
                    else if (name == className)
                        menu = form;
                }
                // The start menu tells about the licence in a message box once it is up: the form counts as
                // reached when it has stood a second with no message box over it.
                quiet = menu != null && !messageBox ? quiet + 1 : 0;
                if (quiet == 3)
                    return className;
            }
            return null;
        }

        private int ExitHere(string applicationMenu)
        {
            Form menu = Find(OpenForms(), f => f.GetType().Name.StartsWith("StartMenu"));
            if (applicationMenu != null)
                menu.Invoke(new MethodInvoker(() => Context.Instance.ApplicationMenu = applicationMenu));
            EndHere();
            return exitCode;
        }

        /// <summary>Presses EXIT on the start menu (and OK on a message box over it) until the program has ended.</summary>
        private void EndHere()
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (main.IsAlive && DateTime.Now < end)
            {
                foreach (Form form in OpenForms())
                {
                    string name = form.GetType().Name;
                    if (name == "MsgBox")
                        form.BeginInvoke(new MethodInvoker(() => Press(form, "OK_Button")));
                    else if (name.StartsWith("StartMenu"))
                        form.BeginInvoke(new MethodInvoker(() => Press(form, name == "StartMenuFootball" ? "button1" : "btnExit")));
                }
                main.Join(500);
            }
        }

        private bool CoachSaysHere(string line)
        {
            Form menu = Find(OpenForms(), f => f.GetType().Name.StartsWith("StartMenu"));
            MemoryAppender said = new MemoryAppender();
            Logger speech = (Logger)log4net.LogManager.GetLogger(typeof(SpeechManager)).Logger;
            speech.Level = Level.Debug;
            speech.AddAppender(said);
            ControlMessageManager cmm = ControlMessageManager.Instance;
            cmm.EnableELearningAssitant = cmm.SpeakResponses = cmm.EnableSound = true;

            bool shown = false;
            ManualResetEvent done = new ManualResetEvent(false);
            menu.BeginInvoke(new MethodInvoker(() =>
            {
                // The box is answered (OK) by the user below, once it is up.
                FormManager.Instance.ShowForm(FormManager.FormType.MsgBoxCloseApp, (BaseForm)menu);
                CoachForm coach = cmm.CoachDialog as CoachForm;
                shown = coach != null && coach.Visible;
                if (shown)
                    coach.updateScript("Say(\"" + line + "\")");
                done.Set();
            }));
            while (!done.WaitOne(300))
                foreach (Form form in OpenForms())
                    if (form.GetType().Name == "MsgBox")
                        form.BeginInvoke(new MethodInvoker(() => Press(form, "OK_Button")));
            foreach (LoggingEvent e in said.GetEvents())
                if (e.RenderedMessage.Contains(line))
                    return shown;
            return false;
        }

        private static List<Form> OpenForms()
        {
            List<Form> forms = new List<Form>();
            try
            {
                foreach (Form form in Application.OpenForms)
                    if (form.Visible)
                        forms.Add(form);
            }
            catch (InvalidOperationException)
            {
                // The collection changed while it was read (another thread opened a form); read again next time.
            }
            return forms;
        }

        private static Form Find(List<Form> forms, Predicate<Form> match)
        {
            return forms.Find(match);
        }

        /// <summary>Clicks the button of that name, as the user does.</summary>
        private static bool Press(Control parent, string name)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Name == name && c is IButtonControl)
                {
                    ((IButtonControl)c).PerformClick();
                    return true;
                }
                if (Press(c, name))
                    return true;
            }
            return false;
        }
    }
}
