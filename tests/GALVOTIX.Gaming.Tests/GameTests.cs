using System.Linq;
using GALVOTIX.Data;
using GALVOTIX.Gaming.Games;
using GALVOTIX.RenderMan;
using GALVOTIX.RenderMan.UserInterface.Controls;
using GALVOTIX.RenderMan.UserInterface.CustomControls;
using Xunit;

namespace GALVOTIX.Gaming.Tests
{
    public class GameTests
    {
        public GameTests()
        {
            ContestGame.Init();
        }

        [Fact]
        public void NearestThePinRanksByDistanceToThePinAndEndsAfterTheShots()
        {
            EventSettingsNearestThePin settings = new EventSettingsNearestThePin();
            settings.DistanceToPin = 100;
            settings.ShotsPerPlayer = 1;
            using (ContestGame contest = new ContestGame(new NTPGame(), settings, "Ann", "Bob", "Cy"))
            {
                var ann = contest.Players[0];
                var bob = contest.Players[1];
                var cy = contest.Players[2];

                contest.Play(ann, 91, 0);
                Assert.Equal("StrokeDone", contest.State);
                contest.Play(bob, 101, 2);
                // Bob (2.2 m from the pin) is now the best of the group.
                Assert.True(((Label3D)RMLogic.Instance.GuiManager.GetControl("leaderlabel")).IsVisible);
                contest.Play(cy, 104, -3);

                // Everybody has played his one shot: back at the first player the round is done.
                Assert.Null(EventManager.Instance.GetNextPlayer(null));
                contest.ChangePlayer(ann);
                Assert.Equal("RoundDone", contest.State);
                LeaderBoard3DBase leaderboard = contest.Leaderboard;
                Assert.True(leaderboard.IsVisible);
                Assert.Equal(new[] { "Bob", "Cy", "Ann" }, leaderboard.Ranking.Select(p => p.Name));
                Assert.Equal(3, leaderboard.CurrentPlayerRank);
            }
        }

        [Fact]
        public void DrivingCompetitionScoresCarryOnlyInsideTheFairway()
        {
            EventSettingsLongDrive settings = new EventSettingsLongDrive();
            settings.RankingFieldIndicator = EventSettings.RankingFields.Carry;
            settings.GridWidth = 40;
            settings.ShotsPerPlayer = 2;
            using (ContestGame contest = new ContestGame(new LDCPrototype(), settings, "Ann", "Bob"))
            {
                var ann = contest.Players[0];
                var bob = contest.Players[1];

                // 260 m, but 25 m right of the line: off the 40 m fairway, it does not score.
                Stroke longest = contest.Play(ann, 260, 25);
                Assert.False(longest.ScoringValid);
                contest.ChangePlayer(ann);
                Assert.Equal("---", contest.Scorebox.GetLabel(ScoreBox3DBase.LabelNames.CarryValue).Text);

                contest.Play(ann, 230, -5);
                contest.Play(bob, 240, 19);

                // The leader board button of the scene's menu shows the board after the stroke.
                RMLogic.Instance.Events.TriggerEvent("LBBUTTON_RELEASED");
                contest.Frames(1);
                Assert.Equal("ShowLeaderboardManualDone", contest.State);
                Assert.Equal(new[] { "Bob", "Ann" }, contest.Leaderboard.Ranking.Select(p => p.Name));
                Assert.Equal(240f, EventManager.Instance.CurrentEventSettings.GetStrokeValue(EventManager.Instance.GetBestStrokeForGroup(System.Guid.Empty)));
            }
        }

        [Fact]
        public void TheSyvatroGameShowsTheDistanceToThePinOfAScoringShot()
        {
            EventSettingsNearestThePin settings = new EventSettingsNearestThePin();
            settings.DistanceToPin = 100;
            settings.ShotsPerPlayer = 2;
            using (ContestGame contest = new ContestGame(new TheSyvatroGame(), settings, "Ann"))
            {
                var ann = contest.Players[0];
                LiveInfoPanelBase panel = (LiveInfoPanelBase)RMLogic.Instance.GuiManager.GetControl("liveinfopanel");
                System.Func<string, object> shown = field => typeof(LiveInfoPanelBase).GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(panel);

                // 30 m short of the pin, off the green: no distance.
                contest.Play(ann, 70, 0);
                Assert.Equal("NA", shown("text"));
                // 4 m short and 3 m right, on the green: 5 m to the pin, shown in whole yards (the default unit).
                contest.Play(ann, 96, 3);
                Assert.Equal("To Pin", shown("caption"));
                Assert.Equal("5yd", shown("text"));
            }
        }
    }
}
