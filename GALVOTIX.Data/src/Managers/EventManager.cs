using System;
using System.Collections.Generic;
using System.Text;
using GALVOTIX.Data.Storage;
using log4net;

namespace GALVOTIX.Data
{
    /// <summary>An event (contest) as the games see it: its row, its rules and its sponsor logo.</summary>
    public class Event
    {
        public Guid Guid { get; private set; }
        public EventDS.EventTableRow DataRow { get; private set; }
        public EventSettings Settings { get; set; }

        public Event(EventDS.EventTableRow row, EventSettings settings)
        {
            Guid = row.EventGuid;
            DataRow = row;
            Settings = settings;
        }

        public string SponsorLogoPath
        {
            get { return DataRow.SponsorLogoPath; }
        }
    }

    /// <summary>
    /// The active event: its players in the order they play, their groups, the strokes they made
    /// (strokes of an event carry the event's guid as session guid) and the ranking by the event's
    /// settings.
    /// </summary>
    public class EventManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(EventManager));
        private static EventManager instance;

        private readonly Dictionary<Guid, List<Stroke>> strokesByPlayer = new Dictionary<Guid, List<Stroke>>();
        private readonly Dictionary<Guid, Guid> playerGroups = new Dictionary<Guid, Guid>();
        private List<TMOItemsDS.User> playerAppearanceList = new List<TMOItemsDS.User>();
        private EventDS.EventTableDataTable eventTable;
        private EventSettings currentEventSettings;

        public static EventManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new EventManager();
                return instance;
            }
        }

        private EventManager()
        {
            EventListProvider = new EventListProvider();
            CurrentEventGroups = new List<EventDS.EventGroupRow>();
            CurrentEventPlayers = new List<TMOItemsDS.User>();
            DefaultEventType = EventSettings.EventTypeID.EVENT_TYPE_LONGDRIVE;
        }

        public EventListProvider EventListProvider { get; private set; }
        public EventSettings.EventTypeID DefaultEventType { get; set; }
        public Event CurrentEvent { get; private set; }
        public List<EventDS.EventGroupRow> CurrentEventGroups { get; private set; }
        public List<TMOItemsDS.User> CurrentEventPlayers { get; private set; }

        private static Guid UserGuid
        {
            get { return Context.Instance.UserManager == null ? Guid.Empty : Context.Instance.UserManager.CurrentUser.Guid; }
        }

        /// <summary>The events of the current user.</summary>
        public EventDS.EventTableDataTable EventTable
        {
            get
            {
                if (eventTable == null)
                    eventTable = EventListProvider.GetEventTable(UserGuid);
                return eventTable;
            }
            set { eventTable = value; }
        }

        /// <summary>The rules of the active event (a free long-drive test when there is none).</summary>
        public EventSettings CurrentEventSettings
        {
            get
            {
                if (currentEventSettings == null)
                    currentEventSettings = CreateSettings(DefaultEventType);
                return currentEventSettings;
            }
            set { currentEventSettings = value; }
        }

        private static EventSettings CreateSettings(EventSettings.EventTypeID eventType)
        {
            if (eventType == EventSettings.EventTypeID.EVENT_TYPE_NEARESTTHEPIN)
                return new EventSettingsNearestThePin();
            return new EventSettingsLongDrive();
        }

        private Event CreateEvent(EventDS.EventTableRow row)
        {
            EventSettings settings = row.IsEventSettingsNull() ? CreateSettings(DefaultEventType) : EventSettings.CreateFromByteArray(row.EventSettings);
            return new Event(row, settings);
        }

        /// <summary>The event with this guid, or null.</summary>
        public Event GetEvent(Guid eventGuid)
        {
            EventDS.EventTableRow row = FindEventRow(eventGuid);
            return row == null ? null : CreateEvent(row);
        }

        private EventDS.EventTableRow FindEventRow(Guid eventGuid)
        {
            foreach (EventDS.EventTableRow row in EventTable)
            {
                if (row.RowState != System.Data.DataRowState.Deleted && row.EventGuid == eventGuid)
                    return row;
            }
            return null;
        }

        /// <summary>Makes the event active (none for Guid.Empty) and loads its groups, players and strokes.</summary>
        public void SetActiveEvent(Guid eventGuid)
        {
            EventDS.EventTableRow row = eventGuid == Guid.Empty ? null : FindEventRow(eventGuid);
            CurrentEvent = row == null ? null : CreateEvent(row);
            currentEventSettings = CurrentEvent == null ? null : CurrentEvent.Settings;
            CurrentEventGroups = new List<EventDS.EventGroupRow>();
            playerGroups.Clear();
            if (CurrentEvent != null)
            {
                foreach (EventDS.EventGroupRow group in EventListProvider.GetGroups(eventGuid))
                    CurrentEventGroups.Add(group);
            }
            UpdatePlayerAppearanceList();
            UpdateStrokesToCache();
        }

        public string GetEventInfo()
        {
            if (CurrentEvent == null)
                return "";
            StringBuilder sb = new StringBuilder(CurrentEvent.DataRow.EventName);
            sb.AppendFormat(" - {0} SHOTS PER PLAYER", CurrentEventSettings.ShotsPerPlayer);
            return sb.ToString();
        }

        public string GetSponsorLogoPath()
        {
            return CurrentEvent == null ? null : CurrentEvent.SponsorLogoPath;
        }

        public int GetStrokesPerPlayer()
        {
            return CurrentEventSettings.ShotsPerPlayer;
        }

        #region groups

        public string GetGroupName(Guid groupGuid)
        {
            if (groupGuid == Guid.Empty)
                return "";
            foreach (EventDS.EventGroupRow group in CurrentEventGroups)
            {
                if (group.GroupGuid == groupGuid)
                    return group.GroupName;
            }
            return EventListProvider.GetGroupName(groupGuid);
        }

        /// <summary>The group the player plays in (the one set last, else the first in the database); empty when none.</summary>
        public Guid GetFirstPlayerGroup(TMOItemsDS.User player)
        {
            if (player == null || CurrentEvent == null)
                return Guid.Empty;
            Guid groupGuid;
            if (playerGroups.TryGetValue(player.Guid, out groupGuid))
                return groupGuid;
            EventDS.EventGroupDataTable groups = EventListProvider.GetGroups(CurrentEvent.Guid, player.Guid);
            groupGuid = groups.Count == 0 ? Guid.Empty : groups[0].GroupGuid;
            playerGroups[player.Guid] = groupGuid;
            return groupGuid;
        }

        public void UpdateCachedPlayerGroup(Guid playerGuid, Guid groupGuid)
        {
            playerGroups[playerGuid] = groupGuid;
        }

        #endregion

        #region players

        /// <summary>
        /// Reads the event's players as stored (also those added since it became active) into CurrentEventPlayers and
        /// puts them in playing order: by name, or by group then name (as the settings' Appearance says).
        /// </summary>
        public void UpdatePlayerAppearanceList()
        {
            CurrentEventPlayers = new List<TMOItemsDS.User>();
            if (CurrentEvent != null)
            {
                foreach (TMOItemsDS.User player in EventListProvider.GetPlayersByEvent(CurrentEvent.Guid))
                    CurrentEventPlayers.Add(player);
            }
            List<TMOItemsDS.User> players = new List<TMOItemsDS.User>(CurrentEventPlayers);
            EventSettings.PlayerAppearance appearance = CurrentEventSettings.Appearance;
            if (appearance == EventSettings.PlayerAppearance.Name || appearance == EventSettings.PlayerAppearance.GroupName)
            {
                players.Sort((a, b) =>
                {
                    int byGroup = appearance == EventSettings.PlayerAppearance.GroupName
                        ? string.Compare(GetGroupName(GetFirstPlayerGroup(a)), GetGroupName(GetFirstPlayerGroup(b)), StringComparison.CurrentCulture)
                        : 0;
                    return byGroup != 0 ? byGroup : string.Compare(a.Name, b.Name, StringComparison.CurrentCulture);
                });
            }
            playerAppearanceList = players;
        }

        public List<TMOItemsDS.User> GetPlayerAppearanceList()
        {
            return playerAppearanceList;
        }

        public bool RoundFinished(TMOItemsDS.User player)
        {
            return player != null && GetNumberOfStrokesForPlayer(player.Guid) >= GetStrokesPerPlayer();
        }

        /// <summary>The first player with shots left (the first player when all are done), or null.</summary>
        public TMOItemsDS.User GetFirstPlayer()
        {
            foreach (TMOItemsDS.User player in playerAppearanceList)
            {
                if (!RoundFinished(player))
                    return player;
            }
            return playerAppearanceList.Count == 0 ? null : playerAppearanceList[0];
        }

        /// <summary>The next player after the current player who has shots left, or null when all are done.</summary>
        public object GetNextPlayer()
        {
            return GetNextPlayer(Context.Instance.UserManager == null ? null : Context.Instance.UserManager.CurrentPlayer as TMOItemsDS.User);
        }

        public TMOItemsDS.User GetNextPlayer(TMOItemsDS.User fromPlayer)
        {
            int count = playerAppearanceList.Count;
            int start = fromPlayer == null ? -1 : playerAppearanceList.FindIndex(p => p.Guid == fromPlayer.Guid);
            for (int i = 1; i <= count; i++)
            {
                TMOItemsDS.User player = playerAppearanceList[((start + i) % count + count) % count];
                if (!RoundFinished(player))
                    return player;
            }
            return null;
        }

        /// <summary>The players (of the group, or all for Guid.Empty) best first.</summary>
        public List<TMOItemsDS.User> GetRankedUsers(Guid groupGuid)
        {
            List<TMOItemsDS.User> players = playerAppearanceList.FindAll(p => groupGuid == Guid.Empty || GetFirstPlayerGroup(p) == groupGuid);
            EventSettings settings = CurrentEventSettings;
            players.Sort(settings.ComparePlayers);
            return players;
        }

        /// <summary>1-based rank of the player among the event's players of the group (0 when not there).</summary>
        public int GetPlayerRank(Guid groupGuid, Guid playerGuid)
        {
            return GetRankedUsers(groupGuid).FindIndex(p => p.Guid == playerGuid) + 1;
        }

        /// <summary>1-based rank of the player in his group (among all players when he has none).</summary>
        public int GetPlayerGroupRank(Guid playerGuid)
        {
            TMOItemsDS.User player = playerAppearanceList.Find(p => p.Guid == playerGuid);
            return GetPlayerRank(GetFirstPlayerGroup(player), playerGuid);
        }

        /// <summary>The players of the group (all for Guid.Empty) who have no stroke yet.</summary>
        public List<TMOItemsDS.User> GetUnrankedUsers(Guid groupGuid)
        {
            return playerAppearanceList.FindAll(p => (groupGuid == Guid.Empty || GetFirstPlayerGroup(p) == groupGuid)
                && GetNumberOfStrokesForPlayer(p.Guid) == 0);
        }

        public int GetNumOfGroups()
        {
            return CurrentEventGroups.Count;
        }

        public Guid GetGroupByIndex(int index)
        {
            return CurrentEventGroups[index].GroupGuid;
        }

        /// <summary>Index of the group in CurrentEventGroups, -1 when it is not there.</summary>
        public int GetGroupIndex(Guid groupGuid)
        {
            return CurrentEventGroups.FindIndex(g => g.GroupGuid == groupGuid);
        }

        #endregion

        #region strokes

        /// <summary>The best stroke of the group's players (all players for Guid.Empty), or null.</summary>
        public Stroke GetBestStrokeForGroup(Guid groupGuid)
        {
            List<Stroke> best = new List<Stroke>();
            foreach (TMOItemsDS.User player in playerAppearanceList)
            {
                if (groupGuid != Guid.Empty && GetFirstPlayerGroup(player) != groupGuid)
                    continue;
                Stroke stroke = GetBestStrokeForPlayer(player.Guid);
                if (stroke != null)
                    best.Add(stroke);
            }
            best.Sort(CurrentEventSettings.CompareStrokes);
            return best.Count == 0 ? null : best[0];
        }

        /// <summary>Fills the cache with the strokes of the active event from the stroke list.</summary>
        public void UpdateStrokesToCache()
        {
            strokesByPlayer.Clear();
            if (CurrentEvent == null)
                return;
            foreach (Stroke stroke in StrokeManager.Instance.StrokesList)
            {
                if (stroke.SessionGuid == CurrentEvent.Guid)
                    AddStrokeToCache(stroke);
            }
        }

        public void AddStrokeToCache(Stroke stroke)
        {
            List<Stroke> strokes;
            if (!strokesByPlayer.TryGetValue(stroke.PlayerGuid, out strokes))
            {
                strokes = new List<Stroke>();
                strokesByPlayer[stroke.PlayerGuid] = strokes;
            }
            CurrentEventSettings.AdjustStrokeValidity(stroke);
            strokes.Add(stroke);
        }

        public int GetNumberOfStrokesForPlayer(Guid playerGuid)
        {
            List<Stroke> strokes;
            return strokesByPlayer.TryGetValue(playerGuid, out strokes) ? strokes.Count : 0;
        }

        /// <summary>The player's strokes best first.</summary>
        public List<Stroke> GetSortedStrokesForPlayer(Guid playerGuid)
        {
            List<Stroke> strokes;
            List<Stroke> sorted = strokesByPlayer.TryGetValue(playerGuid, out strokes) ? new List<Stroke>(strokes) : new List<Stroke>();
            sorted.Sort(CurrentEventSettings.CompareStrokes);
            return sorted;
        }

        public Stroke GetBestStrokeForPlayer(Guid playerGuid)
        {
            List<Stroke> sorted = GetSortedStrokesForPlayer(playerGuid);
            return sorted.Count == 0 ? null : sorted[0];
        }

        #endregion
    }
}
