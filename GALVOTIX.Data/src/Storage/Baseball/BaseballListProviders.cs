/*
 * Gives the batter, bat and baseball ball lists the same four operations over their typed table
 * adapters. GetList reads one user's rows and, when asked, merges in the generic rows stored under
 * the empty guid. PersistList writes a table's changes back through the adapter, and the New
 * methods build a row with default values that is not yet in any table. AddNew adds such a row,
 * saves the whole list and reads the list back. Each call gets a new adapter from
 * BaseballStorageTableAdaptersFactory, so no adapter state is kept between calls.
 */
using System;
using GALVOTIX.Data.Storage.Baseball.LocalItemsDSTableAdapters;

namespace GALVOTIX.Data.Storage.Baseball
{
    // The list providers of the other baseball items, made like PitcherListProvider.

    public class BatterListProvider
    {
        public LocalItemsDS.BattersDataTable GetList(Guid userGuid, bool includeGenericBatters)
        {
            BattersTableAdapter adapter = (BattersTableAdapter)BaseballStorageTableAdaptersFactory.CreateTableAdapter(typeof(BattersTableAdapter));
            // The user's rows are read first, and the generic rows are merged into that same
            // table, which is then returned.
            LocalItemsDS.BattersDataTable batters = adapter.GetUsersBatters(userGuid);
            if (includeGenericBatters)
            {
                batters.Merge(adapter.GetUsersBatters(Guid.Empty));
            }
            return batters;
        }

        public void PersistList(LocalItemsDS.BattersDataTable itemList)
        {
            // A null list is ignored.
            if (itemList == null)
            {
                return;
            }
            BattersTableAdapter adapter = (BattersTableAdapter)BaseballStorageTableAdaptersFactory.CreateTableAdapter(typeof(BattersTableAdapter));
            // Update sends the table's added, changed and deleted rows to storage.
            adapter.Update(itemList);
        }

        public LocalItemsDS.Batter NewBatter(Guid userGuid, LocalItemsDS.BattersDataTable battersDataTable)
        {
            // The row takes the table's schema but is not added to it; it must be added, as
            // AddNewBatter does, before PersistList can save it.
            LocalItemsDS.Batter batter = battersDataTable.NewBatter();
            // Every new row gets a fresh guid and belongs to userGuid rather than the generic set,
            // so it appears in that user's list.
            batter.Guid = Guid.NewGuid();
            batter.Name = "";
            batter.Email = "";
            batter.IsGeneric = false;
            batter._UserDeleted = false;
            batter._IdentifierData_GroupGuid = Guid.Empty;
            batter._IdentifierData_UserGuid = userGuid;
            batter._Notes = "";
            batter._NroStrokes = "";
            batter._SelectorHeader = "";
            batter._Gender = "";
            batter._Dexterity = 1;
            batter._BirthDate = DateTime.Now;
            batter._Address = "";
            batter._Height = 0.000;
            batter._Weight = 0.000;
            batter._StrikeZoneLowerHeight = 0.000;
            batter._StrikeZoneUpperHeight = 0.000;
            return batter;
        }

        public LocalItemsDS.BattersDataTable AddNewBatter(Guid userGuid, LocalItemsDS.BattersDataTable userBatterList, LocalItemsDS.Batter newBatter)
        {
            // PersistList saves every pending change in userBatterList, not only the new row. The
            // result is a table read back from storage with the generic rows merged in, not the
            // list passed in.
            userBatterList.AddBatter(newBatter);
            PersistList(userBatterList);
            return GetList(userGuid, true);
        }
    }

    public class BatListProvider
    {
        public LocalItemsDS.BatsDataTable GetList(Guid userGuid, bool includeGenericBats)
        {
            BatsTableAdapter adapter = (BatsTableAdapter)BaseballStorageTableAdaptersFactory.CreateTableAdapter(typeof(BatsTableAdapter));
            LocalItemsDS.BatsDataTable bats = adapter.GetUsersBats(userGuid);
            if (includeGenericBats)
            {
                bats.Merge(adapter.GetUsersBats(Guid.Empty));
            }
            return bats;
        }

