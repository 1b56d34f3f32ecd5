/*
 * Keeps the session's strokes in memory, groups them into series by the values of the chosen
 * series fields, and writes them to and reads them from the StrokesSynch table. A stroke comes in
 * through Add, which files it in the series whose key matches and, when the settings allow, renews
 * the normalized strokes. RemoveStroke and RemoveSeries undo this and queue strokes that were
 * already stored so they can be deleted later. The conditions in force are built from the context
 * and the user's selections, kept in two fields, and read when the next stroke is built. After the
 * series fields or a stroke's items change, RearrangeSeries must run. Changes reach the database
 * only through Persist.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Storage.TMOGeneralDSTableAdapters;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Data.Conditions.Baseball;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;
using GALVOTIX.SyvaTro.Sensor;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Data
{
    /// <summary>Strokes, series and their storage.</summary>
    public partial class StrokeManager
    {
        /// <summary>
        /// These are the default series fields for each sport, chosen by SetSeriesFields. SeriesKey
        /// passes each name to Stroke.GetValue.
        /// </summary>
        private static readonly string[] golfSeriesFields = { "SessionGuid", "PlayerGuid", "ClubGuid", "BallGuid" };
        private static readonly string[] baseballSeriesFields = { "PitcherGuid", "BatterGuid", "BatGuid", "BaseballBallGuid" };

        /// <summary>
        /// Strokes are kept in arrival order. GetStroke, the cursor methods, the sequence number of
        /// the next stroke and the choice of current series after regrouping all depend on this
        /// order.
        /// </summary>
        private readonly List<Stroke> strokesList = new List<Stroke>();
        /// <summary>
        /// Holds stored strokes that were removed with deleteFromDB. Persist deletes their rows and
        /// drops each stroke from this list right after its row is gone, so a failure leaves only
        /// the remaining strokes queued.
        /// </summary>
        private readonly List<Stroke> deletedStrokes = new List<Stroke>();
        /// <summary>
        /// Series appear here in order of first appearance. The index a series has when it is
        /// created picks its display settings through SeriesGUIList.GetSeriesGUI.
        /// </summary>
        private readonly List<StrokeSeries> seriesList = new List<StrokeSeries>();
        /// <summary>
        /// Field names whose values, joined in this order, form a stroke's series key.
        /// </summary>
        private readonly List<string> seriesFieldsList = new List<string>();
        /// <summary>
        /// Clear replaces this list rather than clearing it, so a list handed out earlier through
        /// NormalizedStrokesList keeps its old contents.
        /// </summary>
        private List<Stroke> normalizedStrokesList = new List<Stroke>();
        private List<Stroke> rankedStrokesList = new List<Stroke>();
        /// <summary>
        /// Starts as a fresh Guid, so strokes get a session ID even before NewSession is called. It
        /// is stamped on every stroke built from final data.
        /// </summary>
        private Guid sessionGuid = Guid.NewGuid();
        private SessionType sessionType = SessionType.Undefined;
        private StrokeSeries currentSeries;
        /// <summary>
        /// Position of the first/next/eof/current walk over strokesList. Only first and Clear reset
        /// it.
        /// </summary>
        private int cursor;
        /// <summary>
        /// Created lazily through CurrentGolfConditions, and replaced as a whole by
        /// UpdateStrokeConditions and SetConditionsFromStroke.
        /// </summary>
        private GolfConditions currentGolfConditions;
        private BaseballConditions currentBaseballConditions;

        public List<Stroke> StrokesList { get { return strokesList; } }
        /// <summary>
        /// The setter copies the incoming list before clearing, so assigning the manager's own list
        /// does not empty it before it is read. The list object itself stays the same.
        /// </summary>
        public List<StrokeSeries> SeriesList { get { return seriesList; } set { List<StrokeSeries> series = new List<StrokeSeries>(value); seriesList.Clear(); seriesList.AddRange(series); } }
        public List<string> SeriesFieldsList { get { return seriesFieldsList; } }
        public List<Stroke> NormalizedStrokesList { get { return normalizedStrokesList; } }
        public List<Stroke> RankedStrokesList { get { return rankedStrokesList; } }
        /// <summary>
        /// Set by UpdateReferenceSeries or by callers. It is cleared when its series is removed, or
        /// when that series is not reused by RearrangeSeries.
        /// </summary>
        public StrokeSeries ReferenceSeries { get; set; }
        private readonly ILaunchOptimizer launchOptimizer = new LaunchOptimizer();

        /// <summary>
        /// The optimal stroke of the reference series (else the current one), worked out afresh
        /// from its strokes each time it is read: the club fitting forms read it after a stroke, a
        /// deletion or a change of the optimization method, and the series selector after making a
        /// series the reference. Null when the method is NoOptimization.
        /// </summary>
        public OptimalGolfStroke OptimalStrokeData
        {
            get { return CalculateOptimalStrokeData(ReferenceSeries ?? currentSeries); }
        }

        #region Session and conditions
        /// <summary>
        /// Keeps the current session type and only issues a new ID.
        /// </summary>
        public Guid NewSession()
        {
            return NewSession(sessionType);
        }

        /// <summary>
        /// Drops the current series so the next stroke picks its series afresh, then reloads the
        /// conditions. Strokes already held keep their old session ID. While SessionGuid is a
        /// series field, new strokes therefore form series of their own, apart from the old ones.
        /// </summary>
        public Guid NewSession(SessionType type)
        {
            sessionType = type;
            sessionGuid = Guid.NewGuid();
            currentSeries = null;
            UpdateStrokeConditions();
            return sessionGuid;
        }

        /// <summary>
        /// Every held stroke, historical ones included, is re-stamped and marked Changed. The
        /// grouping stays as it is until RearrangeSeries runs. A string that is not a Guid throws
        /// before any stroke is touched.
        /// </summary>
        public void UpdateSessionID(string id)
        {
            sessionGuid = new Guid(id);
            foreach (Stroke stroke in strokesList)
            {
                stroke.SessionGuid = sessionGuid;
                stroke.StorageState = Stroke.StrokeStorageState.Changed;
            }
        }

        private GolfConditions CurrentGolfConditions
        {
            // Creates empty conditions on first use, so radar_OnFinalData always has an object on
            // which to set the player, club and ball.
            get { return currentGolfConditions ?? (currentGolfConditions = new GolfConditions()); }
        }

        private BaseballConditions CurrentBaseballConditions
        {
            get { return currentBaseballConditions ?? (currentBaseballConditions = new BaseballConditions()); }
        }

        /// <summary>
        /// Takes the conditions for the next strokes: course, weather and tracking from the
        /// context, the player, club and ball (pitcher, batter, bat and ball) the user has chosen.
        /// </summary>
        public void UpdateStrokeConditions()
        {
            UpdateStrokeConditions(false);
        }

        /// <summary>
        /// As UpdateStrokeConditions(); with newSeries the current series is let go, so the next
        /// stroke goes into the series of the new selection.
        /// </summary>
        public void UpdateStrokeConditions(bool newSeries)
        {
            Context context = Context.Instance;
            GolfConditions golf = context.StrokeConditionsGolf != null ? new GolfConditions(context.StrokeConditionsGolf) : new GolfConditions();
            // Baseball conditions start empty on every call and take only the weather object from
            // the golf conditions.
            BaseballConditions baseball = new BaseballConditions();
            baseball.Weather = golf.Weather;
            UserManager users = context.UserManager;
            // Only selections that are set override. A null selection leaves the value from the
            // context for golf, or the empty default for baseball.
            if (users != null)
            {
                if (users.CurrentPlayer != null)
                    golf.Player = users.CurrentPlayer;
                if (users.CurrentClub != null)
                    golf.Club = users.CurrentClub;
                if (users.CurrentBall != null)
                    golf.Ball = users.CurrentBall;
                if (users.CurrentPitcher != null)
                    baseball.Pitcher = users.CurrentPitcher;
                if (users.CurrentBatter != null)
                    baseball.Batter = users.CurrentBatter;
                if (users.CurrentBat != null)
                    baseball.Bat = users.CurrentBat;
                if (users.CurrentBaseballBall != null)
                    baseball.Ball = users.CurrentBaseballBall;
            }
            currentGolfConditions = golf;
            currentBaseballConditions = baseball;
            // Without newSeries the current series stays, and Add still moves it to the series
            // whose key matches the next stroke.
            if (newSeries)
                currentSeries = null;
        }

        /// <summary>Makes the conditions of a stored stroke the ones in force (history sessions).</summary>
        public void SetConditionsFromStroke(Stroke stroke)
        {
            // A null stroke changes nothing. A sport without conditions on the stroke keeps the
            // conditions already in force.
            if (stroke == null)
                return;
            if (stroke.StrokeConditionsGolf != null)
                currentGolfConditions = new GolfConditions(stroke.StrokeConditionsGolf);
            if (stroke.StrokeConditionsBaseball != null)
                currentBaseballConditions = new BaseballConditions(stroke.StrokeConditionsBaseball);
            // The session ID is taken over too, so strokes measured next join the stored stroke's
            // session.
            sessionGuid = stroke.SessionGuid;
        }

        /// <summary>
        /// Copies field by field, and does nothing when either side is null.
        /// </summary>
        public void CopyWeatherConditions(IWeatherConditions target, IWeatherConditions source)
        {
            if (target == null || source == null)
                return;
            target.Altitude = source.Altitude;
            target.Humidity = source.Humidity;
            target.Pressure = source.Pressure;
            target.Temperature = source.Temperature;
            target.WindDirection = source.WindDirection;
            target.WindSpeed = source.WindSpeed;
            target.Latitude = source.Latitude;
            target.Longitude = source.Longitude;
        }

        public static void CopyCourseConditions(ICourseConditions target, ICourseConditions source)
        {
            if (target == null || source == null)
                return;
            target.Name = source.Name;
            target.Guid = source.Guid;
            target.Hole = source.Hole;
            target.GroundType = source.GroundType;
            target.TurfHardness = source.TurfHardness;
            target.GrassHeight = source.GrassHeight;
            target.SlidingFriction = source.SlidingFriction;
            target.RollingFriction = source.RollingFriction;
        }

        /// <summary>
        /// Gives the golf strokes of the manager to the user's player of that Guid; Persist then
        /// stores the change.
        /// </summary>
        public void ChangeUserInAllStrokes(Guid userGuid)
        {
            UserManager users = Context.Instance.UserManager;
            // Nothing changes when there is no user manager or no user with that Guid.
            GALVOTIX.SyvaTro.Data.Conditions.Golf.IPlayerConditions player = users == null ? null : users.GetUser(userGuid);
            if (player == null)
                return;
            foreach (Stroke stroke in strokesList)
            {
                // Strokes without golf conditions, such as baseball strokes, are passed over.
                if (stroke.StrokeConditionsGolf == null)
                    continue;
                stroke.StrokeConditionsGolf.Player = player;
                // Persist reads the state only to tell NEW strokes from all others, and writes
                // every non-historical stroke either way.
                stroke.StorageState = Stroke.StrokeStorageState.UpdatePlayer;
            }
            // PlayerGuid is one of the golf series fields, so the series are rebuilt for the new
            // player.
            RearrangeSeries();
        }
        #endregion

        #region Strokes
        public int Count()
        {
            return strokesList.Count;
        }

        /// <summary>
        /// An index outside 0..Count()-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public Stroke GetStroke(int index)
        {
            return strokesList[index];
        }

        /// <summary>
        /// Nothing stops duplicates: adding the same stroke twice puts it twice in strokesList and
        /// in its series. Normalized data is recomputed after every added stroke, but only when the
        /// settings exist and allow it.
        /// </summary>
        public void Add(Stroke stroke)
        {
            strokesList.Add(stroke);
            AddToSeries(stroke);
            if (Context.Instance.CurrentApplicationSettings != null && Context.Instance.CurrentApplicationSettings.AllowNormalizeData)
                UpdateNormalizedStrokeData();
        }

        /// <summary>
        /// The session ID, session type, conditions and series fields are left alone. The deletion
        /// queue is also emptied, so strokes removed but not yet persisted keep their rows.
        /// </summary>
        public void Clear()
        {
            strokesList.Clear();
            deletedStrokes.Clear();
            seriesList.Clear();
            normalizedStrokesList = new List<Stroke>();
            rankedStrokesList = new List<Stroke>();
            currentSeries = null;
            ReferenceSeries = null;
            cursor = 0;
        }

        public void RemoveStroke(Stroke stroke)
        {
            RemoveStroke(stroke, true);
        }

        /// <summary>Takes a stroke out of the manager; deleteFromDB also removes it from the database on the next Persist.</summary>
        public void RemoveStroke(Stroke stroke, bool deleteFromDB)
        {
            // Returns before anything else when the stroke is not held, so a second call for the
            // same stroke does nothing.
            if (stroke == null || !strokesList.Remove(stroke))
                return;
            StrokeSeries series = stroke.StrokeSeries;
            if (series != null)
            {
                series.Strokes.Remove(stroke);
                // An emptied series is removed. RemoveSeries finds no strokes left in it, so it
                // only drops the series and clears the current or reference series if it was
                // either of them.
                if (series.Strokes.Count == 0)
                    RemoveSeries(series);
            }
            // When stroke.Normalized is not in the list, List.Remove just returns false.
            normalizedStrokesList.Remove(stroke.Normalized);
            rankedStrokesList.Remove(stroke);
            // A NEW stroke never reached the database, so it is only forgotten. Any other stroke
            // is queued for deletion by Persist.
            if (deleteFromDB && stroke.StorageState != Stroke.StrokeStorageState.NEW)
            {
                stroke.StorageState = Stroke.StrokeStorageState.Deleted;
                deletedStrokes.Add(stroke);
            }
            // Copying the handler before the null check means the call uses the value that was
            // checked.
            EventHandler<StrokeDataEventArgs> h = OnStrokeDeleted;
            if (h != null)
                h(this, new StrokeDataEventArgs(stroke));
        }

        public void RemoveStroke(int index, bool deleteFromDB)
        {
            RemoveStroke(strokesList[index], deleteFromDB);
        }

        public List<Stroke> GetStrokesByPlayer(Guid playerGuid)
        {
            // Matches the stroke's PlayerGuid exactly. Guid.Empty finds the strokes whose player
            // Guid is empty.
            return strokesList.FindAll(s => s.PlayerGuid == playerGuid);
        }

        /// <summary>
        /// first, next, eof and current form a forward cursor. Removing strokes during a walk
        /// shifts the items under the cursor.
        /// </summary>
        public void first()
        {
            cursor = 0;
        }

        public void next()
        {
            cursor++;
        }

        public bool eof()
        {
            return cursor >= strokesList.Count;
        }

        public Stroke current()
        {
            // Past the end it returns null rather than throwing.
            return eof() ? null : strokesList[cursor];
        }

        /// <summary>The farthest landing point (along X) of all strokes.</summary>
        public Point3D MaxXPoint
        {
            get
            {
                // Starts from a default Point3D, so a point counts only if its X exceeds the X of
                // the point found so far. Points at X 120 and 95 give the 120 point. With no
                // strokes, or none beyond the default, the default point is returned.
                Point3D max = new Point3D();
                foreach (Stroke stroke in strokesList)
                {
                    Point3D point = stroke.MaxXPoint;
                    if (point.X > max.X)
                        max = point;
                }
                return max;
            }
        }
        #endregion

        #region Series
        /// <summary>Leaves the series ID (SessionGuid): the forms' selections give it first, then the fields they add.</summary>
        public void ClearSeriesFields()
        {
            // This does not rebuild the series; AddSeriesFields, called next, does.
            seriesFieldsList.Clear();
            seriesFieldsList.Add("SessionGuid");
        }

        public void AddSeriesFields(string[] fields)
        {
            foreach (string field in fields)
            {
                // Names already present are skipped, and new ones are appended in the order given.
                if (!seriesFieldsList.Contains(field))
                    seriesFieldsList.Add(field);
            }
            RearrangeSeries();
        }

        /// <summary>The default series fields of the sport in use: player, club and ball; or pitcher, batter, bat and ball.</summary>
        public void SetSeriesFields()
        {
            seriesFieldsList.Clear();
            // The sport comes from the first held stroke when there is one, otherwise from the
            // internal application mode. A list with both sports is grouped by the first stroke's
            // sport.
            bool baseball = strokesList.Count > 0 ? strokesList[0].StrokeConditionsBaseball != null
                : Context.Instance.InternalApplicationMode == InternalApplicationMode.InternalBaseball;
            seriesFieldsList.AddRange(baseball ? baseballSeriesFields : golfSeriesFields);
            RearrangeSeries();
        }

        private string SeriesKey(Stroke stroke)
        {
            // Each field value is appended followed by '|', using the invariant culture so numbers
            // and dates give the same text on every machine. With fields SessionGuid and
            // PlayerGuid the key is the session Guid, '|', the player Guid and '|'. A null value
            // gives an empty part.
            StringBuilder key = new StringBuilder();
            foreach (string field in seriesFieldsList)
                key.Append(Convert.ToString(stroke.GetValue(field), CultureInfo.InvariantCulture)).Append('|');
            return key.ToString();
        }

        private void AddToSeries(Stroke stroke)
        {
            string key = SeriesKey(stroke);
            // Each series is compared by the key of its first stroke, computed under the current
            // fields. Empty series are skipped.
            StrokeSeries series = seriesList.Find(s => s.Strokes.Count > 0 && SeriesKey(s.Strokes[0]) == key);
            if (series == null)
            {
                // A new series takes its display settings from its position at creation.
                series = new StrokeSeries { SeriesGUI = SeriesGUIList.GetSeriesGUI(seriesList.Count) };
                seriesList.Add(series);
            }
            series.Strokes.Add(stroke);
            stroke.StrokeSeries = series;
            // Historical strokes join series without making theirs the current series.
            if (!stroke.IsHistorical)
                currentSeries = series;
        }

        /// <summary>
        /// Groups all strokes into series again (after the series fields or a stroke's items
        /// changed). A series that keeps its items keeps its ID, colour and visibility.
        /// </summary>
        public void RearrangeSeries()
        {
            // Old series are indexed by their first stroke's key under the current fields. When a
            // field change gives two old series the same key, the first one is kept.
            Dictionary<string, StrokeSeries> old = new Dictionary<string, StrokeSeries>();
            foreach (StrokeSeries series in seriesList)
            {
                if (series.Strokes.Count > 0 && !old.ContainsKey(SeriesKey(series.Strokes[0])))
                    old.Add(SeriesKey(series.Strokes[0]), series);
                // Each old series is emptied before regrouping, so one that is not reused ends up
                // with no strokes.
                series.Strokes.Clear();
            }
            seriesList.Clear();
            foreach (Stroke stroke in strokesList)
            {
                string key = SeriesKey(stroke);
                // Every series in the new list already holds at least one stroke, so Strokes[0]
                // exists.
                StrokeSeries series = seriesList.Find(s => SeriesKey(s.Strokes[0]) == key);
                if (series == null)
                {
                    // A series with a key not seen before gets display settings from its position
                    // in the new list.
                    if (!old.TryGetValue(key, out series))
                        series = new StrokeSeries { SeriesGUI = SeriesGUIList.GetSeriesGUI(seriesList.Count) };
                    seriesList.Add(series);
                }
                series.Strokes.Add(stroke);
                stroke.StrokeSeries = series;
            }
            if (currentSeries != null && !seriesList.Contains(currentSeries))
                currentSeries = strokesList.Count > 0 ? strokesList[strokesList.Count - 1].StrokeSeries : null;
            if (ReferenceSeries != null && ReferenceSeries.Strokes.Count == 0 && old.ContainsValue(ReferenceSeries))
                ReferenceSeries = null;
        }

        public StrokeSeries GetCurrentSeries()
        {
            return currentSeries;
        }

        public string GetSeriesID()
        {
            // Gives an empty string when there is no current series.
            return currentSeries == null ? string.Empty : currentSeries.ID;
        }

        public string GetSeriesID(Stroke stroke)
        {
            return stroke == null || stroke.StrokeSeries == null ? string.Empty : stroke.StrokeSeries.ID;
        }

        /// <summary>The series with this ID, or else the one of the club of this name.</summary>
        public StrokeSeries GetSeries(string id)
        {
            // The club-name lookup runs only when no series has that ID, and it returns the first
            // series whose golf club has that name.
            return seriesList.Find(s => s.ID == id) ?? GetSeriesFromClubName(id);
        }

        public StrokeSeries GetSeriesFromClubName(string clubName)
        {
            return seriesList.Find(s => s.GolfClub != null && s.GolfClub.Name == clubName);
        }

        public void RemoveSeries(StrokeSeries series)
        {
            if (series == null)
                return;
            // Works on a copy because RemoveStroke takes each stroke out of series.Strokes. The
            // last removal empties the series, and RemoveStroke then calls RemoveSeries again for
            // it, which finds no strokes and just drops it.
            foreach (Stroke stroke in new List<Stroke>(series.Strokes))
            {
                if (strokesList.Contains(stroke))
                    RemoveStroke(stroke, true);
            }
            // If the inner call already removed the series, Remove simply returns false.
            seriesList.Remove(series);
            if (currentSeries == series)
                currentSeries = null;
            if (ReferenceSeries == series)
                ReferenceSeries = null;
        }

        public void SetSeriesVisibility(string id, bool visible)
        {
            StrokeSeries series = seriesList.Find(s => s.ID == id);
            if (series != null)
                series.Visible = visible;
        }

        public void SetAllSeriesVisible(bool visible)
        {
            foreach (StrokeSeries series in seriesList)
                series.Visible = visible;
        }

        /// <summary>The reference series is the one marked so, else the current one.</summary>
        public void UpdateReferenceSeries()
        {
            // The order of choice is: the first series already marked IsReference, then the
            // current series, then the last series, then null. Afterwards only the chosen series
            // carries the mark.
            StrokeSeries reference = seriesList.Find(s => s.IsReference) ?? currentSeries
                ?? (seriesList.Count > 0 ? seriesList[seriesList.Count - 1] : null);
            foreach (StrokeSeries series in seriesList)
                series.IsReference = series == reference;
            ReferenceSeries = reference;
        }
        #endregion

        #region Storage
        private static StrokesSynchTableAdapter CreateAdapter()
        {
            // The factory returns a general adapter, which is cast to the StrokesSynch adapter.
            return (StrokesSynchTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(StrokesSynchTableAdapter));
        }

        /// <summary>
        /// Writes new and changed strokes to the StrokesSynch table and deletes the removed ones.
        /// On failure OnPersistError is raised; strokes not yet written keep their state.
        /// </summary>
        public void Persist()
        {
            try
            {
                StrokesSynchTableAdapter adapter = CreateAdapter();
                // Deletions run first. Each stroke leaves the queue only after its row is deleted.
                foreach (Stroke stroke in new List<Stroke>(deletedStrokes))
                {
                    adapter.DeleteByStrokeGuid(stroke.StrokeGuid);
                    deletedStrokes.Remove(stroke);
                }
                foreach (Stroke stroke in new List<Stroke>(strokesList))
                {
                    // Every stroke of the session is written again: the edit dialogs change a stroke's note, player
                    // or items in its conditions and then call Persist (017 EditStroke*, EditSeries*).
                    if (stroke.IsHistorical)
                        continue;
                    // A fresh table with a single added row is built for each stroke, so
                    // adapter.Update inserts just this row.
                    TMOGeneralDS.StrokesSynchDataTable table = new TMOGeneralDS.StrokesSynchDataTable();
                    TMOGeneralDS.StrokesSynchRow row = table.NewStrokesSynchRow();
                    FillRow(row, stroke);
                    table.AddStrokesSynchRow(row);
                    // A stroke that may already be stored has its row deleted first, so the insert
                    // replaces it rather than adding a second row. NEW strokes are inserted
                    // directly.
                    if (stroke.StorageState != Stroke.StrokeStorageState.NEW)
                        adapter.DeleteByStrokeGuid(stroke.StrokeGuid);
                    adapter.Update(table);
                    // Set only after the row is written, so on a failure this stroke and the later
                    // ones keep their state.
                    stroke.StorageState = Stroke.StrokeStorageState.Unchanged;
                }
            }
            catch (Exception e)
            {
                // The exception does not propagate; it is logged and reported through
                // OnPersistError.
                ErrorManager.LogError(log, "Persist", e);
                EventHandler h = OnPersistError;
                if (h != null)
                    h(this, EventArgs.Empty);
            }
        }

        private static void FillRow(TMOGeneralDS.StrokesSynchRow row, Stroke stroke)
        {
            row.IdentifierData_StrokeGuid = stroke.StrokeGuid;
            row.IdentifierData_SessionGuid = stroke.SessionGuid;
            row.IdentifierData_SessionType = stroke.StrokeConditions.SessionType ?? string.Empty;
            row.IdentifierData_DateTimeInfo_DateTime = stroke.StrokeConditions.DateTime;
            row.IdentifierData_UserGuid = stroke.PlayerGuid;
            row.IdentifierData_GroupGuid = stroke.GroupGuid;
            row.IdentifierData_GroupName = stroke.GroupName ?? string.Empty;
            row.IdentifierData_PlayerName = stroke.PlayerName ?? string.Empty;
            GolfConditions golf = stroke.StrokeConditionsGolf;
            BaseballConditions baseball = stroke.StrokeConditionsBaseball;
            // Golf values win when a stroke has both sets of conditions. For baseball, the bat and
            // the baseball fill the club and ball columns.
            row.IdentifierData_ClubGuid = golf != null ? golf.Club.Guid : baseball != null ? baseball.Bat.Guid : Guid.Empty;
            row.IdentifierData_BallGuid = golf != null ? golf.Ball.Guid : baseball != null ? baseball.Ball.Guid : Guid.Empty;
            row.IdentifierData_ClubName = (golf != null ? golf.Club.Name : baseball != null ? baseball.Bat.Name : null) ?? string.Empty;
            row.IdentifierData_BallName = (golf != null ? golf.Ball.Name : baseball != null ? baseball.Ball.Name : null) ?? string.Empty;
            // Entity1 is the golf player or the pitcher, and Entity2 is the batter. Text columns
            // get empty strings in place of null.
            row.IdentifierData_Entity1Name = (golf != null ? golf.Player.Name : baseball != null ? baseball.Pitcher.Name : null) ?? string.Empty;
            row.IdentifierData_Entity2Name = (baseball != null ? baseball.Batter.Name : null) ?? string.Empty;
            // Entity3 and Entity4 repeat the club and ball names set above.
            row.IdentifierData_Entity3Name = row.IdentifierData_ClubName;
            row.IdentifierData_Entity4Name = row.IdentifierData_BallName;
            row.StrokeXml = stroke.GetAsXML(true, null, true);
        }

        /// <summary>
        /// Reads the strokes the SQL condition selects (ordered by orderBy when given); with
        /// addToManager they also become the manager's strokes.
        /// </summary>
        public List<Stroke> Load(string filter, string orderBy, bool addToManager)
        {
            List<Stroke> strokes = new List<Stroke>();
            // filter and orderBy are passed unchanged to GetDataByFilter.
            TMOGeneralDS.StrokesSynchDataTable table = CreateAdapter().GetDataByFilter(filter, orderBy);
            foreach (TMOGeneralDS.StrokesSynchRow row in table.Rows)
            {
                Stroke stroke = Stroke.FromXml(row.StrokeXml);
                // Rows whose XML does not give a stroke are skipped.
                if (stroke == null)
                    continue;
                strokes.Add(stroke);
                // With addToManager each stroke goes through Add, so it is filed in a series, and
                // the normalized data may be recomputed once per stroke.
                if (addToManager)
                    Add(stroke);
            }
            return strokes;
        }
        #endregion
    }
}
