using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;

namespace GALVOTIX.Graphics.Windows.Tests.GolfAnalysis
{
    /// <summary>
    /// The program started as SyvaTro.exe starts it (BackgroundForm.InitializeSyvaTroSystem), in a working folder of
    /// its own, on one UI thread for the tests; the radar stand-in plays back the strokes written to its folder.
    /// </summary>
    internal static class GolfProgram
    {
        public static readonly string StrokeFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SimulatorStrokes");
        private static readonly object sync = new object();
        private static BlockingCollection<Action> work;
        private static bool started;

        /// <summary>The program's background form, whose workflow opens the screens.</summary>
        public static BackgroundForm Background;

        /// <summary>
        /// Runs the scenario on the program's UI thread (the program is started on the first) and rethrows what it throws.
        /// A scenario that never ends keeps its thread: the next one gets a UI thread of its own.
        /// </summary>
        public static void Run(Action scenario)
        {
            BlockingCollection<Action> queue;
            lock (sync)
            {
                if (work == null)
                {
                    BlockingCollection<Action> q = work = new BlockingCollection<Action>();
                    Thread ui = new Thread(() =>
                    {
                        Application.ThreadException += (s, e) => Unhandled.Add(e.Exception);
                        foreach (Action a in q.GetConsumingEnumerable())
                            a();
                    }) { IsBackground = true };
                    ui.SetApartmentState(ApartmentState.STA);
                    ui.Start();
                    if (!started)
                    {
                        started = true;
                        Run(Start);
                    }
                }
                queue = work;
            }
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            queue.Add(() =>
            {
                try { scenario(); }
                catch (Exception e)
                {
                    error = e;
                    // The next scenario starts as a scenario that ends leaves the program: online, no session loaded.
                    StrokeManager.Instance.Clear();
                    Context.Instance.IsOffline = false;
                }
                finally { done.Set(); }
            });
            if (!done.WaitOne(TimeSpan.FromMinutes(2)))
            {
                lock (sync)
                    if (work == queue)
                        work = null;
                Assert(false, "the scenario did not end");
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Exceptions no form handled (SyvaTro.exe's Application.ThreadException shows them as "Unhandled Exception").</summary>
        public static readonly List<Exception> Unhandled = new List<Exception>();

        private static void Start()
        {
            ApplicationInstanceManager.ApplicationInstanceWorkingFolder = Path.Combine(Path.GetTempPath(), "syvatro-golf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(StrokeFolder);
            foreach (string old in Directory.GetFiles(StrokeFolder, "*.xml"))
                File.Delete(old);
            Background = new BackgroundForm();
            Background.InitializeSyvaTroSystem();
            // A club of the player's, as ManagementClub adds it (find your distance and fitting work per club).
            UserManager users = Context.Instance.UserManager;
            ClubListProvider clubs = new ClubListProvider();
            TMOItemsDS.Club club = clubs.NewClub(users.CurrentUser.Guid, users.ClubList);
            club.Name = "7 IRON";
            clubs.AddNewClub(users.CurrentUser.Guid, users.ClubList, club);
            users.SetCurrentClub(club.Guid);
        }

        /// <summary>Writes a shot (ball speed m/s, carry m) for the radar stand-in to play back.</summary>
        public static void WriteStroke(float ballSpeed, float carry)
        {
            GolfStroke shot = new GolfStroke { DataGuid = Guid.NewGuid() };
            shot.LaunchData.BallSpeed = new DataField<float>(ballSpeed, DataFieldType.Measured);
            shot.LaunchData.SpinRate = new DataField<float>(300f, DataFieldType.Measured);
            shot.FlightSegment.LandingDataFlatImpact.Position = new Vector3D(carry, 0f, -2f);
            shot.FlightSegment.LandingDataFlatImpact.Type = DataFieldType.Measured;
            // The stand-in plays the files in name order.
            using (StreamWriter writer = File.CreateText(Path.Combine(StrokeFolder, DateTime.Now.Ticks + "-" + shot.DataGuid + ".xml")))
                new XmlSerializer(typeof(GolfStroke)).Serialize(writer, shot);
        }

        /// <summary>
        /// Opens a form modally (show), then on each timer tick runs the first step not yet done until it reports done;
        /// after the timeout (or a step's exception) every open form is closed and the run fails.
        /// </summary>
        public static void Drive(Action show, params Func<bool>[] steps)
        {
            Queue<Func<bool>> todo = new Queue<Func<bool>>(steps);
            Stopwatch clock = Stopwatch.StartNew();
            Exception error = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    try
                    {
                        if (todo.Count > 0 && todo.Peek()())
                            todo.Dequeue();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                        todo.Clear();
                    }
                    if (todo.Count > 0 && clock.Elapsed < TimeSpan.FromSeconds(60) && error == null)
                        return;
                    timer.Stop();
                    // A failed scenario leaves no form of its own open, nor a live or statistics form listening to Context (as END leaves them).
                    if (todo.Count > 0 || error != null)
                        foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                        {
                            if ((f is BaseFormLive || f is BaseFormStat) && ((BaseForm)f).IsListenersConnected)
                                Member(f, "DisconnectListeners");
                            if (f.Modal)
                                f.DialogResult = DialogResult.Cancel;
                            else if (f != Background)
                                f.Hide();
                        }
                };
                timer.Start();
                show();
            }
            // Steps left when the form has closed by itself are checked once more (e.g. "the form is gone").
            while (error == null && todo.Count > 0 && todo.Peek()())
                todo.Dequeue();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            if (Unhandled.Count > 0)
            {
                Exception first = Unhandled[0];
                Unhandled.Clear();
                throw new Xunit.Sdk.XunitException("unhandled in the message loop: " + first);
            }
            Assert(todo.Count == 0, "step " + (steps.Length - todo.Count + 1) + " of " + steps.Length + " did not happen");
        }

        /// <summary>The open form of that class (FormManager makes a new statistics form each time); Open finds a plain Form (Progress, Login) too.</summary>
        public static BaseForm OpenForm(string className)
        {
            return (BaseForm)Open(className);
        }

        public static Form Open(string className)
        {
            foreach (Form f in Application.OpenForms)
                if (f.GetType().Name == className && f.Visible)
                    return f;
            return null;
        }

        private static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms)
                yield return f;
        }

