/*
 * Defines the baseball DataSet with its four typed tables, plus one adapter per table that loads a
 * single user's rows. The constructor creates each table and registers it in Tables, so the typed
 * properties and the Tables collection point at the same objects. Each adapter picks rows by owner
 * guid and leaves out rows marked deleted.
 */
using System;
using System.Data;

namespace GALVOTIX.Data.Storage.Baseball
{
    /// <summary>Pitchers, batters, bats and baseballs. Instance holds an empty copy of every table.</summary>
    public partial class LocalItemsDS : DataSet
    {
        private static LocalItemsDS instance;

        public static LocalItemsDS Instance
        {
            get
            {
                // The set is created on the first read and then shared by every caller, so rows
                // added through Instance are seen by all of them.
                if (instance == null) instance = new LocalItemsDS();
                return instance;
            }
        }

        public LocalItemsDS()
        {
            DataSetName = "LocalItemsDS";
            // Each property is assigned inside the array, so it holds the very table object that
            // AddRange registers.
            Tables.AddRange(new DataTable[] { Pitchers = new PitchersDataTable(), Batters = new BattersDataTable(),
                Bats = new BatsDataTable(), BaseballBalls = new BaseballBallsDataTable() });
        }

        public PitchersDataTable Pitchers { get; private set; }
        public BattersDataTable Batters { get; private set; }
        public BatsDataTable Bats { get; private set; }
        public BaseballBallsDataTable BaseballBalls { get; private set; }
    }
}

namespace GALVOTIX.Data.Storage.Baseball.LocalItemsDSTableAdapters
{
    public class PitchersTableAdapter : TableAdapterBase<LocalItemsDS.PitchersDataTable>
    {
        public LocalItemsDS.PitchersDataTable GetUsersPitchers(Guid userGuid)
        {
            // Returns rows owned by userGuid, which fills @p0, whose _UserDeleted is NULL or 0.
            // Rows marked deleted are left out.
            return Select("_IdentifierData_UserGuid = @p0 AND (_UserDeleted IS NULL OR _UserDeleted = 0)", userGuid);
        }
    }

    public class BattersTableAdapter : TableAdapterBase<LocalItemsDS.BattersDataTable>
    {
        public LocalItemsDS.BattersDataTable GetUsersBatters(Guid userGuid)
        {
            return Select("_IdentifierData_UserGuid = @p0 AND (_UserDeleted IS NULL OR _UserDeleted = 0)", userGuid);
        }
    }

    public class BatsTableAdapter : TableAdapterBase<LocalItemsDS.BatsDataTable>
    {
        public LocalItemsDS.BatsDataTable GetUsersBats(Guid userGuid)
        {
            return Select("_IdentifierData_UserGuid = @p0 AND (_UserDeleted IS NULL OR _UserDeleted = 0)", userGuid);
        }
    }

    public class BaseballBallsTableAdapter : TableAdapterBase<LocalItemsDS.BaseballBallsDataTable>
    {
        public LocalItemsDS.BaseballBallsDataTable GetUsersBalls(Guid userGuid)
        {
            return Select("_IdentifierData_UserGuid = @p0 AND (_UserDeleted IS NULL OR _UserDeleted = 0)", userGuid);
        }
    }
}
