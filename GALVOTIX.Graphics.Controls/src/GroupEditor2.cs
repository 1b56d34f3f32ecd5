using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GALVOTIX.Data;
using EventDS = GALVOTIX.Data.Storage.EventDS;
using TMOItemsDS = GALVOTIX.Data.Storage.TMOItemsDS;
using User = GALVOTIX.Data.Storage.TMOItemsDS.User;
using UsersDataTable = GALVOTIX.Data.Storage.TMOItemsDS.UsersDataTable;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// User control to edit and perform common operations on groups taking part in an event.
    /// </summary>
    public partial class GroupEditor2 : GUIBase
    {
        /// <summary>
        /// Pairs a group guid with its display name for the groups list. Guid.Empty is used only
        /// for the All Players entry.
        /// </summary>
        private class GroupComboEntry
        {
            private readonly Guid guid;
            private readonly string name;

            public GroupComboEntry(Guid guid, string name)
            {
                this.guid = guid;
                this.name = name;
            }

            public Guid Guid
            {
                get { return guid; }
            }

            public string Name
            {
                get { return name; }
            }

            public override string ToString()
            {
                return name;
            }
        }

        /// <summary>
        /// The filters that can be applied to the available players.
        /// </summary>
        private enum PlayerFilter
        {
            None = 0,
            BornToday
        }

        /// <summary>
        /// The guid for the event that groups and players will be edited for.
        /// </summary>
        private Guid currentEventGuid;

        /// <summary>
        /// The guid of the current group to add/remove players from.
        /// Guid.Empty signifies default view, where players are added to all players.
        /// </summary>
        private Guid currentGroupGuid;

        /// <summary>
        /// The binding source for the players in group data grid.
        /// </summary>
        private readonly BindingSource bindingSourcePlayersInGroup;

        /// <summary>
        /// The binding source for the available players data grid.
        /// </summary>
        private readonly BindingSource bindingSourcePlayersAvailable;

        /// <summary>
        /// Controls input for group name dialog, true if we are in editMode, which will
        /// effect the inputpanel's buttons behavior.
        /// </summary>
        private bool editMode;

        #region Tables that will contain group stuff

        private EventDS.EventGroupDataTable groupsTable;
        private EventDS.EventEventGroupDataTable eventGroupRefTable;
        private EventDS.EventPlayerDataTable eventPlayersTable;
        private EventDS.EventPlayerEventEventGroupDataTable playerGroupRefTable;

        #endregion

        /// <summary>
        /// GroupEditor Constructor.
        /// </summary>
        public GroupEditor2()
        {
            editMode = false;
            InitializeComponent();
            currentEventGuid = new Guid();
            currentGroupGuid = new Guid();
            bindingSourcePlayersInGroup = new BindingSource();
            bindingSourcePlayersAvailable = new BindingSource();
            bindingSourcePlayersInGroup.DataSource = new UsersDataTable();
            bindingSourcePlayersAvailable.DataSource = new UsersDataTable();
            dataGridViewPlayersInGroup.DataGridView.ColumnHeadersVisible = false;
            dataGridViewPlayersAvailable.DataGridView.ColumnHeadersVisible = false;
            dataGridViewPlayersInGroup.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewPlayersAvailable.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            comboBoxFilter.Items.Add(PlayerFilter.None);
            comboBoxFilter.Items.Add(PlayerFilter.BornToday);
            // Index 0 is PlayerFilter.None, so no filter is applied at start.
            comboBoxFilter.SelectedIndex = 0;
            comboBoxAppearance.Items.Add(EventSettings.PlayerAppearance.Field);
            comboBoxAppearance.Items.Add(EventSettings.PlayerAppearance.TeeTime);
            // Index 0 is Field, which keeps the unsorted row order.
            comboBoxAppearance.SelectedIndex = 0;
        }

        /// <summary>
        /// Call from outside when you want to initialize the group editor.
        /// Runs initialization procedures.
        /// </summary>
        /// <param name="_currentEventGuid">The guid of the events whose groups and players will be edited.</param>
        public void InitGroupEditor(Guid _currentEventGuid, EventSettings.PlayerAppearance appearance)
        {
            // The event guid has to be set before InitTables, because the groups table is loaded
            // for that event. The tables must in turn exist before RefreshGroups and
            // RefreshPlayers read them.
            currentEventGuid = _currentEventGuid;
            comboBoxFilter.SelectedIndex = 0;
            comboBoxAppearance.SelectedItem = appearance;
            currentGroupGuid = new Guid();
            // Closes a group name dialog left open from an earlier event and clears its text.
            ToggleInputPanel(false);
            InitTables();
            RefreshGroups();
            RefreshPlayers();
        }

        /// <summary>
        /// Binds the data grids and loads the groups when the control is loaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupEditor_Load(object sender, EventArgs e)
        {
            // Binding and loading happen only at run time, so the designer never calls into
            // EventManager.
            if (!this.DesignMode)
            {
                dataGridViewPlayersInGroup.DataGridView.DataSource = bindingSourcePlayersInGroup;
                dataGridViewPlayersAvailable.DataGridView.DataSource = bindingSourcePlayersAvailable;
                RefreshGroups();
                // A null EventArgs is passed here because GroupSelectionChanged reads only the
                // selected combo entry.
                GroupSelectionChanged(this, null);
            }
        }

        /// <summary>
        /// Called when a new group in the group selection box is chosen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupSelectionChanged(object sender, EventArgs e)
        {
            // Guid.Empty marks the All Players entry. In that view, add and remove operations
            // return without doing anything.
            if (SelectedGroup == null || SelectedGroup.Guid == Guid.Empty)
            {
                currentGroupGuid = Guid.Empty;
            }
            else
            {
                currentGroupGuid = SelectedGroup.Guid;
            }

            RefreshPlayers();
        }

        /// <summary>
        /// Toggles input panel for group name dialog so that we are in Add Group Mode.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAddGroup_Click(object sender, EventArgs e)
        {
            editMode = false;
            ToggleInputPanel(true);
        }

        /// <summary>
        /// Toggles input panel for group name dialog so that we are in Edit Group mode.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEditGroup_Click(object sender, EventArgs e)
        {
            if (SelectedGroup != null && SelectedGroup.Guid != Guid.Empty)
            {
                textBoxGroupInput.Text = SelectedGroup.Name;
                editMode = true;
                ToggleInputPanel(true);
            }
        }

        /// <summary>
        /// Removes currently selected group.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonRemoveGroup_Click(object sender, EventArgs e)
        {
            if (SelectedGroup != null && SelectedGroup.Guid != Guid.Empty)
            {
                EventDS.EventGroupRow row = groupsTable.FindByGroupGuid(SelectedGroup.Guid);
                EventManager.Instance.EventListProvider.RemoveGroup(currentEventGuid, groupsTable, eventGroupRefTable,
                                                                   eventPlayersTable, playerGroupRefTable, row);
                RefreshGroups();
                RefreshPlayers();
            }
        }

        /// <summary>
        /// Direction from group name input dialog.
        /// Either adds a group or renames a group based on editMode.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonTextInputOk_Click(object sender, EventArgs e)
        {
            // "All Players" is reserved for the Guid.Empty entry that RefreshGroups always adds
            // first. The regex also rejects names made only of whitespace.
            if (textBoxGroupInput.Text == "All Players" || textBoxGroupInput.Text == string.Empty ||
                Regex.IsMatch(textBoxGroupInput.Text, @"^\s*$"))
            {
                MessageBox.Show("Invalid Group Name");
                return;
            }
            else if (comboBoxGroups.Items.Find(entry => ((GroupComboEntry)entry).Name == textBoxGroupInput.Text)
                     != null)
            {
                MessageBox.Show("A group with that name already exists.");
                return;
            }
            else if (textBoxGroupInput.Text.Length > 100)
            {
                MessageBox.Show("The group name entered is too long.");
                return;
            }

            GroupComboEntry groupComboEntry;

            if (editMode)
            {
                // editMode is set only after buttonEditGroup_Click has checked that a real group
                // is selected, so currentGroupGuid names an existing group here.
                EventDS.EventGroupRow row = groupsTable.FindByGroupGuid(currentGroupGuid);
                // EndEdit commits the proposed GroupName value to the row.
                row.BeginEdit();
                row.GroupName = textBoxGroupInput.Text;
                row.EndEdit();

                // RefreshGroups resets currentGroupGuid to Guid.Empty and reselects All Players,
                // so the renamed group's guid is kept here to find and reselect its entry
                // afterwards.
                Guid oldGroupGuid = currentGroupGuid;

                RefreshGroups();

                groupComboEntry = GetGroupComboEntry(oldGroupGuid);
            }
            else
            {
                EventDS.EventGroupRow newRow = EventManager.Instance.EventListProvider.GetNewGroup(groupsTable);
                newRow.GroupName = textBoxGroupInput.Text;
                EventManager.Instance.EventListProvider.AddNewGroup(currentEventGuid, groupsTable, eventGroupRefTable,
                                                                   newRow);

                RefreshGroups();

                // RefreshGroups has just moved the selection to All Players; the new row's guid is
                // used to find the new entry and select it, so the user lands in the group just
                // created.
                groupComboEntry = GetGroupComboEntry(newRow.GroupGuid);
            }

            // When no entry matches, the selection stays on All Players and currentGroupGuid stays
            // Guid.Empty.
            if (groupComboEntry != null)
            {
                comboBoxGroups.SelectedItem = groupComboEntry;
                currentGroupGuid = SelectedGroup.Guid;
            }

            RefreshPlayers();
            ToggleInputPanel(false);
        }

        /// <summary>
        /// Cancel the group name input.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonTextInputCancel_Click(object sender, EventArgs e)
        {
            ToggleInputPanel(false);
            SetButtonStates();
        }

        /// <summary>
        /// Toggles the group name input box.
        /// </summary>
        /// <param name="enable"></param>
        private void ToggleInputPanel(bool enable)
        {
            // While the name dialog is open, every other control is disabled so the selected group
            // cannot change before OK or Cancel.
            textInputPanel.Visible = enable;
            textInputPanel.Enabled = enable;
            comboBoxGroups.Enabled = !enable;
            dataGridViewPlayersInGroup.Enabled = !enable;
            buttonAddGroup.Enabled = !enable;
            buttonEditGroup.Enabled = !enable;
            buttonRemoveGroup.Enabled = !enable;
            buttonAddPlayer.Enabled = !enable;
            buttonRemovePlayer.Enabled = !enable;
            buttonAddAll.Enabled = !enable;
            buttonRemoveAll.Enabled = !enable;
            comboBoxGroups.Enabled = !enable;
            comboBoxAppearance.Enabled = !enable;
            comboBoxFilter.Enabled = !enable;
            buttonImport.Enabled = !enable;
            buttonExport.Enabled = !enable;

            if (enable)
            {
                textBoxGroupInput.Focus();
            }
            else
            {
                // Closing the dialog clears the text, so the next Add starts empty. Edit fills the
                // text in again after this runs.
                textBoxGroupInput.Text = string.Empty;
            }
        }

        /// <summary>
        /// Removes the currently selected player from the current group.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonRemovePlayer_Click(object sender, EventArgs e)
        {
            // All Players has no group link to remove, so nothing is done for the Guid.Empty view.
            if (currentGroupGuid == Guid.Empty)
            {
                return;
            }

            if (bindingSourcePlayersInGroup.DataSource != null)
            {
                UsersDataTable usersInGroup = (UsersDataTable)bindingSourcePlayersInGroup.DataSource;
                UsersDataTable availableUsers = (UsersDataTable)bindingSourcePlayersAvailable.DataSource;

                //Check to see if there are users
                if (usersInGroup.Count != 0)
                {
                    //Setup to find the view row the user is selecting
                    DataRowView dataRowView = (DataRowView)bindingSourcePlayersInGroup.Current;
                    //Get the user guid of the row selected
                    Guid userGuid = (Guid)dataRowView.Row["_IdentifierData_UserGuid"];
                    //Find the associated typed data row
                    User userRow = usersInGroup.FindBy_IdentifierData_UserGuid(userGuid);

                    //If the user is found and is no deleted, then remove the user
                    if (userRow != null && userRow.RowState != DataRowState.Deleted)
                    {
                        EventManager.Instance.EventListProvider.RemovePlayerFromGroup(userRow.Guid, currentGroupGuid, currentEventGuid,
                                                                                    eventPlayersTable, eventGroupRefTable, playerGroupRefTable);
                        // The row is copied into the available table before it is removed from the
                        // group table, because ImportRow copies the row as it stands at the time
                        // of the call.
                        availableUsers.ImportRow(userRow);
                        usersInGroup.RemoveUser(userRow);

                        //If you currently have a user filter applied, we need to refresh the list
                        if (SelectedFilter != PlayerFilter.None)
                        {
                            RefreshPlayers();
                        }
                    }

                    SetButtonStates();
                }
            }
        }

        /// <summary>
        /// Removes all the players from the currently selected group.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonRemoveAll_Click(object sender, EventArgs e)
        {
            if (currentGroupGuid == Guid.Empty)
            {
                return;
            }

            UsersDataTable usersInGroup = (UsersDataTable)bindingSourcePlayersInGroup.DataSource;

            // The loop enumerates the display copy built by FindUsersInGroup, not the link tables
            // that RemovePlayerFromGroup changes. The grids are rebuilt once at the end rather
            // than row by row.
            foreach (User activeRow in usersInGroup)
            {
                //If the user is not deleted, then remove the user
                if (activeRow.RowState != DataRowState.Deleted)
                {
                    EventManager.Instance.EventListProvider.RemovePlayerFromGroup(activeRow.Guid, currentGroupGuid, currentEventGuid,
                                                                                eventPlayersTable, eventGroupRefTable, playerGroupRefTable);
                }
            }

            RefreshPlayers();
        }

        /// <summary>
        /// Adds the current selected player to the current group.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAddPlayer_Click(object sender, EventArgs e)
        {
            if (currentGroupGuid == Guid.Empty)
            {
                return;
            }

            UsersDataTable usersInGroup = (UsersDataTable)bindingSourcePlayersInGroup.DataSource;
            UsersDataTable availableUsers = (UsersDataTable)bindingSourcePlayersAvailable.DataSource;

            if (availableUsers.Count != 0)
            {
                //Setup to find the view row the user is selecting
                DataRowView dataRowView = (DataRowView)bindingSourcePlayersAvailable.Current;
                //Get the user guid of the row selected
                Guid userGuid = (Guid)dataRowView.Row["_IdentifierData_UserGuid"];
                //Find the associated typed data row
                User userRow = availableUsers.FindBy_IdentifierData_UserGuid(userGuid);

                //If user is found and not deleted, add the user to the currently selected group
                if (userRow != null && userRow.RowState != DataRowState.Deleted)
                {
                    // No refresh is needed here: taking a row out of a filtered list cannot make
                    // the list stop matching the filter.
                    EventManager.Instance.EventListProvider.AddPlayerToGroup(userRow.Guid, currentGroupGuid, currentEventGuid,
                                                                           eventPlayersTable, playerGroupRefTable, eventGroupRefTable);
                    usersInGroup.ImportRow(userRow);
                    availableUsers.RemoveUser(userRow);
                }

                SetButtonStates();
            }
        }

        /// <summary>
        /// Adds all the players to the current group.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAddAll_Click(object sender, EventArgs e)
        {
            if (currentGroupGuid == Guid.Empty)
            {
                return;
            }

            UsersDataTable availableUsers = (UsersDataTable)bindingSourcePlayersAvailable.DataSource;

            // The available table has already been filtered, so only the players now shown are
            // added. For example, with BornToday selected, only players whose birth date is today
            // join the group.
            foreach (User activeRow in availableUsers)
            {
                //If user is not deleted, add the user to the currently selected group
                if (activeRow.RowState != DataRowState.Deleted)
                {
                    EventManager.Instance.EventListProvider.AddPlayerToGroup(activeRow.Guid, currentGroupGuid, currentEventGuid,
                                                                           eventPlayersTable, playerGroupRefTable, eventGroupRefTable);
                }
            }

            RefreshPlayers();
        }

        /// <summary>
        /// Repopulates the groups combobox.
        /// </summary>
        private void RefreshGroups()
        {
            comboBoxGroups.Items.Clear();
            comboBoxGroups.Items.Add(new GroupComboEntry(Guid.Empty, "All Players"));

            foreach (EventDS.EventGroupRow dataRow in groupsTable)
            {
                if (dataRow.RowState != DataRowState.Deleted)
                {
                    comboBoxGroups.Items.Add(new GroupComboEntry(dataRow.GroupGuid, dataRow.GroupName));
                }
            }

            // The selection always returns to the first entry, All Players. Callers that want to
            // stay on a group must reselect it themselves, as the OK handler does.
            comboBoxGroups.SelectedIndex = 0;

            if (SelectedGroup.Guid == Guid.Empty)
            {
                buttonAddAll.Enabled = false;
                buttonAddPlayer.Enabled = false;
                buttonRemoveAll.Enabled = false;
                buttonRemovePlayer.Enabled = false;
                buttonRemoveGroup.Enabled = false;
                buttonEditGroup.Enabled = false;
                currentGroupGuid = Guid.Empty;
            }

            currentGroupGuid = Guid.Empty;
        }

        /// <summary>
        /// Refreshes the players tables in group and available groups data grids.
        /// </summary>
        public void RefreshPlayers()
        {
            UsersDataTable playersInGroup;

            //Load the players taking part in the event
            UsersDataTable allPlayers = FindUsersInEvent(currentEventGuid);
            //The available list holds all players not yet taking part in the event
            UsersDataTable availablePlayers = GetRemainingUsers(Context.Instance.UserManager.PlayerList, allPlayers);
            //Apply the selected player filter to the available list
            availablePlayers = FilterUsersTable(availablePlayers, SelectedFilter);

            //Setup the players in group list
            if (currentGroupGuid == Guid.Empty)
            {
                //If all players is selected then put them all in this group
                playersInGroup = allPlayers;
            }
            else
            {
                //Otherwise find out what players are in this group
                playersInGroup = FindUsersInGroup(currentGroupGuid);
            }

            SetAppearanceSorting(SelectedAppearance);

            //Only display player name
            foreach (DataColumn column in playersInGroup.Columns)
            {
                if (column.ColumnName != "_Name")
                {
                    column.ColumnMapping = MappingType.Hidden;
                }
            }

            foreach (DataColumn column in availablePlayers.Columns)
            {
                if (column.ColumnName != "_Name")
                {
                    column.ColumnMapping = MappingType.Hidden;
                }
            }

            bindingSourcePlayersAvailable.DataSource = availablePlayers;
            bindingSourcePlayersInGroup.DataSource = playersInGroup;
            SetButtonStates();
        }

        /// <summary>
        /// Initializes tables on when a new event is passed in.
        /// </summary>
        private void InitTables()
        {
            // Only the groups table is loaded for the event. The three link tables are loaded
            // whole, which is why the Find methods filter them.
            groupsTable = EventManager.Instance.EventListProvider.GetGroups(currentEventGuid);
            eventGroupRefTable = EventManager.Instance.EventListProvider.GetEventEventGroupTable();
            eventPlayersTable = EventManager.Instance.EventListProvider.GetEventPlayerTable();
            playerGroupRefTable = EventManager.Instance.EventListProvider.GetEventPlayerEventEventGroupTable();
        }

        /// <summary>
        /// Accept changes to the groups tables on the server.
        /// </summary>
        public void AcceptGroupChanges()
        {
            EventManager.Instance.EventListProvider.PersistEventGroupTable(groupsTable);
            EventManager.Instance.EventListProvider.PersistEventEventGroupTable(eventGroupRefTable);
            EventManager.Instance.EventListProvider.PersistEventPlayerTable(eventPlayersTable);
            EventManager.Instance.EventListProvider.PersistEventPlayerEventEventGroupTable(playerGroupRefTable);
        }

        /// <summary>
        /// Utility method to find all users associated with a certain group.
        /// </summary>
        /// <param name="groupGuid"></param>
        /// <returns></returns>
        private UsersDataTable FindUsersInGroup(Guid groupGuid)
        {
            TMOItemsDS.UsersDataTable allIncludedPlayers = Context.Instance.UserManager.PlayerList;

            //Find the event group ref rows associated with this group
            List<EventDS.EventEventGroupRow> eventGroupsToUse = new List<EventDS.EventEventGroupRow>();

            foreach (EventDS.EventEventGroupRow eventRow in eventGroupRefTable)
            {
                // RowState is tested before any column is read because reading a field of a
                // Deleted row throws; the && keeps the guid comparison from running on such rows.
                // The same ordering applies to every RowState check in this class.
                if (eventRow.RowState != DataRowState.Deleted && eventRow.EventGroupGuid == groupGuid)
                {
                    eventGroupsToUse.Add(eventRow);
                }
            }

            //Setup to find the user table rows
            List<EventDS.EventPlayerEventEventGroupRow> usersToUse = new List<EventDS.EventPlayerEventEventGroupRow>();

            // Two-step join: the group's EventEventGroup rows, then the player link rows that
            // point at them. A player linked through several matching rows is imported once per
            // link.
            foreach (EventDS.EventPlayerEventEventGroupRow groupRef in playerGroupRefTable)
            {
                foreach (EventDS.EventEventGroupRow eventRef in eventGroupsToUse)
                {
                    if (eventRef.RowState != DataRowState.Deleted && groupRef.RowState != DataRowState.Deleted
                        && groupRef.EventEventGroupGuid == eventRef.EventEventGroupGuid)
                    {
                        usersToUse.Add(groupRef);
                    }
                }
            }

            //Create table of users associated with this group
            UsersDataTable users = new UsersDataTable();
            foreach (EventDS.EventPlayerEventEventGroupRow groupRef in usersToUse)
            {
                // Each link row leads to an EventPlayer row, and that row's PlayerGuid leads to
                // the user in PlayerList.
                EventDS.EventPlayerRow eventPlayerRow = eventPlayersTable.FindByEventPlayerGuid(groupRef.EventPlayerGuid);
                users.ImportRow(allIncludedPlayers.FindBy_IdentifierData_UserGuid(eventPlayerRow.PlayerGuid));
            }

            return users;
        }

        /// <summary>
        /// Utility to find all the users in a certain event.
        /// </summary>
        /// <param name="eventGuid"></param>
        /// <returns></returns>
        private UsersDataTable FindUsersInEvent(Guid eventGuid)
        {
            TMOItemsDS.UsersDataTable allIncludedPlayers = Context.Instance.UserManager.PlayerList;

            List<EventDS.EventPlayerRow> eventPlayersToUse = new List<EventDS.EventPlayerRow>();

            // eventPlayersTable is not loaded per event, so rows are filtered here by eventGuid.
            foreach (EventDS.EventPlayerRow eventRow in eventPlayersTable)
            {
                if (eventRow.RowState != DataRowState.Deleted && eventRow.EventGuid == eventGuid)
                {
                    eventPlayersToUse.Add(eventRow);
                }
            }

            UsersDataTable users = new UsersDataTable();

            foreach (EventDS.EventPlayerRow eventPlayer in eventPlayersToUse)
            {
                users.ImportRow(allIncludedPlayers.FindBy_IdentifierData_UserGuid(eventPlayer.PlayerGuid));
            }

            return users;
        }

        /// <summary>
        /// Utility to get the difference between a full list of players
        /// and a partial/sub-set list.
        /// </summary>
        /// <param name="allPlayers"></param>
        /// <param name="groupPlayers"></param>
        /// <returns></returns>
        private static TMOItemsDS.UsersDataTable GetRemainingUsers(TMOItemsDS.UsersDataTable allPlayers, DataTable groupPlayers)
        {
            TMOItemsDS.UsersDataTable remainingUsers = new TMOItemsDS.UsersDataTable();

            foreach (TMOItemsDS.User player in allPlayers)
            {
                // Rows.Contains looks rows up by primary key, so groupPlayers must have one
                // (UsersDataTable is keyed on the user guid); a table without a key makes this
                // throw instead of returning false.
                if (player.RowState != DataRowState.Deleted && !groupPlayers.Rows.Contains(player.Guid))
                {
                    remainingUsers.ImportRow(player);
                }
            }

            return remainingUsers;
        }

        /// <summary>
        /// Filters a users table by criteria specified by filter instance.
        /// </summary>
        /// <param name="table"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        private static UsersDataTable FilterUsersTable(UsersDataTable table, PlayerFilter filter)
        {
            UsersDataTable filteredTable = new UsersDataTable();

            switch (filter)
            {
                case PlayerFilter.None:
                    // This returns the same instance it was given, not a copy; only the BornToday
                    // branch builds a new table.
                    return table;

                case PlayerFilter.BornToday:
                    foreach (User user in table)
                    {
                        if (user.RowState != DataRowState.Deleted)
                        {
                            // Only the date part of the birth date is compared with today, and the
                            // year is included in the comparison. For example, a birth time of
                            // 14:30 still matches on that day.
                            if (user._BirthDate.Date == DateTime.Today)
                            {
                                filteredTable.ImportRow(user);
                            }
                        }
                    }

                    return filteredTable;

                default:
                    return table;
            }
        }

        /// <summary>
        /// Sets the sort for the in group players which determines how they
        /// appear on the TGC.
        /// </summary>
        /// <param name="appearance"></param>
        private void SetAppearanceSorting(EventSettings.PlayerAppearance appearance)
        {
            switch (appearance)
            {
                case EventSettings.PlayerAppearance.Field:
                    // An empty sort keeps the order in which rows were imported, which is the
                    // order of the link table rows. TeeTime sorts by name instead.
                    bindingSourcePlayersInGroup.Sort = "";
                    break;

                case EventSettings.PlayerAppearance.TeeTime:
                    bindingSourcePlayersInGroup.Sort = "_Name ASC";
                    break;
            }
        }

        /// <summary>
        /// Find's a group combobox entry associated with a certain guid.
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        private GroupComboEntry GetGroupComboEntry(Guid guid)
        {
            foreach (GroupComboEntry entry in comboBoxGroups.Items)
            {
                if (entry.Guid == guid)
                {
                    return entry;
                }
            }

            // Null means no entry carries this guid.
            return null;
        }

        /// <summary>
        /// Sets the enabled state of group operation buttons based on currently
        /// selected group.
        /// </summary>
        private void SetButtonStates()
        {
            UsersDataTable usersInGroup = (UsersDataTable)bindingSourcePlayersInGroup.DataSource;
            UsersDataTable availableUsers = (UsersDataTable)bindingSourcePlayersAvailable.DataSource;

            // For All Players, no group operations apply. For a real group, Delete and Edit stay
            // enabled; Remove needs members, and Add needs available players.
            if (SelectedGroup == null || SelectedGroup.Guid == Guid.Empty)
            {
                buttonAddAll.Enabled = false;
                buttonAddPlayer.Enabled = false;
                buttonRemoveAll.Enabled = false;
                buttonRemovePlayer.Enabled = false;
                buttonRemoveGroup.Enabled = false;
                buttonEditGroup.Enabled = false;
                return;
            }

            if (usersInGroup.Count == 0)
            {
                buttonAddAll.Enabled = true;
                buttonAddPlayer.Enabled = true;
                buttonRemoveAll.Enabled = false;
                buttonRemovePlayer.Enabled = false;
                buttonRemoveGroup.Enabled = true;
                buttonEditGroup.Enabled = true;
                return;
            }

            if (availableUsers.Count == 0)
            {
                buttonAddAll.Enabled = false;
                buttonAddPlayer.Enabled = false;
                buttonRemoveAll.Enabled = true;
                buttonRemovePlayer.Enabled = true;
                buttonRemoveGroup.Enabled = true;
                buttonEditGroup.Enabled = true;
                return;
            }

            buttonAddAll.Enabled = true;
            buttonAddPlayer.Enabled = true;
            buttonRemoveAll.Enabled = true;
            buttonRemovePlayer.Enabled = true;
            buttonRemoveGroup.Enabled = true;
            buttonEditGroup.Enabled = true;
        }

        #region internal properties

        /// <summary>
        /// Returns the currently selected group entry based on the selected index/ group selection box.
        /// </summary>
        private GroupComboEntry SelectedGroup
        {
            get { return (GroupComboEntry)comboBoxGroups.SelectedItem; }
        }

        /// <summary>
        /// Returns the currently selected player filter based on the filter seleciton box.
        /// </summary>
        private PlayerFilter SelectedFilter
        {
            get
            {
                try
                {
                    // A selected item that is not a PlayerFilter falls back to None.
                    return (PlayerFilter)comboBoxFilter.SelectedItem;
                }
                catch (InvalidCastException)
                {
                    return PlayerFilter.None;
                }
            }
        }

        /// <summary>
        /// Gets the selected appearance from the player appearance box.
        /// </summary>
        public EventSettings.PlayerAppearance SelectedAppearance
        {
            get
            {
                try
                {
                    // A selected item that is not a PlayerAppearance falls back to Field.
                    return (EventSettings.PlayerAppearance) comboBoxAppearance.SelectedItem;
                }
                catch (InvalidCastException)
                {
                    return EventSettings.PlayerAppearance.Field;
                }
            }
        }
        #endregion

        /// <summary>
        /// Changes the player filter when requested to.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxFilter_SelectionChangeCommitted(object sender, EventArgs e)
        {
            RefreshPlayers();
        }

        /// <summary>
        /// Handles the selection change committed for the appearance box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxAppearance_SelectionChangeCommitted(object sender, EventArgs e)
        {
            RefreshPlayers();
        }

        /// <summary>
        /// Returns the users table for the event.
        /// </summary>
        public TMOItemsDS.UsersDataTable EventPlayersTable
        {
            // A new table is built on every read, so changes to the returned table do not reach
            // the editor.
            get { return FindUsersInEvent(currentEventGuid); }
        }

    }
}
