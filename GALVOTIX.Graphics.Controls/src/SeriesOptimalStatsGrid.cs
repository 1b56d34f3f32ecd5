/*
 * Shows a single read-only row headed OPTIMAL in a DataGridView, with values taken from an
 * OptimalGolfStroke and one column per configured data field, and scrolls that row sideways one
 * page at a time. Setting DataFields builds the columns. Setting OptimalStrokeData fills the row
 * through GetValueForDataField, which formats each value with the stroke manager and records its
 * DataFieldType in fieldDataType. The CellFormatting handler reads those recorded types to restyle
 * estimated cells. Pagers registered with AddHandlerToPager report page changes, and
 * SetCurrentPage turns a page's position in Pages into the first visible column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;
using GALVOTIX.SyvaTro.Data.Stroke;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
	public class SeriesOptimalStatsGrid : GUIBase
	{
		/// <summary>
		/// Only read in OnResize, so a new value takes effect at the next resize.
		/// </summary>
		public int RightPad{
			get {return rightPad;}
			set {rightPad = value;}
		}
		/// <summary>
		/// Read when columns are built, so changing it has no effect until DataFields is set again.
		/// </summary>
		public int RowHeaderWidth{
			get{return rowHeaderWidth;}
			set{rowHeaderWidth = value;}
		}
		/// <summary>
		/// Number of columns that fit on one page. It sets the column width when columns are built
		/// and the scroll step in SetCurrentPage.
		/// </summary>
		public int ItemsPerPage{
			get{return itemsPerPage;}
			set{itemsPerPage = value;}
		}
		
		private int rightPad = 40;
		private int rowHeaderWidth = 180;
		private int itemsPerPage = 7;
		
		/// <summary>
		/// One slot per supported identifier, numbered 0 to 20 in the order of the switch in
		/// GetValueForDataField. A slot keeps its last assigned type until that identifier is
		/// written again. CellFormatting reads the slot whose number equals the cell's column
		/// index.
		/// </summary>
		private readonly SyvaTro.Data.DataFieldType[] fieldDataType = new SyvaTro.Data.DataFieldType[21];

		private List<SeriesStatsGrid.DataField> dataFields = null;
		[Browsable(false),EditorBrowsable(EditorBrowsableState.Never)]
		public List<SeriesStatsGrid.DataField> DataFields {
			get {return dataFields;}
			// Rebuilds the columns immediately; rows are only refilled by UpdateGrid.
			set {
				dataFields = value;
				SetUpDataGrid();
			}
		}
		
		private OptimalGolfStroke optimalStrokeData;
		[Browsable(false),EditorBrowsable(EditorBrowsableState.Never)]
		public OptimalGolfStroke OptimalStrokeData {
			get { return optimalStrokeData; }
			// Assigning null still reloads, which leaves the placeholder row of dashes.
			set { 	optimalStrokeData = value;
					UpdateGrid(true);
			}
		}


		/// <summary>
		/// Supplied from outside. A page's index in this list is its page number when the scroll
		/// position is computed.
		/// </summary>
		List<PagerGALVOTIX.Page> pages = null;
		[Browsable(false),EditorBrowsable(EditorBrowsableState.Never)]
		public List<PagerGALVOTIX.Page> Pages {
			get {return pages;}
			set {pages = value;}
		}
		
		private readonly List<PagerGALVOTIX> pagers = new List<PagerGALVOTIX>();
		/// <summary>
		/// Remembered so UpdateGrid can restore the scroll position after the rows are reloaded.
		/// </summary>
		PagerGALVOTIX.Page currentPage = null;


		public SeriesOptimalStatsGrid()
		{
			InitializeComponent();
		}
		
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// The grid is narrower than the control by rightPad. Column widths are not recomputed
			// here.
			this.dataGridView1.Width = this.Width - rightPad;
			this.dataGridView1.Height = this.Height - (dataGridView1.Margin.Top + dataGridView1.Margin.Bottom);
		}

		
		/// <summary>
		/// Sets up the Grid according to the DataFields, where the DataFieldValue is the name of the column.
		/// </summary>
		private void SetUpDataGrid()
		{																			
			if (dataFields == null) 
				return;
			// The theme style is derived from the grid's current default style, so the designer
			// defaults serve as its base.
			dataGridView1.DefaultCellStyle = context.ActiveTheme.SyvatroStyle.GetDGVCellStyle(dataGridView1.DefaultCellStyle);
			
			// Computed once for all columns from the grid's width at this moment.
			int columnWidth = GetDataPagesColumnWidth();
			DataGridViewColumn[] columns = new DataGridViewColumn[dataFields.Count];

			for(int i=0; i < dataFields.Count; i++) {
				columns[i] = new DataGridViewTextBoxColumn();
				columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
				columns[i].DisplayIndex = i;
				// UpdateGrid adds rows as plain object arrays by position, so the column order
				// must match the order of dataFields.
				columns[i].DataPropertyName = dataFields[i].dataFieldIdentifier;
				columns[i].Name = dataFields[i].fieldName;
				columns[i].ReadOnly = true;
				columns[i].Visible = true;

				columns[i].Width = columnWidth;
				columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			}
			dataGridView1.RowHeadersWidth = rowHeaderWidth;
			// The new columns are built first and the old set is replaced only afterwards.
			dataGridView1.Columns.Clear();
			foreach (DataGridViewColumn column in columns)
			{
				dataGridView1.Columns.Add(column);
			}

		}
		
		/// <summary>
		/// Splits the width left after the row header evenly over itemsPerPage columns and rounds
		/// up. For example, a 980-pixel grid gives (980 - 180) / 7 = 114.29, which Math.Round makes
		/// 114 and the check raises to 115. For 114.5, banker's rounding gives 114 and the check
		/// also raises it to 115.
		/// </summary>
		private int GetDataPagesColumnWidth(){
			double result =(float) (dataGridView1.Width - rowHeaderWidth) 
								/ (float) itemsPerPage;
			double fresult  = Math.Round(result, 0);
			if(result > fresult){
				fresult++;
			}
			return (int)fresult;
		}
		
		public void UpdateGrid(bool reloadGrid){
			
			// If DataFields is still null or empty, no columns can be built and the call does
			// nothing.
			if (0 >= dataGridView1.Columns.Count) {
				// This is to ensure that the users of this class do not have to worry about that the DataFields must be set before data can be inserted to the grid.
				SetUpDataGrid();
				if (0 >= dataGridView1.Columns.Count)
					return;
			}		
			// With reloadGrid false, only the stored page's scroll position is reapplied.
			if(reloadGrid){
					dataGridView1.Rows.Clear();
				// With no stroke, a single row of dashes is shown so the grid is not empty.
				if(optimalStrokeData==null && (dataFields != null)){
					
					object[] tempVal = new object[dataFields.Count];
					for(int i = 0; i < dataFields.Count; i++){
						tempVal[i] = "---";
					}
					dataGridView1.Rows.Add(tempVal);
					dataGridView1.Rows[0].HeaderCell.Value = "OPTIMAL";
				}
				
				if(optimalStrokeData == null || (dataFields == null)){
					return;
				}
				
				// This also removes the placeholder row added above. Values are placed in the same
				// order as the columns.
				dataGridView1.Rows.Clear();
				int i2 = -1;
				object[] tempVal2 = new object[dataFields.Count];
				foreach (SeriesStatsGrid.DataField df in dataFields){
					tempVal2[++i2] = GetValueForDataField(df, optimalStrokeData);											
				}
				dataGridView1.Rows.Add(tempVal2);
				dataGridView1.Rows[0].HeaderCell.Value = "OPTIMAL";
				
			}
			// Has no effect until a page from Pages has been set.
			SetCurrentPage(currentPage);
		}
		
		/// <summary>
		/// Returns an empty string for an unknown identifier or when the guarded value is missing,
		/// and the cell then shows blank. Ball speed and spin rate are read from the optimizer's
		/// Optimal values but guarded and typed by the launch data. The vertical launch angle is
		/// read without a guard.
		/// </summary>
		private string GetValueForDataField(SeriesStatsGrid.DataField df, OptimalGolfStroke _optimalStrokeData){
			string initialResponse = String.Empty;
			switch(df.dataFieldIdentifier){
					case "BallSpeed":
						if(_optimalStrokeData.LaunchData.BallSpeed.HasValue)
						{
							initialResponse = _optimalStrokeData.OptimalData.BallSpeed.Optimal.ToString();
							fieldDataType[0] = _optimalStrokeData.LaunchData.BallSpeed.Type;
						}
						break;
					case "BallVerticalLaunchAngle":
						initialResponse = _optimalStrokeData.OptimalData.VerticalLaunchAngle.Optimal.ToString();
						fieldDataType[1] = _optimalStrokeData.LaunchData.BallVerticalAngle.Type;
						break;
					case "SpinRate":
						if(_optimalStrokeData.LaunchData.SpinRate.HasValue)
						{							
							initialResponse = _optimalStrokeData.OptimalData.SpinRate.Optimal.ToString();
							fieldDataType[2] = _optimalStrokeData.LaunchData.SpinRate.Type;
						}
						break;
					case "SmashFactor":
						if(_optimalStrokeData.LaunchData.SmashFactor.HasValue)
						{
							initialResponse = _optimalStrokeData.LaunchData.SmashFactor.Value.ToString();
							fieldDataType[3] = _optimalStrokeData.LaunchData.SmashFactor.Type;
						}
						break;
					case "FlatCarryR":
						if(_optimalStrokeData.FlatData.IsValid)
						{
							initialResponse = _optimalStrokeData.FlatData.Position.X.ToString();
							fieldDataType[4] = _optimalStrokeData.FlatData.Type;
						}
						break;
					case "TotalCarryR":
						if(_optimalStrokeData.TotalData.IsValid)
						{
							initialResponse = _optimalStrokeData.TotalData.Position.X.ToString();
							fieldDataType[5] = _optimalStrokeData.TotalData.Type;
						}
						break;
					case "FlatVerticalAngle":
						if(_optimalStrokeData.FlatData.IsValid)
						{
							initialResponse = _optimalStrokeData.FlatData.LandingAngleVertical.ToString();
							fieldDataType[6] = _optimalStrokeData.FlatData.Type;
						}
						break;
					case "BallHorizontalLaunchAngle":
						if(_optimalStrokeData.LaunchData.BallHorizontalAngle.HasValue)
						{
							initialResponse = _optimalStrokeData.LaunchData.BallHorizontalAngle.Value.ToString();
							fieldDataType[7] = _optimalStrokeData.LaunchData.BallHorizontalAngle.Type;
						}
						break;
					case "SpinAxisVertical":
						if(_optimalStrokeData.LaunchData.SpinAxisVertical.HasValue) 
						{
							initialResponse = _optimalStrokeData.LaunchData.SpinAxisVertical.Value.ToString();
							fieldDataType[8] = _optimalStrokeData.LaunchData.SpinAxisVertical.Type;
						}
						break;
					case "MaxHeightY":
						if(_optimalStrokeData.FlightSegment.BallTrajectory.MaxHeight.HasValue)
						{
							initialResponse = _optimalStrokeData.FlightSegment.BallTrajectory.MaxHeight.Value.Y.ToString();
							fieldDataType[9] = _optimalStrokeData.FlightSegment.BallTrajectory.MaxHeight.Type;
						}
						break;
					case "FlatCarryZ":
						if(_optimalStrokeData.FlatData.IsValid)
						{
							initialResponse = _optimalStrokeData.FlatData.Position.Z.ToString();
							fieldDataType[10] = _optimalStrokeData.FlatData.Type;
						}
						break;
					case "TotalCarryZ":
						if(_optimalStrokeData.TotalData.IsValid)
						{
							initialResponse = _optimalStrokeData.TotalData.Position.Z.ToString();
							fieldDataType[11] = _optimalStrokeData.TotalData.Type;
						}
						break;
					case "FlatTimeOfFlight":
						if(_optimalStrokeData.FlatData.IsValid)
						{
							initialResponse = _optimalStrokeData.FlatData.Time.ToString();
							fieldDataType[12] = _optimalStrokeData.FlatData.Type;
						}
						break;
					case "ActualCarryR":
						if(_optimalStrokeData.FlightSegment.LandingDataLastMeasured.IsValid)
						{
							initialResponse = _optimalStrokeData.FlightSegment.LandingDataLastMeasured.Position.X.ToString();
							fieldDataType[13] = _optimalStrokeData.FlightSegment.LandingDataLastMeasured.Type;
						}
						break;
					case "ClubSpeed":
						if(_optimalStrokeData.LaunchData.ClubSpeed.HasValue)
						{
							initialResponse = _optimalStrokeData.LaunchData.ClubSpeed.Value.ToString();
							fieldDataType[14] = _optimalStrokeData.LaunchData.ClubSpeed.Type;
						}
						break;
					case "AngleOfAttackVertical":
						if(_optimalStrokeData.LaunchData.AngleOfAttackVertical.HasValue)
						{
							initialResponse = _optimalStrokeData.LaunchData.AngleOfAttackVertical.Value.ToString();
							fieldDataType[15] = _optimalStrokeData.LaunchData.AngleOfAttackVertical.Type;
						}
						break;
					case "AngleOfAttackHorizontal":
						if(_optimalStrokeData.LaunchData.AngleOfAttackHorizontal.HasValue)
						{
							initialResponse = _optimalStrokeData.LaunchData.AngleOfAttackHorizontal.Value.ToString();
							fieldDataType[16] = _optimalStrokeData.LaunchData.AngleOfAttackHorizontal.Type;
						}
						break;
					case "SwingPlaneVertical":
						if(_optimalStrokeData.LaunchData.SwingPlaneVertical.HasValue)
						{
							initialResponse = _optimalStrokeData.LaunchData.SwingPlaneVertical.Value.ToString();
							fieldDataType[17] = _optimalStrokeData.LaunchData.SwingPlaneVertical.Type;
						}
						break;
					case "SwingPlaneHorizontal":
						if(_optimalStrokeData.LaunchData.SwingPlaneHorizontal.HasValue)
						{
							initialResponse = _optimalStrokeData.LaunchData.SwingPlaneHorizontal.Value.ToString();
							fieldDataType[18] = _optimalStrokeData.LaunchData.SwingPlaneHorizontal.Type;
						}
						break;
					case "DynamicLoft":
						if(_optimalStrokeData.LaunchData.DynamicLoft.HasValue)
						{
							initialResponse = _optimalStrokeData.LaunchData.DynamicLoft.Value.ToString();
							fieldDataType[19] = _optimalStrokeData.LaunchData.DynamicLoft.Type;
						}
						break;
					case "FaceAngle":
						if(_optimalStrokeData.LaunchData.FaceAngle.HasValue)
						{
							initialResponse = _optimalStrokeData.LaunchData.FaceAngle.Value.ToString();
							fieldDataType[20] = _optimalStrokeData.LaunchData.FaceAngle.Type;
						}
						break;
					default:
						break;
					}
			
			// Only non-empty strings go through the stroke manager's formatting.
			if(!initialResponse.Equals(String.Empty)) {
				// Makes sure the presentation of the strings are conforming to the rules in the pres. mgr.
				// The optimizer's values are SI, as the trajectory overlay and the club fitting report take them.
				initialResponse = StrokeManager.Instance.GetFormatVal(initialResponse, df.dataFieldIdentifier, true).ToString();
			}
			return initialResponse;
		}
		
		
		/// <summary>
		/// This method Adds a PagerGALVOTIX object as listener to page changes.
		/// </summary>
		/// <param name="pager"></param>
		public void AddHandlerToPager(PagerGALVOTIX pager)
		{
			if (pager == null) {
				return;
			}

			// The Contains check prevents a pager from being subscribed twice, so one page change
			// causes only one scroll.
			if(!pagers.Contains(pager)) {
				pagers.Add(pager);
				pager.OnPageChanged += new PageChanged(pager_OnPageChanged);
			}
		}
		
		private void RemoveHandlersFromPagers()
		{
			foreach (PagerGALVOTIX p in pagers) {
				// A fresh delegate still unsubscribes, because delegate equality compares target
				// and method.
				p.OnPageChanged -= new PageChanged(pager_OnPageChanged);
			}
		}
		
		private void pager_OnPageChanged(PagerGALVOTIX.Page oldPage, PagerGALVOTIX.Page newPage)
		{
			SetCurrentPage(newPage);
		}
		
		/// <summary>
		/// Pages must be set before a non-null page arrives, because Contains is called on it. A
		/// page that is not in Pages is ignored and the previous page stays current.
		/// </summary>
		private void SetCurrentPage(PagerGALVOTIX.Page cPage)
		{
			if (cPage == null) {
				return;
			}

			if (!pages.Contains(cPage)) {
				return;
			}			
			currentPage = cPage;
			// For example, the third page (index 2) with 7 items per page shows column 14 first.
			int indexOfFirstColumnToView = pages.IndexOf(currentPage) * this.itemsPerPage;
			dataGridView1.FirstDisplayedScrollingColumnIndex = indexOfFirstColumnToView;
			dataGridView1.Refresh();
		
		}
		
		private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Column index -1 is the row header cell, which has no stored type.
			if(e.ColumnIndex >=0){
				// Matches on the enum name's text, so any DataFieldType member whose name contains
				// "Estimated" gets the theme's estimated style.
				if(fieldDataType[e.ColumnIndex].ToString().Contains("Estimated")){
					e.CellStyle = context.ActiveTheme.EstimatedStyle.GetDGVCellStyle(dataGridView1.DefaultCellStyle);
				}	
			} 
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			// De-attach listener of the pager
			RemoveHandlersFromPagers();
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>		
		private readonly System.ComponentModel.IContainer components = null;
		private DataGridView dataGridView1;
		/// <summary>
		/// Configures the grid as display only. Column headers, scroll bars, user resizing and new
		/// rows are turned off, so paging through SetCurrentPage is how the view moves sideways.
		/// CellFormatting is connected here.
		/// </summary>
		private void InitializeComponent()
		{
			this.dataGridView1 = new DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			//
			// dataGridView1
			//			
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToResizeColumns = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			//
			this.dataGridView1.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
			this.dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.Black;
			this.dataGridView1.AlternatingRowsDefaultCellStyle.SelectionBackColor = Color.Black;
			//
			dataGridView1.BackgroundColor = Color.FromArgb(0,64,0);
			dataGridView1.BorderStyle = BorderStyle.None;
			dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView1.ColumnHeadersVisible = false;
			//
			dataGridView1.DefaultCellStyle = new DataGridViewCellStyle();
			dataGridView1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridView1.DefaultCellStyle.BackColor = Color.FromArgb(0,48,0);
			dataGridView1.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold);
			dataGridView1.DefaultCellStyle.ForeColor = SystemColors.ControlText;
			dataGridView1.DefaultCellStyle.SelectionBackColor = Color.FromArgb(0,48,0);
			dataGridView1.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            		
			dataGridView1.EditMode = DataGridViewEditMode.EditProgrammatically;
			//
			// Grid Border Color
			//
			dataGridView1.GridColor = Color.Green;
			this.dataGridView1.Location = new System.Drawing.Point(0, 3);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			this.dataGridView1.RowHeadersDefaultCellStyle = new DataGridViewCellStyle();
			this.dataGridView1.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dataGridView1.RowHeadersDefaultCellStyle.BackColor = Color.FromArgb(0,48,0);
			this.dataGridView1.RowHeadersDefaultCellStyle.Font = new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold);
			this.dataGridView1.RowHeadersDefaultCellStyle.ForeColor = Color.White;
			this.dataGridView1.RowHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(0,48,0);
			this.dataGridView1.RowHeadersDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
			this.dataGridView1.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
			this.dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dataGridView1.RowTemplate.Height = 35;
			this.dataGridView1.ScrollBars = ScrollBars.None;
			this.dataGridView1.Size = new System.Drawing.Size(1024, 94);
			this.dataGridView1.TabIndex = 1;
			this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
			// 
			// SeriesOptimalStatsGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.dataGridView1);
			this.Name = "SeriesOptimalStatsGrid";
			this.Size = new Size(1020 , 100);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);

        }
	   

	   #endregion
	}
	
}
