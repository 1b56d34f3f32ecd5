/*
 * Shows an event's players in a grid and lets the user set the order of play and add, edit or
 * delete players through panels that sit beside this control on the parent form. OnLoad finds
 * those panels and wires their OK and Cancel buttons. The add, edit and delete buttons show a
 * panel through ActivateControl, and OK on a panel hides it again and rebuilds the grid through
 * SetupGridView. SetupGridView reads eventSettings, so EventSettings must be assigned before the
 * control loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls.EventControls;
using GALVOTIX.Data.Storage;

namespace GALVOTIX.Graphics.Controls
{
    public partial class GroupEditor : GUIBase
    {
        /// <summary>
        /// Clearing the DataSource first means SetupGridView keeps no cached rows and runs its
        /// first-time column setup, so the grid is built wholly from the new settings.
        /// </summary>
        public GALVOTIX.Data.EventSettings EventSettings
        {
            set
            {
                eventSettings = value;
                gridView.DataGridView.DataSource = null;
                SetupGridView();
                Appearance = eventSettings.Appearance;
            }
        }
        
        /// <summary>
        /// The getter maps the combo index to the enum in the order items are added in the
        /// constructor; no selection (-1) or any other index gives Manual. The setter selects by
        /// item text, so any other enum value leaves the selection as it was.
        /// </summary>
        public GALVOTIX.Data.EventSettings.PlayerAppearance Appearance
        {
            get
            {
                switch (orderComboBox.SelectedIndex)
                {
                    case 0: return GALVOTIX.Data.EventSettings.PlayerAppearance.Manual;
                    case 1: return GALVOTIX.Data.EventSettings.PlayerAppearance.Name;
                    case 2: return GALVOTIX.Data.EventSettings.PlayerAppearance.GroupName;
                    default: return GALVOTIX.Data.EventSettings.PlayerAppearance.Manual;
                }
            }
            set
            {
                switch (value)
                {
                    case GALVOTIX.Data.EventSettings.PlayerAppearance.Manual: orderComboBox.SelectedItem = "Manual"; break;
                    case GALVOTIX.Data.EventSettings.PlayerAppearance.Name: orderComboBox.SelectedItem = "Name"; break;
                    case GALVOTIX.Data.EventSettings.PlayerAppearance.GroupName: orderComboBox.SelectedItem = "Group/Name"; break;
                }
            }
        }

        public GroupEditor()
            :base()
        {
            InitializeComponent();
            // These items must stay in this order, because the Appearance getter maps them by
            // index.
            orderComboBox.Items.Add("Manual");
            orderComboBox.Items.Add("Name");
            orderComboBox.Items.Add("Group/Name");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Only direct children of the parent form are searched, and if a type occurs twice the
            // last one wins. One of each of the three panel types must be present, because the
            // lines below use all three fields without checks.
            foreach (Control c in this.ParentForm.Controls)
            {
                if (c is EventPlayerDelete)
                {
                    eventPlayerDeleteCtrl = (EventPlayerDelete)c;
                }
                else if (c is EventPlayerEdit)
                {
                    eventPlayerEditCtrl = (EventPlayerEdit)c;
                }
                else if (c is GALVOTIX.Graphics.Controls.EventControls.QuickPlayer)
                {
                    quickPlayerCtrl = (GALVOTIX.Graphics.Controls.EventControls.QuickPlayer)c;
                }
            }
            eventPlayerDeleteCtrl.Visible = false;
            quickPlayerCtrl.Visible = false;
            eventPlayerEditCtrl.Visible = false;
            quickPlayerCtrl.ButtonOk.Click += new EventHandler(QuickPlayerOk_Click);
            quickPlayerCtrl.ButtonCancel.Click += new EventHandler(QuickPlayerCancel_Click);
            eventPlayerDeleteCtrl.ButtonOk.Click += new EventHandler(EventPlayerDeleteOk_Click);
            eventPlayerDeleteCtrl.ButtonCancel.Click += new EventHandler(EventPlayerDeleteCancel_Click);
            eventPlayerEditCtrl.ButtonOk.Click += new EventHandler(EventPlayerEditButtonOk_Click);
            eventPlayerEditCtrl.ButtonCancel.Click += new EventHandler(EventPlayerEditButtonCancel_Click);
            // Starts from a null DataSource so SetupGridView takes its first-time branch and sets
            // up the columns.
            gridView.DataGridView.DataSource = null;
            SetupGridView();
        }

        private void QuickPlayerOk_Click(object sender, EventArgs e)
        {
            ActivateControl(quickPlayerCtrl, false);
            SetupGridView();
        }

        private void QuickPlayerCancel_Click(object sender, EventArgs e)
        {
            ActivateControl(quickPlayerCtrl, false);
        }

        private void EventPlayerDeleteOk_Click(object sender, EventArgs e)
        {
            ActivateControl(eventPlayerDeleteCtrl, false);
            SetupGridView();
        }

        private void EventPlayerDeleteCancel_Click(object sender, EventArgs e)
        {
            ActivateControl(eventPlayerDeleteCtrl, false);
        }

        private void EventPlayerEditButtonOk_Click(object sender, EventArgs e)
        {
            ActivateControl(eventPlayerEditCtrl, false);
            // Unlike add and delete, edit clears the old table so no row is copied from the cache,
            // and the edited name and group are read again from EventManager.
            gridView.DataGridView.DataSource = null;
            SetupGridView();
        }

        private void EventPlayerEditButtonCancel_Click(object sender, EventArgs e)
        {
            ActivateControl(eventPlayerEditCtrl, false);
        }

        /// <summary>
        /// Builds a new table on each call. The fourth column counts shots played when
        /// ShotsPerPlayer is 0, and otherwise shots left.
        /// </summary>
        public void SetupGridView()
        {
            DataTable MyTable = new DataTable();
            MyTable.Columns.Add("PGuid", typeof(Guid));
            MyTable.Columns.Add("Player");
            MyTable.Columns.Add("Group");
            if (eventSettings.ShotsPerPlayer == 0)
            {
                MyTable.Columns.Add("Shots played", typeof(int));
            }
            else
            {
                MyTable.Columns.Add("Shots left", typeof(int));
            }

            // Swaps in this editor's settings just for the GetPlayerAppearanceList call, so the
            // list and its order follow them, then puts the previous current settings back.
            GALVOTIX.Data.EventSettings tmp = GALVOTIX.Data.EventManager.Instance.CurrentEventSettings;
            EventManager.Instance.CurrentEventSettings = eventSettings;
            List<TMOItemsDS.User> MyPlayers = EventManager.Instance.GetPlayerAppearanceList();
            EventManager.Instance.CurrentEventSettings = tmp;

            // The table now bound to the grid acts as a cache: a player whose Guid is found there
            // gets the whole old row copied, so the lookups below are skipped for that player.
            DataTable eventTable = gridView.DataGridView.DataSource as DataTable;

            foreach (TMOItemsDS.User player in MyPlayers)
            {
                DataRow r = MyTable.NewRow();
                if (eventTable != null)
                {
                    foreach (DataRow row in eventTable.Rows)
                    {
                        if (row[0].ToString() == player.Guid.ToString())
                        {
                            r.ItemArray = row.ItemArray;
                            break;
                        }
                    }
                }

                // The cells of a new row are DBNull until set, so DBNull in column 0 means no
                // cached row matched this player.
                if (r.ItemArray[0] is System.DBNull)
                {
                    var group = EventManager.Instance.GetFirstPlayerGroup(player);
                    r[0] = player.Guid;
                    r[1] = player.Name;
                    // A player with no group (Guid.Empty) shows an empty group cell.
                    r[2] = (group == Guid.Empty) ? "" : EventManager.Instance.GetGroupName(group);

                    if (eventSettings.ShotsPerPlayer == 0)
                    {
                        r[3] = EventManager.Instance.GetNumberOfStrokesForPlayer(player.Guid);
                    }
                    else
                    {
                        // For example, with ShotsPerPlayer 10 and 4 strokes the cell shows 6; with
                        // 12 strokes it would be -2, which is clamped to 0.
                        r[3] = eventSettings.ShotsPerPlayer - EventManager.Instance.GetNumberOfStrokesForPlayer(player.Guid);
                        if (((int)r[3]) < 0)
                            r[3] = 0;
                    }
                }
                MyTable.Rows.Add(r);
            }
            // The DataSource is null only on the first build or after a reset. Only then are the
            // columns set up: the PGuid column is hidden but still read by name for edit and
            // delete, sorting is turned off so the rows keep the list order, and widths are split
            // 60/30/10.
            if (gridView.DataGridView.DataSource == null)
            {
                gridView.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                gridView.DataGridView.MultiSelect = false;
                gridView.DataGridView.ColumnHeadersVisible = true;

                gridView.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                gridView.DataGridView.DataSource = MyTable;
                gridView.HScrollBarVisible = false;
                gridView.DataGridView.Columns[0].Visible = false;
                gridView.DataGridView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                gridView.DataGridView.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                gridView.DataGridView.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;

                gridView.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                gridView.DataGridView.Columns[1].FillWeight = 60;
                gridView.DataGridView.Columns[2].FillWeight = 30;
                gridView.DataGridView.Columns[3].FillWeight = 10;
                gridView.DataGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                gridView.DataGridView.AllowUserToResizeColumns = true;
            }
            else
            {
                // Rebinds the new table and leaves the column settings as they are.
                gridView.DataGridView.DataSource = MyTable;
            }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            ActivateControl(quickPlayerCtrl, true);
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            // Acts only when exactly one row is selected, and takes the player's Guid from the
            // hidden PGuid column.
            System.Windows.Forms.DataGridViewSelectedRowCollection rows = gridView.DataGridView.SelectedRows;
            if (rows.Count == 1)
            {
                DataGridViewCell c = rows[0].Cells["PGuid"];
                Guid playerGuid = (Guid)c.Value;
                eventPlayerDeleteCtrl.PlayerToDelete = playerGuid;
                ActivateControl(eventPlayerDeleteCtrl, true);
            }
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DataGridViewSelectedRowCollection rows = gridView.DataGridView.SelectedRows;
            if (rows.Count == 1)
            {
                DataGridViewCell c = rows[0].Cells["PGuid"];
                Guid playerGuid = (Guid)c.Value;
                eventPlayerEditCtrl.PlayerToEdit = playerGuid;
                ActivateControl(eventPlayerEditCtrl, true);
            }
        }

        /// <summary>
        /// Every direct child of the parent form that is not one of the four panel types is set to
        /// the opposite of enable, so showing a panel hides the rest of the form, including this
        /// editor, and hiding it brings them back. Among the panel types only ctrl changes, and its
        /// visibility is set to enable.
        /// </summary>
        private void ActivateControl(GUIBase ctrl, bool enable)
        {
            // Deactivate all others
            foreach (Control c in this.ParentForm.Controls)
            {
                if ((c is EventPlayerDelete) ||
                    (c is GALVOTIX.Graphics.Controls.EventControls.QuickPlayer) ||
                    (c is EventPlayerEdit) ||
                    (c is Keyboard)
                    )
                {
                    if (c == ctrl)
                    {
                        ctrl.Visible = enable;
                    }
                }
                else
                {
                    c.Visible = !enable;
                }
            }
        }

        /// <summary>
        /// Stores the chosen order on eventSettings and rebuilds the grid. The DataSource is kept,
        /// so cached rows are reused, and the rows are placed in the order that
        /// GetPlayerAppearanceList returns for these settings.
        /// </summary>
        private void orderComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            switch (orderComboBox.SelectedItem.ToString())
            {
                case "Manual": eventSettings.Appearance = GALVOTIX.Data.EventSettings.PlayerAppearance.Manual; break;
                case "Name": eventSettings.Appearance = GALVOTIX.Data.EventSettings.PlayerAppearance.Name; break;
                case "Group/Name": eventSettings.Appearance = GALVOTIX.Data.EventSettings.PlayerAppearance.GroupName; break;
            }
            SetupGridView();
        }
    }
}
