/*
 * Converts a golf stroke to and from a flat XML form with one element per field. Two static tables
 * drive both directions: launch31 maps single launch values with an optional scale factor, and
 * vector31 maps three-part positions written as .x, .y and .z. GetAsXml31 writes identifiers and
 * conditions, then only the valid fields from those tables. FromXml31 reads the elements into a
 * dictionary, sets the stored launch values, rebuilds the ball and club unit vectors from their
 * angles, sets the positions and builds new golf conditions from the identifier and weather
 * elements.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using GALVOTIX.SyvaTro.Data.Stroke;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;

namespace GALVOTIX.Data
{
    /// <summary>
    /// The 3.1 layout of a golf stroke: one element per 3.1 field, named by its dotted 3.1 name
    /// (the names of the CSV31HEADERS setting), invariant numbers in SI units (spin in rad/s).
    /// </summary>
    public partial class Stroke
    {
        /// <summary>
        /// One launch value: its element name, how to read the field, how to store it, and the
        /// factor between the stored value and the written value.
        /// </summary>
        private class Launch31
        {
            public string Name;
            public Func<FlightLaunchData, DataField<float>> Get;
            /// <summary>Null for values the launch data derives (angles from the unit vectors, smash factor).</summary>
            public Action<FlightLaunchData, DataField<float>> Set;
            /// <summary>
            /// The written value is the stored value times Factor, and reading divides it back.
            /// With 2π, a stored 50 is written as about 314.159, and reading that text gives 50
            /// again.
            /// </summary>
            public double Factor = 1.0;
        }

        /// <summary>
        /// One position, written as three elements. When Get returns null the value is not valid
        /// and nothing is written.
        /// </summary>
        private class Vector31
        {
            public string Name;
            public Func<Stroke, Vector3D?> Get;
            public Action<Stroke, Vector3D> Set;
        }

        /// <summary>
        /// The order of this array is the order of the elements in the output.
        /// </summary>
        private static readonly Launch31[] launch31 =
        {
            new Launch31 { Name = "LaunchData.clubVelocity", Get = l => l.ClubSpeed, Set = (l, v) => l.ClubSpeed = v },
            new Launch31 { Name = "LaunchData.clubPostVelocity", Get = l => l.ClubSpeedPost, Set = (l, v) => l.ClubSpeedPost = v },
            new Launch31 { Name = "LaunchData.attackAngle", Get = l => l.AngleOfAttackVertical },
            new Launch31 { Name = "LaunchData.clubHorizontalLaunchAngle", Get = l => l.AngleOfAttackHorizontal },
            new Launch31 { Name = "LaunchData.smashFactor", Get = l => l.SmashFactor },
            new Launch31 { Name = "LaunchData.ballVelocity", Get = l => l.BallSpeed, Set = (l, v) => l.BallSpeed = v },
            new Launch31 { Name = "LaunchData.ballVerticalLaunchAngle", Get = l => l.BallVerticalAngle },
            new Launch31 { Name = "LaunchData.ballHorizontalLaunchAngle", Get = l => l.BallHorizontalAngle },
            new Launch31 { Name = "LaunchData.spinRate", Get = l => l.SpinRate, Set = (l, v) => l.SpinRate = v, Factor = 2.0 * Math.PI },
            new Launch31 { Name = "LaunchData.dragCoefficient", Get = l => l.DragCoefficient, Set = (l, v) => l.DragCoefficient = v },
            new Launch31 { Name = "LaunchData.liftCoefficient", Get = l => l.LiftCoefficient, Set = (l, v) => l.LiftCoefficient = v },
        };

        /// <summary>
        /// The carry getters read ActualData and FlatData, while the setters fill
        /// FlightSegment.LandingDataLastMeasured and LandingDataFlatImpact and mark them Measured.
        /// TargetPosition is always written, with its doubles narrowed to float.
        /// </summary>
        private static readonly Vector31[] vector31 =
        {
            new Vector31 { Name = "FlightData.maxHeight",
                Get = s => s.strokeDataGolf.FlightSegment.BallTrajectory.MaxHeight.IsValid ? s.strokeDataGolf.FlightSegment.BallTrajectory.MaxHeight.Value : (Vector3D?)null,
                Set = (s, v) => s.strokeDataGolf.FlightSegment.BallTrajectory.MaxHeight = new DataField<Vector3D>(v, DataFieldType.Measured) },
            new Vector31 { Name = "LandingData.actual.carry",
                Get = s => s.strokeDataGolf.ActualData.IsValid ? s.strokeDataGolf.ActualData.Position : (Vector3D?)null,
                Set = (s, v) => { s.strokeDataGolf.FlightSegment.LandingDataLastMeasured.Position = v; s.strokeDataGolf.FlightSegment.LandingDataLastMeasured.Type = DataFieldType.Measured; } },
            new Vector31 { Name = "LandingData.flat.carry",
                Get = s => s.strokeDataGolf.FlatData.IsValid ? s.strokeDataGolf.FlatData.Position : (Vector3D?)null,
                Set = (s, v) => { s.strokeDataGolf.FlightSegment.LandingDataFlatImpact.Position = v; s.strokeDataGolf.FlightSegment.LandingDataFlatImpact.Type = DataFieldType.Measured; } },
            new Vector31 { Name = "ProcessedData.TargetPosition",
                Get = s => new Vector3D((float)s.targetPoint.X, (float)s.targetPoint.Y, (float)s.targetPoint.Z),
                Set = (s, v) => s.targetPoint = new Point3D(v.X, v.Y, v.Z) },
        };

        private static string Number(double value)
        {
            // Uses the round-trip format, so double.Parse on the text gives back the same double.
            return value.ToString("R", CultureInfo.InvariantCulture);
        }

        public string GetAsXml31()
        {
            StringBuilder sb = new StringBuilder();
            // Writes no XML declaration, so the result is a single indented Stroke element.
            XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = true, Indent = true };
            using (XmlWriter writer = XmlWriter.Create(sb, settings))
            {
                writer.WriteStartElement("Stroke");
                // Guids use the default format, which new Guid in FromXml31 parses back.
                writer.WriteElementString("IdentifierData.sGUID", strokeGuid.ToString());
                writer.WriteElementString("IdentifierData.SessionGuid", SessionGuid.ToString());
                writer.WriteElementString("IdentifierData.PlayerName", PlayerName ?? string.Empty);
                // Without conditions, the session type, sequence, group, statistics flag, date
                // parts and note are all left out.
                if (conditions != null)
                {
                    DateTime time = conditions.DateTime;
                    writer.WriteElementString("IdentifierData.SessionType", conditions.SessionType ?? string.Empty);
                    writer.WriteElementString("IdentifierData.sequenceNo", conditions.SequenceNumber.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("IdentifierData.GroupNo", conditions.GroupNumber.ToString(CultureInfo.InvariantCulture));
                    // Written as 1 or 0, and FromXml31 reads anything but 0 as true.
                    writer.WriteElementString("IdentifierData.bUseInStat", conditions.UseInStatistics ? "1" : "0");
                    // The date and time go out as six integers, so milliseconds are dropped.
                    writer.WriteElementString("IdentifierData.dateTimeInfo.year", time.Year.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("IdentifierData.dateTimeInfo.month", time.Month.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("IdentifierData.dateTimeInfo.day", time.Day.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("IdentifierData.dateTimeInfo.hour", time.Hour.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("IdentifierData.dateTimeInfo.minute", time.Minute.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("IdentifierData.dateTimeInfo.second", time.Second.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("AdditionalData.Note", conditions.DataNote ?? string.Empty);
                }
                GolfConditions golf = StrokeConditionsGolf;
                if (golf != null)
                {
                    // FromXml31 does not read the club and ball names back; it takes the club and
                    // ball from its arguments.
                    writer.WriteElementString("IdentifierData.ClubName", golf.Club.Name ?? string.Empty);
                    writer.WriteElementString("IdentifierData.BallType", golf.Ball.Name ?? string.Empty);
                    writer.WriteElementString("Conditions.WindDirection", Number(golf.Weather.WindDirection));
                    writer.WriteElementString("Conditions.WindSpeed", Number(golf.Weather.WindSpeed));
                    writer.WriteElementString("Conditions.Temperature", Number(golf.Weather.Temperature));
                    writer.WriteElementString("Conditions.Altitude", Number(golf.Weather.Altitude));
                }
                if (strokeDataGolf != null)
                {
                    foreach (Launch31 field in launch31)
                    {
                        // Invalid fields are skipped. The float is multiplied by Factor as a
                        // double before formatting.
                        DataField<float> value = field.Get(strokeDataGolf.LaunchData);
                        if (value.IsValid)
                            writer.WriteElementString(field.Name, Number(value.Value * field.Factor));
                    }
                    foreach (Vector31 field in vector31)
                    {
                        Vector3D? value = field.Get(this);
                        if (!value.HasValue)
                            continue;
                        writer.WriteElementString(field.Name + ".x", Number(value.Value.X));
                        writer.WriteElementString(field.Name + ".y", Number(value.Value.Y));
                        writer.WriteElementString(field.Name + ".z", Number(value.Value.Z));
                    }
                }
                writer.WriteEndElement();
            }
            return sb.ToString();
        }

        /// <summary>
        /// A new golf stroke from its 3.1 layout (as GetAsXml31 writes it), taken by the player
        /// with the club and ball given.
        /// </summary>
        public static Stroke FromXml31(string xml31, IPlayerConditions player, IClubConditions club, IBallConditions ball)
        {
            XmlDocument doc = new XmlDocument();
            // Throws XmlException when the text is not well-formed XML.
            doc.LoadXml(xml31);
            Dictionary<string, string> values = new Dictionary<string, string>();
            // Only direct child elements of the root count, and text and comment nodes are
            // ignored. When a name repeats, the last value wins.
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (node is XmlElement)
                    values[node.LocalName] = node.InnerText;
            }
            // For a missing element, text gives null and integer gives 0, but number throws
            // KeyNotFoundException. So number is called only after a ContainsKey test on that
            // element or on its .x part.
            Func<string, string> text = name => values.ContainsKey(name) ? values[name] : null;
            Func<string, double> number = name => double.Parse(values[name], CultureInfo.InvariantCulture);
            Func<string, int> integer = name => values.ContainsKey(name) ? int.Parse(values[name], CultureInfo.InvariantCulture) : 0;

            Stroke stroke = new Stroke();
            // Keeps the written guid, or makes a new one when the element is absent; a malformed
            // guid throws FormatException.
            stroke.strokeGuid = text("IdentifierData.sGUID") != null ? new Guid(text("IdentifierData.sGUID")) : Guid.NewGuid();
            stroke.applicationMode = default(GALVOTIX.SyvaTro.Sensor.Interface.ApplicationMode);
            // The golf data takes the stroke's guid as its own.
            stroke.strokeDataGolf = new GolfStroke { DataGuid = stroke.strokeGuid };
            foreach (Launch31 field in launch31)
            {
                // Derived fields have no Set and are skipped. Stored fields are divided by their
                // factor and marked Measured.
                if (field.Set != null && values.ContainsKey(field.Name))
                    field.Set(stroke.strokeDataGolf.LaunchData, new DataField<float>((float)(number(field.Name) / field.Factor), DataFieldType.Measured));
            }
            FlightLaunchData launch = stroke.strokeDataGolf.LaunchData;
            Func<string, DataField<float>> angle = name => values.ContainsKey(name)
                ? new DataField<float>((float)number(name), DataFieldType.Measured) : new DataField<float>(0f, DataFieldType.Measured);
            // The ball direction is rebuilt only when the vertical angle is present, and a missing
            // horizontal angle counts as 0.
            if (values.ContainsKey("LaunchData.ballVerticalLaunchAngle"))
                launch.SetBallUnitVector(angle("LaunchData.ballHorizontalLaunchAngle"), angle("LaunchData.ballVerticalLaunchAngle"));
            // The club direction follows the same rule, keyed on attackAngle, with a missing
            // horizontal angle taken as 0.
            if (values.ContainsKey("LaunchData.attackAngle"))
                launch.SetClubUnitVector(angle("LaunchData.clubHorizontalLaunchAngle"), angle("LaunchData.attackAngle"));
            foreach (Vector31 field in vector31)
            {
                // Only .x is tested, so an element set with .x but without .y or .z throws
                // KeyNotFoundException.
                if (values.ContainsKey(field.Name + ".x"))
                    field.Set(stroke, new Vector3D((float)number(field.Name + ".x"), (float)number(field.Name + ".y"), (float)number(field.Name + ".z")));
            }

            GolfConditions golf = new GolfConditions();
            // A null argument keeps whatever a new GolfConditions holds by default.
            if (player != null)
                golf.Player = player;
            if (club != null)
                golf.Club = club;
            if (ball != null)
                golf.Ball = ball;
            if (text("IdentifierData.SessionGuid") != null)
                golf.SessionGuid = new Guid(text("IdentifierData.SessionGuid"));
            golf.SessionType = text("IdentifierData.SessionType");
            golf.SequenceNumber = integer("IdentifierData.sequenceNo");
            golf.GroupNumber = integer("IdentifierData.GroupNo");
            // A missing element gives null, which is not "0", so the stroke then counts in
            // statistics.
            golf.UseInStatistics = text("IdentifierData.bUseInStat") != "0";
            golf.DataNote = text("AdditionalData.Note");
            // Parts other than year default to 0 when missing, and a month or day of 0 makes the
            // DateTime constructor throw ArgumentOutOfRangeException.
            if (values.ContainsKey("IdentifierData.dateTimeInfo.year"))
            {
                golf.DateTime = new DateTime(integer("IdentifierData.dateTimeInfo.year"), integer("IdentifierData.dateTimeInfo.month"),
                    integer("IdentifierData.dateTimeInfo.day"), integer("IdentifierData.dateTimeInfo.hour"),
                    integer("IdentifierData.dateTimeInfo.minute"), integer("IdentifierData.dateTimeInfo.second"));
            }
            // Each weather value is set only when its element is present; otherwise the value
            // GolfConditions already holds stays.
            if (values.ContainsKey("Conditions.WindDirection"))
                golf.Weather.WindDirection = number("Conditions.WindDirection");
            if (values.ContainsKey("Conditions.WindSpeed"))
                golf.Weather.WindSpeed = number("Conditions.WindSpeed");
            if (values.ContainsKey("Conditions.Temperature"))
                golf.Weather.Temperature = number("Conditions.Temperature");
            if (values.ContainsKey("Conditions.Altitude"))
                golf.Weather.Altitude = number("Conditions.Altitude");
            stroke.conditions = golf;
            return stroke;
        }
    }
}
