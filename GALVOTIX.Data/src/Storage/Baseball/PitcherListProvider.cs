/*
 * Loads, creates and saves a user's pitcher rows through a typed table adapter obtained from the
 * storage factory. GetList reads the user's rows and can merge in the rows stored under an empty
 * user guid. NewPitcher builds a row with default values, and AddNewPitcher adds it to a list,
 * saves that list and then reloads the full list.
 */
using System;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Storage.Baseball.LocalItemsDSTableAdapters;
using log4net;

namespace GALVOTIX.Data.Storage.Baseball
{
    public class PitcherListProvider
    {
        public LocalItemsDS.PitchersDataTable GetList( Guid userGuid, bool includeGenericPitchers )
        {

            PitchersTableAdapter adapter = (PitchersTableAdapter) BaseballStorageTableAdaptersFactory.CreateTableAdapter(typeof(PitchersTableAdapter));
            LocalItemsDS.PitchersDataTable pitchers = adapter.GetUsersPitchers(userGuid);
            if (includeGenericPitchers)
            {
                // The same adapter query is reused with Guid.Empty as the owner, and those rows
                // are merged into the user's table.
                LocalItemsDS.PitchersDataTable genericPitchers = adapter.GetUsersPitchers(Guid.Empty);
                pitchers.Merge(genericPitchers);
            }
            return pitchers;
        }

        /// <summary>
        /// Saves all the data to the database
        /// </summary>
        public void PersistList(LocalItemsDS.PitchersDataTable itemList)
        {
            if (itemList == null)
            {
                // A null list is ignored, so nothing is written and no error is raised.
                return;
            }
            PitchersTableAdapter adapter = (PitchersTableAdapter)BaseballStorageTableAdaptersFactory.CreateTableAdapter(typeof(PitchersTableAdapter));
            adapter.Update(itemList);
        }



        public LocalItemsDS.Pitcher NewPitcher( Guid userGuid, LocalItemsDS.PitchersDataTable pitchersDataTable )
        {
            // The row is not yet in the table until AddNewPitcher adds it.
            LocalItemsDS.Pitcher pitcher = pitchersDataTable.NewPitcher();
            pitcher.Guid = Guid.NewGuid();
            pitcher.Name = "";
            pitcher.Email = "";
            pitcher.IsGeneric = false;
            pitcher._UserDeleted = false;
            pitcher._IdentifierData_GroupGuid = Guid.Empty;
            pitcher._IdentifierData_UserGuid = userGuid;
            pitcher._Notes = "";
            pitcher._NroStrokes = "";
            pitcher._SelectorHeader = "";
            pitcher._Gender = "";
            pitcher._Dexterity = 1;
            pitcher._BirthDate = DateTime.Now;
            pitcher._Address = "";
            pitcher._Height = 0.000; 
            pitcher._Weight = 0.000;

            return pitcher; 
        }

        public LocalItemsDS.PitchersDataTable AddNewPitcher(Guid userGuid, LocalItemsDS.PitchersDataTable userPitcherList, LocalItemsDS.Pitcher newPitcher)
        {
            userPitcherList.AddPitcher(newPitcher);
            PersistList(userPitcherList);
            // The list is reloaded from storage, so callers get the saved state with the
            // Guid.Empty rows included, not the table they passed in.
            return GetList(userGuid, true);
        }


    }
}
