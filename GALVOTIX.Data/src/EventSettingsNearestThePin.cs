/*
 * Defines a nearest-the-pin event whose pin sits on the X axis at distanceToPin, measured in
 * meters. Each stroke is scored by its horizontal distance from the pin, taken from its flat carry
 * point or total point depending on rankingFieldIndicator. AdjustStrokeValidity marks a stroke
 * invalid when the event requires a green hit and the stroke lands outside a circle of radius
 * gridWidth/2 around the pin. The sorting functions put valid strokes and closer strokes first.
 */
using System;
using GALVOTIX.SyvaTro.Data;
using System.IO;

namespace GALVOTIX.Data 
{
    /// <summary>
    /// The attribute is required because GetAsByteArray serializes the whole object with
    /// BinaryFormatter.
    /// </summary>
    [Serializable()]
    public class EventSettingsNearestThePin : EventSettings
    {

        public EventSettingsNearestThePin(){

            this.eventType = EventTypeID.NearestThePin;
            this.carryHasToBeOnGreen = true;
            this.totalHasToBeOnGreen = false;
            this.rankingFieldIndicator = RankingFields.Carry;

            // Values are kept in meters; in yard mode 125 yd becomes 125 * 0.9144 = 114.3 m and
            // the 30 yd grid becomes 27.432 m.
            if (Context.Instance.Distance == UnitMetrics.m)
            {
                distanceToPin = 125*1.0f;
                gridWidth = 30*1.0f ;
            }
            else
            {
                distanceToPin = 125 * 0.9144f; // 120 + 5 yards;
                gridWidth = 30 * 0.9144f; // 30 yds;
            }

        }


        /// <summary>
        /// The green is treated as a circle of radius gridWidth/2 around the pin; metric example:
        /// radius 15, limit 225, and a landing at X 130, Z 10 gives 25 + 100 = 125, so the stroke
        /// is valid.
        /// </summary>
        public override void AdjustStrokeValidity(Stroke s) {
            double x = this.gridWidth / 2;

            if (this.HasToBeOnGreen
                        &&
                     GetPinDistanceSquared(GetCorrectPoint(s)) >= x * x
                       )
            {
                s.ScoringValid = false;
            }
            else
            {
                s.ScoringValid = true;
            }

            //Hack assumption that pin is allways along X axis
            s.GolfTrackingConditions.TargetPosition = new Vector3D(this.distanceToPin, 0, 0);
        }


        public override bool RankEqually(Stroke strokeA, Stroke strokeB)
        {
            Point3DT pA = GetCorrectPoint(strokeA);
            Point3DT pB = GetCorrectPoint(strokeB);

            float PinDistanceA = GetPinDistance(pA);
            float PinDistanceB = GetPinDistance(pB);

            // This compares the plain difference in distance against the threshold, so the tie
            // band does not depend on how far the shots are from the pin.
            return Math.Abs(PinDistanceA - PinDistanceB) < rankingThreshold; 

        }

        public override byte[] GetAsByteArray()
        {
            byte[] saveContex;
            using (MemoryStream Stream = new MemoryStream())
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                binaryFormatter.Serialize(Stream, this);

                saveContex = Stream.ToArray();

                Stream.Close();
            }
            return saveContex;
        }
        public float GetPinDistance(Point3DT pnt)
        {
            return (float)Math.Sqrt(this.GetPinDistanceSquared(pnt));
        }
        public float GetPinDistanceSquared(Point3DT pnt)
        {

            // Y is ignored, so a ball's height does not count; only the X-Z offset from the pin at
            // (distanceToPin, 0) is measured.
            return (float)((pnt.X - this.distanceToPin) * (pnt.X - this.distanceToPin) + pnt.Z * pnt.Z);
        }

        public override float GetStrokeValue(Stroke s)
        {
            Point3DT pnt = GetCorrectPoint(s);
            return this.GetPinDistance(pnt);
        }
        /// <summary>
        /// A negative result ranks A first: players with strokes come before those without, valid
        /// strokes before invalid ones, then the closer stroke wins.
        /// </summary>
        protected override int FastPlayerSortingFunc(Storage.TMOItemsDS.User userA, Stroke bestOfA, Storage.TMOItemsDS.User userB, Stroke bestOfB) {

            if (userA == null || userB == null || userA == userB) return 0;
            if (bestOfA == null && bestOfB == null) return 0;//Equal if noe has strokes
            if (bestOfA != null && bestOfB == null) return -1; //There are a has played strokes but not B then A is the winner
            if (bestOfA == null && bestOfB != null) return 1; //The opposit B has won
            if (bestOfA.ScoringValid && !bestOfB.ScoringValid) return -1;

            if (!bestOfA.ScoringValid && bestOfB.ScoringValid) return 1;

            if (!bestOfA.ScoringValid && !bestOfB.ScoringValid) return 0;



            double result;
            Point3DT PA = GetCorrectPoint(bestOfA);
            Point3DT PB = GetCorrectPoint(bestOfB);
            result = GetPinDistanceSquared(PA) - GetPinDistanceSquared(PB);

            // Rounding away from zero keeps small differences from truncating to 0; for example,
            // 0.3 becomes 1 and -0.3 becomes -1.
            result = result > 0.0 ? Math.Ceiling(result) : Math.Floor(result);

            return (int)result;
        }



        protected override int PlayerSortingFunc(Storage.TMOItemsDS.User userA, Storage.TMOItemsDS.User userB) {
            if (userA == null || userB == null || userA == userB) return 0;
            // Looks up each player's best stroke, then leaves the comparison to
            // FastPlayerSortingFunc.
            Stroke bestOfA = EventManager.Instance.GetBestStrokeForPlayer(userA.Guid);
            Stroke bestOfB = EventManager.Instance.GetBestStrokeForPlayer(userB.Guid);

            return this.FastPlayerSortingFunc(userA, bestOfA, userB, bestOfB);

        }
        /// <summary>
        /// Uses the same ordering as FastPlayerSortingFunc but without the player and
        /// missing-stroke checks, so both strokes must be non-null.
        /// </summary>
        protected override int StrokeSortingFunc(Stroke strokeA, Stroke strokeB)
        {
            if (strokeA.ScoringValid && !strokeB.ScoringValid) return -1;

            if (!strokeA.ScoringValid && strokeB.ScoringValid) return 1;

            if (!strokeA.ScoringValid && !strokeB.ScoringValid) return 0;


            double result;
            Point3DT pA = GetCorrectPoint(strokeA);
            Point3DT pB = GetCorrectPoint(strokeB);
            result = GetPinDistanceSquared(pA) - GetPinDistanceSquared(pB);
            
            result = result > 0.0 ? Math.Ceiling(result) : Math.Floor(result);

            return (int)result;
        }

        private Point3DT GetCorrectPoint(Stroke s)
        {

            // The constructor selects Carry; any indicator other than Carry or Total yields null.
            if (this.rankingFieldIndicator == EventSettings.RankingFields.Carry)
            {
                return s.FlatCarryPoint;
            }
            else if (this.rankingFieldIndicator == EventSettings.RankingFields.Total)
            {
                return s.TotalCarryPoint;
            }
            return null;
        }
    }

}
