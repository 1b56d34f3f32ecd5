/*
 * Assembles a DataSet of five event tables and gives each table an adapter whose methods select or
 * delete rows by guid through the TableAdapterBase helpers. The link tables hold the relations:
 * EventEventGroup pairs an event (EventTableGuid) with a group, and EventPlayerEventEventGroup
 * pairs an EventPlayer row with one of those pairs. Group and player lookups therefore join
 * through both link tables. Each delete statement names a single table, so clearing a player's
 * memberships and the player row itself takes two calls.
 */
using System;
using System.Data;

namespace GALVOTIX.Data.Storage
{
    /// <summary>Events, their groups, and which players play in which group of an event.</summary>
    public partial class EventDS : DataSet
    {
        public EventDS()
        {
            DataSetName = "EventDS";
            // Each property is assigned inside the array, so the typed accessors and the Tables
            // collection hold the same instances. No relations or constraints between the tables
            // are declared here.
            Tables.AddRange(new DataTable[] { EventTable = new EventTableDataTable(), EventGroup = new EventGroupDataTable(),
                EventEventGroup = new EventEventGroupDataTable(), EventPlayer = new EventPlayerDataTable(),
                EventPlayerEventEventGroup = new EventPlayerEventEventGroupDataTable() });
        }

        public EventTableDataTable EventTable { get; private set; }
        public EventGroupDataTable EventGroup { get; private set; }
        public EventEventGroupDataTable EventEventGroup { get; private set; }
        public EventPlayerDataTable EventPlayer { get; private set; }
        public EventPlayerEventEventGroupDataTable EventPlayerEventEventGroup { get; private set; }
    }
}

namespace GALVOTIX.Data.Storage.EventDSTableAdapters
{
    public class EventTableAdapter : TableAdapterBase<EventDS.EventTableDataTable>
    {
        /// <summary>Blob columns (sponsor logo, settings) go in as byte[] values, which the adapter already does.</summary>
        public void SetImageParameters() { }
    }

    public class EventGroupTableAdapter : TableAdapterBase<EventDS.EventGroupDataTable>
    {
        public EventDS.EventGroupDataTable GetEventGroups(Guid eventGuid)
        {
            // Without DISTINCT, a group linked to the event by two EventEventGroup rows comes back
            // twice.
            return SelectSql("SELECT EventGroup.* FROM EventGroup JOIN EventEventGroup ON EventEventGroup.EventGroupGuid = EventGroup.GroupGuid WHERE EventEventGroup.EventTableGuid = @p0", eventGuid);
        }

        public EventDS.EventGroupDataTable GetGroupsByPlayerAndEvent(Guid playerGuid, Guid eventGuid)
        {
            // DISTINCT collapses the repeats that arise when the player reaches one group through
            // more than one link row. @p0 takes playerGuid and @p1 takes eventGuid, in argument
            // order.
            return SelectSql("SELECT DISTINCT EventGroup.* FROM EventGroup JOIN EventEventGroup ON EventEventGroup.EventGroupGuid = EventGroup.GroupGuid "
                + "JOIN EventPlayerEventEventGroup ON EventPlayerEventEventGroup.EventEventGroupGuid = EventEventGroup.EventEventGroupGuid "
                + "JOIN EventPlayer ON EventPlayer.EventPlayerGuid = EventPlayerEventEventGroup.EventPlayerGuid "
                + "WHERE EventPlayer.PlayerGuid = @p0 AND EventEventGroup.EventTableGuid = @p1", playerGuid, eventGuid);
        }
    }

    public class EventEventGroupTableAdapter : TableAdapterBase<EventDS.EventEventGroupDataTable> { }

    public class EventPlayerTableAdapter : TableAdapterBase<EventDS.EventPlayerDataTable>
    {
        public EventDS.EventPlayerDataTable GetEventPlayerByPlayer(Guid playerGuid)
        {
            return Select("PlayerGuid = @p0", playerGuid);
        }

        public EventDS.EventPlayerDataTable GetEventPlayerByEventAndPlayer(Guid eventGuid, Guid playerGuid)
        {
            return Select("EventGuid = @p0 AND PlayerGuid = @p1", eventGuid, playerGuid);
        }

        public EventDS.EventPlayerDataTable GetEventPlayersByEvent(Guid eventGuid)
        {
            return Select("EventGuid = @p0", eventGuid);
        }

        public EventDS.EventPlayerDataTable GetPlayersByGroup(Guid eventGroupGuid)
        {
            // Filters on the group alone, so a group shared by several events yields the players
            // of all of them.
            return SelectSql("SELECT DISTINCT EventPlayer.* FROM EventPlayer JOIN EventPlayerEventEventGroup ON EventPlayerEventEventGroup.EventPlayerGuid = EventPlayer.EventPlayerGuid "
                + "JOIN EventEventGroup ON EventEventGroup.EventEventGroupGuid = EventPlayerEventEventGroup.EventEventGroupGuid WHERE EventEventGroup.EventGroupGuid = @p0", eventGroupGuid);
        }

        /// <summary>Removes the player from every event.</summary>
        public int DeleteEventPlayer(Guid playerGuid)
        {
            // Matches on PlayerGuid, so all of that player's EventPlayer rows go at once. Their
            // link rows in EventPlayerEventEventGroup are left for DeleteByEventPlayer.
            return Execute("DELETE FROM EventPlayer WHERE PlayerGuid = @p0", playerGuid);
        }

        public int Delete(Guid eventPlayerGuid)
        {
            return Execute("DELETE FROM EventPlayer WHERE EventPlayerGuid = @p0", eventPlayerGuid);
        }
    }

    public class EventPlayerEventEventGroupTableAdapter : TableAdapterBase<EventDS.EventPlayerEventEventGroupDataTable>
    {
        public int DeleteByEventPlayer(Guid eventPlayerGuid)
        {
            // Running this before Delete on the same guid leaves no link row pointing at a removed
            // EventPlayer.
            return Execute("DELETE FROM EventPlayerEventEventGroup WHERE EventPlayerGuid = @p0", eventPlayerGuid);
        }
    }
}
