/*
 * Reads, saves and creates ball rows in a TMOItemsDS.BallsDataTable through a BallsTableAdapter
 * taken from StorageTableAdaptersFactory. NewBall builds a default row without attaching it,
 * AddNewBall attaches it and saves through PersistList, then reloads through GetList. Each method
 * creates its own adapter, and the class keeps no state between calls.
 */
using System;

namespace GALVOTIX.Data.Storage
{
    /// <summary>
    /// Basic Provider for Ball Data
    /// </summary>	
    public class BallListProvider
    {
        public TMOItemsDS.BallsDataTable GetList(Guid userGuid, bool includeGenericBalls)
        {
            TMOItemsDSTableAdapters.BallsTableAdapter adapter = (TMOItemsDSTableAdapters.BallsTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(TMOItemsDSTableAdapters.BallsTableAdapter));

            TMOItemsDS.BallsDataTable balls = adapter.GetUserActiveBalls(userGuid);

            if (includeGenericBalls)
            {
                // The rows read with Guid.Empty as the user key are merged into the user's table,
                // so the caller gets both sets in one table.
                TMOItemsDS.BallsDataTable genericBalls = adapter.GetUserActiveBalls(Guid.Empty);
                balls.Merge(genericBalls);
            }

            return balls;
        }

        public void PersistList(TMOItemsDS.BallsDataTable itemList)
        {
            if (itemList == null) return;

            TMOItemsDSTableAdapters.BallsTableAdapter adapter = (TMOItemsDSTableAdapters.BallsTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(TMOItemsDSTableAdapters.BallsTableAdapter));
            // Update sends each row's pending insert, update or delete according to its RowState.
            adapter.Update(itemList);
        }

        public TMOItemsDS.Ball NewBall(Guid userGuid, TMOItemsDS.BallsDataTable userBallsList)
        {
            // The row has the table's schema but is not in the table; it is stored only after
            // being added and saved, as AddNewBall does.
            TMOItemsDS.Ball newBall = userBallsList.NewBall();
            newBall.Guid = Guid.NewGuid();
            newBall.Name = string.Empty;
            newBall.Notes = string.Empty;
            newBall.IsGeneric = false;
            newBall._IdentifierData_UserGuid = userGuid;
            newBall._rowguid = Guid.NewGuid();
            newBall._UserDeleted = false;

            newBall.Brand = "not selected";
            newBall.Model = "not selected";
            newBall.Type = "2 pieces";
            newBall.CorNormal = 0.980D;
            newBall.CorTangential = 0.050D;
            newBall.Mass = 0.04593D;
            newBall.Inertia = 7.35e-06D;
            newBall.FactorCD = 1.00D;
            newBall.FactorCL = 1.00D;
            newBall.FactorCS = 1.00D;
            newBall.Diameter = 0.04267D;

            return newBall;
        }

        public TMOItemsDS.BallsDataTable AddNewBall(Guid userGuid, TMOItemsDS.BallsDataTable userBallList, TMOItemsDS.Ball newBall)
        {
            // The whole table is saved, so any other pending edits in it are written too.
            userBallList.AddBall(newBall);
            this.PersistList(userBallList);

            // The reloaded table, which includes the Guid.Empty rows, is returned instead of the
            // passed one.
            return GetList(userGuid, true);
        }
    }
}
