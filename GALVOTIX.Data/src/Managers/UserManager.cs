/*
 * Tracks which user is logged in and which player, club, ball, pitcher, batter, bat and baseball
 * ball is current for that user. Every user switch (ReloadLoggedInUser, LoginGenericUser, Logoff)
 * goes through SetUser, which reloads every item list from storage, reads the current guids saved
 * for that user from the Context settings, and then raises CurrentUserChanged. Current items are
 * held only as guids and resolved against the loaded lists on each read, so an unknown guid falls
 * back to the list's generic row. Changes to a current item go through SetCurrent, which raises
 * the matching event at once or holds it until Notify while AutoNotify is off.
 */
using System;
using System.Data;
using System.IO;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Storage.Baseball;
using GALVOTIX.Data.Storage.Baseball.LocalItemsDSTableAdapters;
using GALVOTIX.Data.Storage.TMOItemsDSTableAdapters;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Data.Conditions.Baseball;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using log4net;
using IGolfBallConditions = GALVOTIX.SyvaTro.Data.Conditions.Golf.IBallConditions;
using IBaseballBallConditions = GALVOTIX.SyvaTro.Data.Conditions.Baseball.IBallConditions;
using IGolfPlayerConditions = GALVOTIX.SyvaTro.Data.Conditions.Golf.IPlayerConditions;

namespace GALVOTIX.Data
{
    /// <summary>
    /// Handlers get the guid that was current and the new one; for users the old guid is Guid.Empty
    /// when nobody or the generic user was current.
    /// </summary>
    public delegate void CurrentChanged(object sender, CurrentEventArgs args);
    /// <summary>
    /// Asked by ConfirmUserChange before a user change: returning false refuses it, and handlers
    /// after the first refusal are not asked.
    /// </summary>
    public delegate bool CurrentChangedConfirm(object sender, CurrentEventArgs args);

    /// <summary>The item (user, player, club...) that was current and the one that is current now.</summary>
    public class CurrentEventArgs : EventArgs
    {
        public Guid oldValue;
        public Guid newValue;

        public CurrentEventArgs(Guid oldValue, Guid newValue)
        {
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    /// <summary>The player and club the teaching benchmark compares with.</summary>
    public class BenchmarkingSelection
    {
        public int PlayerIndex { get; private set; }
        public int ClubIndex { get; private set; }

        /// <summary>
        /// Both indices are fixed at construction, so a different selection needs a new object.
        /// </summary>
        public BenchmarkingSelection(int playerIndex, int clubIndex)
        {
            PlayerIndex = playerIndex;
            ClubIndex = clubIndex;
        }
    }

    /// <summary>The user's notes on the data fields: one file per field under Notes\&lt;user&gt; in the working folder.</summary>
    public class DataFieldNotesHelper
    {
        private readonly UserManager userManager;

        public DataFieldNotesHelper(UserManager userManager)
        {
            this.userManager = userManager;
        }

        /// <summary>
        /// Builds Notes\&lt;user guid&gt;\&lt;field&gt;.rtf under the working folder and creates
        /// the user's folder when it is missing; before any login and for the generic user this is
        /// the same folder. Only the field named "empty" gets its file created when absent, as an
        /// empty file; for other fields the returned FileInfo may point to a file that does not
        /// exist yet.
        /// </summary>
        public FileInfo GetNotes(string dataFieldName)
        {
            string folder = Path.Combine(Path.Combine(Context.Instance.WorkingFolder, "Notes"), userManager.CurrentUserGuid.ToString());
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            FileInfo notes = new FileInfo(Path.Combine(folder, dataFieldName + ".rtf"));
            if ("empty" == dataFieldName && !notes.Exists)
                File.WriteAllText(notes.FullName, "");
            // A fresh FileInfo is returned because the first one cached Exists before the file may
            // have been written.
            return new FileInfo(notes.FullName);
        }
    }

    /// <summary>
    /// The logged-in user (or the generic user), the items the user keeps (players, clubs, balls,
    /// pitchers, batters, bats, baseballs) and the current one of each. Setting a current item raises
    /// its Changed event (held back while AutoNotify is off, until Notify). The current items are
    /// saved per user in the Context's settings (SaveUserSettingsGolf/Baseball).
    /// </summary>
    public class UserManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(UserManager));

