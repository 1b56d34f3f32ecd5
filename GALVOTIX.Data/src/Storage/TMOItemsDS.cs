/*
 * Reads and writes the users, players, balls, clubs and club templates of the local database.
 * TMOItemsDS holds one shared copy of seven typed tables, reached through Instance. The table
 * adapters below each fetch new tables through TableAdapterBase, either with a SELECT * on the
 * adapter's own table or with the full SQL given, binding values to @p0, @p1 and so on by
 * position. Deletion takes two forms: rows flagged through _UserDeleted or UserDeleted, which the
 * Active queries skip, and rows removed outright.
 */
using System;
using System.Data;

namespace GALVOTIX.Data.Storage
{
    /// <summary>
    /// Users, players, balls, clubs and their templates. Instance holds one copy of every table,
    /// empty until filled; the program uses it for the table layouts and the template lists.
    /// </summary>
    public partial class TMOItemsDS
    {
        /// <summary>
        /// Built on the first read of Instance and handed out on every read after that, so all
        /// callers share the same tables.
        /// </summary>
        private static TMOItemsDS instance;

        public static TMOItemsDS Instance
        {
            get
            {
                if (instance == null) instance = new TMOItemsDS();
                return instance;
            }
        }

        public TMOItemsDS()
        {
            DataSetName = "TMOItemsDS";
            // Each property is assigned inside the array, so the property and its entry in Tables
            // are the same object, and filling one fills the other.
            Tables.AddRange(new DataTable[] { Users = new UsersDataTable(), Balls = new BallsDataTable(), Clubs = new ClubsDataTable(),
                BallTemplates = new BallTemplatesDataTable(), ClubHeadTemplates = new ClubHeadTemplatesDataTable(),
                ClubShaftTemplates = new ClubShaftTemplatesDataTable(), IsUsersPlayer = new IsUsersPlayerDataTable() });
        }

        public UsersDataTable Users { get; private set; }
        public BallsDataTable Balls { get; private set; }
        public ClubsDataTable Clubs { get; private set; }
        public BallTemplatesDataTable BallTemplates { get; private set; }
        public ClubHeadTemplatesDataTable ClubHeadTemplates { get; private set; }
        public ClubShaftTemplatesDataTable ClubShaftTemplates { get; private set; }
        public IsUsersPlayerDataTable IsUsersPlayer { get; private set; }

        /// <summary>
        /// The distinct values of one column of a template table, from the user's own and the shared
        /// templates; filter is the caller's "AND column LIKE 'value'..." text.
        /// </summary>
        public DataTable GetColumnsValuesFromTemplate(string columnName, string tableName, Guid userGuid, string filter)
        {
            // Only userGuid and Guid.Empty are bound, as @p0 and @p1. columnName, tableName and
            // filter go into the SQL text as given, and filter follows the closing bracket, so it
            // is either empty or starts with AND. For example, columnName Brand gives SELECT
            // DISTINCT Brand ... WHERE (...) <filter> ORDER BY Brand.
            return TMOGeneralDS.Instance.GetData("SELECT DISTINCT " + columnName + " FROM " + tableName
                + " WHERE (IdentifierData_UserGuid = @p0 OR IdentifierData_UserGuid = @p1) " + filter + " ORDER BY " + columnName, userGuid, Guid.Empty);
        }
    }
}

namespace GALVOTIX.Data.Storage.TMOItemsDSTableAdapters
{
    using System.Data;

    public class UsersTableAdapter : TableAdapterBase<TMOItemsDS.UsersDataTable>
    {
        /// <summary>
        /// Ends in a space so that the WHERE or JOIN text the methods append joins on cleanly.
        /// DISTINCT returns a user once even when several link rows point at it.
        /// </summary>
        private const string Players = "SELECT DISTINCT Users.* FROM Users JOIN IsUsersPlayer ON Users._IdentifierData_UserGuid = IsUsersPlayer._IdentifierData_PlayerGuid ";
        private const string EventPlayers = "SELECT DISTINCT Users.* FROM Users JOIN EventPlayer ON Users._IdentifierData_UserGuid = EventPlayer.PlayerGuid ";

