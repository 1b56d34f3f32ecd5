using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using GALVOTIX.Gaming.Games;
using GALVOTIX.Graphics.Controls.EventControls;
using GALVOTIX.Graphics.Windows.Tests.GolfAnalysis;
using GALVOTIX.RenderMan;
using GALVOTIX.RenderMan.UserInterface.CustomControls;

namespace GALVOTIX.Graphics.Windows.Tests.Gaming
{
    /// <summary>
    /// A competition as BackgroundForm's workflow runs it: the default event form (NEXT saves the event and makes it active),
    /// then the live window, whose player picker comes up for the event without players. OK on an empty name first (nothing
    /// is added); then, each time through the menu's PLAYER, a name typed into the picker and OK: Ann, then Bob.
    /// The game calls up Bob (the last picked) and then Ann for a played-back shot each and shows the leader board; the
    /// menu's STATISTICS (the statistics form over the live window) and END.
    /// </summary>
    internal class Contest
    {
        public List<string> Ranking = new List<string>();
        public List<string> StatBallSpeeds;
        public float BestValue;
        /// <summary>The event's players and the new players after OK on the empty name.</summary>
        public int AddedByEmptyName = -1;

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

            int knownPlayers = context.UserManager.PlayerList.Count;
            TMOItemsDS.User ann = null;
            TMOItemsDS.User bob = null;
            BaseForm live = null;
            // The default 2D view, put back for the tests that follow.
            ViewMenuItem view = context.DefaultView2D;
            try
            {
                GolfProgram.Drive(() => forms.ShowForm(liveType, null),
                    () =>
                    {
                        live = GolfProgram.OpenForm(liveType.ToString());
                        if (live == null || !Picker(live).Visible)
                            return false;
                        Picker(live).ButtonOk.PerformClick();
                        return true;
                    },
                    () =>
                    {
                        if (Picker(live).Visible)
                            return false;
                        AddedByEmptyName = events.GetPlayerAppearanceList().Count + context.UserManager.PlayerList.Count - knownPlayers;
                        return true;
                    },
                    PickNew(() => live, "Ann"),
                    PickNew(() => live, "Bob"),
                    () =>
                    {
                        List<TMOItemsDS.User> players = events.GetPlayerAppearanceList();
                        ann = players.Find(p => p.Name == "Ann");
                        bob = players.Find(p => p.Name == "Bob");
                        if (context.UserManager.CurrentPlayer.Guid != bob.Guid)
                            return false;
                        GolfProgram.WriteStroke(66f, bobCarry);
                        return true;
                    },
                    () =>
                    {
                        if (events.GetNumberOfStrokesForPlayer(bob.Guid) < 1 || context.UserManager.CurrentPlayer.Guid != ann.Guid)
                            return false;
                        GolfProgram.WriteStroke(60f, annCarry);
                        return true;
                    },
                    () =>
                    {
                        if (events.GetNumberOfStrokesForPlayer(ann.Guid) < 1)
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

        private static QuickPlayer Picker(BaseForm live)
        {
            return (QuickPlayer)GolfProgram.Member(live, "quickPlayer");
        }

        /// <summary>
        /// Steps: the menu's PLAYER opens the picker; the name is typed over what the player box shows (the current player);
        /// once the box reads the name, OK; the picker closes.
        /// </summary>
        private static Func<bool> PickNew(Func<BaseForm> live, string name)
        {
            int step = 0;
            return () =>
            {
                QuickPlayer picker = Picker(live());
                if (step == 3 || picker.Visible != (step > 0) || (step == 2 && ((Control)GolfProgram.Member(picker, "comboBoxPlayer")).Text != name))
                    return step == 3 && !picker.Visible;
                if (step == 0)
                    RMLogic.Instance.Events.TriggerEvent("PLAYERBUTTON_RELEASED");
                else if (step == 1)
                {
                    TextBoxBase box = (TextBoxBase)GolfProgram.Member(GolfProgram.Member(picker, "comboBoxPlayer"), "textBox1");
                    box.SelectAll();
                    foreach (char key in name)
                        box.SelectedText = key.ToString();
                }
                else
                    picker.ButtonOk.PerformClick();
                step++;
                return false;
            };
        }
    }
}
