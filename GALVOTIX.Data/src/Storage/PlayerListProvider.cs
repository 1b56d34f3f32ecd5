/*
 * Reads and saves player rows in a TMOItemsDS.UsersDataTable and keeps the link rows between an
 * owning user and that user's players in step with them. GetList joins the user's players, the
 * user's own row and optionally the rows stored under Guid.Empty into one table. PersistList sorts
 * rows by state before saving, because it must drop links for deleted rows before Update and add
 * links for new rows after it. NewPlayer fills a detached row with defaults, and AddNewPlayer
 * attaches it, saves and reloads. The DeleteEventPlayer overloads clear a player's event group
 * rows before the event rows.
 */
using System;
using System.Data;

using System.Collections.Generic;

namespace GALVOTIX.Data.Storage
{
    /// <summary>
    /// Basic Provider for Player Info Data
    /// </summary>	
    public class PlayerListProvider
    {
        /// <summary>
        /// NewPlayer uses this value as the birth date of each new player.
        /// </summary>
        public readonly static long EmptyDateTicks = new DateTime(1900, 1, 1, 1, 1, 1).Ticks;

        public TMOItemsDS.UsersDataTable GetList(Guid userGuid, bool includeGenericPlayers)
        {
            TMOItemsDSTableAdapters.UsersTableAdapter adapter = (TMOItemsDSTableAdapters.UsersTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(TMOItemsDSTableAdapters.UsersTableAdapter));

            TMOItemsDS.UsersDataTable players = adapter.GetUserPlayers(userGuid); 
            
            // The owner's own row is merged into the player list, so the returned table also holds
            // the user passed in.
            TMOItemsDS.UsersDataTable ownerPlayer = adapter.GetUser(userGuid);
            players.Merge(ownerPlayer);

            if (includeGenericPlayers)
            {
                TMOItemsDS.UsersDataTable genericPlayers = adapter.GetUserPlayers(Guid.Empty);
                players.Merge(genericPlayers);
            }

            return players;
        }

        public void PersistList(Guid userGuid, TMOItemsDS.UsersDataTable itemList)
        {
            if (itemList == null) return;

            // Rows are sorted before Update because the saved rows then change state, after which
            // the new and deleted rows could no longer be told apart.
            List<TMOItemsDS.User> insertedList = new List<TMOItemsDS.User>();
            List<TMOItemsDS.User> deletedList = new List<TMOItemsDS.User>();
            
            // Get the inserted and deleted rows
            foreach (TMOItemsDS.User row in itemList)
            {
                if (row.RowState == System.Data.DataRowState.Added)
                {
                    insertedList.Add(row);
                }
                else if (row.RowState == System.Data.DataRowState.Deleted 
                    || row.RowState == System.Data.DataRowState.Detached)
                {
                    deletedList.Add(row);
                }
            }

            TMOItemsDSTableAdapters.UsersTableAdapter adapter = (TMOItemsDSTableAdapters.UsersTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(TMOItemsDSTableAdapters.UsersTableAdapter));
            TMOItemsDSTableAdapters.IsUsersPlayerTableAdapter playerAdapter = (TMOItemsDSTableAdapters.IsUsersPlayerTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(TMOItemsDSTableAdapters.IsUsersPlayerTableAdapter));

            // Remove references between users & players
            foreach (TMOItemsDS.User deletedUser in deletedList)
            {
                // A deleted row's current values cannot be read, so the key comes from its
                // Original version. The link is removed before Update deletes the user row.
                playerAdapter.DeletePlayerReference(userGuid, (Guid)deletedUser["_IdentifierData_UserGuid", System.Data.DataRowVersion.Original]); 
            }

            // Update writes every pending change in the table, including rows that are only
            // modified.
            adapter.Update(itemList);

            // Add user-player relationships for each player added
            foreach (TMOItemsDS.User insertedUser in insertedList)
            {
                // Links are added after Update, so the user row already exists; the new row's Guid
                // is the link key.
                playerAdapter.InsertPlayerReference(userGuid, insertedUser.Guid);
            }
        }

        public TMOItemsDS.User NewPlayer(TMOItemsDS.UsersDataTable userPlayerList)
        {
            // The row is detached, and no owner key is set on it; the owner link is created only
            // when PersistList saves it as an added row.
            TMOItemsDS.User newPlayer = userPlayerList.NewUser();

            newPlayer.Guid = Guid.NewGuid();
            newPlayer.GroupGuid = Guid.Empty;
            newPlayer.GroupName = string.Empty;
            newPlayer.IsGeneric = false;
            newPlayer._rowguid = Guid.NewGuid();
            newPlayer.Name = string.Empty;
            newPlayer.Email = string.Empty;
            newPlayer.Gender = string.Empty;
            // Handicap and the body measurements below start at -1D, and each variation value is
            // set next to its mean.
            newPlayer.Handicap = -1D;
            newPlayer.Dexterity = 1;
            // Ticks of EmptyDateTicks rebuild the same DateTime, so every new player gets the same
            // birth date.
            newPlayer.BirthDate = new DateTime(PlayerListProvider.EmptyDateTicks);
            newPlayer.Address = string.Empty; ;
            newPlayer.Height = -1D;
            newPlayer.Weight = -1D;
            newPlayer.WristToFloor = -1D;
            newPlayer.HandSize = -1D;
            newPlayer.LongestFingerLenght = -1D;
            newPlayer.PlayerInterview = string.Empty;
            newPlayer._SwingFactorMean = 1.1D;
            newPlayer._SwingFactorVariation = 1.0D;
            newPlayer._HAOAMean = 0.0D;
            newPlayer._HAOAVariation = 2.0D;
            newPlayer._VAOAMean = 0.0D;
            newPlayer._VAOAVariation = 2.0D;
            newPlayer._FaceAngleMean = 0.0D;
            newPlayer._FaceAngleVariation = 1.2D;
            newPlayer._DynamicLoftMean = 12.0D;
            newPlayer._DynamicLoftVariation = 1.0D;
            
            return newPlayer;
        }

