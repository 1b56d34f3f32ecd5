using System;
using GALVOTIX.Data;
using GALVOTIX.Gaming.StateHandling;

using GALVOTIX.SyvaTro.Data;
using GALVOTIX.RenderMan.UserInterface.CustomControls.GameControls;
using Microsoft.Xna.Framework;
using GALVOTIX.RenderMan.Camera;
using GALVOTIX.RenderMan.UserInterface.CustomControls;

namespace GALVOTIX.Gaming.Games
{
    /// <summary>
    /// A contest game where strokes are ranked by the value of the current event settings.
    /// </summary>
    public class TheSyvatroGame : LDCNTPBase
    {
        /// <summary>
        /// Runs when the flow enters the awaiting-stroke state; it refreshes the scorebox and the
        /// group flag before the base class takes over.
        /// </summary>
        protected override void AwaitingStrokeOnCallback()
        {
            if (RoundFinished()) return;

            // The shot number shown is one past the strokes already recorded for this player, so
            // the first shot reads as shot 1.
            int strokesDone = EventManager.Instance.GetNumberOfStrokesForPlayer(this.currentPlayer.Guid);

            scorebox.DisplayShot(strokesDone + 1);
            // All labels are hidden here first; the rank and best-shot labels are switched back on
            // below only when there is something to show.
            scorebox.SetAllLabelsVisibility(false, true);

            LiveInfoPanel.IsVisible = false;

            // When there is no current player the lookups below use Guid.Empty.
            Guid playerGuid = this.currentPlayer == null ? Guid.Empty : this.currentPlayer.Guid;

            
            EventManager m = EventManager.Instance;

            // Get the Rank for the player
            if (m.GetStrokesPerPlayer() != 1 && m.GetNumberOfStrokesForPlayer(playerGuid) != 0)
            { 
                // Rank and best shot are shown only when a player has more than one stroke per
                // round and has already played at least one stroke.
                int rank = m.GetPlayerGroupRank(playerGuid);
                scorebox.DisplayRank(rank);

                // What is available to display for the player?
                Stroke s = m.GetBestStrokeForPlayer(playerGuid);

                // Get the Best Shot
                string valueBestShot = "---";
                // A stroke that is not valid for scoring keeps the "---" placeholder in place of a
                // value.
                if (s.ScoringValid)
                {

                    float pinDistance = GetPinDistance(s);
                    // The ranking value comes from the current event settings and is formatted
                    // with the "TotalCarryR" format key.
                    valueBestShot = GetValueStringToDisplay(pinDistance, "TotalCarryR");
                }
                scorebox.DisplayBestShot(valueBestShot, "");

                scorebox.GetLabel(ScoreBox3DBase.LabelNames.BestShotLabel1).IsVisible = true;
                scorebox.GetLabel(ScoreBox3DBase.LabelNames.BestShotLabel2).IsVisible = true;

                scorebox.GetLabel(ScoreBox3DBase.LabelNames.BestShotValue).IsVisible = true;
                scorebox.GetLabel(ScoreBox3DBase.LabelNames.BestShotValue2).IsVisible = true;

                scorebox.GetLabel(ScoreBox3DBase.LabelNames.RankLabel).IsVisible = true;
                scorebox.GetLabel(ScoreBox3DBase.LabelNames.RankValue).IsVisible = true;
            }

            // Show Flag on best shot for player
            // Get the Best Stroke and set Flag in Engine to it's position
            Stroke bestStroke = m.GetBestStrokeForGroup(m.GetFirstPlayerGroup(currentPlayer));
            
            // The group flag is shown only when the group has a best stroke with a landing point; otherwise it is
            // hidden, so the flag from an earlier group does not stay on the course.
            if (bestStroke != null && GetCorrectPoint(bestStroke) != null)
            {
                // This position follows the ranking field of the event and is null for any field
                // other than total or flat distance.
                Point3DT driveEnd = GetCorrectPoint(bestStroke);
                gameControl.Engine.Logic.Events.TriggerEvent("CONTEST_GROUP_FLAG_POSITION", new Vector3(driveEnd.Xf, driveEnd.Yf, driveEnd.Zf));
                gameControl.Engine.Logic.Events.TriggerEvent("CONTEST_GROUP_FLAG_VISIBLE", true);
            }
            else
            {
                gameControl.Engine.Logic.Events.TriggerEvent("CONTEST_GROUP_FLAG_VISIBLE", false);
            }

            // The ready blinker is restarted on every entry into this state, which also resets its
            // states and transitions.
            readyBlinkerSM.Run();
            
            // Camera mode 0 returns the view to the tee camera for the next shot.
            if (cameraMode == 0)
            {
                CameraManager.SetActiveCamera("teeCam");
            }

            base.AwaitingStrokeOnCallback();
        }

