using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.RenderMan;
using GALVOTIX.RenderMan.UserInterface.CustomControls;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.Graphics.Windows.Tests.GolfAnalysis;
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
        public void ApproachTestScoresTwoPlayedBackStrokesAndItsStatisticsShowBoth()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                StrokeManager strokeManager = StrokeManager.Instance;
                Context context = Context.Instance;
                forms.KillForm(FormManager.FormType.All);
                context.SetCurrentApplicationSettings(SessionType.GameDefaultTest);
                BaseForm live = forms.GetForm(FormManager.FormType.LiveApproachTest);
                List<Stroke> strokes = new List<Stroke>();
                string expired = null;
                SelectApproachDistance distance = null;
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.LiveApproachTest, null),
                    () =>
                    {
                        distance = (SelectApproachDistance)GolfProgram.OpenForm("SelectApproachDistance");
                        if (distance == null)
                            return false;
                        Click(distance, "btn100_Click");
                        Click(distance, "btnOK_Click");
                        return true;
                    },
                    () =>
                    {
                        if (!live.Visible)
                            return false;
                        GolfProgram.WriteStroke(40f, 95f);
                        GolfProgram.WriteStroke(42f, 103f);
                        return true;
                    },
                    () =>
                    {
                        MsgBox message = (MsgBox)GolfProgram.OpenForm("MsgBox");
                        if (message == null || strokeManager.StrokesList.Count < 2 || (int)GolfProgram.Member(live, "strokeCount") < 2)
                            return false;
                        strokes.AddRange(strokeManager.StrokesList);
                        expired = message.Message;
                        message.DialogResult = DialogResult.OK;
                        return true;
                    });

                Assert.Contains("Time usage has expired", expired);
                // 95 m and 103 m, 2 m aside, from the pin at the chosen distance: the total is what its score table gives.
                Score score = new Score(distance.Distance);
                int expected = score.PointFromDistance(strokes[0].FlatDistFromPin) + score.PointFromDistance(strokes[1].FlatDistFromPin);
                Assert.Equal(expected, (int)GolfProgram.Member(live, "points"));
                Assert.True(expected > 0);

                List<string> shown = new List<string>();
                List<string> wanted = new List<string>();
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
                        shown.AddRange(BallSpeeds(stat, "strokesStatsGrid1"));
                        foreach (Stroke stroke in strokes)
                            wanted.Add(strokeManager.getStrokeValFormated(stroke, "BallSpeed"));
                        GolfProgram.Later(stat, "CloseApp");
                        return true;
                    });
                strokeManager.Clear();
                context.IsOffline = false;

                Assert.IsType<StatApproachTest>(stat);
                Assert.Equal(wanted, shown);
            });
        }

        [Fact]
        public void DrivingCompetitionRanksItsPlayersByTheirPlayedBackDrives()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                Context context = Context.Instance;
                EventManager events = EventManager.Instance;
                forms.KillForm(FormManager.FormType.All);
                context.SetCurrentApplicationSettings(SessionType.LiveDrivingCompetition);
                // The default event: one shot each, ranked by carry; NEXT saves it and makes it the active event.
                FormManager.FormResult config = null;
                GolfProgram.Drive(() => config = forms.ShowForm(FormManager.FormType.DefaultEventConfigLDC, null),
                    () =>
                    {
                        BaseForm form = GolfProgram.OpenForm("DefaultEventConfigLDC");
                        if (form == null)
                            return false;
                        LDCConditionsControl conditions = (LDCConditionsControl)GolfProgram.Member(form, "ldcConditionsControl1");
                        conditions.ShotsPerPlayer = 1;
                        conditions.RankingFields = EventSettings.RankingFields.Carry;
                        Click(form, "nextButton_Click");
                        return true;
                    });
                Assert.Equal(FormManager.FormNavigation.NEXT, config.NavigationType);
                // Its players, added as the player management and the event builder add them: Ann and Bob in one group.
                Guid eventGuid = events.CurrentEvent.Guid;
                Guid owner = ((IUserConditions)context.UserManager.CurrentUser).Guid;
                EventListProvider eventList = events.EventListProvider;
                EventDS.EventGroupDataTable groups = eventList.GetGroups(eventGuid);
                EventDS.EventEventGroupDataTable references = eventList.GetEventEventGroupTable();
                EventDS.EventGroupRow group = eventList.GetNewGroup(groups);
                eventList.AddNewGroup(eventGuid, groups, references, group);
                eventList.PersistEventGroupTable(groups);
                eventList.PersistEventEventGroupTable(references);
                PlayerListProvider playerList = new PlayerListProvider();
                foreach (string name in new[] { "Ann", "Bob" })
                {
                    TMOItemsDS.User player = playerList.NewPlayer(context.UserManager.PlayerList);
                    player.Name = name;
                    context.UserManager.PlayerList = playerList.AddNewPlayer(owner, context.UserManager.PlayerList, player);
                    eventList.AddPlayerToGroup(player.Guid, group.GroupGuid, eventGuid);
                }
                events.SetActiveEvent(eventGuid);
                TMOItemsDS.User ann = events.GetPlayerAppearanceList()[0];
                TMOItemsDS.User bob = events.GetPlayerAppearanceList()[1];

                // Ann drives first (200 m carry), then the game calls up Bob (230 m); the leader board shows Bob ahead, the
                // statistics each player's drive.
                List<string> ranking = new List<string>();
                List<string> shown = null;
                BaseForm live = null;
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.LiveDrivingCompetition, null),
                    () =>
                    {
                        live = GolfProgram.OpenForm("LiveDrivingCompetition");
                        if (live == null || context.UserManager.CurrentPlayer.Guid != ann.Guid)
                            return false;
                        GolfProgram.WriteStroke(60f, 200f);
                        return true;
                    },
                    () =>
                    {
                        if (events.GetNumberOfStrokesForPlayer(ann.Guid) < 1 || context.UserManager.CurrentPlayer.Guid != bob.Guid)
                            return false;
                        GolfProgram.WriteStroke(66f, 230f);
                        return true;
                    },
                    () =>
                    {
                        if (events.GetNumberOfStrokesForPlayer(bob.Guid) < 1)
                            return false;
                        RMLogic.Instance.Events.TriggerEvent("LBBUTTON_RELEASED");
                        foreach (TMOItemsDS.User player in ((LeaderBoard3DBase)RMLogic.Instance.GuiManager.GetControl("leaderboard")).Ranking)
                            ranking.Add(player.Name);
                        // The menu's STATISTICS opens the competition's statistics form over the live window.
                        live.BeginInvoke((Action)(() => RMLogic.Instance.Events.TriggerEvent("MAINMENU_STATISTICS_RELEASED")));
                        return true;
                    },
                    () =>
                    {
                        BaseForm stat = GolfProgram.OpenForm("StatDrivingCompetition");
                        if (stat == null)
                            return false;
                        shown = BallSpeeds(stat, "seriesStatsGrid1");
                        GolfProgram.Later(stat, "CloseApp");
                        return true;
                    },
                    () =>
                    {
                        if (GolfProgram.OpenForm("StatDrivingCompetition") != null)
                            return false;
                        RMLogic.Instance.Events.TriggerEvent("MAINMENU_END_RELEASED");
                        return true;
                    });

                Assert.Equal(new[] { "Bob", "Ann" }, ranking);
                Assert.Equal(230f, events.CurrentEventSettings.GetStrokeValue(events.GetBestStrokeForGroup(Guid.Empty)), 0);
                Assert.Equal(new[] { "134.2", "147.6" }, shown);
            });
        }

        /// <summary>The ball speed of each row of the statistics form's grid (strokes, or series), as shown.</summary>
        private static List<string> BallSpeeds(BaseForm stat, string grid)
        {
            List<string> shown = new List<string>();
            Application.DoEvents();
            DataGridView rows = (DataGridView)GolfProgram.Member(GolfProgram.Member(stat, grid), "dgDataPages");
            foreach (DataGridViewRow row in rows.Rows)
                foreach (DataGridViewColumn column in rows.Columns)
                    if (column.DataPropertyName == "BallSpeed")
                    {
                        shown.Add(row.Cells[column.Index].FormattedValue as string);
                        break;
                    }
            return shown;
        }

        /// <summary>Does what a press of the form's button does (its Click handler).</summary>
        internal static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }
    }
}
