/*
 * Registers every named value a stroke can report, once in a static constructor, and looks them up
 * without regard to case. Each entry pairs display metadata with a delegate that reads the value
 * from a Stroke and returns null when the radar gave no valid value. An entry may also hold a
 * delegate saying whether the value was estimated. Stroke's value getters call Get, and the CSV
 * and XML writers walk Names, whose order is the registration order below. Of, AddLaunch and
 * DistanceFromPin keep the null and validity checks in one place.
 */
using System;
using System.Collections.Generic;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Stroke;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;

namespace GALVOTIX.Data
{
    /// <summary>
    /// The stroke fields the grids, series and exports ask for by name: title, group, quantity,
    /// number format, and how the value is taken from the stroke. Values are SI, as
    /// UnitConverter takes them (m, m/s, rad, rad/s, s).
    /// </summary>
    internal static class StrokeFields
    {
        /// <summary>
        /// Value returns null for "no value", which callers turn into NaN or invalid; Estimated may
        /// be null, meaning never estimated.
        /// </summary>
        internal class Field
        {
            public string Name;
            public string Title;
            public string Group;
            public UnitType Unit;
            public NumberFormatting Format;
            public Func<Stroke, double?> Value;
            public Func<Stroke, bool> Estimated;
        }

        /// <summary>
        /// The factor applied to the spin rates below: a raw 50 becomes about 314.16.
        /// </summary>
        private const double Hz = 2.0 * Math.PI;
        /// <summary>
        /// Lookup ignores case, so 'ballspeed' finds BallSpeed; Names keeps the spelling and order
        /// of registration.
        /// </summary>
        private static readonly Dictionary<string, Field> fields = new Dictionary<string, Field>(StringComparer.OrdinalIgnoreCase);
        private static readonly List<string> names = new List<string>();

        public static IList<string> Names { get { return names; } }

        /// <summary>
        /// A null or unknown name yields null, which sends Stroke to its property fallback.
        /// </summary>
        public static Field Get(string name)
        {
            Field field;
            if (name != null && fields.TryGetValue(name, out field))
                return field;
            return null;
        }

        /// <summary>
        /// An invalid field gives null rather than a scaled number, so a missing value is never
        /// read as zero.
        /// </summary>
        private static double? Of(DataField<float> value, double factor = 1.0)
        {
            return value.IsValid ? (double?)(value.Value * factor) : null;
        }

        /// <summary>
        /// A missing position and an invalid one both give null; the selector runs only on a valid
        /// position.
        /// </summary>
        private static double? Of(BallPosition position, Func<BallPosition, double> value)
        {
            return position != null && position.IsValid ? (double?)value(position) : null;
        }

        /// <summary>
        /// Null for baseball strokes, which leaves every launch field empty for them.
        /// </summary>
        private static FlightLaunchData Launch(Stroke s)
        {
            return s.StrokeDataGolf == null ? null : s.StrokeDataGolf.LaunchData;
        }

        /// <summary>
        /// A repeated name replaces the dictionary entry but is appended to Names again, so it
        /// would appear twice in exports.
        /// </summary>
        private static void Add(string name, string title, string group, UnitType unit, NumberFormatting format,
            Func<Stroke, double?> value, Func<Stroke, bool> estimated = null)
        {
            fields[name] = new Field { Name = name, Title = title, Group = group, Unit = unit, Format = format, Value = value, Estimated = estimated };
            names.Add(name);
        }

        /// <summary>
        /// Builds both delegates from one selector: the value scaled by factor, and an estimated
        /// flag taken from the field's Type. The launch data is fetched again on each call, so the
        /// delegates hold no stroke state.
        /// </summary>
        private static void AddLaunch(string name, string title, string group, UnitType unit, NumberFormatting format,
            Func<FlightLaunchData, DataField<float>> value, double factor = 1.0)
        {
            Add(name, title, group, unit, format,
                s => Launch(s) == null ? null : Of(value(Launch(s)), factor),
                s => Launch(s) != null && value(Launch(s)).Type == DataFieldType.Estimated);
        }

