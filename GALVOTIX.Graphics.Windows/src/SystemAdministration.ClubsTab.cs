/*
 * Runs the clubs, conversion and tee-position parts of the system administration form. On first
 * entry to the clubs tab, head and shaft templates are loaded into two grids: the user's own
 * templates, plus the global ones when a user is signed in. Clicking the checkbox column flips the
 * visibility of every selected row. PersistVisibilities then writes only the rows whose state
 * changed, using the row states that the load left clean. The same class also converts a 3.1
 * database into a 4.0 one with a progress window, saves the tee position, picks a target database
 * file and mirrors the spin-loft setting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Storage.TMOItemsDSTableAdapters;
using GALVOTIX.RenderMan;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro.Sensor.Interface;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions;
using System.IO;
using System.Threading;
using System.Globalization;

namespace GALVOTIX.Graphics.Windows
{
	public partial class SystemAdministration : BaseForm
	{
		#region Visibilites grid

		/// <summary>
		/// The grids are filled only once. After both have a DataSource, entering the tab again
		/// keeps the loaded rows and any visibility toggles that have not been saved yet.
		/// </summary>
		private void tabPage_Clubs_Enter(object sender, EventArgs e)
		{
			// This need be updated only if a head has been changed
			if (dgvHeadTemplates.DataGridView.DataSource != null && dgvShaftTemplates.DataGridView.DataSource != null)
			{
				return;
			}

			ClubHeadTemplatesViewTableAdapter headTableAdapter = (ClubHeadTemplatesViewTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(ClubHeadTemplatesViewTableAdapter));
			
			// Load heads into a data set
			TMOItemsDS.ClubHeadTemplatesViewDataTable headsTable = headTableAdapter.GetData(context.UserManager.CurrentUser.Guid);
			// Guid.Empty is the owner key for global templates. A signed-in user gets the global
			// rows merged into their own rows. When the current user is already Guid.Empty, the
			// first query returned the global rows, so fetching them again is skipped.
			if (context.UserManager.CurrentUser.Guid != Guid.Empty)
			{
				TMOItemsDS.ClubHeadTemplatesViewDataTable headsTableGlobal = headTableAdapter.GetData(Guid.Empty);
				headsTable.Merge(headsTableGlobal);
			}
            // A null Visibility is shown as visible. This runs before AcceptChanges so that these
            // defaults do not count as user edits.
            foreach (TMOItemsDS.ClubHeadTemplatesViewRow headRow in headsTable)
            {
                if (headRow.IsVisibilityNull())
                {
                    headRow.Visibility = true;
                }
            }

			ClubShaftTemplatesViewTableAdapter shaftTableAdapter = (ClubShaftTemplatesViewTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(ClubShaftTemplatesViewTableAdapter));
			// Load shafts into a data set
			TMOItemsDS.ClubShaftTemplatesViewDataTable shaftsTable = shaftTableAdapter.GetData(context.UserManager.CurrentUser.Guid);
			if (context.UserManager.CurrentUser.Guid != Guid.Empty)
			{
				TMOItemsDS.ClubShaftTemplatesViewDataTable shaftsTableGlobal = shaftTableAdapter.GetData(Guid.Empty);
				shaftsTable.Merge(shaftsTableGlobal);
			}
            foreach (TMOItemsDS.ClubShaftTemplatesViewRow shaftRow in shaftsTable)
            {
                if (shaftRow.IsVisibilityNull())
                {
                    shaftRow.Visibility = true;
                }
            }
			// Accepts the changes so that the template and visibility grids wont keep track of the
			// changes made to them (since they are separated).
			headsTable.AcceptChanges();
			// Every row is now Unchanged, so PersistVisibilities writes only the rows the user
			// toggled afterwards. If this came before the null-defaulting loops, those defaults
			// would not be cleared and would be written on the next save.
			shaftsTable.AcceptChanges();

			// Assign the datatables to the dataviews
			DataView headView = new DataView(headsTable);
			// The sort names must match column names in the view table, otherwise setting Sort
			// throws. Rows appear brand first, then type, model and loft.
			headView.Sort = "HeadBrand, HeadType, HeadModel, HeadModelLoft";
			dgvHeadTemplates.vScrollBar1.position_min = 0;
			// The scroll range is the row count, so 120 heads give a range of 0 to 120.
			dgvHeadTemplates.vScrollBar1.position_max = headsTable.Count;
			dgvHeadTemplates.vScrollBar1.Visible = true;

		
			DataView shaftView = new DataView(shaftsTable);
			shaftView.Sort = "ShaftBrand, ShaftModel, ShaftFlex";
			dgvShaftTemplates.vScrollBar1.position_min = 0;
			dgvShaftTemplates.vScrollBar1.position_max = shaftsTable.Count;
			dgvShaftTemplates.vScrollBar1.Visible = true;

			// Binding is done last. A non-null DataSource is the signal, checked here and in
			// PersistVisibilities, that the tables are loaded.
			dgvHeadTemplates.DataGridView.DataSource = headView;
			dgvShaftTemplates.DataGridView.DataSource = shaftView;
		}

		/// <summary>
		/// Saves the visibility changes for the heads/shafts in the database.
		/// Only rows whose visibility has been changed are persisted.
		/// </summary>
		private void PersistVisibilities()
        {
            // If the clubs tab was never opened, there is nothing loaded and nothing to save.
            if (dgvHeadTemplates.DataGridView.DataSource == null ||
                dgvShaftTemplates.DataGridView.DataSource == null)
                return;
			ClubHeadTemplatesHelperTableAdapter headHelperTableAdapter = (ClubHeadTemplatesHelperTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(ClubHeadTemplatesHelperTableAdapter));
			// The DataView wraps the typed table created in tabPage_Clubs_Enter, so edits made
			// through the grid are visible on these rows.
			TMOItemsDS.ClubHeadTemplatesViewDataTable headTables = (TMOItemsDS.ClubHeadTemplatesViewDataTable)((DataView)dgvHeadTemplates.DataGridView.DataSource).Table;
			foreach (TMOItemsDS.ClubHeadTemplatesViewRow row in headTables)
			{
                // Only hidden templates are stored in the helper table; a visible template has no
                // entry. For each changed row the old entry is deleted, and a false entry is
                // inserted only if the final state is hidden. A row toggled twice is still
                // Modified, and it ends up stored by its final value.
                if (row.RowState != DataRowState.Unchanged)
                {
                    headHelperTableAdapter.Delete(row.TemplateGuid);
                    if (!row.Visibility)
                    {
                        headHelperTableAdapter.Insert(row.TemplateGuid, false);
                    }
                }
			}

			// Same delete-then-insert-if-hidden rule as the head loop, applied to the shaft helper
			// table.
			ClubShaftTemplatesHelperTableAdapter shaftHelperTableAdapter = (ClubShaftTemplatesHelperTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(ClubShaftTemplatesHelperTableAdapter));
			TMOItemsDS.ClubShaftTemplatesViewDataTable shaftTables = (TMOItemsDS.ClubShaftTemplatesViewDataTable)((DataView)dgvShaftTemplates.DataGridView.DataSource).Table;
			foreach (TMOItemsDS.ClubShaftTemplatesViewRow row in shaftTables)
			{
                if (row.RowState != DataRowState.Unchanged)
                {
                    shaftHelperTableAdapter.Delete(row.TemplateGuid);
                    if (!row.Visibility)
                    {
                        shaftHelperTableAdapter.Insert(row.TemplateGuid, false);
                    }
                }
			}

            // accept changes. This resets the row state for the rows that were changed
            // so the changes wont get persisted again.
            headTables.AcceptChanges();
            // If a Delete or Insert throws, the method exits before reaching this point, and the
            // rows keep their changed state.
            shaftTables.AcceptChanges();
        }
		
		/// <summary>
		/// Columns are defined by hand for both grids, and a CellClick handler is attached to each.
		/// </summary>
		private void SetUpTemplatesGrids()
		{
			SetUpHeadTemplatesGrid();
			SetUpShaftTemplatesGrid();
		}

		private void SetUpHeadTemplatesGrid()
		{
			// With auto-generation off, only the columns added below appear, and each is bound
			// through its DataPropertyName.
			dgvHeadTemplates.DataGridView.AutoGenerateColumns = false;
			// Multi-select lets one checkbox click change several rows at once; see
			// dgvHeadTemplates_CellClick.
			dgvHeadTemplates.DataGridView.MultiSelect = true;

			dgvHeadTemplates.DataGridView.CellClick +=new DataGridViewCellEventHandler(dgvHeadTemplates_CellClick);
			dgvHeadTemplates.DataGridView.SelectionChanged += new EventHandler(dgvHeadTemplates_SelectionChanged);

			dgvHeadTemplates.DataGridView.RowTemplate.Height = 40;
			dgvHeadTemplates.DataGridView.Columns.Clear();

			// The visibility checkbox uses a custom cell type. It sits at display index 0, which
			// is the column the click handler reacts to. It is bound to Visibility, with "1" and
			// "0" as its checked and unchecked values.
			DataGridViewCheckBoxColumn hideHeadColumn = new DataGridViewCheckBoxColumn();
			hideHeadColumn.CellTemplate = new DataGridViewCheckBoxCellGALVOTIX();
			hideHeadColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
			hideHeadColumn.DisplayIndex = 0;
			hideHeadColumn.DataPropertyName = "Visibility";
			hideHeadColumn.Name = string.Empty;
			hideHeadColumn.FalseValue = "0";
			hideHeadColumn.TrueValue = "1";
			hideHeadColumn.Visible = true;
			hideHeadColumn.ReadOnly = false;
			hideHeadColumn.Width = 40;
			hideHeadColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

			// The text columns are read-only, so visibility is the only value a user can edit in
			// this grid.
			DataGridViewTextBoxColumn headBrandColumn = new DataGridViewTextBoxColumn();
			headBrandColumn.SortMode = DataGridViewColumnSortMode.Automatic;
			headBrandColumn.DisplayIndex = 1;
			headBrandColumn.DataPropertyName = "HeadBrand";
			headBrandColumn.Name = "HeadBrand";
			headBrandColumn.ReadOnly = true;
			headBrandColumn.HeaderText = "BRAND";
			headBrandColumn.Visible = true;
			headBrandColumn.Width = 250;
			headBrandColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			headBrandColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
	
			DataGridViewTextBoxColumn headTypeColumn = new DataGridViewTextBoxColumn();
			headTypeColumn.SortMode = DataGridViewColumnSortMode.Automatic;
			headTypeColumn.DisplayIndex = 2;
			headTypeColumn.DataPropertyName = "HeadType";
			headTypeColumn.Name = "HeadType";
			headTypeColumn.ReadOnly = true;
			headTypeColumn.HeaderText = "TYPE";
			headTypeColumn.Visible = true;
			headTypeColumn.Width = 75;
			headTypeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			headTypeColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

			DataGridViewTextBoxColumn headModelColumn = new DataGridViewTextBoxColumn();
			headModelColumn.SortMode = DataGridViewColumnSortMode.Automatic;
			headModelColumn.DisplayIndex = 3;
			headModelColumn.DataPropertyName = "HeadModel";
			headModelColumn.Name = "HeadModel";
			headModelColumn.ReadOnly = true;
			headModelColumn.HeaderText = "MODEL";
			headModelColumn.Visible = true;
			headModelColumn.Width = 250;
			headModelColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			headModelColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

			DataGridViewTextBoxColumn headModelLoftColumn = new DataGridViewTextBoxColumn();
			headModelLoftColumn.SortMode = DataGridViewColumnSortMode.Automatic;
			headModelLoftColumn.DisplayIndex = 4;
			headModelLoftColumn.DataPropertyName = "HeadModelLoft";
			headModelLoftColumn.Name = "HeadModelLoft";
			headModelLoftColumn.ReadOnly = true;
			headModelLoftColumn.HeaderText = "LOFT";
			headModelLoftColumn.Visible = true;
			headModelLoftColumn.Width = 100;
			headModelLoftColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			headModelLoftColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

			// Add the columns
			dgvHeadTemplates.DataGridView.Columns.Add(hideHeadColumn);
			dgvHeadTemplates.DataGridView.Columns.Add(headBrandColumn);
			dgvHeadTemplates.DataGridView.Columns.Add(headTypeColumn);
			dgvHeadTemplates.DataGridView.Columns.Add(headModelColumn);
			dgvHeadTemplates.DataGridView.Columns.Add(headModelLoftColumn);

		}

		/// <summary>
		/// Reacts only to clicks in column 0. A header click has row index -1 and is ignored.
		/// </summary>
		private void dgvHeadTemplates_CellClick(object sender, DataGridViewCellEventArgs e)
		{
            if (e.ColumnIndex != 0)
            {
                return;
            }
            if (e.RowIndex < 0 || e.RowIndex > ((DataView)dgvHeadTemplates.DataGridView.DataSource).Count)
            {
                return;
            }

            // Each selected row is flipped on its own, not set to the clicked row's value. With
            // three rows selected, two checked and one not, a click leaves one checked and two
            // unchecked. Writing through the typed row marks it Modified for PersistVisibilities.
            foreach (DataGridViewRow row in dgvHeadTemplates.DataGridView.SelectedRows)
            {
                TMOItemsDS.ClubHeadTemplatesViewRow dtrow = ((TMOItemsDS.ClubHeadTemplatesViewRow)((DataRowView)row.DataBoundItem).Row);
                dtrow.Visibility = !dtrow.Visibility;
            }
		}

		private void dgvHeadTemplates_SelectionChanged(object sender, EventArgs e)
        {
		}


		/// <summary>
		/// Set up the same way as the head grid, with brand, model and flex columns.
		/// </summary>
		private void SetUpShaftTemplatesGrid()
		{
			dgvShaftTemplates.DataGridView.AutoGenerateColumns = false;
			dgvShaftTemplates.DataGridView.MultiSelect = true;

			dgvShaftTemplates.DataGridView.CellClick += new DataGridViewCellEventHandler(dgvShaftTemplates_CellClick);
			dgvShaftTemplates.DataGridView.SelectionChanged += new EventHandler(dgvShaftTemplates_SelectionChanged);

			dgvShaftTemplates.DataGridView.RowTemplate.Height = 40;
			dgvShaftTemplates.DataGridView.Columns.Clear();

			DataGridViewCheckBoxColumn hideShaftColumn = new DataGridViewCheckBoxColumn();
			hideShaftColumn.CellTemplate = new DataGridViewCheckBoxCellGALVOTIX();
			hideShaftColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
			hideShaftColumn.DisplayIndex = 0;
			hideShaftColumn.DataPropertyName = "Visibility";
			hideShaftColumn.Name = string.Empty;
			hideShaftColumn.FalseValue = "0";
			hideShaftColumn.TrueValue = "1";
			hideShaftColumn.Visible = true;
			hideShaftColumn.ReadOnly = false;
			hideShaftColumn.Width = 40;
			hideShaftColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

			DataGridViewTextBoxColumn shaftBrandColumn = new DataGridViewTextBoxColumn();
			shaftBrandColumn.SortMode = DataGridViewColumnSortMode.Automatic;
			shaftBrandColumn.DisplayIndex = 1;
			shaftBrandColumn.DataPropertyName = "ShaftBrand";
			shaftBrandColumn.Name = "ShaftBrand";
			shaftBrandColumn.ReadOnly = true;
			shaftBrandColumn.HeaderText = "BRAND";
			shaftBrandColumn.Visible = true;
			shaftBrandColumn.Width = 250;
			shaftBrandColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			shaftBrandColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

			DataGridViewTextBoxColumn shaftModelColumn = new DataGridViewTextBoxColumn();
			shaftModelColumn.SortMode = DataGridViewColumnSortMode.Automatic;
			shaftModelColumn.DisplayIndex = 2;
			shaftModelColumn.DataPropertyName = "ShaftModel";
			shaftModelColumn.Name = "ShaftModel";
			shaftModelColumn.ReadOnly = true;
			shaftModelColumn.HeaderText = "MODEL";
			shaftModelColumn.Visible = true;
			shaftModelColumn.Width = 325;
			shaftModelColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			shaftModelColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

			DataGridViewTextBoxColumn shaftFlexColumn = new DataGridViewTextBoxColumn();
			shaftFlexColumn.SortMode = DataGridViewColumnSortMode.Automatic;
			shaftFlexColumn.DisplayIndex = 3;
			shaftFlexColumn.DataPropertyName = "ShaftFlex";
			shaftFlexColumn.Name = "ShaftFlex";
			shaftFlexColumn.ReadOnly = true;
			shaftFlexColumn.HeaderText = "FLEX";
			shaftFlexColumn.Visible = true;
			shaftFlexColumn.Width = 100;
			shaftFlexColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			shaftFlexColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


			// Add the columns
			dgvShaftTemplates.DataGridView.Columns.Add(hideShaftColumn);
			dgvShaftTemplates.DataGridView.Columns.Add(shaftBrandColumn);
			dgvShaftTemplates.DataGridView.Columns.Add(shaftModelColumn);
			dgvShaftTemplates.DataGridView.Columns.Add(shaftFlexColumn);
		}

		/// <summary>
		/// Same rules as dgvHeadTemplates_CellClick, applied to the shaft rows.
		/// </summary>
		private void dgvShaftTemplates_CellClick(object sender, DataGridViewCellEventArgs e)
		{
            if (e.ColumnIndex != 0)
            {
                return;
            }
            if (e.RowIndex < 0 || e.RowIndex > ((DataView)dgvShaftTemplates.DataGridView.DataSource).Count)
            {
                return;
            }

            foreach (DataGridViewRow row in dgvShaftTemplates.DataGridView.SelectedRows)
            {
                TMOItemsDS.ClubShaftTemplatesViewRow dtrow = ((TMOItemsDS.ClubShaftTemplatesViewRow)((DataRowView)row.DataBoundItem).Row);
                dtrow.Visibility = !dtrow.Visibility;
            }
		}

		private void dgvShaftTemplates_SelectionChanged(object sender, EventArgs e)
		{
		}

		#endregion

		#region Back buttons

		/// <summary>
		/// Leaving from the clubs tab calls CloseApp.
		/// </summary>
		private void btnBack_Clubs_Click(object sender, EventArgs e)
		{
			CloseApp();
		}

		#endregion

		#region Database conversion from 3.1 to 4.0

		/// <summary>
		/// The conversion runs synchronously in this handler, between showing the progress window
		/// and closing it.
		/// </summary>
		private void btnDataBaseConvert_Click(object sender, EventArgs e)
		{
			if (this.txtDatabase31Path.Text == "")
			{
				MsgBox.ShowMessage("No database selected. Please select a valid SyvaTro Live 3.1 database to convert.\n");
				return;
			}

			this.databaseConverterProgress = new Progress();
			// Set the invariant culture because the t-saver files are in the old format for doubles (see sqlite converter/parser)
			CultureInfo curCulture = Thread.CurrentThread.CurrentCulture;
			// The previous culture is saved in curCulture and restored after the try/catch,
			// whether the conversion succeeds or fails.
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

			this.databaseConverterProgress.TopMost = false;
			this.databaseConverterProgress.StartPosition = FormStartPosition.CenterParent;

			int rows = this.dataBaseConverter.GetNumberOfRows(this.txtDatabase31Path.Text);
			// The converter reports progress across two phases, so 500 rows give a bar maximum of
			// 1000.
			this.databaseConverterProgress.pb.Maximum = rows * 2; // because there are 2 phases
			this.databaseConverterProgress.SetProgressName("CONVERTING DATABASE");
			this.dataBaseConverter.UpdateProgress += new EventHandler<DataBaseConverter.UpdateProgressEventArgs>(UpdateProgress);

			this.databaseConverterProgress.Show();
			this.databaseConverterProgress.BringToFront();
			this.databaseConverterProgress.Refresh();

			try
			{
				string targetDatabase40path = txtDatabase40Path.Text;

				FileInfo originalDatabaseInfo = new FileInfo(this.txtDatabase31Path.Text);
				FileInfo targetDatabaseInfo = new FileInfo(this.txtDatabase40Path.Text);

				// The limit is 3.5 GiB, 3,758,096,384 bytes. A source file is assumed to grow up
				// to threefold when converted.
				const double maxSizeSCDB = 3.5 * 1024 * 1024 * 1024; //3.5 GB Max is actually 4GB

				// A source larger than a third of the limit, about 1.17 GiB, is rejected. For
				// example, 1.2 GiB times 3 is 3.6 GiB, which throws, and the catch below shows the
				// generic error.
				if (originalDatabaseInfo.Length * 3 > maxSizeSCDB)
				{
					throw new Exception("3.1 database is too large to be converted into a 4.0 database.");
				}

				// The target's current size plus the expected growth is checked against the same
				// limit. When it would be exceeded, Utility.RecreateDatabase is called with a name
				// built from the current day, month and year, and the message tells the user where
				// the copy goes.
				if (targetDatabaseInfo.Length + (originalDatabaseInfo.Length * 3) > maxSizeSCDB)
				{
					// Overwrite or write to new database
					string newDatabasePath = "FullDatabaseFrom_" + DateTime.Now.Day + "_0" + DateTime.Now.Month + "_" + DateTime.Now.Year;

					MsgBox.ShowMessage("The selected 4.0 database is too large to hold the converted data. A new database will be created. The current database will be copied to: " +
						ApplicationInstanceManager.ApplicationInstanceWorkingFolder +
						"\\" + newDatabasePath +
						". This operation might take several minutes.\n");
					Utility.RecreateDatabase(newDatabasePath);
				}

				// The conversion reads from the 3.1 path and writes into the 4.0 path taken from
				// the text box.
				this.dataBaseConverter.ConvertXMLFiles(this.txtDatabase31Path.Text, targetDatabase40path);
				MsgBox.ShowMessage("Your SyvaTro Live 3.1 database has been converted into a new database that is compatible with SyvaTro live 4.0. The new database has been stored at: " + targetDatabase40path + ".\n");

			}
			catch (Exception ex)
			{
				// Every failure is shown with the same text, including the size checks thrown
				// above. The exception itself goes only to the log.
				MsgBox.ShowMessage("Error converting database. Please ensure that a valid SyvaTro Live 3.1 database has been selected. If this error persists then please contact support. \n");
				ErrorManager.LogError(log, "btnDataBaseConvert_Click", ex);
			}

			// The progress window is closed and disposed after both outcomes, so a new one is
			// created on each click.
			this.databaseConverterProgress.Close();
			this.databaseConverterProgress.Dispose();
			Thread.CurrentThread.CurrentCulture = curCulture;
		}

		/// <summary>
		/// Called by the converter during conversion. e.Progress must stay between 0 and the
		/// maximum set above, since ProgressBar.Value throws outside that range. Refresh repaints
		/// the bar immediately while the conversion is still running.
		/// </summary>
		private void UpdateProgress(object sender, DataBaseConverter.UpdateProgressEventArgs e)
		{
			this.databaseConverterProgress.pb.Value = e.Progress;
			this.databaseConverterProgress.Refresh();
		}

		#endregion

		#region Tee position

		private void btnSetTeePosition_Click(object sender, EventArgs e)
		{
			try
			{
				// The coordinates are parsed with the current culture. A malformed or empty box
				// throws FormatException before anything is saved.
				Point3D TeePosition = new Point3D(double.Parse(txtXTeePosition.Text), double.Parse(txtYTeePosition.Text), double.Parse(txtZTeePosition.Text));
				// The position is written to the settings first, then assigned to the context for
				// use at run time.
				context.PersistTeePositionInSettings(TeePosition);
				// We need to let the drawarea persist it since it is used in the dlg spinwindow
				context.TeePosition = TeePosition;
				MsgBox.ShowMessage("Tee position saved successfully.", MsgType.INFO, MsgButton.OK);
				// LoadTeePosition is called after both success and failure.
				LoadTeePosition();
			}
			catch (Exception ex)
			{
				MsgBox.ShowMessage("Error while saving tee position in settings file, make sure the values are in the correct format.\nIf this error persists then please contact support. \n");
				ErrorManager.LogError(log, "SetTeePosition", ex);
				LoadTeePosition();
			}
		}

		#endregion

		#region Export 4.0 database

		private void btnBrowse40DataBase_Click(object sender, EventArgs e)
		{
			// FilterIndex is 1-based in SaveFileDialog, so 0 behaves like the first filter, the
			// .sdf files.
			saveFileDialog1.Filter = "Database file (galvotix.sdf)|*.sdf|All files (*.*)|*.*";
			saveFileDialog1.FilterIndex = 0;
			saveFileDialog1.RestoreDirectory = true;
			// No overwrite prompt is shown, because the chosen file is an existing 4.0 database
			// that the conversion writes into.
			saveFileDialog1.OverwritePrompt = false;
			try
			{
				saveFileDialog1.InitialDirectory = txtDatabase40Path.Name;
				saveFileDialog1.FileName = "galvotix.sdf";
				if (DialogResult.OK == saveFileDialog1.ShowDialog(this))
				{
					txtDatabase40Path.Text = saveFileDialog1.FileName;
					// UpdateOverview is called only after the path text box has the new file name.
					UpdateOverview();
				}
			}
			catch (Exception ex)
			{
				ErrorManager.LogError(log, "btnBrowseDatabase40_Click", ex);
				MsgBox msg = new MsgBox(MsgType.ERROR, MsgButton.BUG_CLOSE);
				// Unlike the conversion error, this message includes the exception text.
				msg.Message = "Error Opening File." + Environment.NewLine + "[" + ex.Message + "]" + Environment.NewLine + "See log file for detailed information";
				msg.ShowDialog(this);
				msg.Close();
			}
		}
		#endregion

		private void _useSpinLoftCheckBox_CheckChanged(object sender, EventArgs e)
		{
			// Each change of the checkbox is written straight to the shared Context instance.
			Context.Instance.UseSpinLoft = _useSpinLoftCheckBox.Checked;
		}

		private void _useSpinLoftCheckBox_VisibleChanged(object sender, EventArgs e)
		{
			// When visibility changes, the checkbox is reloaded from Context.Instance.UseSpinLoft,
			// so it matches any change made elsewhere.
			_useSpinLoftCheckBox.Checked = Context.Instance.UseSpinLoft;
		}

		
		#region Dispose

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on explicit disposal. The finalizer path, with disposing
			// false, leaves managed objects alone.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region properties

        /// <summary>
        /// Reflects the label's Visible property, which is false while any of its parents is
        /// hidden.
        /// </summary>
        public bool IsConfigureVisible
        {
            get { return this.lblConfigure.Visible; }
        }

        public bool IsTestDataVisible
        {
            get { return this.lblTestData.Visible; }
        }

		public bool IsOnlineVisible
		{
			get
			{
				// The online option counts as visible when its tab page is in the tab control, not
				// when the page's own Visible flag is set.
				return tabControl1.TabPages.Contains(tabPage_Online);
			}
		}
		#endregion
	}
}
