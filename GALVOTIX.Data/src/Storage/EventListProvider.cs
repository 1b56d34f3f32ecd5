using System;
using System.Collections.Generic;
using System.Data;

using GALVOTIX.Data.Storage.TMOItemsDSTableAdapters;
using GALVOTIX.Data.Storage.EventDSTableAdapters;

using GALVOTIX.SyvaTro.Data.Conditions;

namespace GALVOTIX.Data.Storage
{
    public class EventListProvider
    {
        /// <summary>
        /// Query the database for the list of events
        /// </summary>
        public EventDS.EventTableDataTable GetEventTable(Guid userGuid)
        {
            EventTableAdapter adapter =
                (EventTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventTableAdapter));

            return adapter.GetData();
        }

        /// <summary>
        /// Query the database for all the groups related to the passed in event
        /// </summary>
        public EventDS.EventGroupDataTable GetGroups(Guid eventGuid)
        {
            EventGroupTableAdapter adapter =
                (EventGroupTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventGroupTableAdapter));

            return adapter.GetEventGroups(eventGuid);
        }

        /// <summary>
        /// Query the database for all the groups related to the passed in event and player
        /// </summary>
        public EventDS.EventGroupDataTable GetGroups(Guid eventGuid, Guid playerGuid)
        {
            EventGroupTableAdapter adapter =
                (EventGroupTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventGroupTableAdapter));

            return adapter.GetGroupsByPlayerAndEvent(playerGuid, eventGuid);
        }

        /// <summary>
        /// Query the database for the name of the group based on the passed in group GUID
        /// </summary>
        public string GetGroupName(Guid groupGuid)
        {
            EventGroupTableAdapter adapter =
                (EventGroupTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventGroupTableAdapter));

            // This loads the whole group table to look up one row. FindByGroupGuid returns null
            // for an unknown GUID, so the GroupName access then throws NullReferenceException.
            return adapter.GetData().FindByGroupGuid(groupGuid).GroupName;

        }

        /// <summary>
        /// Query the database for the list of players in the passed in group
        /// </summary>
        public TMOItemsDS.UsersDataTable GetPlayerListByGroup(Guid eventGroupGuid)
        {
            UsersTableAdapter adapter =
                (UsersTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(UsersTableAdapter));

            return adapter.GetPlayersByGroup(eventGroupGuid);
        }

        /// <summary>
        /// Query the database for the list of event players associated with the passed in group
        /// </summary>
        public EventDS.EventPlayerDataTable GetEventPlayersByGroup(Guid eventGroupGuid)
        {
            EventPlayerTableAdapter adapter =
                (EventPlayerTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventPlayerTableAdapter));

            return adapter.GetPlayersByGroup(eventGroupGuid);
        }

        /// <summary>
        /// Query the database for the list of players in the passed in event
        /// </summary>
        public TMOItemsDS.UsersDataTable GetPlayersByEvent(Guid eventGuid)
        {
            UsersTableAdapter adapter =
                (UsersTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(UsersTableAdapter));

            return adapter.GetPlayersByEvent(eventGuid);
        }

        /// <summary>
        /// Query the database for the list of event_event_group references
        /// </summary>
        public EventDS.EventEventGroupDataTable GetEventEventGroupTable()
        {
            EventEventGroupTableAdapter adapter =
                (EventEventGroupTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventEventGroupTableAdapter));

            return adapter.GetData();
        }

        /// <summary>
        /// Query the database for the list of event_player_event_event_group references
        /// </summary>
        public EventDS.EventPlayerEventEventGroupDataTable GetEventPlayerEventEventGroupTable()
        {
            EventPlayerEventEventGroupTableAdapter adapter =
                (EventPlayerEventEventGroupTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventPlayerEventEventGroupTableAdapter));

            return adapter.GetData();
        }

        /// <summary>
        /// Query the database for the list of event player rows by the passed in event guid
        /// </summary>
        public EventDS.EventPlayerDataTable GetEventPlayerTableByEvent(Guid eventGuid)
        {
            EventPlayerTableAdapter adapter =
                (EventPlayerTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventPlayerTableAdapter));

            return adapter.GetEventPlayersByEvent(eventGuid);
        }

        /// <summary>
        /// Query the database for the list of event_player rows
        /// </summary>
        public EventDS.EventPlayerDataTable GetEventPlayerTable()
        {
            EventPlayerTableAdapter adapter =
                (EventPlayerTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventPlayerTableAdapter));

            return adapter.GetData();
        }

        public void PersistEventTable(EventDS.EventTableDataTable eventList)
        {
            // A null table is a no-op, and the same rule holds for every Persist method below.
            if (eventList == null)
            {
                return;
            }

            EventTableAdapter adapter =
                (EventTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventTableAdapter));

            adapter.Update(eventList);
        }

        public void PersistEventGroupTable(EventDS.EventGroupDataTable groupTable)
        {
            if (groupTable == null)
            {
                return;
            }

            EventGroupTableAdapter adapter =
                (EventGroupTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventGroupTableAdapter));

            adapter.Update(groupTable);
        }

        public void PersistEventEventGroupTable(EventDS.EventEventGroupDataTable table)
        {
            if (table == null)
            {
                return;
            }

            EventEventGroupTableAdapter adapter =
                (EventEventGroupTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventEventGroupTableAdapter));

            adapter.Update(table);
        }

        public void PersistEventPlayerTable(EventDS.EventPlayerDataTable table)
        {
            if (table == null)
            {
                return;
            }

            EventPlayerTableAdapter adapter =
                (EventPlayerTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventPlayerTableAdapter));

            adapter.Update(table);
        }

        public void PersistEventPlayerEventEventGroupTable(EventDS.EventPlayerEventEventGroupDataTable table)
        {
            if (table == null)
            {
                return;
            }

            EventPlayerEventEventGroupTableAdapter adapter =
                (EventPlayerEventEventGroupTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventPlayerEventEventGroupTableAdapter));

            adapter.Update(table);
        }

        public EventDS.EventTableRow GetNewEvent(EventDS.EventTableDataTable eventTable)
        {
            // The new row stays detached until the caller adds it to the table. The text fields
            // start as empty strings and both dates as today.
            EventDS.EventTableRow newEvent = eventTable.NewEventTableRow();
            newEvent.AddressLine1 = "";
            newEvent.AddressLine12 = "";
            newEvent.CityName = "";
            newEvent.ClubName = "";
            newEvent.CountryName = "";
            newEvent.CreatedDate = DateTime.Now;
            newEvent.EmailText = "";
            newEvent.EndDate = DateTime.Today;
            newEvent.EventDescription = "";
            newEvent.EventGuid = Guid.NewGuid();
            newEvent.EventName = "";
            newEvent.EventType = Guid.NewGuid();
            newEvent.EventVisibilityNo = 0;
            newEvent.PostalCode = "";
            newEvent.SponsorDescription = "";
            newEvent.SponsorLogoPath = "";
            newEvent.SponsorName = "";
            newEvent.StartDate = DateTime.Today;
            // This needs a current user to be signed in, and the cast requires that user to
            // implement IUserConditions.
            newEvent.UserGuid = ((IUserConditions)Context.Instance.UserManager.CurrentUser).Guid;


            return newEvent;
        }

        public EventDS.EventGroupRow GetNewGroup(EventDS.EventGroupDataTable groupTable)
        {
            // The group gets a new GUID and the name "new". It is not linked to any event until
            // AddNewGroup creates the link row.
            EventDS.EventGroupRow newGroup = groupTable.NewEventGroupRow();
            newGroup.GroupName = "new";
            newGroup.GroupGuid = Guid.NewGuid();
            
            return newGroup;
        }

        public EventDS.EventPlayerRow GetNewEventPlayer(EventDS.EventPlayerDataTable playerTable)
        {
            // The three GUIDs are only placeholders. Callers overwrite EventGuid and PlayerGuid,
            // and the row stays detached until added.
            EventDS.EventPlayerRow newEventPlayer = playerTable.NewEventPlayerRow();
            newEventPlayer.EventGuid = Guid.NewGuid();
            newEventPlayer.EventPlayerGuid = Guid.NewGuid();
            newEventPlayer.PlayerGuid = Guid.NewGuid();

            return newEventPlayer;
        }

        public EventDS.EventEventGroupRow GetNewEventEventGroupRow(EventDS.EventEventGroupDataTable table)
        {
            // The link GUIDs are random placeholders that AddNewGroup overwrites before the row is
            // added.
            EventDS.EventEventGroupRow newEventGroup = table.NewEventEventGroupRow();
            newEventGroup.EventEventGroupGuid = Guid.NewGuid();
            newEventGroup.EventGroupGuid = Guid.NewGuid();
            newEventGroup.EventTableGuid = Guid.NewGuid();
            return newEventGroup;
        }

        public EventDS.EventPlayerEventEventGroupRow GetNewEventPlayerEventEventGroupRow(EventDS.EventPlayerEventEventGroupDataTable table)
        {
            // EventPlayerGuid and EventEventGroupGuid must be set to real rows before adding, as
            // AddPlayerToGroup does.
            EventDS.EventPlayerEventEventGroupRow newRef = table.NewEventPlayerEventEventGroupRow();
            newRef.EventEventGroupGuid = Guid.NewGuid();
            newRef.EventPlayerEventEventGroupGuid = Guid.NewGuid();
            newRef.EventPlayerGuid = Guid.NewGuid();
            return newRef;
        }

        public EventDS.EventTableDataTable AddNewEvent(Guid userGuid, EventDS.EventTableDataTable eventList, EventDS.EventTableRow newEvent)
        {
            // BeginLoadData suspends notifications, index maintenance and constraints while the
            // row is added. EndLoadData re-checks them and can throw on a constraint breach.
            eventList.BeginLoadData();
            eventList.AddEventTableRow(newEvent);
            eventList.EndLoadData();

            PersistEventTable(eventList);

            // The caller gets a fresh copy read from the database, including any values the
            // database set during the save.
            return GetEventTable(userGuid);
        }

        public void AddNewGroup(Guid eventGuid, EventDS.EventGroupDataTable groupTable, EventDS.EventEventGroupDataTable refTable, EventDS.EventGroupRow newGroup)
        {
            // Create the reference row for this group and the passed in event
            EventDS.EventEventGroupRow newGroupReference = GetNewEventEventGroupRow(refTable);
            newGroupReference.EventTableGuid = eventGuid;
            newGroupReference.EventGroupGuid = newGroup.GroupGuid;

            // Add both the new reference and new row to the tables
            groupTable.AddEventGroupRow(newGroup);
            refTable.AddEventEventGroupRow(newGroupReference);
        }

        /// <summary>
        /// Add a player to a given event's event group
        /// </summary>
        public void AddPlayerToGroup(Guid playerGuid, Guid groupGuid, Guid eventGuid)
        {
            // All three tables are loaded whole so that existing rows can be found and reused
            // before new ones are added.
            EventEventGroupTableAdapter eventGroupAdapter =
                (EventEventGroupTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventEventGroupTableAdapter));

            EventDS.EventEventGroupDataTable eventGroupRefTable = eventGroupAdapter.GetData();

            EventPlayerTableAdapter eventPlayerAdapter =
                (EventPlayerTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventPlayerTableAdapter));

            EventDS.EventPlayerDataTable eventPlayersTable = eventPlayerAdapter.GetData();

            EventPlayerEventEventGroupTableAdapter playerGroupAdapter =
                (EventPlayerEventEventGroupTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventPlayerEventEventGroupTableAdapter));

            EventDS.EventPlayerEventEventGroupDataTable playerGroupRefTable = playerGroupAdapter.GetData();

            // The order matters: the player-group links refer to EventPlayerGuid values, so any
            // new event player row is saved before the links that point at it.
            AddPlayerToGroup(playerGuid, groupGuid, eventGuid, eventPlayersTable, playerGroupRefTable, eventGroupRefTable);

            PersistEventPlayerTable(eventPlayersTable);
            PersistEventEventGroupTable(eventGroupRefTable);
            PersistEventPlayerEventEventGroupTable(playerGroupRefTable);
        }

        /// <summary>
        /// This version of the Add function takes in the required data tables without requiring adapter dependency
        /// </summary>
        public void AddPlayerToGroup(Guid playerGuid, Guid groupGuid, Guid eventGuid, EventDS.EventPlayerDataTable eventPlayersTable, EventDS.EventPlayerEventEventGroupDataTable playerGroupRefTable, EventDS.EventEventGroupDataTable eventGroupRefTable)
        {
            // Determine which event group reference guid we require
            EventDS.EventEventGroupRow eventEventGroup = null;

            foreach (EventDS.EventEventGroupRow groupRef in eventGroupRefTable)
            {
                // Reading a column of a row marked Deleted throws DeletedRowInaccessibleException,
                // so every scan over these tables skips deleted rows first.
                if (groupRef.RowState != DataRowState.Deleted && groupRef.EventGroupGuid == groupGuid)
                {
                    eventEventGroup = groupRef;
                    break;
                }
            }

            // If the group has no live link to any event, nothing is added and no error is raised.
            if (eventEventGroup == null)
            {
                return;
            }

            // A player has at most one event player row per event, and every group in that event
            // shares it. This lookup reuses that row instead of adding a second one.
            EventDS.EventPlayerRow eventPlayer = null;

            // Look for an existing row in this table before adding a new one
            foreach (EventDS.EventPlayerRow player in eventPlayersTable)
            {
                if (player.RowState != DataRowState.Deleted && player.PlayerGuid == playerGuid && player.EventGuid == eventGuid)
                {
                    eventPlayer = player;
                    break;
                }
            }

            // If we did not find an existing event player then we need to create one.
            if (eventPlayer == null)
            {
                eventPlayer = GetNewEventPlayer(eventPlayersTable);
                eventPlayer.EventGuid = eventGuid;
                eventPlayer.PlayerGuid = playerGuid;
                // This replaces the placeholder GUID set by GetNewEventPlayer. Both are random, so
                // the value is simply a fresh GUID.
                eventPlayer.EventPlayerGuid = Guid.NewGuid();
                eventPlayersTable.AddEventPlayerRow(eventPlayer);
            }

            // Now to create the entry that ties the two entries together
            EventDS.EventPlayerEventEventGroupRow newRef = GetNewEventPlayerEventEventGroupRow(playerGroupRefTable);
            newRef.EventPlayerGuid = eventPlayer.EventPlayerGuid;
            newRef.EventEventGroupGuid = eventEventGroup.EventEventGroupGuid;
            playerGroupRefTable.AddEventPlayerEventEventGroupRow(newRef);
        }

        /// <summary>
        /// Add an event player to an event, alone... no group
        /// </summary>
        public void AddPlayerToEvent(Guid playerGuid, Guid eventGuid, EventDS.EventPlayerDataTable eventPlayersTable)
        {
            EventDS.EventPlayerRow eventPlayer = null;

            // Look for an existing row in this table before adding a new one
            foreach (EventDS.EventPlayerRow player in eventPlayersTable)
            {
                if (player.RowState != DataRowState.Deleted && player.PlayerGuid == playerGuid && player.EventGuid == eventGuid)
                {
                    eventPlayer = player;
                    break;
                }
            }

            // If we did not find an existing event player then we need to create one.
            if (eventPlayer == null)
            {
                eventPlayer = GetNewEventPlayer(eventPlayersTable);
                eventPlayer.EventGuid = eventGuid;
                eventPlayer.PlayerGuid = playerGuid;
                eventPlayer.EventPlayerGuid = Guid.NewGuid();
                eventPlayersTable.AddEventPlayerRow(eventPlayer);
            }
        }

        /// <summary>
        /// A null eventRow skips all deletes and only re-reads the event table. Every change is
        /// made in memory first and written once the cascade is complete.
        /// </summary>
        public EventDS.EventTableDataTable RemoveEvent(Guid userGuid, EventDS.EventTableDataTable eventList, EventDS.EventTableRow eventRow)
        {
            if (eventRow != null)
            {
                EventGroupTableAdapter groupAdapter =
                    (EventGroupTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventGroupTableAdapter));

                // The full group table is loaded and edited, because this is the table persisted
                // below. groupList is used only to find which GUIDs to delete.
                EventDS.EventGroupDataTable eventGroups = groupAdapter.GetData();

                EventEventGroupTableAdapter eventGroupAdapter =
                    (EventEventGroupTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventEventGroupTableAdapter));

                EventDS.EventEventGroupDataTable eventGroupReferenceTable = eventGroupAdapter.GetData();

                EventPlayerTableAdapter eventPlayerAdapter =
                    (EventPlayerTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventPlayerTableAdapter));

                EventDS.EventPlayerDataTable eventPlayersTable = eventPlayerAdapter.GetData();

                EventPlayerEventEventGroupTableAdapter playerGroupAdapter =
                    (EventPlayerEventEventGroupTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventPlayerEventEventGroupTableAdapter));

                EventDS.EventPlayerEventEventGroupDataTable playerGroupReferenceTable = playerGroupAdapter.GetData();

                // Grab the list of groups associaed with this event
                EventDS.EventGroupDataTable groupList = groupAdapter.GetEventGroups(eventRow.EventGuid);

                // Loop through the list of associated groups and remove them (which will in turn remove the players)
                EventDS.EventGroupRow groupRowToDelete;
                foreach (EventDS.EventGroupRow relatedGroup in groupList)
                {
                    // FindByGroupGuid returns null for a GUID missing from eventGroups, and
                    // RemoveGroup ignores a null row.
                    groupRowToDelete = eventGroups.FindByGroupGuid(relatedGroup.GroupGuid);
                    RemoveGroup(eventRow.EventGuid, eventGroups, eventGroupReferenceTable, eventPlayersTable, playerGroupReferenceTable, groupRowToDelete);
                }

                // Players added to the event without a group are not removed with a group.
                foreach (EventDS.EventPlayerRow eventPlayer in eventPlayersTable)
                {
                    if (eventPlayer.RowState != DataRowState.Deleted && eventPlayer.EventGuid == eventRow.EventGuid)
                    {
                        eventPlayer.Delete();
                    }
                }

                // Then remove the event and persist all changes
                eventRow.Delete();

                // Rows marked Deleted are sent as DELETE commands by each adapter's Update. The
                // tables are written in this order: event, groups, event-group links, event
                // players, player-group links.
                PersistEventTable(eventList);
                PersistEventGroupTable(eventGroups);
                PersistEventEventGroupTable(eventGroupReferenceTable);
                PersistEventPlayerTable(eventPlayersTable);
                PersistEventPlayerEventEventGroupTable(playerGroupReferenceTable);
            }

            // The returned table is read fresh from the database rather than taken from eventList.
            return GetEventTable(userGuid);
        }

        public void RemoveGroup(Guid eventGuid, 
            EventDS.EventGroupDataTable eventGroups, 
            EventDS.EventEventGroupDataTable eventGroupRefTable, 
            EventDS.EventPlayerDataTable eventPlayersTable, 
            EventDS.EventPlayerEventEventGroupDataTable playerGroupRefTable, EventDS.EventGroupRow deleteRow)
        {
            List<EventDS.EventPlayerEventEventGroupRow> refRowsToDelete;
            List<EventDS.EventPlayerRow> playerRowsToDelete;

            // If the passed in row to delete actually exists then we should proceed
            if (deleteRow != null && deleteRow.RowState != DataRowState.Deleted)
            {
                #region "Group Reference Processing"
                // This list will contain the refereces we will need the system to mark for deletion
                refRowsToDelete = new List<EventDS.EventPlayerEventEventGroupRow>();

                // Locate the appropriate event_group_reference row for the group that should be deleted
                EventDS.EventEventGroupRow eventGroupReferenceRow;
                // This finds the player-group links that go through any event-group link of the
                // group being removed.
                foreach (EventDS.EventPlayerEventEventGroupRow playerRef in playerGroupRefTable.Rows)
                {
                    if (playerRef.RowState != DataRowState.Deleted)
                    {
                        eventGroupReferenceRow = eventGroupRefTable.FindByEventEventGroupGuid(playerRef.EventEventGroupGuid);

                        if (eventGroupReferenceRow != null && eventGroupReferenceRow.EventGroupGuid == deleteRow.GroupGuid)
                        {
                            // Add this reference row to our list of rows to mark for deletion
                            refRowsToDelete.Add(playerRef);
                        }
                    }
                }
                #endregion

                #region "Player Processing"
                // Since a player may be associated to more than one group of an event we need to retrieve the players
                // before removing the reference
                playerRowsToDelete = new List<EventDS.EventPlayerRow>();
                EventDS.EventPlayerRow playerRow;
                // One player can own several links to this group, so players are de-duplicated to
                // call RemovePlayerFromGroup only once for each.
                foreach (EventDS.EventPlayerEventEventGroupRow refRow in refRowsToDelete)
                {
                    playerRow = eventPlayersTable.FindByEventPlayerGuid(refRow.EventPlayerGuid);

                    if (!playerRowsToDelete.Contains(playerRow))
                    {
                        playerRowsToDelete.Add(playerRow);
                    }
                }

                // Now we will remove players from their associated groups and remove the reference row
                for (int i = 0; i < playerRowsToDelete.Count; i++)
                {
                    // RemovePlayerFromGroup deletes this player's links to the group. It deletes
                    // the event player row only when those links were the player's last one in the
                    // event.
                    RemovePlayerFromGroup(playerRowsToDelete[i].PlayerGuid, deleteRow.GroupGuid, eventGuid, eventPlayersTable, eventGroupRefTable, playerGroupRefTable);
                }
                #endregion

                #region "Group Reference Row Deletion"
                // Once there are no more references to this group we can mark it for deletion
                List<EventDS.EventEventGroupRow> groupReferencesToDelete = new List<EventDS.EventEventGroupRow>();
                // Every live event-group link for this group is deleted, whatever event it points
                // at, because the group row itself is deleted next.
                foreach (EventDS.EventEventGroupRow eventGroup in eventGroupRefTable)
                {
                    if (eventGroup != null && eventGroup.RowState != DataRowState.Deleted && eventGroup.EventGroupGuid == deleteRow.GroupGuid)
                    {
                        groupReferencesToDelete.Add(eventGroup);
                    }
                }

                for (int i = 0; i < groupReferencesToDelete.Count; i++)
                {
                    groupReferencesToDelete[i].Delete();
                }

                // Finally delete the actual group object
                deleteRow.Delete();
                #endregion
            }
        }

        /// <summary>
        /// The player is found through the event player rows in eventPlayersTable, so a link whose
        /// event player is missing from that table is never counted or deleted.
        /// </summary>
        public void RemovePlayerFromGroup(Guid playerGuid, Guid groupGuid, Guid eventGuid, EventDS.EventPlayerDataTable eventPlayersTable, EventDS.EventEventGroupDataTable eventGroupRefTable, EventDS.EventPlayerEventEventGroupDataTable playerGroupRefTable)
        {
            int numberMatches = 0;

            // Create lists for the rows that require deletion
            List<EventDS.EventPlayerEventEventGroupRow> refRowsToDelete = new List<EventDS.EventPlayerEventEventGroupRow>();
            
            // First grab the references involved to find out what we require
            EventDS.EventPlayerRow playerReference;
            EventDS.EventEventGroupRow groupReference;
            foreach (EventDS.EventPlayerEventEventGroupRow playerGroupRef in playerGroupRefTable.Rows)
            {
                if (playerGroupRef.RowState != DataRowState.Deleted)
                {
                    playerReference = eventPlayersTable.FindByEventPlayerGuid(playerGroupRef.EventPlayerGuid);
                    // This counts the player's live links across all groups of this event, not
                    // just groupGuid.
                    if (playerReference != null && playerReference.PlayerGuid == playerGuid && playerReference.EventGuid == eventGuid)
                    {
                        // If this player is found mark it as one occurance in this event
                        numberMatches++;
                    }

                    // The event is not checked here, but each event player row is tied to a single
                    // event, and the group filter below narrows the match further.
                    if (playerReference != null && playerReference.PlayerGuid == playerGuid)
                    {
                        groupReference = eventGroupRefTable.FindByEventEventGroupGuid(playerGroupRef.EventEventGroupGuid);
                        if (groupReference != null && groupReference.EventGroupGuid == groupGuid)
                        {
                            // Add the player_group reference to the list of refs that should be removed
                            refRowsToDelete.Add(playerGroupRef);
                        }
                    }
                }
            }

            // First delete the row references
            for (int i = 0; i < refRowsToDelete.Count; i++)
            {
                refRowsToDelete[i].Delete();
            }

            // If there is only one occurance of this player in the given event then
            // delete the row entirely
            if (numberMatches == 1)
            {
                List<EventDS.EventPlayerRow> deleteList = new List<EventDS.EventPlayerRow>();
                foreach (EventDS.EventPlayerRow row in eventPlayersTable)
                {
                    if (row.RowState != DataRowState.Deleted && row.PlayerGuid == playerGuid && row.EventGuid == eventGuid)
                    {
                        deleteList.Add(row);
                    }
                }

                for (int i = 0; i < deleteList.Count; i++)
                {
                    deleteList[i].Delete();
                }
            }
        }
    }
}
