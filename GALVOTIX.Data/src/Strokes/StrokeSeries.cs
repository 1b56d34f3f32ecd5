/*
 * Groups strokes into a series and computes per-field statistics over them. Series-wide facts such
 * as conditions, session, date and time come from the first stroke, and each item (golf player,
 * club, ball; baseball pitcher, batter, bat, ball) is a value set on the series or else the first
 * stroke's. The statistics share one filter, Values, which skips strokes excluded from statistics
 * and missing (NaN) values; the numeric forms return NaN without data, and the object forms give
 * "---" for display. Two series are equal when they are the same object, share an ID, or hold the
 * same items compared by Guid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Data.Conditions.Baseball;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;

namespace GALVOTIX.Data
{
    /// <summary>
    /// The strokes that share the values of the series fields (for instance player, club and
    /// ball), with the series' colours and its statistics per field.
    /// </summary>
    public partial class StrokeSeries
    {
        /// <summary>
        /// The answer of IsEstimated: none, some or all of the series' strokes have the field
        /// flagged as estimated.
        /// </summary>
        public enum EstimatedFieldDataType
        {
            No_EstimatedPositional,
            Some_EstimatedPositional,
            All_EstimatedPositional
        }

        /// <summary>
        /// Strokes exposes this same list, but only AddRange sets each stroke's StrokeSeries
        /// back-reference; strokes added through Strokes directly keep their old one.
        /// </summary>
        private readonly List<Stroke> strokes = new List<Stroke>();

        public StrokeSeries()
        {
            // A fresh Guid string, so two new series never share an ID unless one is assigned;
            // EqualSeries treats equal IDs as the same series.
            ID = Guid.NewGuid().ToString();
            Visible = true;
            SeriesGUI = new SeriesGUI();
        }

        public string ID { get; set; }
        public bool Visible { get; set; }
        public bool IsReference { get; set; }
        public SeriesGUI SeriesGUI { get; set; }
        public OptimalGolfStroke OptimalStrokeData { get; set; }
        public List<Stroke> Strokes { get { return strokes; } }

        /// <summary>
        /// Every first-stroke fallback below goes through this, so an empty series yields null,
        /// Guid.Empty or an empty string instead of throwing.
        /// </summary>
        private Stroke First { get { return strokes.Count == 0 ? null : strokes[0]; } }

        /// <summary>
        /// Only the first stroke is read; conditions of later strokes are never consulted here.
        /// </summary>
        public Conditions StrokeConditions { get { return First == null ? null : First.StrokeConditions; } }
        public Guid SessionGuid { get { return First == null ? Guid.Empty : First.SessionGuid; } }

        private GolfConditions FirstGolf { get { return First == null ? null : First.StrokeConditionsGolf; } }
        private BaseballConditions FirstBaseball { get { return First == null ? null : First.StrokeConditionsBaseball; } }

        // The items of the series: set for a series of its own (a selector's new series), else
        // those of its first stroke. A series without strokes has baseball items of its own, whose
        // Guid and Name the series selector fills for its new series.
        private IPlayerConditions golfPlayer;
        private IClubConditions golfClub;
        private GALVOTIX.SyvaTro.Data.Conditions.Golf.IBallConditions golfBall;
        private IPitcherConditions pitcher;
        private IBatterConditions batter;
        private IBatConditions baseballBat;
        private GALVOTIX.SyvaTro.Data.Conditions.Baseball.IBallConditions baseballBall;

        public IPlayerConditions GolfPlayer
        {
            // A value set on the series wins; otherwise the first stroke's golf player is used,
            // and null comes back when neither exists.
            get { return golfPlayer ?? (FirstGolf == null ? null : FirstGolf.Player); }
            set { golfPlayer = value; }
        }

        public IClubConditions GolfClub
        {
            get { return golfClub ?? (FirstGolf == null ? null : FirstGolf.Club); }
            set { golfClub = value; }
        }

        public GALVOTIX.SyvaTro.Data.Conditions.Golf.IBallConditions GolfBall
        {
            get { return golfBall ?? (FirstGolf == null ? null : FirstGolf.Ball); }
            set { golfBall = value; }
        }

        public IPitcherConditions Pitcher
        {
            // Unlike the golf items, this never returns null. With nothing set and no baseball
            // conditions on a first stroke (for instance an empty series), a new item is created
            // and stored in the field, so later reads return that same object even after strokes
            // are added.
            get { return pitcher ?? (FirstBaseball == null ? (pitcher = new GALVOTIX.SyvaTro.Data.Conditions.Baseball.PlayerConditions()) : FirstBaseball.Pitcher); }
            set { pitcher = value; }
        }

        public IBatterConditions Batter
        {
            get { return batter ?? (FirstBaseball == null ? (batter = new GALVOTIX.SyvaTro.Data.Conditions.Baseball.PlayerConditions()) : FirstBaseball.Batter); }
            set { batter = value; }
        }

        public IBatConditions BaseballBat
        {
            get { return baseballBat ?? (FirstBaseball == null ? (baseballBat = new BatConditions()) : FirstBaseball.Bat); }
            set { baseballBat = value; }
        }

        public GALVOTIX.SyvaTro.Data.Conditions.Baseball.IBallConditions BaseballBall
        {
            get { return baseballBall ?? (FirstBaseball == null ? (baseballBall = new GALVOTIX.SyvaTro.Data.Conditions.Baseball.BallConditions()) : FirstBaseball.Ball); }
            set { baseballBall = value; }
        }

        /// <summary>
        /// The Count check makes an empty series not historical, since TrueForAll on an empty list
        /// is true.
        /// </summary>
        public bool IsHistorical { get { return strokes.Count > 0 && strokes.TrueForAll(s => s.IsHistorical); } }
        public string Date { get { return First == null ? string.Empty : First.Date; } }
        public string Time { get { return First == null ? string.Empty : First.Time; } }

        /// <summary>
        /// CountIsHistorical(true) plus CountIsHistorical(false) always equals Strokes.Count; this
        /// count ignores the statistics filter.
        /// </summary>
        public int CountIsHistorical(bool historical)
        {
            return strokes.FindAll(s => s.IsHistorical == historical).Count;
        }

        /// <summary>
        /// Strokes are appended without a duplicate check, so adding one stroke twice lists it
        /// twice and weights it twice in the statistics.
        /// </summary>
        public void AddRange(IEnumerable<Stroke> newStrokes)
        {
            foreach (Stroke stroke in newStrokes)
            {
                stroke.StrokeSeries = this;
                strokes.Add(stroke);
            }
        }

        private List<double> Values(string field, StrokeDataType type)
        {
            List<double> values = new List<double>();
            foreach (Stroke stroke in strokes)
            {
                // Only strokes whose conditions say not to use them are skipped; a stroke without
                // conditions still counts.
                if (stroke.StrokeConditions != null && !stroke.StrokeConditions.UseInStatistics)
                    continue;
                // NORMALIZED reads the stroke's normalized form; every other type reads the stroke
                // as recorded.
                Stroke s = type == StrokeDataType.NORMALIZED ? stroke.Normalized : stroke;
                double value = s.GetValueAsDouble(field);
                // NaN marks a missing value and is dropped, so it cannot turn a sum into NaN:
                // values 10, NaN and 14 give the list [10, 14].
                if (!double.IsNaN(value))
                    values.Add(value);
            }
            return values;
        }

        /// <summary>The average of a field over the strokes used in statistics; NaN without values.</summary>
        public double AvgNumeric(string field, StrokeDataType type)
        {
            List<double> values = Values(field, type);
            // From [10, 14] the average is 24 / 2 = 12.
            if (values.Count == 0)
                return double.NaN;
            double sum = 0;
            foreach (double v in values)
                sum += v;
            return sum / values.Count;
        }

        /// <summary>The average as a value, or "---" without values.</summary>
        public object Avg(string field, StrokeDataType type)
        {
            double avg = AvgNumeric(field, type);
            return double.IsNaN(avg) ? (object)"---" : avg;
        }

        public double StdDevNumeric(string field, StrokeDataType type)
        {
            List<double> values = Values(field, type);
            // This is the sample deviation, dividing by n − 1, so it needs at least two values:
            // [10, 14] has average 12, squared deviations 4 + 4 = 8, and the result is sqrt(8 / 1)
            // ≈ 2.83.
            if (values.Count < 2)
                return double.NaN;
            // AvgNumeric rebuilds the list with the same filter, so the average matches the values
            // summed here.
            double avg = AvgNumeric(field, type);
            double sum = 0;
            foreach (double v in values)
                sum += (v - avg) * (v - avg);
            return Math.Sqrt(sum / (values.Count - 1));
        }

        public object StdDev(string field, StrokeDataType type)
        {
            double stdDev = StdDevNumeric(field, type);
            return double.IsNaN(stdDev) ? (object)"---" : stdDev;
        }

        /// <summary>The smallest value of a field, or "---" without values.</summary>
        public object Min(string field, StrokeDataType type)
        {
            List<double> values = Values(field, type);
            // The boxed result is a double when values exist and the string "---" otherwise;
            // callers must handle both.
            return values.Count == 0 ? (object)"---" : values.Min();
        }

        /// <summary>The largest value of a field, or "---" without values.</summary>
        public object Max(string field, StrokeDataType type)
        {
            List<double> values = Values(field, type);
            return values.Count == 0 ? (object)"---" : values.Max();
        }

        public EstimatedFieldDataType IsEstimated(string field)
        {
            // Counts every stroke, including those excluded from statistics. An empty series gives
            // No_EstimatedPositional; with three strokes of which one is estimated, it gives
            // Some_EstimatedPositional.
            int estimated = strokes.FindAll(s => s.IsEstimated(field)).Count;
            if (estimated == 0)
                return EstimatedFieldDataType.No_EstimatedPositional;
            return estimated == strokes.Count ? EstimatedFieldDataType.All_EstimatedPositional : EstimatedFieldDataType.Some_EstimatedPositional;
        }

        /// <summary>Same player, club and ball.</summary>
        public bool EqualItems(StrokeSeries other)
        {
            // Each item matches when both sides are null or both are set with equal Guids; one
            // null against one set never matches.
            return other != null && SameGuid(GolfPlayer, other.GolfPlayer)
                && (GolfClub == null ? other.GolfClub == null : other.GolfClub != null && GolfClub.Guid == other.GolfClub.Guid)
                && (GolfBall == null ? other.GolfBall == null : other.GolfBall != null && GolfBall.Guid == other.GolfBall.Guid);
        }

        /// <summary>Same pitcher, batter, bat and ball.</summary>
        public bool EqualItemsBaseball(StrokeSeries other)
        {
            return other != null && SameGuid(Pitcher, other.Pitcher) && SameGuid(Batter, other.Batter)
                && (BaseballBat == null ? other.BaseballBat == null : other.BaseballBat != null && BaseballBat.Guid == other.BaseballBat.Guid)
                && (BaseballBall == null ? other.BaseballBall == null : other.BaseballBall != null && BaseballBall.Guid == other.BaseballBall.Guid);
        }

        /// <summary>The same series: the same one, or one of the same golf or baseball items.</summary>
        public bool EqualSeries(StrokeSeries other)
        {
            if (other == null)
                return false;
            // Identity and ID are checked first, so a series always equals itself whatever its
            // items.
            if (ReferenceEquals(this, other) || ID == other.ID)
                return true;
            // Only this series' items choose the comparison: if any golf item is present here,
            // baseball items are never compared. Otherwise the baseball getters run and may create
            // and store items on either series, as their getters do.
            if (GolfPlayer != null || GolfClub != null || GolfBall != null)
                return EqualItems(other);
            return EqualItemsBaseball(other);
        }

        private static bool SameGuid(IUserConditions a, IUserConditions b)
        {
            // Two nulls count as equal; one null and one set never do.
            return a == null ? b == null : b != null && a.Guid == b.Guid;
        }
    }
}
