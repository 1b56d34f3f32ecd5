/*
 * Defines the rules of a contest as an abstract serializable settings object, plus one concrete
 * long-drive rule set. Each subclass decides which point of a stroke counts, whether the stroke is
 * valid, how strokes compare and how players compare through their best strokes. ComparePlayers
 * and CompareStrokes expose those comparisons. The whole object, including the protected fields,
 * is turned into bytes and back with BinaryFormatter, so the concrete subclass is restored
 * together with its values.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using GALVOTIX.Data.Storage;

namespace GALVOTIX.Data
{
    /// <summary>
    /// The rules of an event (contest): its type, how players appear, shots per player, what is
    /// ranked and the target geometry (m). Stored with the event as a binary-serialized blob.
    /// </summary>
    [Serializable()]
    public abstract class EventSettings
    {
        /// <summary>
        /// Alias members share their target's value: LongDrive is 0, NearestThePin 1,
        /// EVENT_TYPE_HITSCREEN 2 and FREETESTEVENT 3.
        /// </summary>
        public enum EventTypeID
        {
            EVENT_TYPE_LONGDRIVE,
            LongDrive = EVENT_TYPE_LONGDRIVE,
            EVENT_TYPE_NEARESTTHEPIN,
            NearestThePin = EVENT_TYPE_NEARESTTHEPIN,
            EVENT_TYPE_HITSCREEN,
            FREETESTEVENT,
        }

        public enum PlayerAppearance
        {
            Name,
            GroupName,
            TeeTime,
            Field,
            Manual,
            PlayerOnly,
        }

        /// <summary>
        /// A member without an initializer continues from the member just before it, so Carry and
        /// its aliases are 1, Total and its aliases 2, Distance 3, Points 4, ALL_SHOTS 5 and
        /// RankableEntityShots 6. Inserting a member shifts every later value, and serialized
        /// settings store these numbers. Enum.ToString on a shared value may return any of its
        /// names.
        /// </summary>
        public enum RankingFields
        {
            None,
            Carry,
            FLAT = Carry,
            FLATCARRY = Carry,
            FlatDistance = Carry,
            Total,
            TOTAL = Total,
            // 015's name for the carry read from the total carry point.
            CARRY = Total,
            TotalDistance = Total,
            Distance,
            Points,
            ALL_SHOTS,
            RankableEntityShots,
        }

        protected EventTypeID eventType;
        protected PlayerAppearance appearance = PlayerAppearance.Name;
        protected RankingFields rankingFieldIndicator = RankingFields.Carry;
        protected int shotsPerPlayer = 3;
        protected bool zoomLogo;
        protected bool carryHasToBeOnGreen;
        protected bool totalHasToBeOnGreen;
        protected float distanceToPin;
        protected float gridWidth;
        /// <summary>
        /// RankEqually counts two ranked values closer than this (0.01 m) as equal.
        /// </summary>
        protected float rankingThreshold = 0.01f;

        public EventTypeID EventType
        {
            get { return eventType; }
        }

        public PlayerAppearance Appearance
        {
            get { return appearance; }
            set { appearance = value; }
        }

        public RankingFields RankingFieldIndicator
        {
            get { return rankingFieldIndicator; }
            set { rankingFieldIndicator = value; }
        }

        public int ShotsPerPlayer
        {
            get { return shotsPerPlayer; }
            set { shotsPerPlayer = value; }
        }

        public bool ZoomLogo
        {
            get { return zoomLogo; }
            set { zoomLogo = value; }
        }

        public float DistanceToPin
        {
            get { return distanceToPin; }
            set { distanceToPin = value; }
        }

        public float GridWidth
        {
            get { return gridWidth; }
            set { gridWidth = value; }
        }

        /// <summary>Whether the ranked point (carry or total) must lie on the green / fairway.</summary>
        public bool HasToBeOnGreen
        {
            // Only Total selects the total flag; Carry and every other indicator, such as Points,
            // use the carry flag.
            get { return rankingFieldIndicator == RankingFields.Total ? totalHasToBeOnGreen : carryHasToBeOnGreen; }
        }

        /// <summary>Sets the stroke's ScoringValid by the event's rules.</summary>
        public abstract void AdjustStrokeValidity(Stroke s);

        /// <summary>Whether two strokes rank the same (differ less than the ranking threshold).</summary>
        public abstract bool RankEqually(Stroke strokeA, Stroke strokeB);

        /// <summary>The value the stroke is ranked by (m).</summary>
        public abstract float GetStrokeValue(Stroke s);

        /// <summary>&lt; 0 when A ranks before B, given each player's best stroke.</summary>
        protected abstract int FastPlayerSortingFunc(TMOItemsDS.User userA, Stroke bestOfA, TMOItemsDS.User userB, Stroke bestOfB);

        protected abstract int PlayerSortingFunc(TMOItemsDS.User userA, TMOItemsDS.User userB);

        protected abstract int StrokeSortingFunc(Stroke strokeA, Stroke strokeB);

        /// <summary>
        /// Both public comparers match the Comparison&lt;T&gt; signature and simply forward to the
        /// subclass's protected sorting functions.
        /// </summary>
        public int ComparePlayers(TMOItemsDS.User userA, TMOItemsDS.User userB)
        {
            return PlayerSortingFunc(userA, userB);
        }

        public int CompareStrokes(Stroke strokeA, Stroke strokeB)
        {
            return StrokeSortingFunc(strokeA, strokeB);
        }

        public virtual byte[] GetAsByteArray()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // Serializes the whole object graph of the concrete subclass, which must itself be
                // marked [Serializable].
                new BinaryFormatter().Serialize(stream, this);
                return stream.ToArray();
            }
        }

        public static EventSettings CreateFromByteArray(byte[] data)
        {
            using (MemoryStream stream = new MemoryStream(data))
            {
                // Throws if the data are not a serialized EventSettings. Adding, renaming or
                // removing a field changes the stored layout, so blobs written before such a
                // change may no longer load.
                return (EventSettings)new BinaryFormatter().Deserialize(stream);
            }
        }
    }

    /// <summary>Longest drive: the farthest carry (or total) inside the fairway (grid width) wins.</summary>
    [Serializable()]
    public class EventSettingsLongDrive : EventSettings
    {
        /// <summary>
        /// Defaults are both on-green flags set, ranking by Total and a 40 m grid, so a ranked
        /// point must lie within 20 m on either side.
        /// </summary>
        public EventSettingsLongDrive()
        {
            eventType = EventTypeID.EVENT_TYPE_LONGDRIVE;
            carryHasToBeOnGreen = true;
            totalHasToBeOnGreen = true;
            rankingFieldIndicator = RankingFields.Total;
            gridWidth = 40f;
        }

        private Point3DT GetCorrectPoint(Stroke s)
        {
            // Carry uses FlatCarryPoint; Total and every other indicator use TotalCarryPoint.
            return rankingFieldIndicator == RankingFields.Carry ? s.FlatCarryPoint : s.TotalCarryPoint;
        }

        public override void AdjustStrokeValidity(Stroke s)
        {
            Point3DT point = GetCorrectPoint(s);
            // A stroke is valid only if it has a point and, when HasToBeOnGreen is set, |Z| is no
            // more than half the grid width. With 40 m, Z = -19.5 passes and Z = 20.1 fails.
            s.ScoringValid = point != null && (!HasToBeOnGreen || Math.Abs(point.Z) <= gridWidth / 2);
        }

        public override bool RankEqually(Stroke strokeA, Stroke strokeB)
        {
            // Compares values only and ignores validity: 250.004 and 250.012 differ by 0.008, so
            // they rank equally.
            return Math.Abs(GetStrokeValue(strokeA) - GetStrokeValue(strokeB)) < rankingThreshold;
        }

        public override float GetStrokeValue(Stroke s)
        {
            Point3DT point = GetCorrectPoint(s);
            // The X of the chosen point is the ranked distance; a stroke without that point is
            // worth 0.
            return point == null ? 0f : (float)point.X;
        }

        protected override int FastPlayerSortingFunc(TMOItemsDS.User userA, Stroke bestOfA, TMOItemsDS.User userB, Stroke bestOfB)
        {
            // Null users, or the same user twice, compare equal. Otherwise a player with a best
            // stroke ranks before one without.
            if (userA == null || userB == null || userA == userB) return 0;
            if (bestOfA == null && bestOfB == null) return 0;
            if (bestOfA != null && bestOfB == null) return -1;
            if (bestOfA == null) return 1;
            return StrokeSortingFunc(bestOfA, bestOfB);
        }

        protected override int PlayerSortingFunc(TMOItemsDS.User userA, TMOItemsDS.User userB)
        {
            if (userA == null || userB == null || userA == userB) return 0;
            // Looks up both best strokes on every comparison; FastPlayerSortingFunc lets code that
            // already holds them skip these lookups.
            return FastPlayerSortingFunc(userA, EventManager.Instance.GetBestStrokeForPlayer(userA.Guid),
                userB, EventManager.Instance.GetBestStrokeForPlayer(userB.Guid));
        }

        protected override int StrokeSortingFunc(Stroke strokeA, Stroke strokeB)
        {
            // Neither stroke may be null. Valid strokes rank before invalid ones, and two invalid
            // strokes tie.
            if (strokeA.ScoringValid && !strokeB.ScoringValid) return -1;
            if (!strokeA.ScoringValid && strokeB.ScoringValid) return 1;
            if (!strokeA.ScoringValid && !strokeB.ScoringValid) return 0;
            // The longer stroke ranks first.
            return GetStrokeValue(strokeB).CompareTo(GetStrokeValue(strokeA));
        }
    }
}
