/*
 * Holds one measured shot and answers questions about it for grids, exports and storage. A stroke
 * is created with NewStroke or the constructor. InitStroke then takes the radar's final data and
 * copies the current conditions, which fix its identity, date and target point. Values are read by
 * field name: GetValueAsDouble and the other getters ask StrokeFields first and fall back to a
 * public property found by reflection. The CSV and XML writers walk StrokeFields.Names in order.
 * GetAsXML with data and FromXml round-trip the whole object through BinaryFormatter, where fields
 * marked NonSerialized come back null, and equality and hashing rest on the Guid alone.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Data.Conditions.Baseball;
using GALVOTIX.SyvaTro.Data.Conditions.Football;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using GALVOTIX.SyvaTro.Data.Stroke;
using GALVOTIX.SyvaTro.Data.Stroke.Baseball;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Data
{
    /// <summary>
    /// One measured shot: the radar's final data (golf or baseball), the conditions it was taken
    /// under, and the values derived from them by field name (see StrokeFields).
    /// </summary>
    [Serializable]
    public partial class Stroke : IDisposable
    {
        /// <summary>
        /// Lifecycle marker for storage. The constructor starts a stroke at NEW and FromXml resets
        /// a stroke it reads to Unchanged; no other value is set in this class.
        /// </summary>
        public enum StrokeStorageState
        {
            NEW,
            Unchanged,
            Changed,
            UpdatePlayer,
            Deleted
        }

        /// <summary>
        /// Identity used by Equals, GetHashCode and the outputs. It stays Guid.Empty after the
        /// plain constructor until NewStroke, InitStroke or the StrokeGuid setter fills it.
        /// </summary>
        private Guid strokeGuid;
        /// <summary>
        /// InitStroke sets at most one of these two, according to the runtime type of the final
        /// data; both stay null for data of another kind or for null.
        /// </summary>
        private GolfStroke strokeDataGolf;
        private BaseballStroke strokeDataBaseball;
        private Conditions conditions;
        private MeasurementMode measurementMode;
        private ApplicationMode applicationMode;
        /// <summary>
        /// Starts at the origin, so pin distances are measured from (0,0,0) until InitStroke finds
        /// golf tracking or the setter replaces it.
        /// </summary>
        private Point3D targetPoint = new Point3D();
        /// <summary>
        /// These four are left out of binary serialization, so after FromXml they are null and
        /// Normalized falls back to the stroke itself.
        /// </summary>
        [NonSerialized]
        private BallLocationPoint3D ballLocationPoint;
        [NonSerialized]
        private RadarLocationPoint3D radarLocationPoint3D;
        [NonSerialized]
        private StrokeSeries strokeSeries;
        [NonSerialized]
        private Stroke normalized;

        public StrokeStorageState StorageState { get; set; }
        public bool ScoringValid { get; set; }
        public bool IsHistorical { get; set; }
        public bool IsVisible { get; set; }
        public bool IsNormalized { get; set; }
        public double HCP { get; set; }

        /// <summary>
        /// The Guid stays empty here; use NewStroke when the stroke needs its own identity before
        /// InitStroke. New strokes are visible, count for scoring and are marked NEW.
        /// </summary>
        public Stroke()
        {
            IsVisible = true;
            ScoringValid = true;
            StorageState = StrokeStorageState.NEW;
        }

        public static Stroke NewStroke()
        {
            Stroke stroke = new Stroke();
            stroke.strokeGuid = Guid.NewGuid();
            return stroke;
        }

        /// <summary>
        /// Takes the radar's final data and a copy of the conditions in force. Golf data goes with
        /// golf conditions, baseball data with baseball conditions.
        /// </summary>
        public void InitStroke(IFinalData data, IConditions currentConditions, ApplicationMode mode)
        {
            applicationMode = mode;
            // The 'as' casts leave a field null when the data belongs to the other sport, so
            // StrokeData, the golf fields and the baseball fields each see only their own kind.
            strokeDataGolf = data as GolfStroke;
            strokeDataBaseball = data as BaseballStroke;
            // A stroke from the radar is known by the radar's id of its data.
            if (data != null && data.DataGuid != Guid.Empty)
                strokeGuid = data.DataGuid;
            // The Guid is chosen in this order: the radar's data id, then any Guid already on the
            // stroke, then a fresh one. Calling InitStroke again with data that has no id
            // therefore keeps the first Guid.
            if (strokeGuid == Guid.Empty)
                strokeGuid = Guid.NewGuid();

            // The player, club and ball (pitcher, batter, bat, ball) stay the user's own items;
            // the rest is copied.
            if (currentConditions is IGolfConditions)
            {
                // The copy constructor duplicates the conditions, then the item references are put
                // back, so the stroke points at the same player, club and ball objects as the
                // caller.
                IGolfConditions golf = (IGolfConditions)currentConditions;
                GolfConditions copy = new GolfConditions(golf);
                copy.Player = golf.Player;
                copy.Club = golf.Club;
                copy.Ball = golf.Ball;
                conditions = copy;
            }
            else if (currentConditions is IBaseballConditions)
            {
                IBaseballConditions baseball = (IBaseballConditions)currentConditions;
                BaseballConditions copy = new BaseballConditions(baseball);
                copy.Pitcher = baseball.Pitcher;
                copy.Batter = baseball.Batter;
                copy.Bat = baseball.Bat;
                copy.Ball = baseball.Ball;
                conditions = copy;
            }
            else if (currentConditions is FootballConditions)
                conditions = (Conditions)currentConditions;
            else if (strokeDataBaseball != null)
                conditions = new BaseballConditions();
            else
                conditions = new GolfConditions();
            // Every branch reaches this point, so conditions is never null after InitStroke; with
            // no known conditions, defaults matching the data's sport were made above, and null
            // data falls to golf. Each stroke is stamped with the time of this call, the mode's
            // name, inclusion in statistics and an empty note, whatever the source held.
            conditions.DateTime = DateTime.Now;
            conditions.ApplicationMode = mode.ToString();
            conditions.UseInStatistics = true;
            conditions.DataNote = string.Empty;
            // The target is copied as a new point from the tracking vector; without golf tracking
            // the previous targetPoint, the origin by default, is kept.
            if (conditions is GolfConditions && ((GolfConditions)conditions).Tracking != null)
            {
                Vector3D target = ((GolfConditions)conditions).Tracking.TargetPosition;
                targetPoint = new Point3D(target.X, target.Y, target.Z);
            }
        }

        #region Identity
        /// <summary>
        /// Setting this changes Equals and GetHashCode, so a stroke should not get a new Guid while
        /// it is a key in a hashed collection.
        /// </summary>
        public Guid StrokeGuid { get { return strokeGuid; } set { strokeGuid = value; } }

        public string GetGUID()
        {
            return strokeGuid.ToString();
        }

        /// <summary>
        /// Sets an item of a baseball stroke's conditions by its Guid as text ("PitcherGuid", "BatterGuid", "BatGuid",
        /// "BaseballBallGuid"), taken from the user's lists (017 BaseFormLive writes the current items into the strokes).
        /// </summary>
        public string this[string field]
        {
            // A set-only indexer. It does nothing for strokes that aren't baseball or when the
            // context has no user manager. An unknown field name is ignored, but only after the
            // value is parsed. The value must be a Guid string, since the Guid constructor throws
            // on anything else, and the item is replaced by whatever the Find call returns for
            // that Guid.
            set
            {
                BaseballConditions baseball = StrokeConditionsBaseball;
                UserManager users = Context.Instance.UserManager;
                if (baseball == null || users == null)
                    return;
                Guid guid = new Guid(value);
                switch (field)
                {
                    case "PitcherGuid": baseball.Pitcher = users.PitcherList.FindBy_PitcherGuid(guid); break;
                    case "BatterGuid": baseball.Batter = users.BatterList.FindBy_BatterGuid(guid); break;
                    case "BatGuid": baseball.Bat = users.BatList.FindBy_BatGuid(guid); break;
                    case "BaseballBallGuid": baseball.Ball = users.BaseballBallList.FindBy_BaseballBallGuid(guid); break;
                }
            }
        }

        public IFinalData StrokeData
        {
            // Golf wins when both are set; the result is null when neither is.
            get { return strokeDataGolf != null ? (IFinalData)strokeDataGolf : strokeDataBaseball; }
        }

        public Guid SessionGuid
        {
            // The session lives on the conditions, so this reads Guid.Empty and ignores writes
            // until conditions exist.
            get { return conditions == null ? Guid.Empty : conditions.SessionGuid; }
            set { if (conditions != null) conditions.SessionGuid = value; }
        }

        public MeasurementMode MeasurementMode { get { return measurementMode; } set { measurementMode = value; } }
        public ApplicationMode ApplicationMode { get { return applicationMode; } set { applicationMode = value; } }

        public StrokeSeries StrokeSeries { get { return strokeSeries; } set { strokeSeries = value; } }

        /// <summary>The normalized copy of this stroke (set by the manager), or this stroke.</summary>
        public Stroke Normalized { get { return normalized ?? this; } set { normalized = value; } }

        /// <summary>The session type the stroke was taken in.</summary>
        public SessionType SessionType
        {
            get
            {
                SessionType type;
                // The enum is stored as text on the conditions. A null or unknown string, or
                // missing conditions, gives Undefined, and Enum.TryParse also accepts a member's
                // numeric form.
                if (conditions != null && Enum.TryParse(conditions.SessionType, out type))
                    return type;
                return SessionType.Undefined;
            }
            set { if (conditions != null) conditions.SessionType = value.ToString(); }
        }

        /// <summary>
        /// DateTime.MinValue stands for a stroke without conditions; Date and Time return empty
        /// strings in that case.
        /// </summary>
        public DateTime GetDateTime()
        {
            return conditions == null ? DateTime.MinValue : conditions.DateTime;
        }

        public string Date { get { return conditions == null ? string.Empty : conditions.DateTime.ToShortDateString(); } }
        public string Time { get { return conditions == null ? string.Empty : conditions.DateTime.ToShortTimeString(); } }
        #endregion

        #region Data and conditions
        public GolfStroke StrokeDataGolf { get { return strokeDataGolf; } }
        public BaseballStroke StrokeDataBaseball { get { return strokeDataBaseball; } }

        /// <summary>
        /// The typed views cast the one conditions object; after InitStroke exactly one of them is
        /// non-null, according to the sport picked there.
        /// </summary>
        public Conditions StrokeConditions { get { return conditions; } }
        public GolfConditions StrokeConditionsGolf { get { return conditions as GolfConditions; } }
        public BaseballConditions StrokeConditionsBaseball { get { return conditions as BaseballConditions; } }
        public FootballConditions StrokeConditionsFootball { get { return conditions as FootballConditions; } }

        public GALVOTIX.SyvaTro.Data.Conditions.Golf.ITrackingConditions GolfTrackingConditions
        {
            get { return StrokeConditionsGolf == null ? null : StrokeConditionsGolf.Tracking; }
        }

        /// <summary>
        /// Replaces the conditions without copying or stamping, unlike InitStroke; after null, the
        /// name, session and date members fall back to their empty values.
        /// </summary>
        public void SetConditions(Conditions newConditions)
        {
            conditions = newConditions;
        }

        /// <summary>
        /// The person the player-based members report on: the golf player, or for baseball the
        /// pitcher. PlayerName, PlayerGuid and the group members therefore show the pitcher of a
        /// baseball stroke.
        /// </summary>
        private IUserConditions Player
        {
            get
            {
                if (StrokeConditionsGolf != null)
                    return StrokeConditionsGolf.Player;
                if (StrokeConditionsBaseball != null)
                    return StrokeConditionsBaseball.Pitcher;
                return null;
            }
        }

        public Guid PlayerGuid { get { return Player == null ? Guid.Empty : Player.Guid; } }
        public string PlayerName { get { return Player == null ? string.Empty : Player.Name; } }
        /// <summary>
        /// The name members test both the conditions and the item, returning an empty string when
        /// either is absent.
        /// </summary>
        public string ClubName { get { return StrokeConditionsGolf == null || StrokeConditionsGolf.Club == null ? string.Empty : StrokeConditionsGolf.Club.Name; } }
        public string BallName { get { return StrokeConditionsGolf == null || StrokeConditionsGolf.Ball == null ? string.Empty : StrokeConditionsGolf.Ball.Name; } }
        public string PitcherName { get { return StrokeConditionsBaseball == null || StrokeConditionsBaseball.Pitcher == null ? string.Empty : StrokeConditionsBaseball.Pitcher.Name; } }
        public string BatterName { get { return StrokeConditionsBaseball == null || StrokeConditionsBaseball.Batter == null ? string.Empty : StrokeConditionsBaseball.Batter.Name; } }
        public string BatName { get { return StrokeConditionsBaseball == null || StrokeConditionsBaseball.Bat == null ? string.Empty : StrokeConditionsBaseball.Bat.Name; } }
        public string BaseballBallName { get { return StrokeConditionsBaseball == null || StrokeConditionsBaseball.Ball == null ? string.Empty : StrokeConditionsBaseball.Ball.Name; } }
        /// <summary>The user's note on the stroke (its conditions' DataNote; 017 EditStroke).</summary>
        public string DataNote
        {
            get { return conditions == null ? string.Empty : conditions.DataNote; }
            set { if (conditions != null) conditions.DataNote = value; }
        }
        /// <summary>
        /// The group comes from the same person as PlayerName.
        /// </summary>
        public Guid GroupGuid { get { return Player == null ? Guid.Empty : Player.GroupGuid; } }
        public string GroupName { get { return Player == null ? string.Empty : Player.GroupName; } }
        public Guid ClubGuid { get { return StrokeConditionsGolf == null ? Guid.Empty : StrokeConditionsGolf.Club.Guid; } }
        public Guid BallGuid { get { return StrokeConditionsGolf == null ? Guid.Empty : StrokeConditionsGolf.Ball.Guid; } }
        public Guid PitcherGuid { get { return StrokeConditionsBaseball == null ? Guid.Empty : StrokeConditionsBaseball.Pitcher.Guid; } }
        public Guid BatterGuid { get { return StrokeConditionsBaseball == null ? Guid.Empty : StrokeConditionsBaseball.Batter.Guid; } }
        public Guid BatGuid { get { return StrokeConditionsBaseball == null ? Guid.Empty : StrokeConditionsBaseball.Bat.Guid; } }
        public Guid BaseballBallGuid { get { return StrokeConditionsBaseball == null ? Guid.Empty : StrokeConditionsBaseball.Ball.Guid; } }
        #endregion

        #region Points
        public Point3D TargetPoint { get { return targetPoint; } set { targetPoint = value; } }
        /// <summary>Football: where the ball lay and where the radar stood (not stored with the stroke).</summary>
        public BallLocationPoint3D BallLocationPoint { get { return ballLocationPoint; } set { ballLocationPoint = value; } }
        public RadarLocationPoint3D RadarLocationPoint3D { get { return radarLocationPoint3D; } set { radarLocationPoint3D = value; } }

        /// <summary>
        /// A missing position gives the origin at time 0. Validity is not checked here, so an
        /// invalid position still yields its stored coordinates.
        /// </summary>
        private static Point3DT ToPoint(BallPosition position)
        {
            if (position == null)
                return new Point3DT(new Point3D(), 0);
            return new Point3DT(new Point3D(position.Position.X, position.Position.Y, position.Position.Z), position.Time);
        }

        /// <summary>
        /// Baseball strokes report the origin at time 0 for these points.
        /// </summary>
        public Point3DT FlatCarryPoint { get { return ToPoint(strokeDataGolf == null ? null : strokeDataGolf.FlatData); } }
        public Point3DT ActualCarryPoint { get { return ToPoint(strokeDataGolf == null ? null : strokeDataGolf.ActualData); } }
        public Point3DT TotalCarryPoint { get { return ToPoint(strokeDataGolf == null ? null : strokeDataGolf.TotalData); } }
        /// <summary>
        /// Scoring uses the flat carry landing.
        /// </summary>
        public Point3DT ScoringPoint { get { return FlatCarryPoint; } }

        /// <summary>The farthest point of the ball flight along X (the flat landing or the total).</summary>
        public Point3D MaxXPoint
        {
            get
            {
                // Example: a flat X of 180 and a total X of 200 pick the total. On a tie the flat
                // point is kept, since only a strictly larger total wins, and the time is dropped
                // from the result.
                Point3DT flat = FlatCarryPoint;
                Point3DT total = TotalCarryPoint;
                Point3DT far = total.X > flat.X ? total : flat;
                return new Point3D(far.X, far.Y, far.Z);
            }
        }

        /// <summary>
        /// These go through StrokeFields by name, so they return NaN when the field has no valid
        /// value.
        /// </summary>
        public double FlatCarryR { get { return GetValueAsDouble("FlatCarryR"); } }
        public double FlatDistFromPin { get { return GetValueAsDouble("FlatDistFromPin"); } }

        public bool IsTrajectoryPartEstimated(TrajectoryBallPosition part)
        {
            // False for strokes that aren't golf; any part other than Actual or Total, Flat
            // included, reads the flat data's flag.
            if (strokeDataGolf == null)
                return false;
            switch (part)
            {
                case TrajectoryBallPosition.Actual:
                    return strokeDataGolf.ActualData.IsEstimated;
                case TrajectoryBallPosition.Total:
                    return strokeDataGolf.TotalData.IsEstimated;
                default:
                    return strokeDataGolf.FlatData.IsEstimated;
            }
        }
        #endregion

        #region Values by field name
        /// <summary>The value of a field (StrokeFields, else a public property of the stroke); NaN when it has none.</summary>
        public double GetValueAsDouble(string fieldName)
        {
            // StrokeFields is searched first, ignoring case. A registered field with no value
            // yields NaN and never falls through to a property of the same name.
            StrokeFields.Field field = StrokeFields.Get(fieldName);
            if (field != null)
            {
                double? value = field.Value(this);
                return value.HasValue ? value.Value : double.NaN;
            }
            // Fallback by reflection: numeric and bool properties convert with the invariant
            // culture, so true becomes 1. Strings, null and unknown names give NaN.
            object property = GetProperty(fieldName);
            if (property is IConvertible && !(property is string))
                return Convert.ToDouble(property, CultureInfo.InvariantCulture);
            return double.NaN;
        }

        public bool GetValueAsBool(string fieldName)
        {
            // A bool property is returned as it is; for any other name the answer is whether the
            // field or property has a value. So 'IsVisible' reads the flag, while 'FlatCarryR' is
            // true when a carry was measured.
            object property = GetProperty(fieldName);
            if (property is bool)
                return (bool)property;
            return IsValid(fieldName);
        }

        public object GetValue(string fieldName)
        {
            // Gives a boxed double for a registered field, or null when the field has no value;
            // otherwise it gives the raw property value, or null.
            StrokeFields.Field field = StrokeFields.Get(fieldName);
            if (field != null)
            {
                double? value = field.Value(this);
                return value.HasValue ? (object)value.Value : null;
            }
            return GetProperty(fieldName);
        }

        public bool IsValid(string fieldName)
        {
            // Same lookup order as GetValueAsDouble. A property counts as valid when it is
            // non-null, so value-type properties always count.
            StrokeFields.Field field = StrokeFields.Get(fieldName);
            if (field != null)
                return field.Value(this).HasValue;
            return GetProperty(fieldName) != null;
        }

        public bool IsEstimated(string fieldName)
        {
            // Only registered fields can be estimated. Fields registered without an estimate
            // check, and all properties, read false.
            StrokeFields.Field field = StrokeFields.Get(fieldName);
            return field != null && field.Estimated != null && field.Estimated(this);
        }

        private object GetProperty(string name)
        {
            // Only public instance properties are found, matched by exact case, unlike
            // StrokeFields. Indexed properties such as this class's field indexer are skipped, so
            // GetValue is never called without its index arguments.
            PropertyInfo property = GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (property == null || property.GetIndexParameters().Length != 0)
                return null;
            return property.GetValue(this, null);
        }
        #endregion

        #region Output
        public static string GetCSVHeader()
        {
            // The column order matches GetAsCSV: four fixed columns, then every StrokeFields name
            // in registration order, each followed by a semicolon, so lines end with a trailing
            // ';'.
            StringBuilder sb = new StringBuilder("StrokeGuid;SessionGuid;DateTime;PlayerName;");
            foreach (string name in StrokeFields.Names)
                sb.Append(name).Append(';');
            return sb.ToString();
        }

        public string GetAsCSV()
        {
            // A NaN value leaves an empty cell but still writes its separator, which keeps columns
            // aligned with the header. Numbers use the invariant culture, so 12.5 stays '12.5'
            // even where the decimal separator is a comma, and the date uses the sortable 's'
            // pattern.
            StringBuilder sb = new StringBuilder();
            sb.Append(strokeGuid).Append(';').Append(SessionGuid).Append(';');
            sb.Append(conditions == null ? string.Empty : conditions.DateTime.ToString("s", CultureInfo.InvariantCulture)).Append(';');
            sb.Append(PlayerName).Append(';');
            foreach (string name in StrokeFields.Names)
            {
                double value = GetValueAsDouble(name);
                if (!double.IsNaN(value))
                    sb.Append(value.ToString(CultureInfo.InvariantCulture));
                sb.Append(';');
            }
            return sb.ToString();
        }

        /// <summary>
        /// The stroke as XML. With withData the whole stroke (data and conditions) is kept as
        /// base64 in a Data element, so FromXml can read it back; fields adds the derived values.
        /// </summary>
        public string GetAsXML(bool withData, string rootName, bool fields)
        {
            StringBuilder sb = new StringBuilder();
            // No declaration is written, so the result can be placed inside a larger document.
            XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = true, Indent = true };
            using (XmlWriter writer = XmlWriter.Create(sb, settings))
            {
                writer.WriteStartElement(string.IsNullOrEmpty(rootName) ? "Stroke" : rootName);
                writer.WriteAttributeString("StrokeGuid", strokeGuid.ToString());
                writer.WriteAttributeString("SessionGuid", SessionGuid.ToString());
                writer.WriteAttributeString("MeasurementMode", measurementMode.ToString());
                writer.WriteAttributeString("ApplicationMode", applicationMode.ToString());
                // Only valid values get an element; a stroke without a carry simply has no
                // FlatCarryR element.
                if (fields)
                {
                    foreach (string name in StrokeFields.Names)
                    {
                        double value = GetValueAsDouble(name);
                        if (!double.IsNaN(value))
                            writer.WriteElementString(name, value.ToString(CultureInfo.InvariantCulture));
                    }
                }
                if (withData)
                {
                    using (MemoryStream stream = new MemoryStream())
                    {
                        // The whole object graph reachable from this stroke is serialized,
                        // including conditions and radar data; NonSerialized fields are left out.
                        new BinaryFormatter().Serialize(stream, this);
                        writer.WriteElementString("Data", Convert.ToBase64String(stream.ToArray()));
                    }
                }
                writer.WriteEndElement();
            }
            return sb.ToString();
        }

        /// <summary>Reads a stroke written by GetAsXML with its data.</summary>
        public static Stroke FromXml(string xml)
        {
            // Only the Data element is read; the attributes and field elements are ignored, and
            // without Data the result is null. Malformed XML or base64 makes the library calls
            // throw.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlNode data = doc.DocumentElement.SelectSingleNode("Data");
            if (data == null)
                return null;
            using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(data.InnerText)))
            {
                Stroke stroke = (Stroke)new BinaryFormatter().Deserialize(stream);
                // The serialized state is overwritten so that a stroke just read counts as stored.
                // Its Guid comes from the serialized data, not from the StrokeGuid attribute.
                stroke.StorageState = StrokeStorageState.Unchanged;
                return stroke;
            }
        }

        #endregion

        public override bool Equals(object obj)
        {
            Stroke other = obj as Stroke;
            // Two strokes are equal when their Guids match, whatever their data; two strokes never
            // given a Guid are equal to each other through Guid.Empty.
            return other != null && other.strokeGuid == strokeGuid;
        }

        public override int GetHashCode()
        {
            return strokeGuid.GetHashCode();
        }

        public void Dispose()
        {
            // Only drops the references to the series and to the normalized copy; nothing else is
            // released, and Normalized returns the stroke itself afterwards.
            strokeSeries = null;
            normalized = null;
        }
    }
}