        private readonly Context context;
        /// <summary>
        /// Null until the first SetUser, and CurrentUserGuid reads Guid.Empty until then.
        /// </summary>
        private TMOItemsDS.User currentUser;
        /// <summary>
        /// Each current item is kept as a guid only; the row is looked up in the matching list on
        /// every read.
        /// </summary>
        private Guid currentPlayer, currentClub, currentBall, currentPitcher, currentBatter, currentBat, currentBaseballBall;
        /// <summary>
        /// One held-back change per kind while AutoNotify is off, null when nothing is pending; its
        /// oldValue is the guid that was current before the first held change.
        /// </summary>
        private CurrentEventArgs pendingPlayer, pendingClub, pendingBall, pendingPitcher, pendingBatter, pendingBat, pendingBaseballBall;

        public event CurrentChanged CurrentUserChanged;
        public event CurrentChangedConfirm CurrentUserChangeConfirmation;
        /// <summary>
        /// Per-kind change events raised by SetCurrent, or later by Notify; SetUser does not raise
        /// them.
        /// </summary>
        public event CurrentChanged CurrentPlayerChanged;
        public event CurrentChanged CurrentClubChanged;
        public event CurrentChanged CurrentBallChanged;
        public event CurrentChanged CurrentPitcherChanged;
        public event CurrentChanged CurrentBatterChanged;
        public event CurrentChanged CurrentBatChanged;
        public event CurrentChanged CurrentBaseballBallChanged;

        public UserManager(Context context)
        {
            this.context = context;
            // Setters raise their events at once until a caller turns AutoNotify off.
            AutoNotify = true;
            // The helper keeps this manager and reads CurrentUserGuid at each call, so the notes
            // folder follows user switches.
            DataFieldNotesHelper = new DataFieldNotesHelper(this);
        }

        /// <summary>
        /// While false, the SetCurrent methods only record the change for Notify; turning it back
        /// on raises nothing by itself.
        /// </summary>
        public bool AutoNotify { get; set; }
        public BenchmarkingSelection BenchmarkingSettings { get; set; }
        public DataFieldNotesHelper DataFieldNotesHelper { get; private set; }

        /// <summary>
        /// SetUser fills each list with the user's own rows plus the generic rows.
        /// </summary>
        public TMOItemsDS.UsersDataTable PlayerList { get; set; }
        public TMOItemsDS.ClubsDataTable ClubList { get; private set; }
        public TMOItemsDS.BallsDataTable BallList { get; private set; }
        public LocalItemsDS.PitchersDataTable PitcherList { get; set; }
        public LocalItemsDS.BattersDataTable BatterList { get; set; }
        public LocalItemsDS.BatsDataTable BatList { get; set; }
        public LocalItemsDS.BaseballBallsDataTable BaseballBallList { get; set; }

        internal Guid CurrentUserGuid
        {
            // Guid.Empty both before any login and for the generic user, so both share the same
            // settings keys and notes folder.
            get { return currentUser == null ? Guid.Empty : currentUser.Guid; }
        }

        public IGolfPlayerConditions CurrentUser
        {
            get { return currentUser; }
        }

        #region login

        /// <summary>True when a user stayed logged in (automatic logon) at the last exit.</summary>
        public bool AreThereLoggedInCredentials()
        {
            // Logoff stores "" here, so this is false after a logoff until a user guid is stored
            // again.
            return context.GetString("LoggedInUser", "") != "";
        }

        /// <summary>Logs the user of the last session in again (the generic user when that user is gone).</summary>
        public void ReloadLoggedInUser()
        {
            // A missing setting falls back to the empty guid and so to the generic user, but an
            // empty or malformed stored string makes the Guid constructor throw;
            // AreThereLoggedInCredentials tells whether a guid is stored.
            TMOItemsDS.User user = LoadUser(new Guid(context.GetString("LoggedInUser", Guid.Empty.ToString())));
            if (user == null)
                LoginGenericUser();
            else
                SetUser(user);
        }

        /// <summary>The generic user (empty guid) keeps the preset properties while nobody is logged in.</summary>
        public void LoginGenericUser()
        {
            TMOItemsDS.User user = LoadUser(Guid.Empty);
            // When storage holds no generic user, one is built in memory from PlayerListProvider's
            // defaults with the empty guid; this method does not write it to storage, so it is
            // built again on each call that finds none.
            if (user == null)
            {
                TMOItemsDS.UsersDataTable users = new TMOItemsDS.UsersDataTable();
                user = new PlayerListProvider().NewPlayer(users);
                user.Guid = Guid.Empty;
                user.Name = "GUEST";
                users.AddUser(user);
            }
            SetUser(user);
        }

        /// <summary>
        /// Logs in through the online user service (the maker's server, not available here: the
        /// login is refused and the current user stays).
        /// </summary>
        public bool Login(string userName, string password, bool autoLogon, bool notify)
        {
            ErrorManager.LogInfo(log, "Login", "The user service refused the login of " + userName);
            return false;
        }

