/*
 * Shows the next shot number while a stroke is awaited. For players with earlier strokes in a
 * multi-stroke event it also shows their group rank and best value, either as metres with two
 * decimals or as feet and inches, depending on the distance unit setting. Each new stroke updates
 * the tombstone, validates manual transitions, moves the group-best flag to the best stroke's
 * point for the ranking field, and shows the best-of-group label if this stroke is that best. With
 * no group best, the flag is placed on the x axis at the event's pin distance.
 */
using System;
using Microsoft.Xna.Framework.Graphics;
using GALVOTIX.RenderMan;
using GALVOTIX.Data;
using GALVOTIX.Gaming.StateHandling;
using GALVOTIX.RenderMan.UserInterface;
using Microsoft.Xna.Framework;
using GALVOTIX.RenderMan.UserInterface.Controls;
using GALVOTIX.RenderMan.UserInterface.CustomControls;
namespace GALVOTIX.Gaming.Games
{
	public class NTPGame : LDCNTPBase
	{
        protected override void AwaitingStrokeOnCallback()
        {
            if (RoundFinished())
            {
                return;
            }
            int strokeNumber = EventManager.Instance.GetNumberOfStrokesForPlayer(currentPlayer.Guid) + 1;
            scorebox.DisplayShot(strokeNumber);
            scorebox.SetAllLabelsVisibility(false, true);
            LiveInfoPanel.IsVisible = false;

            Guid playerGuid = (currentPlayer == null) ? Guid.Empty : currentPlayer.Guid;
            EventManager em = EventManager.Instance;
            // Rank and best are shown only when the event allows other than one stroke per player
            // and the player already has a stroke.
            if (em.GetStrokesPerPlayer() != 1 && em.GetNumberOfStrokesForPlayer(playerGuid) != 0)
            {
                int currentRank = em.GetPlayerGroupRank(playerGuid);
                scorebox.DisplayRank(currentRank);
                Stroke best = em.GetBestStrokeForPlayer(playerGuid);
                String carry = "---";
                String carryExtension = "";
                if (best.ScoringValid)
                {
                    if (Context.Instance.Distance == UnitMetrics.METRIC)
						// distance is display in meters 
                    {
                        // Metric values are right-aligned with two decimals and an "m" extension,
                        // e.g. 3.456 shows as "3.46".
                        scorebox.GetLabel(ScoreBox3DBase.LabelNames.CarryValue).HAlignment =
                            Control3D.TextAlignment.RIGHT;
                        carry = em.CurrentEventSettings.GetStrokeValue(best).ToString("0.00");
                        carryExtension = "m";
                    }
                    else
                    {
                        // Otherwise the value is treated as yards and shown centred as feet and
                        // inches, which carry their own unit marks, so the extension stays empty.
                        scorebox.GetLabel(ScoreBox3DBase.LabelNames.CarryValue).HAlignment =
                            Control3D.TextAlignment.CENTERED;
                        carry = ConvertYardsToString(em.CurrentEventSettings.GetStrokeValue(best));
                        carryExtension = "";
                    }
                }
                scorebox.DisplayBestShot(carry, carryExtension);
                scorebox.GetLabel(ScoreBox3DBase.LabelNames.CarryValue).IsVisible = true;
                scorebox.GetLabel(ScoreBox3DBase.LabelNames.CarryExtension).IsVisible = true;
                scorebox.GetLabel(ScoreBox3DBase.LabelNames.RankingValue).IsVisible = true;
                scorebox.GetLabel(ScoreBox3DBase.LabelNames.RankingDesc).IsVisible = true;
                
                scorebox.GetLabel(ScoreBox3DBase.LabelNames.PlayerFirstName).IsVisible = true;
                scorebox.GetLabel(ScoreBox3DBase.LabelNames.PlayerLastName).IsVisible = true;
            }
            base.AwaitingStrokeOnCallback();
        }

        /// <summary>
        /// Truncates to whole inches and splits them into feet and inches. For example, 12.5 yards
        /// gives 450 inches, which is 37 feet with 450 - 444 = 6 inches left, so the result is
        /// 37'6". Fractions of an inch are dropped.
        /// </summary>
        protected String ConvertYardsToString(double value)
        {
            // convert yards to yards, feet, inches
            int inches = (int)(value * 36.0);
            // The floor of the inches over 12 gives the feet; the remainder left below is 0 to 11
            // for non-negative input.
            double feet = Math.Floor((double)inches / 12.0);
            inches -= (int)(feet * 12.0);
            return feet+"'"+inches + "\"";
        }
        public override Stroke UpdateBestGroupFlag()
        {
            // Without an engine nothing is sent and null is returned.
            if (gameControl.Engine == null)
            {
                return null;
            }
            EventManager em = EventManager.Instance;
            Stroke stroke = em.GetBestStrokeForGroup(em.GetFirstPlayerGroup(currentPlayer));

            if (stroke != null)
            {
                // GetCorrectPoint returns null for ranking fields other than CARRY and FLATCARRY;
                // the flag is then left where it is.
                Point3DT pt = GetCorrectPoint(stroke);
                if (pt != null)
                    gameControl.Engine.Logic.Events.TriggerEvent("CONTEST_GROUP_FLAG_POSITION",
                        new Microsoft.Xna.Framework.Vector3(pt.Xf, pt.Yf, pt.Zf));
            }
            else
            {
                // With no group best yet, the flag goes to the pin distance on the x axis; no
                // visibility event is sent here, unlike in LDCPrototype.
                gameControl.Engine.Logic.Events.TriggerEvent("CONTEST_GROUP_FLAG_POSITION",
                   new Vector3(EventManager.Instance.CurrentEventSettings.DistanceToPin, 0, 0));
            }
            return stroke;
        }

        protected override void GettingDataOnCallback()
        {
            // The scorebox is hidden before the base callback runs when data collection starts.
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
            // Each manual transition that waits on a stroke is set valid so its machine can
            // advance.
            foreach (ManualTransition mt in onStrokeTrueTransitions)
            {
                mt.Valid = true;
            }
            EventManager eventManager = EventManager.Instance;
            if (stroke.ScoringValid)
            {
                Stroke newBest = UpdateBestGroupFlag();
                // Reference comparison: the label appears only when this stroke object is the
                // group best; it is not hidden here otherwise.
                if (stroke == newBest)
                {
                    bestOfGroupLabel.IsVisible = true;
                }
            }
            LiveInfoPanel.DisplayStrokeData(stroke);

        }
        private static float GetPinDistance(Stroke s)
        {
            return EventManager.Instance.CurrentEventSettings.GetStrokeValue(s);
        }
        /// <summary>
        /// Reads the ranking field at call time, so the chosen point follows the current event
        /// settings.
        /// </summary>
        private static Point3DT GetCorrectPoint(Stroke s)
        {
            if (EventManager.Instance.CurrentEventSettings.RankingFieldIndicator ==
                EventSettings.RankingFields.CARRY)
            {
                return s.TotalCarryPoint;
            }
            else if (EventManager.Instance.CurrentEventSettings.RankingFieldIndicator ==
                EventSettings.RankingFields.FLATCARRY)
            {
                return s.FlatCarryPoint;
            }
            return null;
        }
	}
}
