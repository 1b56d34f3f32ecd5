using System;
using System.Collections.Generic;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using GALVOTIX.Gaming.Games;
using GALVOTIX.Graphics.Windows.Tests.GolfAnalysis;
using GALVOTIX.RenderMan;
using GALVOTIX.RenderMan.UserInterface.CustomControls;
using GALVOTIX.SyvaTro.Data.Conditions;

namespace GALVOTIX.Graphics.Windows.Tests.Gaming
{
    /// <summary>
    /// A competition as BackgroundForm's workflow runs it: the default event form (NEXT saves the event and makes it active),
    /// its players Ann and Bob added as the player management and the event builder add them, then the live window, where
    /// the game calls up Ann and then Bob for a played-back shot each and shows the leader board; the menu's STATISTICS
    /// (the statistics form over the live window) and END.
    /// </summary>
    internal class Contest
    {
        public List<string> Ranking = new List<string>();
        public List<string> StatBallSpeeds;
        public float BestValue;

        public Contest(SessionType session, FormManager.FormType configType, string conditionsField, Action<object> setConditions,
            FormManager.FormType liveType, string statName, float annCarry, float bobCarry)
        {
            FormManager forms = FormManager.Instance;
            Context context = Context.Instance;
            EventManager events = EventManager.Instance;
            forms.KillForm(FormManager.FormType.All);
            context.SetCurrentApplicationSettings(session);
            FormManager.FormResult config = null;
            GolfProgram.Drive(() => config = forms.ShowForm(configType, null),
                () =>
                {
                    BaseForm form = GolfProgram.OpenForm(configType.ToString());
                    if (form == null)
                        return false;
                    setConditions(GolfProgram.Member(form, conditionsField));
                    GamingTests.Click(form, "nextButton_Click");
                    return true;
                });
            Xunit.Assert.Equal(FormManager.FormNavigation.NEXT, config.NavigationType);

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

            BaseForm live = null;
            // Until BaseFormLive.OnStatClosed keeps it (requests.md, h13 -> h11), the contest's statistics leave
            // DefaultView2D null and the next live form fails on it: kept here for the tests that follow.
            ViewMenuItem view = context.DefaultView2D;
            try
            {
                GolfProgram.Drive(() => forms.ShowForm(liveType, null),
                    () =>
                    {
                        live = GolfProgram.OpenForm(liveType.ToString());
                        if (live == null || context.UserManager.CurrentPlayer.Guid != ann.Guid)
                            return false;
                        GolfProgram.WriteStroke(60f, annCarry);
                        return true;
                    },
                    () =>
                    {
                        if (events.GetNumberOfStrokesForPlayer(ann.Guid) < 1 || context.UserManager.CurrentPlayer.Guid != bob.Guid)
                            return false;
                        GolfProgram.WriteStroke(66f, bobCarry);
                        return true;
                    },
                    () =>
                    {
                        if (events.GetNumberOfStrokesForPlayer(bob.Guid) < 1)
                            return false;
                        return true;
                    },
                    () =>
                    {
                        // Everybody has played: the game ends the round and shows the leader board (the event's ranking).
                        LeaderBoard3DBase leaderboard = (LeaderBoard3DBase)RMLogic.Instance.GuiManager.GetControl("leaderboard");
                        LDCNTPBase game = (LDCNTPBase)GolfProgram.Member(live, "ldcntpgame");
                        if (game.GetStateMachine("MainSM").ActiveState.Name != "RoundDone" || !leaderboard.IsVisible)
                            return false;
                        foreach (TMOItemsDS.User player in events.GetRankedUsers(Guid.Empty))
                            Ranking.Add(player.Name);
                        BestValue = events.CurrentEventSettings.GetStrokeValue(events.GetBestStrokeForGroup(Guid.Empty));
                        live.BeginInvoke((Action)(() => RMLogic.Instance.Events.TriggerEvent("MAINMENU_STATISTICS_RELEASED")));
                        return true;
                    },
                    () =>
                    {
                        BaseForm stat = GolfProgram.OpenForm(statName);
                        if (stat == null)
                            return false;
                        StatBallSpeeds = GamingTests.BallSpeeds(stat, "seriesStatsGrid1");
                        GolfProgram.Later(stat, "CloseApp");
                        return true;
                    },
                    () =>
                    {
                        if (GolfProgram.OpenForm(statName) != null)
                            return false;
                        RMLogic.Instance.Events.TriggerEvent("MAINMENU_END_RELEASED");
                        return true;
                    });
            }
            finally
            {
                context.DefaultView2D = view;
                StrokeManager.Instance.Clear();
            }
        }
    }
}