        /// <summary>Goes back to the generic user; false when a form refuses the user change.</summary>
        public bool Logoff()
        {
            // Asked even when the generic user is already current; a refusal leaves both the login
            // setting and the current user unchanged.
            if (!ConfirmUserChange(Guid.Empty))
                return false;
            // Cleared before switching, so the next start does not log the previous user back in.
            context.SetString("LoggedInUser", "");
            LoginGenericUser();
            return true;
        }

        private bool ConfirmUserChange(Guid newUser)
        {
            // With no handlers, the change is allowed.
            if (CurrentUserChangeConfirmation == null)
                return true;
            CurrentEventArgs args = new CurrentEventArgs(CurrentUserGuid, newUser);
            // The invocation list is walked by hand because invoking a multicast delegate returns
            // only the last handler's result; the first false ends the loop.
            foreach (CurrentChangedConfirm confirm in CurrentUserChangeConfirmation.GetInvocationList())
            {
                if (!confirm(this, args))
                    return false;
            }
            return true;
        }

        private static TMOItemsDS.User LoadUser(Guid userGuid)
        {
            UsersTableAdapter adapter = (UsersTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(UsersTableAdapter));
            TMOItemsDS.UsersDataTable users = adapter.GetUser(userGuid);
            // The first row returned is used, and an empty result gives null.
            return users.Count == 0 ? null : users[0];
        }

        /// <summary>Makes user current: loads the user's items and the current ones saved for the user.</summary>
        private void SetUser(TMOItemsDS.User user)
        {
            // Read before currentUser is replaced, so the event carries the previous user's guid.
            Guid oldUser = CurrentUserGuid;
            currentUser = user;
            Guid userGuid = user.Guid;
            // All seven lists are reloaded for the new user, each with the generic rows included.
            PlayerList = new PlayerListProvider().GetList(userGuid, true);
            ClubList = new ClubListProvider().GetList(userGuid, true);
            BallList = new BallListProvider().GetList(userGuid, true);
            PitcherList = new PitcherListProvider().GetList(userGuid, true);
            BatterList = GetUsersItems<BattersTableAdapter, LocalItemsDS.BattersDataTable>(userGuid, (a, g) => a.GetUsersBatters(g));
            BatList = GetUsersItems<BatsTableAdapter, LocalItemsDS.BatsDataTable>(userGuid, (a, g) => a.GetUsersBats(g));
            BaseballBallList = GetUsersItems<BaseballBallsTableAdapter, LocalItemsDS.BaseballBallsDataTable>(userGuid, (a, g) => a.GetUsersBalls(g));

            // These reads must come after the assignment of currentUser, because GetSavedGuid keys
            // the settings by CurrentUserGuid; in the other order they would read the previous
            // user's choices. With nothing saved, the current player is the user itself and the
            // other kinds get Guid.Empty, which Find resolves to each list's generic row.
            currentPlayer = GetSavedGuid("CurrentPlayer", userGuid);
            currentClub = GetSavedGuid("CurrentClub", Guid.Empty);
            currentBall = GetSavedGuid("CurrentBall", Guid.Empty);
            currentPitcher = GetSavedGuid("CurrentPitcher", Guid.Empty);
            currentBatter = GetSavedGuid("CurrentBatter", Guid.Empty);
            currentBat = GetSavedGuid("CurrentBat", Guid.Empty);
            currentBaseballBall = GetSavedGuid("CurrentBaseballBall", Guid.Empty);
            // The guid fields are set directly rather than through SetCurrent, so no per-item
            // event fires. Handlers learn of the new current items only from this event, which is
            // raised after every list and guid is in place.
            if (CurrentUserChanged != null)
                CurrentUserChanged(this, new CurrentEventArgs(oldUser, userGuid));
        }

        /// <summary>The user's own items and the generic ones (kept under the empty user guid).</summary>
        private static TTable GetUsersItems<TAdapter, TTable>(Guid userGuid, Func<TAdapter, Guid, TTable> get)
            where TTable : DataTable
        {
            // One adapter serves both reads. For the generic user its own rows are the generic
            // rows, so they are read only once.
            TAdapter adapter = (TAdapter)BaseballStorageTableAdaptersFactory.CreateTableAdapter(typeof(TAdapter));
            TTable items = get(adapter, userGuid);
            if (userGuid != Guid.Empty)
                items.Merge(get(adapter, Guid.Empty));
            return items;
        }