        /// <summary>The players the user keeps (through IsUsersPlayer), not deleted ones.</summary>
        public TMOItemsDS.UsersDataTable GetUserPlayers(Guid userGuid)
        {
            // A NULL _UserDeleted counts as not deleted, as does 0. The join matches players on
            // _IdentifierData_PlayerGuid, so the user's own row appears only if a link row points
            // the user at itself.
            return SelectSql(Players + "WHERE IsUsersPlayer._IdentifierData_UserGuid = @p0 AND (Users._UserDeleted IS NULL OR Users._UserDeleted = 0)", userGuid);
        }

        public TMOItemsDS.UsersDataTable GetUser(Guid userGuid)
        {
            // Returns an empty table, not null, when no user has that guid.
            return Select("_IdentifierData_UserGuid = @p0", userGuid);
        }

        public TMOItemsDS.UsersDataTable GetPlayersByEvent(Guid eventGuid)
        {
            // Unlike GetUserPlayers, this makes no _UserDeleted test, so deleted users are
            // included.
            return SelectSql(EventPlayers + "WHERE EventPlayer.EventGuid = @p0", eventGuid);
        }

        public TMOItemsDS.UsersDataTable GetPlayersByGroup(Guid groupGuid)
        {
            // Walks from EventPlayer to EventPlayerEventEventGroup to EventEventGroup. Because of
            // DISTINCT, a player in several events of the group shows up once.
            return SelectSql(EventPlayers + "JOIN EventPlayerEventEventGroup ON EventPlayerEventEventGroup.EventPlayerGuid = EventPlayer.EventPlayerGuid "
                + "JOIN EventEventGroup ON EventEventGroup.EventEventGroupGuid = EventPlayerEventEventGroup.EventEventGroupGuid WHERE EventEventGroup.EventGroupGuid = @p0", groupGuid);
        }
    }

    public class IsUsersPlayerTableAdapter : TableAdapterBase<TMOItemsDS.IsUsersPlayerDataTable>
    {
        public int InsertPlayerReference(Guid userGuid, Guid playerGuid)
        {
            // Each call makes a new _IsUsersPlayerGuid, so linking the same pair twice stores two
            // rows. GetUserPlayers hides the copy through DISTINCT, and DeletePlayerReference
            // removes both.
            return Execute("INSERT INTO IsUsersPlayer (_IsUsersPlayerGuid, _IdentifierData_UserGuid, _IdentifierData_PlayerGuid) VALUES (@p0, @p1, @p2)", Guid.NewGuid(), userGuid, playerGuid);
        }

        public int DeletePlayerReference(Guid userGuid, Guid playerGuid)
        {
            // Returns the number of rows removed, which is 0 when the pair is not linked.
            return Execute("DELETE FROM IsUsersPlayer WHERE _IdentifierData_UserGuid = @p0 AND _IdentifierData_PlayerGuid = @p1", userGuid, playerGuid);
        }
    }

    public class BallsTableAdapter : TableAdapterBase<TMOItemsDS.BallsDataTable>
    {
        public TMOItemsDS.BallsDataTable GetUserActiveBalls(Guid userGuid)
        {
            // Uses the same test as GetUserPlayers: NULL or 0 in _UserDeleted counts as active.
            return Select("_IdentifierData_UserGuid = @p0 AND (_UserDeleted IS NULL OR _UserDeleted = 0)", userGuid);
        }
    }

    public class ClubsTableAdapter : TableAdapterBase<TMOItemsDS.ClubsDataTable>
    {
        public TMOItemsDS.ClubsDataTable GetUserActiveClubs(Guid userGuid)
        {
            return Select("_IdentifierData_UserGuid = @p0 AND (_UserDeleted IS NULL OR _UserDeleted = 0)", userGuid);
        }

