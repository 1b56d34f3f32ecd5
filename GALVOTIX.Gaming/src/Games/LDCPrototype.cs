/*
 * Customises a contest game's display around each stroke. While a stroke is awaited it shows the
 * next shot number and, for players with earlier strokes in an event allowing more than one, their
 * group rank and best value converted to the ranking field's units. Each new stroke updates the
 * tombstone, validates manual transitions, moves the group-best flag through engine events and may
 * show the best-of-group label. The scorebox is hidden while data is gathered, and the live-info
 * state machine is started on launch data.
 */
using System;

namespace GALVOTIX.Gaming.Games
{
    using GALVOTIX.Data;
    using GALVOTIX.Gaming.StateHandling;
    using GALVOTIX.RenderMan.UserInterface.Controls;
    using GALVOTIX.RenderMan.UserInterface.CustomControls;
    public class LDCPrototype : LDCNTPBase
    {
        protected override void AwaitingStrokeOnCallback()
        {
            // Once the round is finished nothing is shown and the base callback is skipped as
            // well.
            if (RoundFinished())
            {
                return;
            }
            // The shot number shown is the count so far plus one, e.g. two recorded strokes
            // display shot 3.
            int strokeNumber = EventManager.Instance.GetNumberOfStrokesForPlayer(currentPlayer.Guid) + 1;
            scorebox.DisplayShot(strokeNumber);
            scorebox.SetAllLabelsVisibility(false, true);
            LiveInfoPanel.IsVisible = false;

            Guid playerGuid = (currentPlayer == null) ? Guid.Empty : currentPlayer.Guid;
            EventManager em = EventManager.Instance;
            // Rank and best are shown only when the event allows other than one stroke per player
            // and this player already has a stroke; on a single-stroke event the block is always
            // skipped.
            if (em.GetStrokesPerPlayer() != 1 && em.GetNumberOfStrokesForPlayer(playerGuid) != 0)
            {
                int currentRank = em.GetPlayerGroupRank(playerGuid);
                scorebox.DisplayRank(currentRank);
                Stroke best = em.GetBestStrokeForPlayer(playerGuid);
                // These placeholders stay when the best stroke is not scoring-valid.
                String carry = "---";
                String carryExtension = "";
                if (best.ScoringValid)
                {
                    UnitConverter converter = new UnitConverter(em.CurrentEventSettings.GetStrokeValue(best));
                    converter.UnitMetrics = StrokeManager.Instance.getUnitMetrics(GetCurrentRankingField());
                    // One decimal place, e.g. a converted value of 87.26 displays as "87.3", with
                    // the unit text going to the extension label.
                    carry = converter.GetValue().ToString("0.0");
                    carryExtension = converter.GetMetricsString();
                }
                scorebox.DisplayBestShot(carry, carryExtension);
                scorebox.GetLabel(ScoreBox3DBase.LabelNames.RankingValue).IsVisible = true;
                scorebox.GetLabel(ScoreBox3DBase.LabelNames.RankingDesc).IsVisible = true;
                scorebox.GetLabel(ScoreBox3DBase.LabelNames.CarryValue).IsVisible = true;
                scorebox.GetLabel(ScoreBox3DBase.LabelNames.CarryExtension).IsVisible = true;

                scorebox.GetLabel(ScoreBox3DBase.LabelNames.PlayerFirstName).IsVisible = true;
                scorebox.GetLabel(ScoreBox3DBase.LabelNames.PlayerLastName).IsVisible = true;
            }
            base.AwaitingStrokeOnCallback();
        }

        public override Stroke UpdateBestGroupFlag()
        {
            // Without an engine no flag events can be sent, so null is returned and callers see no
            // best stroke.
            if (gameControl.Engine == null)
            {
                return null;
            }
            EventManager em = EventManager.Instance;
            Stroke stroke = em.GetBestStrokeForGroup(em.GetFirstPlayerGroup(currentPlayer));

            if (stroke != null)
            {
                Point3DT pt = null;
                // The flag point follows the ranking field; for any field other than CARRY or
                // FLATCARRY pt stays null, so the flag keeps its position but is still made
                // visible.
                if (EventManager.Instance.CurrentEventSettings.RankingFieldIndicator ==
                    EventSettings.RankingFields.CARRY)
                {
                    pt =  stroke.TotalCarryPoint;
                }
                else if (EventManager.Instance.CurrentEventSettings.RankingFieldIndicator ==
        EventSettings.RankingFields.FLATCARRY)
                {
                    pt = stroke.FlatCarryPoint;
                }
                if (pt != null)
                {
                    gameControl.Engine.Logic.Events.TriggerEvent("CONTEST_GROUP_FLAG_POSITION",
                        new Microsoft.Xna.Framework.Vector3(pt.Xf, pt.Yf, pt.Zf));
                }
                gameControl.Engine.Logic.Events.TriggerEvent("CONTEST_GROUP_FLAG_VISIBLE", true);
            }
            else
            {
                // With no best stroke in the group the flag is moved straight to the origin and
                // hidden.
                gameControl.Engine.Logic.Events.TriggerEvent("CONTEST_GROUP_FLAG_DIRECTPOSITION",
                    new Microsoft.Xna.Framework.Vector3(0.0f, 0.0f, 0.0f));
                gameControl.Engine.Logic.Events.TriggerEvent("CONTEST_GROUP_FLAG_VISIBLE", false);
            }
            return stroke;
        }

        protected override void GettingDataOnCallback()
        {
            scorebox.IsVisible = false;
            base.GettingDataOnCallback();
        }

        public override void OnLaunchData(SyvaTro.Data.Stroke.LaunchDataBase launchData)
        {
            base.OnLaunchData(launchData);
            liveInfoChangerSM.Run();
        }

        public override void OnNewStroke(Stroke stroke)
        {
            base.OnNewStroke(stroke);
            if (tombStone != null)
            {
                int currentStrokeNumber = EventManager.Instance.GetNumberOfStrokesForPlayer(currentPlayer.Guid);
                tombStone.DisplayStroke(currentStrokeNumber, stroke, EventManager.Instance.CurrentEventSettings.RankingFieldIndicator);
            }
            // Every manual transition waiting on a stroke is made valid so its state machine can
            // move on.
            foreach (ManualTransition mt in onStrokeTrueTransitions)
            {
                mt.Valid = true;
            }
            EventManager eventManager = EventManager.Instance;
            string rankingField = GetCurrentRankingField();
            if (stroke.ScoringValid)
            {
                Stroke newBest = UpdateBestGroupFlag();
                // Reference comparison: the label is shown only when this very stroke object is
                // the group best; otherwise its visibility is left unchanged here.
                if (stroke == newBest)
                {
                    bestOfGroupLabel.IsVisible = true;
                }
            }
            LiveInfoPanel.DisplayStrokeData(stroke);

        }
    }
}
