/*
 * Reads, saves and creates club rows in a TMOItemsDS.ClubsDataTable through a ClubsTableAdapter
 * taken from StorageTableAdaptersFactory. GetList reads a user's active clubs, optionally merging
 * in those stored under Guid.Empty, and PersistList writes a table's pending changes back. NewClub
 * fills a detached row with defaults, and AddNewClub attaches it and saves the table. Each method
 * creates its own adapter, so the calls share no state.
 */
using System;

namespace GALVOTIX.Data.Storage
{
    /// <summary>
    /// Basic Provider for Club Data
    /// </summary>	
    public class ClubListProvider
    {
        public TMOItemsDS.ClubsDataTable GetList(Guid userGuid, bool includeGenericClubs)
        {
            TMOItemsDSTableAdapters.ClubsTableAdapter adapter = (TMOItemsDSTableAdapters.ClubsTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(TMOItemsDSTableAdapters.ClubsTableAdapter));

            TMOItemsDS.ClubsDataTable clubs = adapter.GetUserActiveClubs(userGuid);

            if (includeGenericClubs)
            {
                // Load generic clubs as well
                TMOItemsDS.ClubsDataTable genericClubs = adapter.GetUserActiveClubs(Guid.Empty);
                // Merging puts both result sets in one table, so one PersistList call later covers
                // rows from both.
                clubs.Merge(genericClubs);
            }

            return clubs;
        }

        public void PersistList(TMOItemsDS.ClubsDataTable itemList)
        {
            // A null table is ignored without an error; otherwise Update applies each row's
            // pending insert, update or delete.
            if (itemList == null) return;

            TMOItemsDSTableAdapters.ClubsTableAdapter adapter = (TMOItemsDSTableAdapters.ClubsTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(TMOItemsDSTableAdapters.ClubsTableAdapter));
            adapter.Update(itemList);
        }

        /// <summary>
        /// Unlike AddNewBall, nothing is reloaded or returned; the caller keeps working with
        /// userClubList, which now holds the saved row.
        /// </summary>
        public void AddNewClub(Guid userGuid, TMOItemsDS.ClubsDataTable userClubList, TMOItemsDS.Club newClub)
        {
            // The whole table is saved, so other pending edits in userClubList are written along
            // with the new club.
            userClubList.AddClub(newClub);
            this.PersistList(userClubList);
        }

        public TMOItemsDS.Club NewClub(Guid userGuid, TMOItemsDS.ClubsDataTable userClubList)
        {
            // The row takes the table's schema but is not added to it; it is not stored until
            // AddNewClub or the caller adds and saves it.
            TMOItemsDS.Club newClub = userClubList.NewClub();
            newClub.Guid = Guid.NewGuid();
            newClub.Name = string.Empty;
            newClub.Notes = string.Empty;
            newClub.IsGeneric = false;
            newClub._IdentifierData_UserGuid = userGuid;
            // Guid and _rowguid each get a separate new value.
            newClub._rowguid = Guid.NewGuid();
            newClub._UserDeleted = false;

            // Set some defaults
            newClub.HeadBrand = string.Empty;
            newClub.HeadCategory = string.Empty;
            newClub.HeadType = string.Empty;
            newClub.HeadModel = string.Empty;
            // Only HeadModelLoft, HeadActualLoft, HeadCORnormal, HeadCORtangential, HeadWeight and
            // ClubLenght get non-zero values; every other text field below is empty and every
            // other number is zero.
            newClub.HeadModelLoft = 9.5f;
            newClub.HeadActualLoft = 0.174D;
            newClub.HeadBulgeRadius = 0.0f;
            newClub.HeadCORnormal = 0.83D;
            newClub.HeadCORtangential = -0.05D;
            newClub.HeadDepth = 0.0f;
            newClub.HeadFaceHeight = 0.0f;
            newClub.HeadFaceWidth = 0.0f;
            newClub.HeadHorizontalCOG = 0.0f;
            newClub.HeadHorizontalMOI = 0.0f;
            newClub.HeadHoselDiameter = 0.0f;
            newClub.HeadRollRadius = 0.0f;
            newClub.HeadVerticalCOG = 0.0f;
            newClub.HeadVerticalMOI = 0.0f;
            newClub.HeadWeight = 0.215D;
            newClub.ShaftCategory = string.Empty;
            newClub.ShaftType = string.Empty;
            newClub.ShaftBrand = string.Empty;
            newClub.ShaftModel = string.Empty;
            newClub.ShaftFlex = string.Empty;
            newClub.ShaftDeflectionPointFromTip = 0.0f;
            newClub.ShaftFlexCPM = 0.0f;
            newClub.ShaftTipDeflection = 0.0f;
            newClub.ShaftTipDiameter = 0.0f;
            newClub.ShaftTorque = 0.0f;
            newClub.ShaftWeight = 0.0f;
            newClub.ClubFaceAngle = 0.0f;
            newClub.ClubLenght = 0.995D;
            newClub.ClubLie = 0.0f;
            newClub.ClubSwingWeight = 0.0f;
            newClub.ClubTotalFlexCPM = 0.0f;
            newClub.ClubTotalWeight = 0.0f;

            return newClub;
        }
    }
}