        public IGolfPlayerConditions GetUser(Guid userGuid)
        {
            // The loaded PlayerList is searched first, so rows edited in memory come back as they
            // stand; otherwise the user is read from storage, which gives null for an unknown
            // guid.
            if (PlayerList != null)
            {
                foreach (TMOItemsDS.User player in PlayerList)
                {
                    if (player.Guid == userGuid)
                        return player;
                }
            }
            return LoadUser(userGuid);
        }

        #endregion

        #region current items

        /// <summary>
        /// Walks the rows in order. The first row whose guid matches is returned at once, and the
        /// last row with the empty guid is kept as the fallback. Example: for guid X over rows [G
        /// (empty guid), A, B], nothing matches and G is returned. Without an empty-guid row the
        /// result is null, as it also is for a null table.
        /// </summary>
        private static TRow Find<TRow>(DataTable table, Guid guid, Func<TRow, Guid> getGuid) where TRow : DataRow
        {
            if (table == null)
                return null;
            TRow empty = null;
            foreach (DataRow row in table.Rows)
            {
                // Deleted rows are skipped because reading their current values throws in ADO.NET;
                // detached rows are skipped as well.
                if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                    continue;
                TRow item = (TRow)row;
                Guid itemGuid = getGuid(item);
                if (itemGuid == guid)
                    return item;
                if (itemGuid == Guid.Empty)
                    empty = item;
            }
            // An unknown guid selects the default item (empty guid) where the list has one.
            return empty;
        }

        /// <summary>Setting it is SetCurrentPlayer with its guid (Guid.Empty for null).</summary>
        public IGolfPlayerConditions CurrentPlayer
        {
            // Resolved on every read, so after SetUser reloads PlayerList this returns the row
            // from the new list.
            get { return Find<TMOItemsDS.User>(PlayerList, currentPlayer, r => r.Guid); }
            // Null selects Guid.Empty, so later reads fall back to the generic player row when the
            // list has one.
            set { SetCurrentPlayer(value == null ? Guid.Empty : value.Guid); }
        }

        public IClubConditions CurrentClub
        {
            get { return Find<TMOItemsDS.Club>(ClubList, currentClub, r => r.Guid); }
        }

        public IGolfBallConditions CurrentBall
        {
            get { return Find<TMOItemsDS.Ball>(BallList, currentBall, r => r.Guid); }
        }

        public IPitcherConditions CurrentPitcher
        {
            get { return Find<LocalItemsDS.Pitcher>(PitcherList, currentPitcher, r => r.Guid); }
        }

        public IBatterConditions CurrentBatter
        {
            get { return Find<LocalItemsDS.Batter>(BatterList, currentBatter, r => r.Guid); }
        }

        public IBatConditions CurrentBat
        {
            get { return Find<LocalItemsDS.Bat>(BatList, currentBat, r => r.Guid); }
        }

        public IBaseballBallConditions CurrentBaseballBall
        {
            get { return Find<LocalItemsDS.BaseballBall>(BaseballBallList, currentBaseballBall, r => r.Guid); }
        }

        /// <summary>
        /// Setting the guid that is already current does nothing and raises nothing. The event's
        /// oldValue is the guid from before the first held-back change, so several changes made
        /// while AutoNotify is off collapse into one event. From A, setting B and then C leaves
        /// pending (A, C), and Notify raises A to C once. If AutoNotify is turned back on while a
        /// change is pending, the next change raises one event from that older guid and clears the
        /// pending change.
        /// </summary>
        private void SetCurrent(ref Guid current, Guid value, ref CurrentEventArgs pending, CurrentChanged changed)
        {
            if (current == value)
                return;
            CurrentEventArgs args = new CurrentEventArgs(pending == null ? current : pending.oldValue, value);
            // The guid changes even when the event is held back, so getters already return the new
            // item before Notify.
            current = value;
            if (AutoNotify)
            {
                pending = null;
                if (changed != null)
                    changed(this, args);
            }
            else
            {
                pending = args;
            }
        }

        public void SetCurrentPlayer(Guid playerGuid)
        {
            SetCurrent(ref currentPlayer, playerGuid, ref pendingPlayer, CurrentPlayerChanged);
        }

        public void SetCurrentClub(Guid clubGuid)
        {
            SetCurrent(ref currentClub, clubGuid, ref pendingClub, CurrentClubChanged);
        }

        public void SetCurrentBall(Guid ballGuid)
        {
            SetCurrent(ref currentBall, ballGuid, ref pendingBall, CurrentBallChanged);
        }

        public void SetCurrentPitcher(Guid pitcherGuid)
        {
            SetCurrent(ref currentPitcher, pitcherGuid, ref pendingPitcher, CurrentPitcherChanged);
        }