        public TMOItemsDS.UsersDataTable AddNewPlayer(Guid userGuid, TMOItemsDS.UsersDataTable userPlayerList, TMOItemsDS.User newPlayer)
        {
            userPlayerList.AddUser(newPlayer);
            // The new row is in the Added state, so PersistList also inserts its link to userGuid.
            this.PersistList(userGuid, userPlayerList);

            // The reloaded table, which includes the owner's row and the Guid.Empty rows, is
            // returned instead of the passed one.
            return GetList(userGuid, true);
        }

        /// <summary>
        /// Removes the player from all events
        /// </summary>
        /// <param name="playerGuid"></param>
        public void DeleteEventPlayer(Guid playerGuid)
        {
            GALVOTIX.Data.Storage.EventDSTableAdapters.EventPlayerTableAdapter eventPlayerAdapter = (GALVOTIX.Data.Storage.EventDSTableAdapters.EventPlayerTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(GALVOTIX.Data.Storage.EventDSTableAdapters.EventPlayerTableAdapter));
            GALVOTIX.Data.Storage.EventDSTableAdapters.EventPlayerEventEventGroupTableAdapter eventPlayerEventGroupAdapter = (GALVOTIX.Data.Storage.EventDSTableAdapters.EventPlayerEventEventGroupTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(GALVOTIX.Data.Storage.EventDSTableAdapters.EventPlayerEventEventGroupTableAdapter));

            // The rows are read first, because their EventPlayerGuid keys are needed to remove the
            // group rows before the event rows go.
            EventDS.EventPlayerDataTable eventPlayers = eventPlayerAdapter.GetEventPlayerByPlayer(playerGuid);

            foreach (EventDS.EventPlayerRow row in eventPlayers)
            {
                eventPlayerEventGroupAdapter.DeleteByEventPlayer(row.EventPlayerGuid);
            }

            // A single call removes all of the player's event rows by player key.
            eventPlayerAdapter.DeleteEventPlayer(playerGuid);
        }

        /// <summary>
        /// Removes a player from a specific event only
        /// </summary>
        /// <param name="playerGuid"></param>
        /// <param name="eventGuid"></param>
        public void DeleteEventPlayer(Guid playerGuid, Guid eventGuid)
        {
            GALVOTIX.Data.Storage.EventDSTableAdapters.EventPlayerTableAdapter eventPlayerAdapter = (GALVOTIX.Data.Storage.EventDSTableAdapters.EventPlayerTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(GALVOTIX.Data.Storage.EventDSTableAdapters.EventPlayerTableAdapter));
            GALVOTIX.Data.Storage.EventDSTableAdapters.EventPlayerEventEventGroupTableAdapter eventPlayerEventGroupAdapter = (GALVOTIX.Data.Storage.EventDSTableAdapters.EventPlayerEventEventGroupTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(GALVOTIX.Data.Storage.EventDSTableAdapters.EventPlayerEventEventGroupTableAdapter));

            // If nothing matches, the loop does nothing and no rows are deleted.
            EventDS.EventPlayerDataTable eventPlayers = eventPlayerAdapter.GetEventPlayerByEventAndPlayer(eventGuid, playerGuid);

            foreach (EventDS.EventPlayerRow row in eventPlayers)
            {
                // For each row, the group links are deleted before the row itself.
                eventPlayerEventGroupAdapter.DeleteByEventPlayer(row.EventPlayerGuid);
                eventPlayerAdapter.Delete(row.EventPlayerGuid);
            }
        }

        public TMOItemsDS.UsersDataTable GetPlayersByEvent(Guid eventGuid)
        {
            TMOItemsDSTableAdapters.UsersTableAdapter adapter = (TMOItemsDSTableAdapters.UsersTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(TMOItemsDSTableAdapters.UsersTableAdapter));
            // Each call creates a new adapter and returns a new table filled by the query.
            return adapter.GetPlayersByEvent(eventGuid);
        }

        public TMOItemsDS.UsersDataTable GetPlayersByGroup(Guid groupGuid)
        {
            TMOItemsDSTableAdapters.UsersTableAdapter adapter = (TMOItemsDSTableAdapters.UsersTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(TMOItemsDSTableAdapters.UsersTableAdapter));
            return adapter.GetPlayersByGroup(groupGuid);
        }
    }
}