        protected override void GettingDataOnCallback()
        {
            // The scorebox is hidden while ball data is being gathered and shown again in
            // OnNewStroke.
            this.scorebox.IsVisible = false;
            base.GettingDataOnCallback();
        }

        public override void OnLaunchData(GALVOTIX.SyvaTro.Data.Stroke.LaunchDataBase launchData)
        {

            // Display the launch data
            LiveInfoPanel.DisplayLaunchData(launchData, LiveInfoPanelBase.LaunchDataField.LDCNTP);
        }

        /// <summary>
        /// Shows the result of a finished stroke and arms the manual transitions that advance the
        /// game flow.
        /// </summary>
        public override void OnNewStroke(Stroke stroke)
        {
            scorebox.IsVisible = true;

            // A ManualTransition only accepts Valid = true while its from-state is active, unless
            // ChangeOnlyWhenActive has been cleared.
            foreach (ManualTransition mt in onStrokeTrueTransitions)
            {
                mt.Valid = true;
            }

            EventManager m = EventManager.Instance;

            

            // Set the Distance, but only if Scoring Valid
            if (stroke.ScoringValid)
            {
                float pinDistance = GetPinDistance(stroke);

                string pinDistanceResult = GetValueStringToDisplay(pinDistance, "TotalCarryR");
                this.LiveInfoPanel.DisplayText("To Pin", pinDistanceResult);

                // Show Flag on best shot for player
                // Get the Best Stroke and set Flag in Engine to it's position
                Stroke bestStroke = m.GetBestStrokeForGroup(m.GetFirstPlayerGroup(currentPlayer));
                if (bestStroke != null && GetCorrectPoint(bestStroke) != null)
                {
                    Point3DT driveEnd = GetCorrectPoint(bestStroke);
                    gameControl.Engine.Logic.Events.TriggerEvent("CONTEST_GROUP_FLAG_POSITION", new Vector3(driveEnd.Xf, driveEnd.Yf, driveEnd.Zf));
                    gameControl.Engine.Logic.Events.TriggerEvent("CONTEST_GROUP_FLAG_VISIBLE", true);

                    // If this swing is the best for the group, show best result text
                    if (stroke == bestStroke)
                    {
                        bestOfGroupLabel.IsVisible = true;
                    }
                }

                
            }
            else
            {
                // Set central info panel info
                this.LiveInfoPanel.DisplayText("To Pin", "NA");
            }


            // Get the Rank for the player
            Guid playerGuid2 = this.currentPlayer == null ? Guid.Empty : this.currentPlayer.Guid;

            // Rank and best shot are refreshed after every stroke, whether or not that stroke was
            // valid for scoring.
            int rank = m.GetPlayerGroupRank(playerGuid2);
            scorebox.DisplayRank(rank);

            // Get the Best Shot
            Stroke s = m.GetBestStrokeForPlayer(playerGuid2);
            string valueBestShot = "---";
            if (s.ScoringValid)
            {
                float pinDistance = GetPinDistance(s);
                valueBestShot = GetValueStringToDisplay(pinDistance, "TotalCarryR");
            }
            scorebox.DisplayBestShot(valueBestShot, "");
        }

        /// <summary>
        /// The returned number is the event's ranking value for the stroke, whatever field is being
        /// ranked, not only a distance to the pin.
        /// </summary>
        static float GetPinDistance(Stroke s)
        {
            return EventManager.Instance.CurrentEventSettings.GetStrokeValue(s);
        }

        /// <summary>
        /// Returns the landing point that matches the ranking field of the event, or null when that
        /// field has no point here.
        /// </summary>
        static Point3DT GetCorrectPoint(Stroke s)
        {
            if (EventManager.Instance.CurrentEventSettings.RankingFieldIndicator == EventSettings.RankingFields.TotalDistance)
            {
                return s.TotalCarryPoint;
            }
            else if (EventManager.Instance.CurrentEventSettings.RankingFieldIndicator == EventSettings.RankingFields.FlatDistance)
            {
                return s.FlatCarryPoint;
            }
            else return null;
        }

    }
}