        /// <summary>Marks the club deleted by the user; its strokes keep pointing at it.</summary>
        public int SetClubAsDeleted(Guid clubGuid)
        {
            // Returns the number of rows changed, 0 for an unknown guid. The row stays, so GetData
            // still returns it while GetUserActiveClubs drops it.
            return Execute("UPDATE Clubs SET _UserDeleted = 1 WHERE _IdentifierData_ClubGuid = @p0", clubGuid);
        }

        public int Delete(Guid clubGuid)
        {
            // Unlike SetClubAsDeleted, this removes the row itself.
            return Execute("DELETE FROM Clubs WHERE _IdentifierData_ClubGuid = @p0", clubGuid);
        }
    }

    public class ClubHeadTemplatesTableAdapter : TableAdapterBase<TMOItemsDS.ClubHeadTemplatesDataTable>
    {
        /// <summary>The user's templates not deleted by the user.</summary>
        public TMOItemsDS.ClubHeadTemplatesDataTable GetUserActiveData(Guid userGuid)
        {
            // These template tables spell their columns without the leading underscore that Users,
            // Balls and Clubs use.
            return Select("IdentifierData_UserGuid = @p0 AND (UserDeleted IS NULL OR UserDeleted = 0)", userGuid);
        }
    }

    public class ClubShaftTemplatesTableAdapter : TableAdapterBase<TMOItemsDS.ClubShaftTemplatesDataTable>
    {
        /// <summary>The user's templates not deleted by the user.</summary>
        public TMOItemsDS.ClubShaftTemplatesDataTable GetUserActiveData(Guid userGuid)
        {
            return Select("IdentifierData_UserGuid = @p0 AND (UserDeleted IS NULL OR UserDeleted = 0)", userGuid);
        }
    }

    public class ClubHeadTemplatesViewTableAdapter : TableAdapterBase<TMOItemsDS.ClubHeadTemplatesViewDataTable>
    {
        public TMOItemsDS.ClubHeadTemplatesViewDataTable GetData(Guid userGuid)
        {
            // Filters only on the user guid, with no deleted test.
            return Select("IdentifierData_UserGuid = @p0", userGuid);
        }
    }

    public class ClubShaftTemplatesViewTableAdapter : TableAdapterBase<TMOItemsDS.ClubShaftTemplatesViewDataTable>
    {
        public TMOItemsDS.ClubShaftTemplatesViewDataTable GetData(Guid userGuid)
        {
            return Select("IdentifierData_UserGuid = @p0", userGuid);
        }
    }

    /// <summary>The head templates the user has hidden (Visibility false); a visible template has no row.</summary>
    public class ClubHeadTemplatesHelperTableAdapter : TableAdapterBase<TMOItemsDS.ClubHeadTemplatesHelperDataTable>
    {
        public int Insert(Guid templateGuid, bool visibility)
        {
            // Adds a row on every call, so calling it twice for one template leaves two rows, and
            // Delete removes all of them.
            return Execute("INSERT INTO ClubHeadTemplatesHelper (TemplateGuid, Visibility) VALUES (@p0, @p1)", templateGuid, visibility);
        }

        public int Delete(Guid templateGuid)
        {
            return Execute("DELETE FROM ClubHeadTemplatesHelper WHERE TemplateGuid = @p0", templateGuid);
        }
    }

    /// <summary>The shaft templates the user has hidden (Visibility false); a visible template has no row.</summary>
    public class ClubShaftTemplatesHelperTableAdapter : TableAdapterBase<TMOItemsDS.ClubShaftTemplatesHelperDataTable>
    {
        public int Insert(Guid templateGuid, bool visibility)
        {
            // As for head templates, repeated calls add repeated rows, and Delete removes every
            // row for the guid.
            return Execute("INSERT INTO ClubShaftTemplatesHelper (TemplateGuid, Visibility) VALUES (@p0, @p1)", templateGuid, visibility);
        }

        public int Delete(Guid templateGuid)
        {
            return Execute("DELETE FROM ClubShaftTemplatesHelper WHERE TemplateGuid = @p0", templateGuid);
        }
    }
}
