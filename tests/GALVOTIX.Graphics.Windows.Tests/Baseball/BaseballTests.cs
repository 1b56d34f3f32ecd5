/*
 * Drives baseball sessions through the running program and checks where their data ends up. Each
 * test runs inside GolfProgram.Run. The helpers hand GolfProgram.Drive an opening action and a
 * chain of steps, and a step returns false while the form it needs is not shown yet. A shot enters
 * the program as a serialized BaseballStroke written into GolfProgram.StrokeFolder. The step then
 * waits until StrokeManager lists a stroke whose StrokeGuid equals the shot's DataGuid. Session
 * sets the offline flag only around the statistics view and clears the loaded strokes afterwards,
 * so the tests that share the collection start from the same state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage.Baseball;
using GALVOTIX.Graphics.Windows.Tests.GolfAnalysis;
using GALVOTIX.Graphics.Windows.Tests.Management;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Stroke.Baseball;
using Xunit;

namespace GALVOTIX.Graphics.Windows.Tests.Baseball
{
    /// <summary>
    /// A baseball session as the baseball menu's workflow runs it (SetupBaseball, NEXT; the session type's settings; the
    /// live form by FormManager), in the program GolfProgram starts: the radar stand-in plays a pitch or a hit back, the
    /// user ends the session, and the session is opened offline in its statistics form as ShowHistory does.
    /// </summary>
    [Collection("017 forms")]
    public class BaseballTests
    {
        [Fact]
        public void PlayedBackPitchReachesThePitchingStatistics()
        {
            GolfProgram.Run(() =>
            {
                // The new guid is what the later step searches StrokesList for, so each run
                // matches only its own pitch.
                BaseballStroke pitch = new BaseballStroke { DataGuid = Guid.NewGuid() };
                // One measured release speed is enough to follow the value from the written file
                // to the stroke the live session records.
                pitch.PitchSegment.LaunchData.ReleaseSpeed = new DataField<float>(38f, DataFieldType.Measured);
                List<Stroke> strokes = Session(pitch, SessionType.BaseballPitching, FormManager.FormType.LiveBaseballPitching,
                    FormManager.FormType.StatBaseballPitching, out BaseForm stat, out int rows);

                // The speed is read from the stroke the live session kept, not from the copy
                // reloaded for the statistics form.
                Assert.Equal(38f, strokes[0].StrokeDataBaseball.PitchSegment.LaunchData.ReleaseSpeed.Value);
                Assert.IsType<StatBaseballPitching>(stat);
                // One pitch was played, so the reloaded session's grid shows exactly one row.
                Assert.Equal(1, rows);
            });
        }

        [Fact]
        public void PlayedBackHitReachesTheBattingStatistics()
        {
            GolfProgram.Run(() =>
            {
                // The hit carries its speed in the batting segment, so this test follows the
                // batting side of the same workflow.
                BaseballStroke hit = new BaseballStroke { DataGuid = Guid.NewGuid() };
                hit.BattingSegment.LaunchData.BallSpeed = new DataField<float>(45f, DataFieldType.Measured);
                List<Stroke> strokes = Session(hit, SessionType.BaseballBatting, FormManager.FormType.LiveBaseballBatting,
                    FormManager.FormType.StatBaseballBatting, out BaseForm stat, out int rows);

                Assert.Equal(45f, strokes[0].StrokeDataBaseball.BattingSegment.LaunchData.BallSpeed.Value);
                Assert.IsType<StatBaseballBatting>(stat);
                Assert.Equal(1, rows);
            });
        }

        [Fact]
        public void PitchingSessionWithANewPitcherIsStoredWithThatPitcher()
        {
            GolfProgram.Run(() =>
            {
                // A pitcher of the user's, as ManagementPitcherDual's ADD and SAVE make one, is the current pitcher.
                UserManager users = Context.Instance.UserManager;
                // The pitcher is built, named and added to the current user's list before
                // SetCurrentPitcher is given its guid.
                PitcherListProvider pitchers = new PitcherListProvider();
                LocalItemsDS.Pitcher pitcher = pitchers.NewPitcher(users.CurrentUser.Guid, users.PitcherList);
                // A random six-character suffix keeps the name apart from pitchers left by earlier
                // runs, so an equal stored name can only come from this pitcher.
                pitcher.Name = "Pitcher " + Guid.NewGuid().ToString("N").Substring(0, 6);
                pitchers.AddNewPitcher(users.CurrentUser.Guid, users.PitcherList, pitcher);
                users.SetCurrentPitcher(pitcher.Guid);

                // No steps run on the live form: the session takes one pitch and is ended, and the
                // first guid is kept.
                Guid stroke = EditTests.Pitch(1, live => new Func<bool>[0])[0];

                // The pitcher name is read from the stroke as stored, not from the live session's
                // copy.
                Assert.Equal(pitcher.Name, EditTests.Stored(stroke).PitcherName);
            });
        }

        [Fact]
        public void PitchingBranchShowsThePitchInItsStatisticsAndGoesBackToTheLiveForm()
        {
            GolfProgram.Run(() =>
            {
                BaseballStroke shot = new BaseballStroke { DataGuid = Guid.NewGuid() };
                shot.PitchSegment.LaunchData.ReleaseSpeed = new DataField<float>(38f, DataFieldType.Measured);
                // The count is taken inside the callback, while the statistics form is still open;
                // PlayBranch closes that form right after.
                int rows = 0;
                // The BackgroundForm method is given by name, so the whole branch runs, from
                // SetupBaseball through the radar aiming to the live form.
                Stroke pitch = PlayBranch("ShowBaseballPitching", "LiveBaseballPitching", "StatBaseballPitching", shot, stat => rows = Rows(stat));

                Assert.Equal(38f, pitch.StrokeDataBaseball.PitchSegment.LaunchData.ReleaseSpeed.Value);
                Assert.Equal(1, rows);
            });
        }

        [Fact]
        public void NextWithAnEntryThatIsNoNumberKeepsSetupBaseballOpenAndTheRadarOffsetOnItsSide()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                Context context = Context.Instance;
                BaseballSettings settings = context.BaseballSettings;
                // The current offset is kept so that it can be written back once the test is done.
                float offset = settings.RadarOffset;
                // The radar 1.5 m left of the line (a negative offset).
                settings.RadarOffset = -1.5f;
                forms.KillForm(FormManager.FormType.All);
                BaseForm setup = forms.GetForm(FormManager.FormType.SetupBaseball);
                // The text box is fetched by member name before the form is shown, so the steps
                // can change its text directly.
                Control batterDistance = (Control)GolfProgram.Member(setup, "txtBatterDistance");
                string typed = null;
                bool stayed = false;
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.SetupBaseball, null),
                    () =>
                    {
                        if (!setup.Visible)
                            return false;
                        // The valid distance is remembered before it is replaced by text that is
                        // not a number.
                        typed = batterDistance.Text;
                        batterDistance.Text = "abc";
                        Steps.Click(setup, "btnNext_Click");
                        return true;
                    },
                    () => Admin.AdminTests.Answer(DialogResult.Cancel),
                    () =>
                    {
                        // This step waits until the message box is gone; only then is it known
                        // whether SetupBaseball stayed open.
                        if (GolfProgram.OpenForm("MsgBox") != null)
                            return false;
                        // The user puts the number back and presses NEXT again.
                        stayed = setup.Visible;
                        if (stayed)
                        {
                            batterDistance.Text = typed;
                            Steps.Click(setup, "btnNext_Click");
                        }
                        return true;
                    },
                    () => !setup.Visible);
                // The offset is read through a new BaseballSettings built from the context, not
                // from the instance the test changed.
                float stored = new BaseballSettings(context).RadarOffset;
                // The old offset is written back and persisted before the assertions, so a failing
                // assertion does not leave -1.5 in the settings for later tests.
                settings.RadarOffset = offset;
                settings.PersistSettings();

                Assert.True(stayed);
                Assert.Equal(FormManager.FormNavigation.NEXT, setup.FormResult.NavigationType);
                // The third argument compares to two decimal places, so the stored value must
                // round to -1.50.
                Assert.Equal(-1.5f, stored, 2);
            });
        }

        /// <summary>
        /// A baseball branch of BackgroundForm (e.g. ShowBaseballBatting: SetupBaseball, the radar aiming, the live form) with
        /// the shot played back; the user opens the statistics from the live form's menu (seen gets them), closes them, back
        /// in the live form ends the session. The shot as played.
        /// </summary>
        internal static Stroke PlayBranch(string branch, string liveForm, string statForm, BaseballStroke shot, Action<BaseForm> seen)
        {
            StrokeManager strokeManager = StrokeManager.Instance;
            // Every form is closed first, so OpenForm can only find forms that this branch opens.
            FormManager.Instance.KillForm(FormManager.FormType.All);
            // workflow sets the mode before the branch
            Context.Instance.ApplicationMode = GALVOTIX.SyvaTro.Sensor.Interface.ApplicationMode.Baseball;
            // The branch method takes one argument, the background form itself.
            object[] referer = { GolfProgram.Background };
            Stroke played = null;
            BaseForm live = null, stat = null;
            Exception clicked = null;
            // Measures how long the radar aiming form has been open; it starts on the first poll
            // that sees the form.
            System.Diagnostics.Stopwatch aiming = new System.Diagnostics.Stopwatch();
            GolfProgram.Drive(() => typeof(BackgroundForm).GetMethod(branch, System.Reflection.BindingFlags.Instance
                    | System.Reflection.BindingFlags.NonPublic).Invoke(GolfProgram.Background, referer),
                () => Press("SetupBaseball", "btnNext"),
                () =>
                {
                    BaseForm target = GolfProgram.OpenForm("RadarAdjustTarget");
                    if (target != null && !aiming.IsRunning)
                        aiming.Start();
                    // After 1.5 s NEXT is pressed and the watch is reset, so if the aiming form
                    // shows again the wait starts over.
                    if (target != null && aiming.ElapsedMilliseconds > 1500)
                    {
                        aiming.Reset();
                        GolfProgram.Press(target, "btnNext");
                    }
                    live = GolfProgram.OpenForm(liveForm);
                    // The shot is written only once the live form is up and the aiming form is
                    // gone.
                    if (live == null || target != null)
                        return false;
                    using (StreamWriter writer = File.CreateText(Path.Combine(GolfProgram.StrokeFolder, DateTime.Now.Ticks + "-" + shot.DataGuid + ".xml")))
                        new XmlSerializer(typeof(BaseballStroke)).Serialize(writer, shot);
                    return true;
                },
                () =>
                {
                    // Waits until the played shot is listed, so the menu is opened only on a
                    // session that holds it.
                    played = strokeManager.StrokesList.Find(s => s.StrokeGuid == shot.DataGuid);
                    if (played == null)
                        return false;
                    // A real click shows what the menu's choices throw as "Unhandled Exception"; a posted one would hide it.
                    live.BeginInvoke((Action)(() =>
                    {
                        // An exception from the click is caught on the UI thread and stored, then
                        // rethrown on the test thread after Drive returns.
                        try { ((IButtonControl)GolfProgram.Member(live, "btnMenu")).PerformClick(); }
                        catch (Exception e) { clicked = e; }
                    }));
                    return true;
                },
                () => Press("AlphaMenuLive", "btnStatistics"),
                () =>
                {
                    stat = GolfProgram.OpenForm(statForm);
                    if (stat == null)
                        return false;
                    // Pending messages are processed first, so work queued while the form opened
                    // runs before seen reads it.
                    Application.DoEvents();
                    seen(stat);
                    GolfProgram.Later(stat, "CloseApp");
                    return true;
                },
                () =>
                {
                    // Waits until the statistics form has closed and the live form shows again,
                    // and only then ends the session.
                    if (stat.Visible || !live.Visible)
                        return false;
                    GolfProgram.Later(live, "CloseApp");
                    return true;
                },
                GolfProgram.AnswerYes);
            // Rethrowing it as an xUnit failure makes the menu's exception fail the test instead
            // of being lost on the UI thread.
            if (clicked != null)
                throw new Xunit.Sdk.XunitException("the live form's menu threw: " + clicked);
            return played;
        }

        private static bool Press(string form, string button)
        {
            // Returns false while the form is absent, so Drive tries the step again; the button is
            // pressed on the first poll that finds the form.
            BaseForm shown = GolfProgram.OpenForm(form);
            if (shown != null)
                GolfProgram.Press(shown, button);
            return shown != null;
        }

        internal static int Rows(BaseForm stat)
        {
            // The count comes from the dgDataPages grid inside the form's strokesStatsGrid1
            // control, both reached by member name.
            return ((DataGridView)GolfProgram.Member(GolfProgram.Member(stat, "strokesStatsGrid1"), "dgDataPages")).Rows.Count;
        }

        private static List<Stroke> Session(BaseballStroke shot, SessionType session, FormManager.FormType liveType,
            FormManager.FormType statType, out BaseForm stat, out int rows)
        {
            FormManager forms = FormManager.Instance;
            StrokeManager strokeManager = StrokeManager.Instance;
            Context context = Context.Instance;
            forms.KillForm(FormManager.FormType.All);
            BaseForm setup = forms.GetForm(FormManager.FormType.SetupBaseball);
            GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.SetupBaseball, null),
                () =>
                {
                    if (!setup.Visible)
                        return false;
                    // NEXT is pressed on the setup as it stands; the assertion after Drive checks
                    // that the form ended with NEXT.
                    Steps.Click(setup, "btnNext_Click");
                    return true;
                });
            Assert.Equal(FormManager.FormNavigation.NEXT, setup.FormResult.NavigationType);

            // The mode and the session type's settings are set before the live form is fetched, so
            // the form is built for that session type.
            context.ApplicationMode = GALVOTIX.SyvaTro.Sensor.Interface.ApplicationMode.Baseball;
            context.SetCurrentApplicationSettings(session);
            BaseForm live = forms.GetForm(liveType);
            List<Stroke> strokes = new List<Stroke>();
            GolfProgram.Drive(() => forms.ShowForm(liveType, null),
                () =>
                {
                    if (!live.Visible)
                        return false;
                    using (StreamWriter writer = File.CreateText(Path.Combine(GolfProgram.StrokeFolder, DateTime.Now.Ticks + "-" + shot.DataGuid + ".xml")))
                        new XmlSerializer(typeof(BaseballStroke)).Serialize(writer, shot);
                    return true;
                },
                () =>
                {
                    Stroke played = strokeManager.StrokesList.Find(s => s.StrokeGuid == shot.DataGuid);
                    if (played == null)
                        return false;
                    // The recorded stroke is kept, because its SessionGuid selects the session
                    // that is reloaded below.
                    strokes.Add(played);
                    // The baseball live forms have no usage-time check: the user ends the session.
                    GolfProgram.Later(live, "CloseApp");
                    return true;
                },
                GolfProgram.AnswerYes);

            // The offline flag is set only for the reload and the statistics form, and it is
            // cleared again after the strokes are cleared.
            context.IsOffline = true;
            strokeManager.NewSession();
            // strokes[0] exists here because the step that ended the live session ran only after a
            // stroke had been added; the whole session is loaded, ordered by date.
            strokeManager.Load("IdentifierData_SessionGuid IN ('" + strokes[0].SessionGuid + "')", " IdentifierData_DateTimeInfo_DateTime ", true);
            // The first loaded stroke's conditions are applied before the statistics form opens.
            strokeManager.SetConditionsFromStroke(strokeManager.StrokesList[0]);
            BaseForm shown = null;
            int count = 0;
            GolfProgram.Drive(() => forms.ShowForm(statType, null),
                () =>
                {
                    shown = GolfProgram.OpenForm(statType.ToString());
                    if (shown == null)
                        return false;
                    Application.DoEvents();
                    count = ((DataGridView)GolfProgram.Member(GolfProgram.Member(shown, "strokesStatsGrid1"), "dgDataPages")).Rows.Count;
                    GolfProgram.Later(shown, "CloseApp");
                    return true;
                });
            // The loaded strokes are cleared before the offline flag is reset, so the next test
            // starts with an empty list.
            strokeManager.Clear();
            context.IsOffline = false;
            stat = shown;
            rows = count;
            return strokes;
        }
    }
}