        /// <summary>A member the form keeps to itself: a control, or a method the user reaches by its menu or a button (an event handler is called as the click calls it).</summary>
        public static object Member(object form, string name, params object[] args)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                    return field.GetValue(form);
                MethodInfo method = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (method != null)
                    return method.Invoke(form, method.GetParameters().Length == 2 && args.Length == 0 ? new object[] { form, EventArgs.Empty } : args);
            }
            throw new MissingMemberException(form.GetType().Name, name);
        }

        /// <summary>A shot analysis session of two played-back shots, ended by the licence's usage check, is stored; its strokes.</summary>
        public static List<Stroke> StoreShotAnalysisSession()
        {
            FormManager forms = FormManager.Instance;
            StrokeManager strokeManager = StrokeManager.Instance;
            forms.KillForm(FormManager.FormType.All);
            Context.Instance.SetCurrentApplicationSettings(SessionType.ShotAnalysis);
            BaseForm live = forms.GetForm(FormManager.FormType.LiveShotAnalysis);
            List<Stroke> strokes = null;
            Drive(() => forms.ShowForm(FormManager.FormType.LiveShotAnalysis, null),
                () =>
                {
                    if (!live.Visible)
                        return false;
                    WriteStroke(60f, 150f);
                    WriteStroke(65f, 170f);
                    return true;
                },
                () =>
                {
                    MsgBox expired = (MsgBox)OpenForm("MsgBox");
                    if (expired == null || strokeManager.StrokesList.Count < 2)
                        return false;
                    strokes = new List<Stroke>(strokeManager.StrokesList);
                    expired.DialogResult = DialogResult.OK;
                    return true;
                });
            return strokes;
        }

        /// <summary>A step: once the radar target shows its camera's first picture, presses its button.</summary>
        public static Func<bool> Aim(string button)
        {
            return () =>
            {
                BaseForm target = OpenForm("RadarAdjustTarget");
                if (target == null || (int)Member(target, "pictureCount") == 0)
                    return false;
                Press(target, button);
                return true;
            };
        }

        /// <summary>
        /// A step for a live form whose load opens a dialog before it tracks (the club, the distance): the usage check's first
        /// tick comes while the dialog is open (the licence stand-in grants no time) and its expiry message is answered over it
        /// (expired gets its text); then the dialog's buttons are pressed. Done once the dialog has gone and the load goes on.
        /// </summary>
        public static Func<bool> ChooseAfterExpiry(string dialog, Action<string> expired, params string[] buttons)
        {
            bool answered = false, pressed = false;
            return () =>
            {
                BaseForm chooser = OpenForm(dialog);
                MsgBox message = (MsgBox)OpenForm("MsgBox");
                if (!answered && chooser != null && message != null)
                {
                    expired(message.Message);
                    message.DialogResult = DialogResult.OK;
                    answered = true;
                }
                else if (answered && !pressed && chooser != null && message == null)
                {
                    foreach (string button in buttons)
                        Press(chooser, button);
                    pressed = true;
                }
                return pressed && chooser == null;
            };
        }

        /// <summary>A step: the closing question is answered yes; done once it was there.</summary>
        public static bool AnswerYes()
        {
            MsgBox question = (MsgBox)OpenForm("MsgBox");
            if (question != null)
                question.DialogResult = DialogResult.Yes;
            return question != null;
        }

        /// <summary>Does what the user does by the form's menu (STATISTICS, END...): the call runs from the form's message loop.</summary>
        public static void Later(Control form, string method)
        {
            form.BeginInvoke((Action)(() => Member(form, method)));
        }

        /// <summary>Presses a button of the form as the user does (a disabled form takes no click); the click runs from the form's message loop.</summary>
        public static void Press(Control form, string button)
        {
            form.BeginInvoke((Action)(() => ((IButtonControl)Member(form, button)).PerformClick()));
        }

        private static void Assert(bool condition, string message)
        {
            if (!condition)
                throw new Xunit.Sdk.XunitException(message);
        }
    }
}