        public void SetCurrentBatter(Guid batterGuid)
        {
            SetCurrent(ref currentBatter, batterGuid, ref pendingBatter, CurrentBatterChanged);
        }

        public void SetCurrentBat(Guid batGuid)
        {
            SetCurrent(ref currentBat, batGuid, ref pendingBat, CurrentBatChanged);
        }

        public void SetCurrentBaseballBall(Guid ballGuid)
        {
            SetCurrent(ref currentBaseballBall, ballGuid, ref pendingBaseballBall, CurrentBaseballBallChanged);
        }

        /// <summary>Raises the Changed events held back while AutoNotify was off.</summary>
        public void Notify()
        {
            // Raised in this fixed order, golf items before baseball items; kinds with nothing
            // pending are skipped.
            Raise(ref pendingPlayer, CurrentPlayerChanged);
            Raise(ref pendingClub, CurrentClubChanged);
            Raise(ref pendingBall, CurrentBallChanged);
            Raise(ref pendingPitcher, CurrentPitcherChanged);
            Raise(ref pendingBatter, CurrentBatterChanged);
            Raise(ref pendingBat, CurrentBatChanged);
            Raise(ref pendingBaseballBall, CurrentBaseballBallChanged);
        }

        private void Raise(ref CurrentEventArgs pending, CurrentChanged changed)
        {
            CurrentEventArgs args = pending;
            // Cleared before the handler runs. A handler that sets the same kind again while
            // AutoNotify is off then parks a new change instead of having it erased, and a second
            // Notify does not repeat this event.
            pending = null;
            if (args != null && changed != null)
                changed(this, args);
        }

        #endregion

        #region settings

        private Guid GetSavedGuid(string name, Guid defaultValue)
        {
            // Keys take the form "User.<current user guid>.<name>". The null default separates a
            // missing setting from a saved one, and a saved value that is not a guid makes the
            // constructor throw.
            string value = context.GetString("User." + CurrentUserGuid + "." + name, null);
            return value == null ? defaultValue : new Guid(value);
        }

        private void SaveGuid(string name, Guid value)
        {
            // Keyed by the user current at the time of the call, so saving after a user switch
            // writes under the new user.
            context.SetString("User." + CurrentUserGuid + "." + name, value.ToString());
        }

        /// <summary>
        /// Writes only the golf guids and then persists; the baseball choices stay as last saved.
        /// </summary>
        public void SaveUserSettingsGolf()
        {
            SaveGuid("CurrentPlayer", currentPlayer);
            SaveGuid("CurrentClub", currentClub);
            SaveGuid("CurrentBall", currentBall);
            context.PersistSettings();
        }

        /// <summary>
        /// Baseball counterpart of SaveUserSettingsGolf: writes its four guids and persists the
        /// settings.
        /// </summary>
        public void SaveUserSettingsBaseball()
        {
            SaveGuid("CurrentPitcher", currentPitcher);
            SaveGuid("CurrentBatter", currentBatter);
            SaveGuid("CurrentBat", currentBat);
            SaveGuid("CurrentBaseballBall", currentBaseballBall);
            context.PersistSettings();
        }

        /// <summary>Sets the stroke counts (_NroStrokes) of the user's clubs from the strokes in the database.</summary>
        public void UpdateStrokesInItemListsGolf()
        {
            // Tables without the _NroStrokes column are left unchanged.
            if (ClubList == null || !ClubList.Columns.Contains("_NroStrokes"))
                return;
            // A single grouped query for the current user gives one stroke count per club guid.
            DataTable counts = TMOGeneralDS.Instance.GetData(
                "SELECT IdentifierData_ClubGuid, COUNT(*) AS NroStrokes FROM StrokesSynch WHERE IdentifierData_UserGuid = @p0 GROUP BY IdentifierData_ClubGuid",
                CurrentUserGuid);
            foreach (TMOItemsDS.Club club in ClubList)
            {
                // Deleted rows cannot be written, so they are skipped.
                if (club.RowState == DataRowState.Deleted)
                    continue;
                int n = 0;
                foreach (DataRow row in counts.Rows)
                {
                    // Guids are compared as strings because the query column comes back as an
                    // object. A club missing from the counts keeps 0. Example: counts {A: 12, B:
                    // 3} give club A 12 and club C 0.
                    if (Convert.ToString(row["IdentifierData_ClubGuid"]) == club.Guid.ToString())
                        n = Convert.ToInt32(row["NroStrokes"]);
                }
                club["_NroStrokes"] = n;
            }
        }

        #endregion
    }
}