        /// <summary>
        /// The horizontal distance from the target in the X-Z plane, ignoring height. Example:
        /// landing at X 150, Z 4 with the target at X 145, Z -8 gives dx 5 and dz 12, so 13.
        /// </summary>
        private static double? DistanceFromPin(Stroke s, BallPosition position)
        {
            if (position == null || !position.IsValid)
                return null;
            double dx = position.Position.X - s.TargetPoint.X;
            double dz = position.Position.Z - s.TargetPoint.Z;
            return Math.Sqrt(dx * dx + dz * dz);
        }

        static StrokeFields()
        {
            // Launch values in display order; only the spin rate is scaled.
            AddLaunch("ClubSpeed", "CLUB SPEED", "CLUB", UnitType.Velocity, NumberFormatting.OneDecimal, l => l.ClubSpeed);
            AddLaunch("AngleOfAttackVertical", "ATTACK ANGLE", "CLUB", UnitType.Angle, NumberFormatting.OneDecimal, l => l.AngleOfAttackVertical);
            AddLaunch("AngleOfAttackHorizontal", "CLUB PATH", "CLUB", UnitType.Angle, NumberFormatting.OneDecimal, l => l.AngleOfAttackHorizontal);
            AddLaunch("SwingPlaneVertical", "SWING PLANE", "CLUB", UnitType.Angle, NumberFormatting.OneDecimal, l => l.SwingPlaneVertical);
            AddLaunch("SwingPlaneHorizontal", "SWING DIRECTION", "CLUB", UnitType.Angle, NumberFormatting.OneDecimal, l => l.SwingPlaneHorizontal);
            AddLaunch("DynamicLoft", "DYN. LOFT", "CLUB", UnitType.Angle, NumberFormatting.OneDecimal, l => l.DynamicLoft);
            AddLaunch("FaceAngle", "FACE ANGLE", "CLUB", UnitType.Angle, NumberFormatting.OneDecimal, l => l.FaceAngle);
            AddLaunch("SmashFactor", "SMASH FACTOR", "LAUNCH", UnitType.None, NumberFormatting.TwoDecimals, l => l.SmashFactor);
            AddLaunch("BallSpeed", "BALL SPEED", "LAUNCH", UnitType.Velocity, NumberFormatting.OneDecimal, l => l.BallSpeed);
            AddLaunch("BallVerticalLaunchAngle", "LAUNCH ANGLE", "LAUNCH", UnitType.Angle, NumberFormatting.OneDecimal, l => l.BallVerticalAngle);
            AddLaunch("BallHorizontalLaunchAngle", "LAUNCH DIRECTION", "LAUNCH", UnitType.Angle, NumberFormatting.OneDecimal, l => l.BallHorizontalAngle);
            AddLaunch("SpinRate", "SPIN RATE", "LAUNCH", UnitType.Rotation, NumberFormatting.NoDecimals, l => l.SpinRate, Hz);
            AddLaunch("SpinAxisVertical", "SPIN AXIS", "LAUNCH", UnitType.Angle, NumberFormatting.OneDecimal, l => l.SpinAxisVertical);

            // Flat carry and side share the flat data's estimated flag; the other flat fields have
            // no estimate check.
            Add("FlatCarryR", "CARRY", "FLAT", UnitType.Distance, NumberFormatting.OneDecimal,
                s => s.StrokeDataGolf == null ? null : Of(s.StrokeDataGolf.FlatData, p => p.Range), s => s.StrokeDataGolf != null && s.StrokeDataGolf.FlatData.IsEstimated);
            Add("FlatCarryZ", "SIDE", "FLAT", UnitType.Distance, NumberFormatting.OneDecimalLeftRight,
                s => s.StrokeDataGolf == null ? null : Of(s.StrokeDataGolf.FlatData, p => p.Side), s => s.StrokeDataGolf != null && s.StrokeDataGolf.FlatData.IsEstimated);
            // The sign is flipped, so a stored vertical angle of -0.8 reads as 0.8.
            Add("FlatVerticalAngle", "LAND. ANGLE", "FLAT", UnitType.Angle, NumberFormatting.OneDecimal,
                s => s.StrokeDataGolf == null ? null : Of(s.StrokeDataGolf.FlatData, p => -p.VerticalAngle));
            Add("FlatTimeOfFlight", "FLIGHT TIME", "FLAT", UnitType.Time, NumberFormatting.OneDecimal,
                s => s.StrokeDataGolf == null ? null : Of(s.StrokeDataGolf.FlatData, p => p.Time));
            // Both pin distances use the flat landing and TargetPoint, so they always agree.
            Add("FlatDistFromPin", "FROM PIN", "FLAT", UnitType.Distance, NumberFormatting.OneDecimal,
                s => s.StrokeDataGolf == null ? null : DistanceFromPin(s, s.StrokeDataGolf.FlatData));
            Add("CalculatedFlatDistFromPin", "FROM PIN", "FLAT", UnitType.Distance, NumberFormatting.OneDecimal,
                s => s.StrokeDataGolf == null ? null : DistanceFromPin(s, s.StrokeDataGolf.FlatData));
            Add("ActualCarryR", "ACTUAL CARRY", "ACTUAL", UnitType.Distance, NumberFormatting.OneDecimal,
                s => s.StrokeDataGolf == null ? null : Of(s.StrokeDataGolf.ActualData, p => p.Range));
            Add("ActualCarryZ", "ACTUAL SIDE", "ACTUAL", UnitType.Distance, NumberFormatting.OneDecimalLeftRight,
                s => s.StrokeDataGolf == null ? null : Of(s.StrokeDataGolf.ActualData, p => p.Side));
            Add("TotalCarryR", "TOTAL", "TOTAL", UnitType.Distance, NumberFormatting.OneDecimal,
                s => s.StrokeDataGolf == null ? null : Of(s.StrokeDataGolf.TotalData, p => p.Range));
            Add("TotalCarryZ", "TOTAL SIDE", "TOTAL", UnitType.Distance, NumberFormatting.OneDecimalLeftRight,
                s => s.StrokeDataGolf == null ? null : Of(s.StrokeDataGolf.TotalData, p => p.Side));
            Add("CalculatedTotalDistFromPin", "FROM PIN", "TOTAL", UnitType.Distance, NumberFormatting.OneDecimal,
                s => s.StrokeDataGolf == null ? null : DistanceFromPin(s, s.StrokeDataGolf.TotalData));
            // The height is the Y coordinate of the trajectory's highest point, and null when that
            // point is invalid.
            Add("MaxHeightY", "HEIGHT", "FLIGHT", UnitType.Distance, NumberFormatting.OneDecimal,
                s => s.StrokeDataGolf == null || !s.StrokeDataGolf.FlightSegment.BallTrajectory.MaxHeight.IsValid ? null
                    : (double?)s.StrokeDataGolf.FlightSegment.BallTrajectory.MaxHeight.Value.Y);
            // TargetPoint starts as a new point, so unless it is set to null this reads 0 rather
            // than no value for strokes without golf tracking.
            Add("ProcessedTargetPositionX", "TARGET", "PROCESSED", UnitType.Distance, NumberFormatting.OneDecimal,
                s => s.TargetPoint == null ? null : (double?)s.TargetPoint.X);

            // Baseball values come from the pitch segment and are null for golf strokes or when
            // there is no pitch segment.
            Add("BaseballPitchReleaseSpeed", "SPEED", "RELEASE", UnitType.Velocity, NumberFormatting.OneDecimal,
                s => s.StrokeDataBaseball == null || s.StrokeDataBaseball.PitchSegment == null ? null : Of(s.StrokeDataBaseball.PitchSegment.LaunchData.ReleaseSpeed));
            Add("BaseballPitchReleaseSpinRate", "SPIN RATE", "RELEASE", UnitType.Rotation, NumberFormatting.NoDecimals,
                s => s.StrokeDataBaseball == null || s.StrokeDataBaseball.PitchSegment == null ? null : Of(s.StrokeDataBaseball.PitchSegment.LaunchData.SpinRate, Hz));
            Add("BaseballPitchReleaseHeight", "HEIGHT", "RELEASE", UnitType.Distance, NumberFormatting.TwoDecimals,
                s => s.StrokeDataBaseball == null || s.StrokeDataBaseball.PitchSegment == null ? null : Of(s.StrokeDataBaseball.PitchSegment.LaunchData.ReleaseHeight));
            Add("BaseballPitchReleaseVerticalAngle", "VERT. ANGLE", "RELEASE", UnitType.Angle, NumberFormatting.OneDecimal,
                s => s.StrokeDataBaseball == null || s.StrokeDataBaseball.PitchSegment == null ? null : Of(s.StrokeDataBaseball.PitchSegment.LaunchData.ReleaseVerticalAngle));
        }
    }
}