        public void PersistList(LocalItemsDS.BatsDataTable itemList)
        {
            if (itemList == null)
            {
                return;
            }
            BatsTableAdapter adapter = (BatsTableAdapter)BaseballStorageTableAdaptersFactory.CreateTableAdapter(typeof(BatsTableAdapter));
            adapter.Update(itemList);
        }

        public LocalItemsDS.Bat NewBat(Guid userGuid, LocalItemsDS.BatsDataTable batsDataTable)
        {
            // As with batters, the row is detached until added and belongs to userGuid. Text
            // fields start empty, sizes at 0.000 and EndLoaded off; no group guid is set here.
            LocalItemsDS.Bat bat = batsDataTable.NewBat();
            bat.Guid = Guid.NewGuid();
            bat.Name = "";
            bat.IsGeneric = false;
            bat._UserDeleted = false;
            bat._IdentifierData_UserGuid = userGuid;
            bat._Notes = "";
            bat._NroStrokes = "";
            bat._SelectorHeader = "";
            bat.Category = "";
            bat.Type = "";
            bat.Length = 0.000;
            bat.Weight = 0.000;
            bat.BarrelDiameter = 0.000;
            bat.WallThickness = 0.000;
            bat.EndLoaded = false;
            return bat;
        }

        public LocalItemsDS.BatsDataTable AddNewBat(Guid userGuid, LocalItemsDS.BatsDataTable userBatList, LocalItemsDS.Bat newBat)
        {
            // Saves all pending changes of userBatList and returns a newly read list, not the one
            // passed in.
            userBatList.AddBat(newBat);
            PersistList(userBatList);
            return GetList(userGuid, true);
        }
    }

    public class BaseballBallListProvider
    {
        public LocalItemsDS.BaseballBallsDataTable GetList(Guid userGuid, bool includeGenericBalls)
        {
            BaseballBallsTableAdapter adapter = (BaseballBallsTableAdapter)BaseballStorageTableAdaptersFactory.CreateTableAdapter(typeof(BaseballBallsTableAdapter));
            LocalItemsDS.BaseballBallsDataTable balls = adapter.GetUsersBalls(userGuid);
            if (includeGenericBalls)
            {
                balls.Merge(adapter.GetUsersBalls(Guid.Empty));
            }
            return balls;
        }

        public void PersistList(LocalItemsDS.BaseballBallsDataTable itemList)
        {
            if (itemList == null)
            {
                return;
            }
            BaseballBallsTableAdapter adapter = (BaseballBallsTableAdapter)BaseballStorageTableAdaptersFactory.CreateTableAdapter(typeof(BaseballBallsTableAdapter));
            adapter.Update(itemList);
        }

        public LocalItemsDS.BaseballBall NewBaseballBall(Guid userGuid, LocalItemsDS.BaseballBallsDataTable ballsDataTable)
        {
            // Detached until added and owned by userGuid. The three Factor values start at 1.000
            // and the other measures at 0.000.
            LocalItemsDS.BaseballBall ball = ballsDataTable.NewBaseballBall();
            ball.Guid = Guid.NewGuid();
            ball.Name = "";
            ball.IsGeneric = false;
            ball._UserDeleted = false;
            ball._IdentifierData_UserGuid = userGuid;
            ball._Notes = "";
            ball._NroStrokes = "";
            ball._SelectorHeader = "";
            ball.Category = "";
            ball.Type = "";
            ball.Mass = 0.000;
            ball.Diameter = 0.000;
            ball.Inertia = 0.000;
            ball.FactorCD = 1.000;
            ball.FactorCL = 1.000;
            ball.FactorCS = 1.000;
            ball.CorNormal = 0.000;
            ball.CorTangential = 0.000;
            return ball;
        }

        public LocalItemsDS.BaseballBallsDataTable AddNewBaseballBall(Guid userGuid, LocalItemsDS.BaseballBallsDataTable userBallList, LocalItemsDS.BaseballBall newBall)
        {
            // Saves all pending changes of userBallList and returns a newly read list, with the
            // generic balls merged in.
            userBallList.AddBaseballBall(newBall);
            PersistList(userBallList);
            return GetList(userGuid, true);
        }
    }
}
