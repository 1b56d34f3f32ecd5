/*
 * Drives the gaming screens through FormManager on the program's UI thread. Each test clears every
 * form, sets the session settings where it needs them, and hands Drive a show call plus steps that
 * poll the open forms on each timer tick. Shots are written with a ball speed and a carry for the
 * live forms to take up. Results are read back from FormManager's results, from EventManager and
 * from the statistics grids. BallSpeeds reads a grid column as shown, and Click runs a form's
 * click handler by reflection; Contest uses both.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Graphics.Windows.Tests.GolfAnalysis;
using GALVOTIX.RenderMan;
using Xunit;

namespace GALVOTIX.Graphics.Windows.Tests.Gaming
{
    /// <summary>
    /// The gaming screens as BackgroundForm's workflow opens them (session settings, then FormManager), behind the
    /// licence check, in the program GolfProgram starts; strokes come from the radar stand-in's playback folder.
    /// </summary>
    [Collection("017 forms")]
    public class GamingTests
    {
        [Fact]
        public void GamingStartMenuHandsTheChosenGameToTheWorkflow()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                forms.KillForm(FormManager.FormType.All);
                FormManager.FormResult chosen = null;
                // chosen is set only when ShowForm returns, after the click has closed the menu,
                // so it is read only after Drive.
                GolfProgram.Drive(() => chosen = forms.ShowForm(FormManager.FormType.StartMenuGaming, null),
                    () =>
                    {
                        BaseForm menu = GolfProgram.OpenForm("StartMenuGaming");
                        if (menu == null)
                            return false;
                        ((IButtonControl)GolfProgram.Member(menu, "btnApproachTest")).PerformClick();
                        return true;
                    });

                // The menu navigates nowhere itself: it returns the form type of the picked game,
                // for the workflow to open next.
                Assert.Equal(FormManager.FormNavigation.NONE, chosen.NavigationType);
                Assert.Equal(FormManager.FormType.LiveApproachTest, chosen.FormType);
            });
        }

        /// <summary>
        /// The usage check's expiry comes over the live form's distance dialog (the licence stand-in grants no time): the load
        /// goes on once the distance is chosen and the session takes the strokes (the form, no longer listening, scores none).
        /// </summary>
        [Fact]
        public void ApproachTestTakesTwoPlayedBackStrokesAfterTheDistanceAndItsStatisticsShowBoth()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                StrokeManager strokeManager = StrokeManager.Instance;
                Context context = Context.Instance;
                forms.KillForm(FormManager.FormType.All);
                context.SetCurrentApplicationSettings(SessionType.GameDefaultTest);
                // Taken before the show, so the steps can watch this instance's Visible flag while
                // the load is still running.
                BaseForm live = forms.GetForm(FormManager.FormType.LiveApproachTest);
                List<Stroke> strokes = new List<Stroke>();
                string expired = null;
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.LiveApproachTest, null),
                    GolfProgram.ChooseAfterExpiry("SelectApproachDistance", m => expired = m, "btn100", "btnOK"),
                    () =>
                    {
                        if (!live.Visible)
                            return false;
                        // Two shots, at 40 and 42 m/s with 95 and 103 m carry; the next step waits
                        // until both have reached StrokesList.
                        GolfProgram.WriteStroke(40f, 95f);
                        GolfProgram.WriteStroke(42f, 103f);
                        return true;
                    },
                    () =>
                    {
                        if (strokeManager.StrokesList.Count < 2)
                            return false;
                        // Copied now because NewSession and Load below replace the list; the copy
                        // supplies the session GUID and the expected values.
                        strokes.AddRange(strokeManager.StrokesList);
                        GolfProgram.Later(live, "CloseApp");
                        return true;
                    },
                    () => GolfProgram.AnswerYes() || !live.Visible);

                Assert.Contains("Time usage has expired", expired);

                List<string> shown = new List<string>();
                List<string> wanted = new List<string>();
                // The stored session is reopened offline, as ReportTests does: only the strokes
                // with the first stroke's session GUID are loaded.
                context.IsOffline = true;
                strokeManager.NewSession();
                strokeManager.Load("IdentifierData_SessionGuid IN ('" + strokes[0].SessionGuid + "')", " IdentifierData_DateTimeInfo_DateTime ", true);
                strokeManager.SetConditionsFromStroke(strokeManager.StrokesList[0]);
                BaseForm stat = null;
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.StatApproachTest, null),
                    () =>
                    {
                        stat = GolfProgram.OpenForm("StatApproachTest");
                        if (stat == null)
                            return false;
                        // Both lists are compared in order, so the grid's rows must follow the
                        // order of the strokes copied above.
                        shown.AddRange(BallSpeeds(stat, "strokesStatsGrid1"));
                        foreach (Stroke stroke in strokes)
                            wanted.Add(strokeManager.getStrokeValFormated(stroke, "BallSpeed"));
                        GolfProgram.Later(stat, "CloseApp");
                        return true;
                    });
                strokeManager.Clear();
                context.IsOffline = false;

                // IsType also fails for a subclass, so the form must be exactly StatApproachTest.
                Assert.IsType<StatApproachTest>(stat);
                Assert.Equal(wanted, shown);
            });
        }

        [Fact]
        public void DrivingCompetitionRanksItsPlayersByTheirPlayedBackDrives()
        {
            GolfProgram.Run(() =>
            {
                // One shot each, ranked by carry: Bob 230 m, then Ann 200 m.
                Contest contest = new Contest(SessionType.LiveDrivingCompetition, FormManager.FormType.DefaultEventConfigLDC, "ldcConditionsControl1",
                    c => { ((LDCConditionsControl)c).ShotsPerPlayer = 1; ((LDCConditionsControl)c).RankingFields = EventSettings.RankingFields.Carry; },
                    FormManager.FormType.LiveDrivingCompetition, "StatDrivingCompetition", 200f, 230f);

                // The event's player count plus the user count, less the users known before, must
                // stay 0: OK on the empty name adds nobody.
                Assert.Equal(0, contest.AddedByEmptyName);
                // Carry decides: Bob's 230 m beats Ann's 200 m, and BestValue is that 230, to zero
                // decimals.
                Assert.Equal(new[] { "Bob", "Ann" }, contest.Ranking);
                Assert.Equal(230f, contest.BestValue, 0);
                // The grid rows follow play order, Bob then Ann: 66 and 60 m/s times 2.237 give
                // 147.6 and 134.2.
                Assert.Equal(new[] { "147.6", "134.2" }, contest.StatBallSpeeds);
            });
        }

        [Fact]
        public void NearestThePinRanksItsPlayersByTheirDistanceFromThePin()
        {
            GolfProgram.Run(() =>
            {
                // One shot each at the pin 100 (m or yd), ranked by carry: Bob lands at 120 m, Ann at 100 m.
                Contest contest = new Contest(SessionType.NearestThePinCompetition, FormManager.FormType.DefaultEventConfigNTP, "ntpConditionsControl1",
                    c => { ((NTPConditionsControl)c).ShotsPerPlayer = 1; ((NTPConditionsControl)c).PinDistanceTextBox.Text = "100"; ((NTPConditionsControl)c).RankingFields = EventSettings.RankingFields.Carry; },
                    FormManager.FormType.NearestThePinWindow, "StatNearestThePin", 100f, 120f);

                // Ann's 100 m lands 0 from the 100 pin and Bob's 120 m lands 20 from it, so Ann
                // leads although Bob carries further; the grid still lists Bob's shot first,
                // because he played first.
                Assert.Equal(new[] { "Ann", "Bob" }, contest.Ranking);
                Assert.Equal(new[] { "147.6", "134.2" }, contest.StatBallSpeeds);
            });
        }

        [Fact]
        public void TheSyvatroGameTakesAPlayedBackShotForThePlayerPickedOnItsScreen()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                Context context = Context.Instance;
                forms.KillForm(FormManager.FormType.All);
                context.SetCurrentApplicationSettings(SessionType.NearestThePinCompetition);
                bool pickerShown = false;
                int playerStrokes = 0;
                Stroke shot = null;
                try
                {
                    GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.TheSyvatroGame, null),
                        () =>
                        {
                            BaseForm live = GolfProgram.OpenForm("LiveSyvatroGameWindow");
                            if (live == null)
                                return false;
                            // A free test event has no players: the game waits for the staff to pick one (OK keeps the current).
                            pickerShown = ((Control)GolfProgram.Member(live, "quickPlayer")).Visible;
                            // The handler runs by reflection within this tick, so a player is set
                            // before the shot is written.
                            Click(live, "QuickPlayerOk_Click");
                            GolfProgram.WriteStroke(62f, 210f);
                            return true;
                        },
                        () =>
                        {
                            if (StrokeManager.Instance.StrokesList.Count < 1)
                                return false;
                            // Counted once the shot is in StrokesList; the test expects exactly
                            // one stroke for the player left current by the picker.
                            playerStrokes = EventManager.Instance.GetNumberOfStrokesForPlayer(context.UserManager.CurrentPlayer.Guid);
                            RMLogic.Instance.Events.TriggerEvent("MAINMENU_END_RELEASED");
                            return true;
                        });
                    // Read before the finally clears the strokes; if Drive fails this line is
                    // never reached, and the finally still clears them.
                    shot = StrokeManager.Instance.StrokesList[0];
                }
                finally
                {
                    StrokeManager.Instance.Clear();
                }

                Assert.True(pickerShown);
                // The ball speed comes back exactly as written, 62 m/s, with no rounding.
                Assert.Equal(62f, shot.StrokeDataGolf.LaunchData.BallSpeed.Value);
                Assert.Equal(1, playerStrokes);
            });
        }

        [Fact]
        public void GameAdministrationOpensForTheGamePickedFromTheEnginesList()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                forms.KillForm(FormManager.FormType.All);
                List<string> games = new List<string>();
                FormManager.FormResult picked = null;
                GolfProgram.Drive(() => picked = forms.ShowForm(FormManager.FormType.GamingAdminSelectGame, null),
                    () =>
                    {
                        BaseForm select = GolfProgram.OpenForm("GamingAdminSelectGame");
                        if (select == null)
                            return false;
                        Controls.ListBox list = (Controls.ListBox)GolfProgram.Member(select, "listBox1");
                        foreach (object game in list.Items)
                            games.Add(game.ToString());
                        // Picks the second entry: the list must hold at least two games, and the
                        // check below names them in order.
                        list.SelectedIndex = 1;
                        Click(select, "button1_Click");
                        return true;
                    });
                FormManager.FormResult back = null;
                // Opens whatever form the selector returned; the step waits for
                // GamingAdministration, so any other type makes Drive fail.
                GolfProgram.Drive(() => back = forms.ShowForm(picked.FormType, null),
                    () =>
                    {
                        BaseForm admin = GolfProgram.OpenForm("GamingAdministration");
                        if (admin == null)
                            return false;
                        Click(admin, "btnBack_Click");
                        return true;
                    });

                Assert.Equal(new[] { "Longest Drive", "Nearest the Pin" }, games);
                Assert.Equal(FormManager.FormNavigation.NONE, picked.NavigationType);
                Assert.Equal(FormManager.FormType.GamingAdministration, picked.FormType);
                // Picking index 1 leaves the administration's static XML path at that game's file.
                Assert.Equal(@"Applications\Nearest the pin.xml", GamingAdministration.ApplicationXml);
                // btnBack_Click ends the administration form with BACK navigation.
                Assert.Equal(FormManager.FormNavigation.BACK, back.NavigationType);
            });
        }

        /// <summary>The ball speed of each row of the statistics form's grid (strokes, or series), as shown.</summary>
        internal static List<string> BallSpeeds(BaseForm stat, string grid)
        {
            List<string> shown = new List<string>();
            // Pending messages are handled first, so the grid's rows and formatting are in place
            // before they are read.
            Application.DoEvents();
            // dgDataPages is a private field of the grid control, which is itself a private field
            // of the form, hence the two Member calls.
            DataGridView rows = (DataGridView)GolfProgram.Member(GolfProgram.Member(stat, grid), "dgDataPages");
            foreach (DataGridViewRow row in rows.Rows)
                foreach (DataGridViewColumn column in rows.Columns)
                    if (column.DataPropertyName == "BallSpeed")
                    {
                        // Only the first BallSpeed column of each row counts; a value whose
                        // formatted form is not a string adds null, and a grid without that column
                        // gives an empty list.
                        shown.Add(row.Cells[column.Index].FormattedValue as string);
                        break;
                    }
            return shown;
        }

        /// <summary>Does what a press of the form's button does (its Click handler).</summary>
        internal static void Click(object form, string handler)
        {
            // Walks from the form's own type to its bases, because DeclaredOnly with NonPublic
            // finds a private handler only on the type that declares it; if no type declares it,
            // type becomes null and the loop stops with a NullReferenceException.
            Type type = form.GetType();
            while (type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly) == null)
                type = type.BaseType;
            // The handler is called with the form as sender and empty event args, so it must take
            // exactly those two parameters.
            type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }
    }
}
