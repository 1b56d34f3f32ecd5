namespace GALVOTIX.Graphics.Controls
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using GALVOTIX.Data;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;
	using System.ComponentModel;
	using GALVOTIX.SyvaTro.Data.Conditions;
	using GALVOTIXTypes = GALVOTIX.Data.GALVOTIXTypes;

	#endregion Using Directives

	/// <summary>
	/// Raised with the row index and the bound stroke when a row of dgDataPages is entered.
	/// </summary>
	public delegate void ActualSelectedStrokeChanged(int strokeRowIndex, Stroke selectedStroke);
	public delegate void StrokesVisibilityChanged();
	public delegate void EditStrokeButtonPressed(int strokeRowIndex, Stroke selectedStroke);
	/// <summary>
	/// The first argument carries the row index as a boxed int.
	/// </summary>
	public delegate void StrokeDeletedFromStats(object strokeRowIndex, StrokeDataEventArgs selectedStroke);

	/// <summary>
	/// Shows the strokes of the first visible series in two grids that share one binding source:
	/// fixed columns on the left and paged measurement columns on the right. A custom scroll bar
	/// keeps their rows aligned.
	/// </summary>
	public class StrokesStatsGrid : GUIBase
	{
		// Properties and variables
		#region StrokesStatsGrid specific properties and variables

		/// <summary>
		/// The number of data fields shown per page in the data grid.
		/// </summary>
		/// <remarks>
		/// Defaults to four items per page.
		/// </remarks>
		private int itemsPerPage = 4;

		/// <summary>
		/// The widths of the columns showing the series information per stroke.
		/// </summary>
		/// <remarks>
		/// Defaults to 100 pixels per column.
		/// </remarks>
		private int seriesFieldWidth = 100;

		#endregion StrokesStatsGrid specific properties and variables

		#region Events
		public event ActualSelectedStrokeChanged OnActualSelectedStrokeChanged;
		public event StrokesVisibilityChanged OnStrokesVisibilityChanged;
		public event EditStrokeButtonPressed OnEditStrokeButtonPressed;
		public event StrokeDeletedFromStats OnStrokeDeletedFromStats;
		/// <summary>
		/// Raised before a stroke is removed. Setting Cancel keeps the stroke.
		/// </summary>
		public event EventHandler<StrokeDataDeletionEventArgs> OnBeforeStrokeDelete;
		#endregion Events

		/// <summary>
		/// Flag deciding whether to show the stroke comment button.
		/// </summary>
		/// <remarks>
		/// Default is TRUE (show the comment button).
		/// </remarks>
		private bool showStrokeCommentButton = true;

		private readonly List<PagerGALVOTIX> pagers = new List<PagerGALVOTIX>();

		// Constructor
		public StrokesStatsGrid()
		{
            InitializeComponent();
			// Both header styles share one Font instance.
			dgFixed.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 12, FontStyle.Regular);
			dgDataPages.ColumnHeadersDefaultCellStyle.Font = dgFixed.ColumnHeadersDefaultCellStyle.Font;
			
			// The scroll bar stays disabled until the rows need more height than the grid has.
			vScrollBarStrokes.Enabled = false;
		}

		#region Properties

		#region StrokesList

		/// <summary>
		/// Reference to the list of strokes available to show in the statistics grid.
		/// </summary>
		/// <value>
		/// A list of strokes, where the strokes are selected according to the series
		/// selected in <see cref="SeriesList"/>.
		/// </value>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public List<Stroke> StrokesList
		{
			get { return this.strokeList; }
			set
			{
				// Bindings are dropped first so the grids never show a list that is being
				// replaced. A null list leaves them unbound.
				this.UnBindDataGrids();
				this.strokeList = value;
				if (null == this.strokeList)
				{
					return;
				}
                // BindDataGrids refills the binding source from the new list, and UpdateGrid then
                // narrows it to the visible series.
                this.BindDataGrids();
                this.UpdateGrid();
			}
		}
		/// <summary>
		/// Holder for the list of strokes used in this stats grid.
		/// </summary>
		/// <remarks>
		/// This holder starts off empty, and is first filled when the list of strokes is 
		/// assigned through the public property <see cref="StrokesList"/>.
		/// </remarks>
		private List<Stroke> strokeList;

		#endregion StrokesList

		#region SeriesFields

		/// <summary>
		/// Reference to the list of the series fields contained in the stats grid.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public List<string> SeriesFields
		{
			get { return this.seriesFields; }
			set
			{
				if (value == null)
				{
					return;
				}
				// Copies the list so that removing SessionGuid does not change the caller's list.
				this.seriesFields = new List<string>(value.ToArray());
				this.FilterSeriesFields();
                // Columns are rebuilt before sizing, because FixSizes redistributes the widths of
                // these columns.
                this.SetUpFixedDataGrid();
                this.FixSizes();
			}
		}
		/// <summary>
		/// List containing the fields in the series that are shown (if any).
		/// </summary>
		/// <remarks>
		/// Fields can be from the series of from the <b>Stroke</b>. Fields containing
		/// <value>SessionGuid</value> are not available, and will be removed upon assignment.
		/// </remarks>
		private List<string> seriesFields;

		/// <summary>
		/// Variable used to log only at max five seconds intervals.
		/// </summary>
		private int lastLogTime;

		#endregion SeriesFields

		#region ItemsPerPage

		/// <summary>
		/// The number of data fields to show per page in the grid.
		/// </summary>
		/// <value>
		/// <para>
		/// Must be a positive value. Values at or below zero will
		/// lead to wrongly displayed data.
		/// </para>
		/// <para>
		/// Used together with the <see cref="DataFields"/> property to count the number
		/// of data pages that should be shown. The data field count
		/// is divided with items per page.
		/// </para>
		/// </value>
		public int ItemsPerPage
		{
			get { return this.itemsPerPage; }
			set 
			{ 
				this.itemsPerPage = value;
				this.SetUpDataPages();
				this.UpdateTitleUnits();
				this.SetUpPagesNames();
			}
		}

		#endregion ItemsPerPage

		#region DataFields
		/// <summary>
		/// Reference to the list of data fields to be shown in the grid.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public List<SeriesStatsGrid.DataField> DataFields
		{
			get { return this.dataFields; }
			set 
			{ 
				this.dataFields = value;
				if (null == value)
				{
					return;
				}
				// Columns are created first, because UpdateTitleUnits indexes them and
				// SetUpPagesNames counts pages from the same fields.
				this.SetUpDataPages();
				this.UpdateTitleUnits();
                this.SetUpPagesNames();
			}
		}
		/// <summary>
		/// List containing the data fields to show.
		/// </summary>
		/// <remarks>
		/// Data fields are SyvaTro measurements fields, like SS (spin speed) or 
		/// PlaneDistance.
		/// </remarks>
		private List<SeriesStatsGrid.DataField> dataFields;
		#endregion DataFields

		#region SeriesList
		/// <summary>
		/// Reference to a list of series currently selected in the series stats grid.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public List<StrokeSeries> SeriesList
		{
			get { return this.seriesList; }
			set
			{
                this.seriesList = value;
			}
		}
		/// <summary>
		/// Holder for the list of series that are selected in the other grid
		/// (which this stats grid tracks).
		/// </summary>
		private List<StrokeSeries> seriesList;
		#endregion SeriesList

		#region SeriesFieldWidth

		/// <summary>
		/// The width per column in the part of the grid containing the series fields.
		/// </summary>
		/// <value>
		/// Default is 100 pixels. This value is not really intended to be changed, and thereby
		/// changing it might bring with it unwanted side effects.
		/// </value>
		public int SeriesFieldWidth
		{
			get { return this.seriesFieldWidth; }
			set 
			{
				this.seriesFieldWidth = value;
				this.FixSizes();
			}
		}

		#endregion SeriesFieldWidth

		#region ShowStrokeCommentButton
		/// <summary>
		/// Property deciding if the stroke stats grid should show the stroke comment button.
		/// </summary>
		public bool ShowStrokeCommentButton
		{
			get { return showStrokeCommentButton; }
			set 
			{
				showStrokeCommentButton = value;

				// Columns exist only after SeriesFields has been assigned. Before that, only the
				// flag is stored and applied when the grid is set up.
				if (seriesFields != null && dgFixed.Columns.Count > 0)
				{
					dgFixed.Columns["StrokeNotes"].Visible = showStrokeCommentButton;
				}
			}
		}
		#endregion ShowStrokeCommentButton

        #region Pages

		/// <summary>
		/// Reference to the names of pages available in the pager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public List<PagerGALVOTIX.Page> Pages
		{
			set
			{
				pages = value;
				SetUpPagesNames();
			}
            get
            {
                return pages;
            }
		}
		/// <summary>
		/// List of pages for the pager.
		/// </summary>
		/// <remarks>
		/// This variable is redundant, as the same holder is already
		/// contained in the pager itself, however, it is not to be 
		/// accessed externally and the properties exist as-is for
		/// GUI interface purposes only.
		/// </remarks>
		private List<PagerGALVOTIX.Page> pages;

		#endregion Pages

        #region Pager

		/// <summary>
		/// Reference to the pager used to change between pages in the grid.
		/// </summary>
		/// <remarks>
		/// The pager is first able to contain information when <see cref="Pages"/> is assigned
		/// a valid value. Before assignment the pager is empty, and accessing will provoke, if
		/// not exceptions, then misplaced initializations commands which in turn may cause
		/// undesired results (multiple results).
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public PagerGALVOTIX Pager
		{
			get { return this.pager; }
		}
		/// <summary>Container for the designer generated components.</summary>
		private System.ComponentModel.IContainer components;

		#endregion Pager

		/// <summary>Data grid view containing the fixed data fields, columns, in the grid.</summary>
		private DataGridView dgFixed;

		/// <summary>Vertical scroll bar to control the visible stroke in the grid.</summary>
		private VScrollBar vScrollBarStrokes;

		/// <summary>Pageable grid view containing the data page fields of the grid.</summary>
		private DataGridView dgDataPages;

		/// <summary>Pager to navigate between the pageable part of the stats grid.</summary>
		private PagerGALVOTIX pager;

		/// <summary>Timer delaying the visibility change notification.</summary>
		private System.Windows.Forms.Timer timerVisibilityChanged;

		/// <summary>Binding source holding the strokes shown in the grids.</summary>
		private BindingSource strokesBS;

		/// <summary>
		/// Holds the last icon drawn by CellPainting.
		/// </summary>
		private Image iconImage;

		#region SelectedStrokes
		/// <summary>
		/// Selected strokes in the stats grid.
		/// </summary>
		public DataGridViewSelectedRowCollection SelectedStrokes
		{
			get
			{
                // Both SelectedStrokes and SelectedSeries return the selected rows of dgDataPages.
                if (dgDataPages == null)
				{
					return null;
				}

				return this.dgDataPages.SelectedRows;
			}
		}
		/// <summary>
		/// Selected series in the stats grid.
		/// </summary>
		public DataGridViewSelectedRowCollection SelectedSeries
		{
			get 
			{
				if (this.dgDataPages == null)
				{
					return null;
				}

				return this.dgDataPages.SelectedRows;
			}
		}
		#endregion SelectedStrokes

		#endregion Properties

		#region Methods

		#region GetShowableFieldForSeriesField
		/// <summary>
		/// Converts field names from <value>strokeSeries</value> to columns in <see cref="dgFixed"/>.
		/// </summary>
		/// <remarks>
		/// Fields without a conversion are returned unchanged.
		/// View the function for conversion information details.
		/// </remarks>
		private static string GetShowableFieldForSeriesField(string seriesField)
		{
			if (seriesField == "BallGuid")
			{
				// Get the name of the ball used (which will be defaulted if not present in Stroke).
				return "BallName";
			}
			if (seriesField == "ClubGuid")
			{
				return "ClubName";
			}
			if (seriesField == "PlayerGuid")
			{
				return "PlayerName";
			}
			if (seriesField == "PitcherGuid")
			{
				return "PitcherName";
			}
			if (seriesField == "BatterGuid")
			{
				return "BatterName";
			}
			if (seriesField == "BatGuid")
			{
				return "BatName";
			}
			if (seriesField == "BaseballBallGuid")
			{
				return "BaseballBallName";
			}
			if (seriesField == "GroupGuid")
			{
				return "GroupName";
			}

			return seriesField;
		}
		#endregion GetShowableFieldForSeriesField

		#region RowSelection
		/// <summary>
		/// Changes the row selected in the stats grid.
		/// </summary>
		/// <param name="index">
		/// 0-based index of the row that should be successfully selected after the
		/// function exits.
		/// </param>
		public void RowSelection(int index)
		{
			if (0 >= dgFixed.Rows.Count)
			{
				return;
			}
            // An index past the last row falls back to the first row.
            if (index >= dgFixed.Rows.Count)
            {
                index = 0;
            }

            // Both grids are selected together because their rows correspond one to one.
            dgFixed.Rows[index].Selected = true;
            dgDataPages.Rows[index].Selected = true;
		}
		#endregion RowSelection

		#region UpdateGrid
		/// <summary>
		/// Called to update the grid contents.
		/// </summary>
		/// <remarks>
		/// A series needs to be available. If it is not available,
		/// no strokes will be shown.
		/// </remarks>
		public void UpdateGrid()
		{
			if (null == this.seriesList)
			{
				return;
			}
            if (null == strokeList)
            {
                return;
            }

			// First, store the current page value.
            PagerGALVOTIX.Page storedCurrentPage = pager.CurrentPage;

			// Only the first visible series is shown, even when several are visible.
			StrokeSeries selectedSeries = this.seriesList.Find(
				delegate(StrokeSeries series)
				{
					return series.Visible;
				});

            
            // If the series is indirectly deleted, but without notification, the
            // next line is sufficient to prevent exceptions.
			if (null != selectedSeries && null != selectedSeries.Strokes)
			{
				if (selectedSeries.Strokes.Count > 0)
				{
					// Clear any selection.
					this.dgFixed.ClearSelection();
					this.dgDataPages.ClearSelection();

					List<Stroke> series_strokes = this.GetSeriesStrokes(selectedSeries);
					// The binding source is emptied and refilled item by item, so both grids keep
					// the same binding source instance.
					this.strokesBS.Clear();
					foreach (Stroke stroke in series_strokes)
					{
						this.strokesBS.Add(stroke);
					}
				}
				else
				{
					this.strokesBS.Clear();
				}
			}
			else
			{
				// No visible series, clear grid.
				this.strokesBS.Clear();
			}
			
			log.Debug("UpdateGrid()");

            this.SetCurrentPage(storedCurrentPage);
		}
		#endregion UpdateGrid

		#region SetCurrentPage
		public void SetCurrentPage(PagerGALVOTIX.Page currentPage)
		{
			// protect null parameters
			if (null == currentPage)
			{
				return;
			}
			if (!this.pages.Contains(currentPage))
			{
				return;
			}

			// Protect setup state
			if (0 == dgDataPages.Columns.Count)
			{
				return;
			}
			// Without a window handle, the scroll position cannot be set yet.
			if (!dgDataPages.IsHandleCreated)
			{
				// Prevent the otherwise very wierd error that the application goes to
				// immediate repaint status, thus showing a white area for a moment which
				// is not very aesthetic. This is a workaround, since normally the grid
				// is shown before being switched to another page.
				return;
			}

			// By selection of a row internally, the dgDataPages.FirstDisplayedScrollingColumnIndex
			// is created. Thus a switch is controlled for errors.
			try
			{
				// Findings shows this step is always needed. It is possible to
				// select (the switch) while no strokes exists in the grid.
				this.pager.CurrentPage = currentPage;

				// This step is not always needed, but will be 99% of the times
				int newColumnIndex = this.pages.IndexOf(currentPage) * itemsPerPage;

				// If the new column index is already where the grid is,
				// simply skip the update.
				if (dgDataPages.FirstDisplayedScrollingColumnIndex != newColumnIndex)
				{
					dgDataPages.FirstDisplayedScrollingColumnIndex = newColumnIndex;
					dgDataPages.Refresh();
				}
			}
			catch (InvalidOperationException iox)
			{
				ErrorManager.LogDebug(log, "SetCurrentPage", iox);
			}
			catch (Exception x)
			{
				ErrorManager.LogDebug(log, "SetCurrentPage", x);
			}
		}
		#endregion SetCurrentPage

		#region AddHandlerToPager
		public void AddHandlerToPager(PagerGALVOTIX tmpPager)
		{
			if (null == tmpPager)
			{
				return;
			}

			// Each external pager is subscribed once. The list lets Dispose remove these handlers
			// again. The control's own pager is wired in InitializeComponent and is not in this
			// list.
			if (!this.pagers.Contains(tmpPager))
			{
				this.pagers.Add(tmpPager);
				tmpPager.OnPageChanged +=new PageChanged(pager_OnPageChanged);
			}
		}
		#endregion AddHandlerToPager

		#region Refresh
		public override void Refresh()
		{
			// Calls from other threads are ignored and not marshalled to the UI thread.
			if (vScrollBarStrokes.InvokeRequired)
			{
				// It is necessary to prevent cross thread invokations, however,
				// there is no known method to defend against invokations from
				// all controls. This is attempted by sending an invokation when
				// whatever control is to be repainted and should only cause the
				// scrollbar to be repainted once by invokation.
				return;
			}

			dgFixed.Refresh();
			dgDataPages.Refresh();
			pager.Refresh();
			vScrollBarStrokes.Invalidate();

			base.Refresh();
		}
		#endregion Refresh

		#region Resize
		/// <summary>
		/// Controls the appereance of the controls when the parent Window is
		/// resized.
		/// </summary>
		/// <param name="sender">See windows form reference.</param>
		/// <param name="e">See windows form reference.</param>
		private void StrokesStatsGrid_Resize(object sender, EventArgs e)
		{
			this.FixSizes();
		}

		/// <summary>
		/// Changes the size of all sub-controls of this control, either
		/// manually here or indirectly via code.
		/// </summary>
		private void FixSizes()
		{
			// Like Refresh, resizing off the UI thread is ignored.
			if (vScrollBarStrokes.InvokeRequired)
			{
				return;
			}
			
			// The base 40 is the checkbox column. Series fields add seriesFieldWidth each, and
			// three are assumed before fields are known. For example, 2 fields at 100 give 240,
			// and the comment button brings this to 280.
			int seriesPartWidth = 40 + 3 * seriesFieldWidth;
            if (seriesFields != null && seriesFields.Count > 0)
			{
				seriesPartWidth = 40 + seriesFields.Count * seriesFieldWidth;
			}
			if (showStrokeCommentButton)
			{
				seriesPartWidth += 40; // 40 pixel width of the stroke comment button.
			}

			// 1. Pager
			pager.Top = 0;
			pager.Left = seriesPartWidth;
            // The pager and the data grid share the width left after the fixed part and the scroll
            // bar.
            pager.Width = this.Width - (seriesPartWidth + vScrollBarStrokes.Width);

			// 2. Fix Data Grid
            dgFixed.Top = pager.Bottom;
			dgFixed.Width = seriesPartWidth;
			dgFixed.Height = this.Height - pager.Height;

			// 3. Page Data Grid
            dgDataPages.Top = pager.Bottom;
            dgDataPages.Left = seriesPartWidth;
			dgDataPages.Width = this.Width - (seriesPartWidth + vScrollBarStrokes.Width);
			dgDataPages.Height = this.Height - pager.Height;

			// 4. Grid Vertical Scroll Bar
			vScrollBarStrokes.Top = pager.Height + dgFixed.ColumnHeadersHeight;
			vScrollBarStrokes.Left = dgDataPages.Right;
			vScrollBarStrokes.Height = this.Height - (pager.Height + dgFixed.ColumnHeadersHeight);

			// Internal application uses a larger font for a smaller part of the screen,
			// thus must limit the font and all grids or widths change inappropriately
			// to the screen size.
			if (context != null && InternalApplicationMode.PITCHf_x == context.InternalApplicationMode)
			{
				// The following sets the data grids first since the column indexes
				// are the same on both grids. Beware if not.
				Font newFont = new Font("Arial", 9, FontStyle.Bold);
				dgFixed.ColumnHeadersDefaultCellStyle.Font = newFont;
				dgDataPages.ColumnHeadersDefaultCellStyle.Font = newFont;
			}

			// Runs last, because it reads the column widths set up for the current series part.
			this.FixSeriesFieldsWidths();
		}
		#endregion Resize

		#region FixSeriesFieldsWidths
		/// <summary>
		/// Controls the widths of the data fields in the data source grid.
		/// </summary>
		private void FixSeriesFieldsWidths()
		{
			if (null == seriesFields)
			{
				return;
			}

			// Series columns start at index 3, after the checkbox, delete and note columns.
			int seriesIndex = 3; // fourth is the default for the first part of the fixed grid.
			// Widths are redistributed only when every series column exists. Otherwise the indexes
			// below would run past the column list.
			if (dgFixed.Columns.Count >= seriesIndex + seriesFields.Count)
			{
				// Get total width to use.
				int columnWidths = 0;
				for (int i = 0; i < seriesFields.Count; ++i)
				{
					columnWidths += dgFixed.Columns[seriesIndex + i].Width;
				}

				// Set the width proportionally.
				for (int i = 0; i < seriesFields.Count; ++i)
				{
					// The summed width is split by the factor for each field. For example, 3
					// columns of 100 give 300, and a factor of 0.5 gives 150 pixels.
					dgFixed.Columns[seriesIndex + i].Width = (int)(columnWidths * this.getSeriesFieldWidth(seriesFields[i]));
				}
			}
		}

		#endregion FixSeriesFieldsWidths

		#region dgDataPages_CellFormatting
		/// <summary>
		/// Formats the cell contents for dgDataPages (by event handling).
		/// </summary>
		/// <param name="sender">See windows form reference.</param>
		/// <param name="e">See windows form reference.</param>
		/// <remarks>
		/// This formatting changes the contents of the display information,
		/// but not the contents of the data grid source.
		/// </remarks>
		private void dgDataPages_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Protect against possible errors by first checking if strokesBS contains an element
			// at that index before proceeding.
			if (e.ColumnIndex >= 0)
			{
				// Protect against out of index.
				if (strokesBS.Count <= e.RowIndex)
				{
					return;
				}

				StrokeManager manager = StrokeManager.Instance;

				e.Value = manager.GetFormatVal(dgDataPages, e, false);

				e.CellStyle = manager.GetStrokesCellStyle(this.dgDataPages, e);
                // internal application uses a larger font for a smaller part of the screen,
				// thus must limit the font and all grids or widths change inappropriately                
                if (context.InternalApplicationMode == InternalApplicationMode.PITCHf_x)
                {
                    e.CellStyle.Font = new Font(this.Font.FontFamily, 13f);
                }

			}
		}
		#endregion dgDataPages_CellFormatting

		#region FilterSeriesFields
		/// <summary>
		/// Performs a filtration of the series fields containing.
		/// </summary>
		/// <remarks>
		/// All fields containing <value>"SessionGuid"</value> are removed, as
		/// they cannot be handled by the grid implementation. If this function
		/// is not called when assigning series fields, the grid will malfunction.
		/// </remarks>
		private void FilterSeriesFields()
		{
			if (null == this.seriesFields)
			{
				return;
			}

			// SessionGuid must be removed as it does not exist in Stroke.
			if (seriesFields.Contains("SessionGuid"))
			{
				// Remove deletes only the first occurrence, so a duplicated SessionGuid entry
				// would remain.
				this.seriesFields.Remove("SessionGuid");
			}
		}
		#endregion FilterSeriesFields

		#region SetUpFixedDataGrid
		/// <summary>
		/// Called once to setup the fixed part of the grid.
		/// </summary>
		private void SetUpFixedDataGrid()
		{
            if (null == seriesFields)
			{
				return;
			}

			#region Own Fields
			// The Add order below fixes the column indexes 0, 1 and 2, which CellClick and
			// CellPainting rely on.
			DataGridViewCheckBoxColumn column1 = new DataGridViewCheckBoxColumn(false);
			column1.CellTemplate = new DataGridViewCheckBoxCellGALVOTIX();
			column1.SortMode = DataGridViewColumnSortMode.NotSortable;
			column1.DisplayIndex = 0;
			column1.DataPropertyName = "UseInStatistics";
			column1.FalseValue = false;
			column1.TrueValue = true;
			column1.Name = "StrokeVisible";
			column1.HeaderText = "\n\n";
			column1.Width = 40;

            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            column2.HeaderText = string.Empty; // Unused
            column2.Width = 40;
            // Bound to a property so that the cell has a non-null value, which CellPainting
            // requires before drawing the delete button.
            column2.DataPropertyName = "UseInStatistics";
            column2.DisplayIndex = 1;
            column2.ReadOnly = true;
            column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // The delete column's visibility follows the comment button flag at setup time.
            column2.Visible = showStrokeCommentButton;
            column2.Name = "DeleteStroke";

			DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
			column3.SortMode = DataGridViewColumnSortMode.NotSortable;
			column3.HeaderText = string.Empty; // Unused
			column3.Width = 40;
			column3.DataPropertyName = "DataNote";
			column3.DisplayIndex = 2;
			column3.ReadOnly = true;
			column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			column3.Visible = showStrokeCommentButton;
			column3.Name = "StrokeNotes";
			#endregion Own Fields

			DataGridViewColumn[] columns = new DataGridViewColumn[seriesFields.Count];
			for (int i = 0; i < seriesFields.Count; ++i)
			{
				string seriesField = seriesFields[i];
				columns[i] = new DataGridViewTextBoxColumn();
				columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
				columns[i].DisplayIndex = 3 + i;
				// Guid fields bind to their display name property, while the column name keeps the
				// series field. For example, "ClubGuid" binds to ClubName but is named ClubGuid.
				columns[i].DataPropertyName = GetShowableFieldForSeriesField(seriesField);
				columns[i].Name = seriesField;
				columns[i].ReadOnly = true;
				columns[i].HeaderText = string.Empty;
				columns[i].Visible = true;
				columns[i].Width = seriesFieldWidth;
				columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			}

			// Existing columns are removed, so repeated assignment of SeriesFields does not
			// duplicate columns.
			dgFixed.Columns.Clear();
			dgFixed.Columns.Add(column1);
			dgFixed.Columns.Add(column2);
			dgFixed.Columns.Add(column3);
			foreach (DataGridViewColumn column in columns)
			{
				dgFixed.Columns.Add(column);
			}
		}
		#endregion SetUpFixedDataGrid

		#region SetUpDataPages
        /// <summary>
        /// Sets up the data grid data fields and sets names and widths according
        /// to the given parameters.
        /// </summary>
        /// <remarks>
        /// To use this functionallity properly, both <see cref="itemsPerPage"/> and 
        /// <see cref="dataFields"/> needs to be defined. Failing in doing this will make
        /// the grid fail as well.
        /// </remarks>
		private void SetUpDataPages()
		{
			if (dataFields == null)
			{
				return;
			}

			// The theme style is applied before the columns are built, so the new columns take it
			// as their default.
			this.dgDataPages.DefaultCellStyle = this.context.ActiveTheme.SyvatroStyle.GetDGVCellStyle(this.dgDataPages.DefaultCellStyle);

            // Calculate width.
			int pageFieldWidth = this.getDataPagesColumnWidth();

            DataGridViewColumn[] columns = new DataGridViewColumn[this.dataFields.Count];
			for (int i = 0; i < this.dataFields.Count; ++i)
			{
				columns[i] = new DataGridViewTextBoxColumn();
				columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
				columns[i].DisplayIndex = i;
				// The identifier binds the column to a Stroke property, and the field name is the
				// key for looking up the column by name.
				columns[i].DataPropertyName = this.dataFields[i].dataFieldIdentifier;
				columns[i].Name = this.dataFields[i].fieldName;
				columns[i].ReadOnly = true;
				columns[i].Visible = true;
				columns[i].Width = pageFieldWidth;
				columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			}

			// All page columns are replaced on every call, so changing ItemsPerPage rebuilds the
			// columns and drops earlier header texts.
			this.dgDataPages.Columns.Clear();
			foreach (DataGridViewColumn column in columns)
			{
				this.dgDataPages.Columns.Add(column);
			}
		}
		#endregion SetUpDataPages

		#region getDataPagesColumnWidth
		/// <summary>
		/// Calculates the data pages column width from the information available.
		/// </summary>
		/// <returns>The calculated width, rounded up to the next pixel.</returns>
		private int getDataPagesColumnWidth()
		{
			// The width rounds up to whole pixels so the columns of one page fill the grid. 600 /
			// 4 = 150 stays 150. 601 / 4 = 150.25 rounds to 150 and is raised to 151. 150.75
			// rounds to 151 directly.
			double retWidth = (float)this.dgDataPages.Width / 
				(float)this.itemsPerPage;

			double roundedWidth = Math.Round(
				retWidth);

			// Always use the next pixel.
			if (retWidth > roundedWidth)
			{
				++roundedWidth;
			}

			return (int)roundedWidth;
		}
		#endregion getDataPagesColumnWidth

        #region UpdateTitleUnits
        public void UpdateTitleUnits()
		{
			if (null == this.dataFields)
			{
				return;
			}

			StrokeManager manager = StrokeManager.Instance;
			for (int i = 0; i < this.dataFields.Count; ++i)
			{
				SeriesStatsGrid.DataField dataField = this.dataFields[i];
				// Column i must belong to dataFields[i], so this must run after SetUpDataPages has
				// rebuilt the columns.
				DataGridViewColumn column = dgDataPages.Columns[i];

				column.HeaderText = string.Empty;
				// A field with an empty identifier gets a blank header. Others show the header
				// text and, on a second line, the unit, for example "Speed\n[unit]". The headers
				// wrap, so the line break is shown.
				if (!string.Empty.Equals(dataField.dataFieldIdentifier))
				{
					column.HeaderText = dataField.columnHeaderText + "\n[" + GALVOTIX.Data.UnitConverter.GetMetricsString(
						manager.getUnitMetrics(dataField.dataFieldIdentifier)) + "]";
				}
			}
		}
		#endregion UpdateTitleUnits

        #region UnBind

        /// <summary>
        /// Kills the binding between the grids. This is useful both in setup, where the properties must be sucessfully
        /// assigned before exposing the grids, and in the destructor, where it is very much needed.
        /// </summary>
        public void UnBindDataGrids()
        {
            if (this.dgDataPages != null)
            {
                this.dgDataPages.DataSource = null;
            }
            if (this.dgFixed != null)
            {
                this.dgFixed.DataSource = null;
            }
        }

        #endregion UnBind

        #region Bind
        /// <summary>
		/// Reassignes the binding between the grids and the strokes.
		/// </summary>
		/// <remarks>
		/// This function is needed Each time the strokes change, else the grids will
		/// become untooched.
		/// 
		/// Since binding is a matter of data, it has been moved from the designer generated
		/// methods to here to allow full access.
		/// </remarks>
		public void BindDataGrids()
		{
            if (strokesBS == null)
            {
                return;
            }

            // First clear the data source.
            strokesBS.Clear();
			foreach (Stroke stroke in this.strokeList)
			{
				strokesBS.Add(stroke);
			}
			this.dgFixed.DataSource = strokesBS;
			this.dgDataPages.DataSource = strokesBS;
		}
		#endregion Bind

		#region GetSeriesStrokes
		/// <summary>
		/// Gets a list of the strokes that are valid in the current series.
		/// </summary>
		/// <returns>A list of valid strokes. The list may be empty, but never null.</returns>
		private List<Stroke> GetSeriesStrokes(StrokeSeries series)
		{
			List<Stroke> ret_strokes = new List<Stroke>();

			// NULL is given when the control is initialized.
			if (null == series)
			{
				return ret_strokes;
			}

			ret_strokes = this.strokeList.FindAll(
				delegate(Stroke stroke)
				{
					bool ret_val = true;

					// A stroke must belong to the series' session. Each listed series field can
					// only exclude it further, so with no series fields the session match alone
					// decides.
					if (stroke.SessionGuid != series.SessionGuid)
					{
						ret_val = false;
					}

					// Test all fields in the stroke series if any exists and
					// adjust the return value accordingly to each test result.
					foreach (string field in this.seriesFields ?? new List<string>())
					{
                        // Fields other than the listed identifiers, such as GroupGuid, do not
                        // filter strokes.
                        switch (field)
						{
                            case "PlayerGuid":
                                // Each check applies only when the stroke carries golf or baseball
                                // conditions. A stroke without them passes the checks of that
                                // sport.
                                if (null != stroke.StrokeConditionsGolf && ((IUserConditions)stroke.StrokeConditionsGolf.Player).Guid != ((IUserConditions)series.GolfPlayer).Guid)
                                {
                                    ret_val = false;
                                }
                                break;
                            case "ClubGuid":
                                if (null != stroke.StrokeConditionsGolf && stroke.StrokeConditionsGolf.Club.Guid != series.GolfClub.Guid)
                                {
                                    ret_val = false;
                                }
                                break;
                            case "BallGuid":
                                if (null != stroke.StrokeConditionsGolf && stroke.StrokeConditionsGolf.Ball.Guid != series.GolfBall.Guid)
                                {
                                    ret_val = false;
                                }
                                break;
                            case "PitcherGuid":
                                if (null != stroke.StrokeConditionsBaseball && ((IUserConditions)stroke.StrokeConditionsBaseball.Pitcher).Guid != ((IUserConditions)series.Pitcher).Guid)
                                {
                                    ret_val = false;
                                }
                                break;
                            case "BatterGuid":
                                if (null != stroke.StrokeConditionsBaseball && ((IUserConditions)stroke.StrokeConditionsBaseball.Batter).Guid != ((IUserConditions)series.Batter).Guid)
                                {
                                    ret_val = false;
                                }
                                break;
                            case "BatGuid":
                                if (null != stroke.StrokeConditionsBaseball && stroke.StrokeConditionsBaseball.Bat.Guid != series.BaseballBat.Guid)
                                {
                                    ret_val = false;
                                }
                                break;
                            case "BaseballBallGuid":
                                if (null != stroke.StrokeConditionsBaseball && stroke.StrokeConditionsBaseball.Ball.Guid != series.BaseballBall.Guid)
                                {
                                    ret_val = false;
                                }
                                break;
						}
					}

					return ret_val;
				});

            return ret_strokes;
		}
		#endregion GetSeriesStrokes

        #region Column&RowManipulation
        private void dgFixed_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (vScrollBarStrokes.InvokeRequired)
            {
                return;
            }
            this.UpdateScrollBarsNeeded();
            this.UpdateScrollBarsPositionMax();
        }

        public void UpdateScrollBarsNeeded()
        {
            // For example, 10 strokes at a row height of 35 give 350 pixels, plus a header of 40
            // gives 390. Against a grid height of 340 that enables the scroll bar.
            int strokeGridHeight = strokesBS.Count * dgDataPages.RowTemplate.Height;
            // The header should only be added to te height if it's enabled.
            if (dgDataPages.ColumnHeadersVisible)
            {
                strokeGridHeight += dgDataPages.ColumnHeadersHeight;
            }

            // Conditional display of the scroll bar shows much less visually
            // while still providing the desired visual informaton.
            if (strokeGridHeight > dgDataPages.Height)
            {
                vScrollBarStrokes.Enabled = true;
            }
            else
            {
                vScrollBarStrokes.Enabled = false;
            }
        }

        private void UpdateScrollBarsPositionMax()
        {
            int stroke_count = strokesBS.Count;
            // Special case:
            // When no strokes are loaded, the scroll bar should do nothing.
            if (0 == stroke_count)
            {
                return;
            }

            // The values 'position_max' is given to the vertical scroll bar. This
            // value is used to calculate the ThumbnailHeight which should represent
            // the percentage of strokes visible.
            this.vScrollBarStrokes.position_max = (stroke_count - dgDataPages.DisplayedRowCount(false));

            this.vScrollBarStrokes.Invalidate();
        }

        #endregion Column&RowManipulation

        #region ColumnVerticalScroll
        /// <summary>
        /// Called when a scrollbar action is performed in Stats.
        /// </summary>
        /// <param name="sender">Unspecified control.</param>
        /// <param name="e">Event specific information. See ScrollEventHandler.</param>
        private void dgFixed_Scroll(object sender, ScrollEventArgs e)
        {
            // only send action if the vertical scroll bar was used.
            // if not, the vertical changed event wont be called and therefore there is no need for this function.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                // Vertical scrolling in the fixed grid is forwarded so that the custom scroll bar
                // follows either grid.
                this.dgDataPages_Scroll(sender, e);
            }
        }

        /// <summary>
        /// Called when a scrollbar action is performed in the Data Pages (the data part).
        /// </summary>
        /// <param name="sender">Unspecified control.</param>
        /// <param name="e">Event specific information. See ScrollEventHandler.</param>
        private void dgDataPages_Scroll(object sender, ScrollEventArgs e)
        {
            // only send action if the vertical scroll bar was used.
            // if not, the vertical changed event wont be called and therefore there is no need for this function.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                vScrollBarStrokes.position = e.NewValue;
            }
        }

        /// <summary>
        /// Called when the scrollbar value has changed.
        /// </summary>
        /// <param name="sender">Unspecified.</param>
        /// <param name="e">Unspecified.</param>
        /// <remarks>
        /// The first displayed row of both grids is moved to the visible row
        /// matching the scroll bar position.
        /// </remarks>
        private void vScrollBar_positionChanged(object sender, EventArgs e)
        {
            int row_index = 0;

            // Walks Position steps over visible rows starting from row 0. Position 0 keeps row 0,
            // and Position 3 lands on the third visible row after it.
            for (int i = 0; i < vScrollBarStrokes.Position; ++i)
            {
                row_index = dgDataPages.Rows.GetNextRow(row_index, DataGridViewElementStates.Visible);
            }

            // GetNextRow returns -1 when no further visible row exists. The range test then skips
            // the scroll, so the grids never receive an invalid first row.
            if (0 <= row_index && row_index < dgDataPages.Rows.Count)
            {
                // Both grids are scrolled to the same row because they share one binding source
                // and must stay aligned row by row.
                this.dgDataPages.FirstDisplayedScrollingRowIndex = row_index;
                dgDataPages.Refresh();
                this.dgFixed.FirstDisplayedScrollingRowIndex = row_index;
                dgFixed.Refresh();
            }
        }
        #endregion ColumnVerticalScroll

		#region SetUpPagesNames
		/// <summary>
		/// Sets up the names of the pages in the page control.
		/// </summary>
		private void SetUpPagesNames()
		{
			if (null == dataFields)
			{
				return;
			}

			// Ensure that a list of pages exists.
			if (null == pages)
			{
				pages = new List<PagerGALVOTIX.Page>();
			}

			// Calculate the number of pages that are currently available.
			// Use integer division.
			int pageCount = dataFields.Count / this.itemsPerPage;
			// Always include a new page if the last page is not full.
			if (dataFields.Count % this.itemsPerPage != 0)
			{
				++pageCount;
			}

			// Add all the pages required.
			while (pages.Count < pageCount)
			{
				pages.Add(new PagerGALVOTIX.Page(string.Format("Page {0}",
					pages.Count + 1)));
			}
			// Surplus pages are cut from the end, so the first pageCount pages keep their identity
			// and names.
			if (pages.Count > pageCount)
			{
				pages.RemoveRange(pageCount, pages.Count - pageCount);
			}

			// The pager receives the same list instance as this control, so later changes to pages
			// also change the pager's list.
			pager.Pages = pages;
		}
		#endregion SetUpPagesNames

        #region pager_OnPageChanged
        private void pager_OnPageChanged(PagerGALVOTIX.Page oldPage, PagerGALVOTIX.Page newPage)
		{
			log.Debug("pager_OnPageChanged");
			SetCurrentPage(newPage);
		}
		#endregion pager_OnPageChanged

		#region dgDataPages_RowEnter
		/// <summary>
		/// RowEnter event handler for the dgDataPages.
		/// </summary>
		/// <param name="sender">See windows form reference.</param>
		/// <param name="e">See windows form reference.</param>
		private void dgDataPages_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (OnActualSelectedStrokeChanged != null)
				{
					// The row index selects the stroke in the shared binding source. Any failure
					// is logged and does not reach the grid.
					OnActualSelectedStrokeChanged(e.RowIndex, (Stroke)strokesBS.List[e.RowIndex]);
				}

				log.Debug("dgDataPages_RowEnter");
				// Selecting a row can move the horizontal scroll, so the current page is applied
				// again.
				SetCurrentPage(pager.CurrentPage);
			}
			catch (Exception x)
			{
				ErrorManager.LogDebug(log, "dgDataPages_RowEnter", x);
			}
		}
		#endregion dgDataPages_RowEnter

		#region dgDataPages_SelectionChanged
		/// <summary>
		/// SelectionChanged event handler for the dgDataPages.
		/// </summary>
		/// <param name="sender">See windows form reference.</param>
		/// <param name="e">See windows form reference.</param>
		/// <remarks>
		/// This update is not mutual for the stats grid and the main grid.
		/// </remarks>
		private void dgDataPages_SelectionChanged(object sender, EventArgs e)
		{
			log.Debug("dgDataPages_SelectionChanged");
			SetCurrentPage(pager.CurrentPage);
		}
		#endregion dgDataPages_SelectionChanged

		#region dgFixed_CellClick
		/// <summary>
		/// Cell clicked event handler for the dgFixed.
		/// </summary>
		/// <param name="sender">See windows form reference.</param>
		/// <param name="e">See windows form reference.</param>
		/// <remarks>
		/// This function handles the visibility check-boxes, the delete
		/// button and the stroke comment button.
		/// </remarks>
		private void dgFixed_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
			{
				// StrokeVisible column
				if (e.ColumnIndex == 0)
				{
					// The 10 ms timer defers the notification until the click has been processed.
					// Several clicks before the tick produce a single notification.
					timerVisibilityChanged.Enabled = true;
				}
				// Delete Stroke
				else if (e.ColumnIndex == 1)
				{
					// Deletion runs only when OnStrokeDeletedFromStats has a listener. Without
					// one, a click on the delete column does nothing.
					if (OnStrokeDeletedFromStats != null)
					{
						// The stroke is looked up by its guid in the StrokeManager list, so the
						// manager's own instance is removed and not only the bound row item.
						Guid strokeGuid = ((Stroke)strokesBS[e.RowIndex]).StrokeGuid;
						Stroke selectedStroke = StrokeManager.Instance.StrokesList.Find(
							delegate(Stroke stroke)
							{
								return strokeGuid.Equals(stroke.StrokeGuid);
							});

						StrokeDataEventArgs vEventArgs = new StrokeDataEventArgs(selectedStroke);
						if (null == selectedStroke)
						{
							ErrorManager.LogError(log, "dgFixed_CellClick:OnStrokeDeletedFromStats", "Stroke was not found.");
							return;
						}

						StrokeDataDeletionEventArgs deletionArgs = new StrokeDataDeletionEventArgs(selectedStroke);
						// Listeners may set Cancel to keep the stroke. With no listener, the
						// deletion proceeds.
						if (OnBeforeStrokeDelete != null)
						{
							OnBeforeStrokeDelete(this, deletionArgs);
						}

						// If no updater sets the cancel-mark to TRUE.
						if (!deletionArgs.Cancel)
						{
							// Remove the stroke from the StrokeManager list.
							StrokeManager.Instance.RemoveStroke(selectedStroke, true);

							// Call the forwarding operation.
							if (OnStrokeDeletedFromStats != null)
							{
								// The row index is passed boxed as object, matching the
								// StrokeDeletedFromStats signature.
								OnStrokeDeletedFromStats(e.RowIndex, vEventArgs);
							}
						}
					}
				}
				// Edit Stroke Comment
				else if (e.ColumnIndex == 2)
				{
					if (OnEditStrokeButtonPressed != null)
					{
						Guid strokeGuid = ((Stroke)strokesBS[e.RowIndex]).StrokeGuid;
						Stroke selectedStroke = StrokeManager.Instance.StrokesList.Find(
							delegate(Stroke stroke)
							{
								return strokeGuid.Equals(stroke.StrokeGuid);
							});
						// Listeners of OnEditStrokeButtonPressed receive a null stroke when the
						// guid is not found. The event still fires after the error is logged.
						if (null == selectedStroke)
						{
							ErrorManager.LogError(log, "dgFixed_CellClick", "Stroke was not found.");
						}
						OnEditStrokeButtonPressed(e.RowIndex, selectedStroke);
					}
				}
			}
		}
		#endregion dgFixed_CellClick

		#region timerVisibilityChanged_Tick
		/// <summary>
		/// Tick event handler for the timerVisibilityChanged.
		/// </summary>
		/// <param name="sender">See windows form reference.</param>
		/// <param name="e">See windows form reference.</param>
		private void timerVisibilityChanged_Tick(object sender, EventArgs e)
		{
			// Must commit the check-marks before reading there values,
			// otherwise the values cannot appear.
			dgFixed.CommitEdit(DataGridViewDataErrorContexts.CurrentCellChange);
			// Disabling the timer in its own tick makes it fire once per start.
			timerVisibilityChanged.Enabled = false;
			if (OnStrokesVisibilityChanged != null)
			{
				OnStrokesVisibilityChanged();
			}
		}
		#endregion timerVisibilityChanged_Tick

		#region RemoveHandlersFromPagers
		private void RemoveHandlersFromPagers()
		{
			foreach (PagerGALVOTIX pagerCounter in pagers)
			{
				pagerCounter.OnPageChanged -= new PageChanged(this.pager_OnPageChanged);
			}
		}
		#endregion RemoveHandlersFromPagers

		#region dgFixed_CellPainting
		private void dgFixed_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex < 0)
			{
				return;
			}

			// Columns 1 and 2 are the delete and note buttons. The indexes depend on the order in
			// which SetUpFixedDataGrid adds its columns.
			if (e.ColumnIndex == 1 || e.ColumnIndex == 2)
			{
				// The icon area is a centred square as large as the shorter cell side. For a 40 by
				// 35 cell: s = 35, x = (40 - 35 + 1) / 2 = 3, y = 0, giving a 34 by 34 square at
				// offset (3, 0).
				int s = System.Math.Min(e.CellBounds.Width, e.CellBounds.Height);
				float x = (e.CellBounds.Width - s + 1) / 2.0F;
				float y = (e.CellBounds.Height - s) / 2.0F;
				Rectangle cellBoundsToPaint = new Rectangle(
					e.CellBounds.X + (int)x, e.CellBounds.Y + (int)y, s-1, s-1);
				Brush brushGridColor = new SolidBrush(dgFixed.GridColor);
				Brush brushCellStyle = new SolidBrush(e.CellStyle.BackColor);
				Pen gridPen = new Pen(brushGridColor);
				// The whole cell is filled and the bottom and right grid lines are redrawn by
				// hand, because e.Handled below suppresses the default painting.
				e.Graphics.FillRectangle(brushCellStyle, e.CellBounds);
				e.Graphics.DrawLine(gridPen, e.CellBounds.Left, e.CellBounds.Bottom - 1,
					e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
				e.Graphics.DrawLine(gridPen, e.CellBounds.Right - 1, e.CellBounds.Top,
					e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);

				if (e.ColumnIndex == 1 && e.Value != null)
				{
					try
					{
						bool comment_exist = e.Value.ToString() != string.Empty;

						e.PaintBackground(cellBoundsToPaint, true);
						BorderHelper borderHelper = new BorderHelper(cellBoundsToPaint);
						borderHelper.SetActionBorders();
						borderHelper.FillBackground = !comment_exist;
						borderHelper.DrawBorder(e.Graphics);
						GraphicsPath path = GUIBase.GetRoundedRectPath(cellBoundsToPaint, 8);

						if (comment_exist)
						{
							iconImage = GraphicsResources.cross_red;
						}
						else
						{
							iconImage = GraphicsResources.note_on_green_off;
						}
						e.Graphics.DrawImageUnscaled(iconImage, e.CellBounds.X + (int)x - 1, e.CellBounds.Y + (int)y);

					}
					catch (Exception ex)
					{
						ErrorManager.LogDebug(log, "dgFixed_CellPainting:DeleteImage", ex);
					}
				}
				else if (e.ColumnIndex == 2 && e.Value != null)
				{
					try
					{
						bool comment_exist = e.Value.ToString() != string.Empty;

						e.PaintBackground(cellBoundsToPaint, true);
						BorderHelper borderHelper = new BorderHelper(cellBoundsToPaint);
						borderHelper.SetActionBorders();
						borderHelper.FillBackground = !comment_exist;
						borderHelper.DrawBorder(e.Graphics);
						GraphicsPath path = GUIBase.GetRoundedRectPath(cellBoundsToPaint, 8);

						if (comment_exist)
						{
							iconImage = GraphicsResources.note_on_green;
						}
						else
						{
							iconImage = GraphicsResources.note_on_green_off;
						}
						e.Graphics.DrawImageUnscaled(iconImage, e.CellBounds.X + (int)x - 1, e.CellBounds.Y + (int)y);

					}
					catch (Exception ex)
					{
						ErrorManager.LogDebug(log, "dgFixed_CellPainting:NoteImage", ex);
					}
				}

				// The brushes and the pen are created for every painted button cell and released
				// here.
				brushGridColor.Dispose();
				brushCellStyle.Dispose();
				gridPen.Dispose();
				// Marks the cell as painted so DataGridView skips its own painting of it.
				e.Handled = true;
			}
		}
		#endregion dgFixed_CellPainting

		#region dgFixed_DataError
		/// <summary>
		/// Handles data errors in the dgFixed grid.
		/// </summary>
		/// <param name="sender">Standard sender object.</param>
		/// <param name="e">Event related information.</param>
		/// <remarks>
		/// On GUI errors in dgFixed, these errors are handled and prevented from
		/// crashing on handler-less error events.
		/// 
		/// All errors caught are typically not reproducable.
		/// </remarks>
		private void dgFixed_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Skip index of out bounds errors
			if (e.Exception.GetBaseException() is System.IndexOutOfRangeException)
			{
				return;
			}

			// Only log errors every five seconds to prevent congestion.
			int currentTime = System.Environment.TickCount;
			// TickCount is in milliseconds, so errors are logged at most once per 5000 ms. For
			// example, with a last log at 10000, nothing is logged until the tick count passes
			// 15000.
			if (lastLogTime + 5000 < currentTime)
			{
                ErrorManager.LogError(log, "dgFixed_DataError",
                    "Row = [" + e.RowIndex + "], Column = [" + e.ColumnIndex + "]");
                ErrorManager.LogError(log, "dgFixed_DataError", e.Exception);
                // lastLogTime is shared with dgDataPages_DataError, so an error logged in either
                // grid silences both for five seconds.
                lastLogTime = currentTime;
            }
		}
		#endregion dgFixed_DataError

		#region dgDataPages_DataError
		/// <summary>
		/// Handles data errors in the dgDataPages grid.
		/// </summary>
		/// <param name="sender">Standard sender object.</param>
		/// <param name="e">Event related information.</param>
		/// <remarks>
		/// On GUI errors in dgDataPages, these errors are handled and prevented from
		/// crashing on handler-less error events.
		/// 
		/// All errors caught are typically not reproducable.
		/// </remarks>
		private void dgDataPages_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Skip index of out bounds errors
			if (e.Exception.GetBaseException() is System.IndexOutOfRangeException)
			{
				return;
			}

			// Only log errors every five seconds to prevent congestion.
			int currentTime = System.Environment.TickCount;
			// Shares lastLogTime with dgFixed_DataError, so the five second window covers both
			// grids together.
			if (lastLogTime + 5000 < currentTime)
			{
                ErrorManager.LogError(log, "dgDataPages_DataError",
                    "Row = [" + e.RowIndex + "], Column = [" + e.ColumnIndex + "]");
                ErrorManager.LogError(log, "dgDataPages_DataError", e.Exception);
                lastLogTime = currentTime;
            }
		}
		#endregion dgDataPages_DataError

		#region OnPaint
		/// <summary>
		/// Callback called during windows painting sequences.
		/// </summary>
		/// <param name="e">
		///	Reference to the parameter class with all available information
		/// about the painting.
		/// </param>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			System.Drawing.Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.TextRenderingHint = TextRenderingHint.AntiAlias;

			string showText = string.Empty;

			// The overlay text is drawn only in normalized mode. Otherwise an empty string is
			// drawn.
			if (StrokeDataType.Normalized == GALVOTIX.Data.Context.Instance.StrokeDataType)
			{
				showText += "NORMALIZED";
			}

			StringFormat sf = new StringFormat();
			sf.LineAlignment = StringAlignment.Near;
			sf.Alignment = StringAlignment.Near;

            GALVOTIXTypes.DrawShadowedText(g, showText, this.Font, new PointF(1.0f, 0f), Brushes.LightGreen, Brushes.Black, sf);
		}
		#endregion OnPaint

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			// Handlers are removed whether or not disposing is true.
			this.RemoveHandlersFromPagers();

			base.Dispose(disposing);
		}
		#endregion Dispose

		#region InitializeComponent
		/// <summary>
		/// Function containing the designer generated components code.
		/// 
		/// This function adds all the control and configures the grid. This
		/// functions is the same as, if moved to the constructor, appended
		/// to the constructor and is in no way differing for a code generation
		/// and standard coding in this view.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			this.dgFixed = new System.Windows.Forms.DataGridView();
			this.vScrollBarStrokes = new GALVOTIX.Graphics.Controls.VScrollBar();
			this.dgDataPages = new System.Windows.Forms.DataGridView();
			this.pager = new GALVOTIX.Graphics.Controls.PagerGALVOTIX();
			this.timerVisibilityChanged = new System.Windows.Forms.Timer(this.components);
			this.strokesBS = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dgFixed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgDataPages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.strokesBS)).BeginInit();
			this.SuspendLayout();
			// 
			// dgFixed
			// 
			this.dgFixed.AllowDrop = true;
			this.dgFixed.AllowUserToAddRows = false;
			this.dgFixed.AllowUserToResizeColumns = false;
			this.dgFixed.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
			this.dgFixed.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgFixed.AutoGenerateColumns = false;
			this.dgFixed.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.dgFixed.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgFixed.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkGreen;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgFixed.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgFixed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgFixed.DataSource = this.strokesBS;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgFixed.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgFixed.GridColor = System.Drawing.Color.Green;
			this.dgFixed.Location = new System.Drawing.Point(0, 40);
			this.dgFixed.MultiSelect = false;
			this.dgFixed.Name = "dgFixed";
			this.dgFixed.RowHeadersVisible = false;
			this.dgFixed.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
			this.dgFixed.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgFixed.RowTemplate.Height = 35;
			this.dgFixed.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgFixed.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dgFixed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgFixed.Size = new System.Drawing.Size(300, 340);
			this.dgFixed.TabIndex = 0;
			this.dgFixed.VirtualMode = true;
			this.dgFixed.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgFixed_CellClick);
			this.dgFixed.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(dgFixed_DataBindingComplete);
			this.dgFixed.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(dgFixed_CellPainting);
			this.dgFixed.Scroll += new System.Windows.Forms.ScrollEventHandler(dgFixed_Scroll);
			this.dgFixed.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(dgFixed_DataError);
			// 
			// vScrollBarStrokes
			// 
			this.vScrollBarStrokes.AutoResize = false;
			this.vScrollBarStrokes.AutoUpdate = true;
			this.vScrollBarStrokes.BackColor = System.Drawing.Color.Transparent;
			this.vScrollBarStrokes.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.vScrollBarStrokes.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.vScrollBarStrokes.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.vScrollBarStrokes.Hidden = false;
			this.vScrollBarStrokes.Location = new System.Drawing.Point(906, 40);
			this.vScrollBarStrokes.MouseShow = true;
			this.vScrollBarStrokes.Name = "vScrollBarStrokes";
			this.vScrollBarStrokes.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.vScrollBarStrokes.ObjectGroup = null;
			this.vScrollBarStrokes.ObjectIsArrangeable = false;
			this.vScrollBarStrokes.ObjectIsHidden = false;
			this.vScrollBarStrokes.ObjectIsScalable = false;
			this.vScrollBarStrokes.ObjectOrder = 0;
			this.vScrollBarStrokes.position = 0;
			this.vScrollBarStrokes.Position = 0;
			this.vScrollBarStrokes.position_max = 100;
			this.vScrollBarStrokes.position_min = 0;
			this.vScrollBarStrokes.Size = new System.Drawing.Size(40, 340);
			this.vScrollBarStrokes.TabIndex = 2;
			this.vScrollBarStrokes.positionChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(vScrollBar_positionChanged);
			// 
			// dgDataPages
			// 
			this.dgDataPages.AllowUserToAddRows = false;
			this.dgDataPages.AllowUserToDeleteRows = false;
			this.dgDataPages.AllowUserToResizeColumns = false;
			this.dgDataPages.AllowUserToResizeRows = false;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.Black;
			this.dgDataPages.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			this.dgDataPages.AutoGenerateColumns = false;
			this.dgDataPages.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.dgDataPages.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgDataPages.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.DarkGreen;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgDataPages.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.dgDataPages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgDataPages.DataSource = this.strokesBS;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgDataPages.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgDataPages.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dgDataPages.GridColor = System.Drawing.Color.Green;
			this.dgDataPages.Location = new System.Drawing.Point(306, 40);
			this.dgDataPages.MultiSelect = false;
			this.dgDataPages.Name = "dgDataPages";
			this.dgDataPages.ReadOnly = true;
			this.dgDataPages.RowHeadersVisible = false;
			this.dgDataPages.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			this.dgDataPages.RowTemplate.Height = 35;
			this.dgDataPages.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgDataPages.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dgDataPages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgDataPages.Size = new System.Drawing.Size(600, 340);
			this.dgDataPages.TabIndex = 5;
			this.dgDataPages.VirtualMode = true;
			this.dgDataPages.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgDataPages_RowEnter);
			this.dgDataPages.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgDataPages_CellFormatting);
			this.dgDataPages.Scroll += new System.Windows.Forms.ScrollEventHandler(dgDataPages_Scroll);
			this.dgDataPages.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(dgDataPages_DataError);
			this.dgDataPages.SelectionChanged += new System.EventHandler(dgDataPages_SelectionChanged);
			// 
			// pager
			// 
			this.pager.AutoResize = false;
			this.pager.AutoUpdate = true;
			this.pager.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.pager.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.pager.ButtonWidth = 40;
			this.pager.CurrentPage = null;
			this.pager.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.pager.Hidden = false;
			this.pager.Location = new System.Drawing.Point(306, 0);
			this.pager.MouseShow = true;
			this.pager.Name = "pager";
			this.pager.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.pager.ObjectGroup = null;
			this.pager.ObjectIsArrangeable = false;
			this.pager.ObjectIsHidden = false;
			this.pager.ObjectIsScalable = false;
			this.pager.ObjectOrder = 0;
			this.pager.Pages = null;
			this.pager.Size = new System.Drawing.Size(600, 46);
			this.pager.TabIndex = 7;
			this.pager.OnPageChanged += new GALVOTIX.Graphics.Controls.PageChanged(this.pager_OnPageChanged);
			// 
			// timerVisibilityChanged
			// 
			this.timerVisibilityChanged.Interval = 10;
			this.timerVisibilityChanged.Tick += new System.EventHandler(this.timerVisibilityChanged_Tick);
			// 
			// strokesBS
			// 
			this.strokesBS.DataSource = typeof(GALVOTIX.Data.Stroke);
			// 
			// StrokesStatsGrid
			// 
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.pager);
			this.Controls.Add(this.dgDataPages);
			this.Controls.Add(this.vScrollBarStrokes);
			this.Controls.Add(this.dgFixed);
			this.Name = "StrokesStatsGrid";
			this.Size = new System.Drawing.Size(953, 435);
			this.Resize += new System.EventHandler(this.StrokesStatsGrid_Resize);
			((System.ComponentModel.ISupportInitialize)(this.dgFixed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgDataPages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.strokesBS)).EndInit();
			this.ResumeLayout(false);

        }
		#endregion InitializeComponent

		#endregion Methods
	}
}
