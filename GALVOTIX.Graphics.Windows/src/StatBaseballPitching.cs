/*
 * Binds the stroke manager's series and pitch lists into a series selector, three statistics grids
 * and a 3D trajectory control, and switches between a numerical grid view and the other views
 * recorded in a state field. OnLoad builds one shared field list and one shared page list on the
 * first load, and only rebinds lists on later loads. It then selects every series, shows the
 * numerical view and runs UpdateSelectedSeries. Selection changes, data-type changes, history
 * closing and edit confirmations all end by redirecting or recomputing grids and re-running that
 * same selection logic. UpdateSelectedSeries picks the visible grids from the selected-series
 * count and refreshes the 3D cache.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;

namespace GALVOTIX.Graphics.Windows
{
	/// <summary>
	/// Pitch statistics form with per-series, per-pitch and summary grids, plus a 3D trajectory
	/// control that overlays them.
	/// </summary>
	public class StatBaseballPitching : BaseFormStat
	{
		#region Declarations and Constructor

		private readonly System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Its selection-changed event is wired in InitializeComponent and is the main trigger for
		/// UpdateSelectedSeries.
		/// </summary>
		private GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1;
		private GALVOTIX.Graphics.Controls.SeriesStatsGrid seriesStatsGrid1;
		private GALVOTIX.Graphics.Controls.StrokesStatsGrid strokesStatsGrid1;
		private GALVOTIX.Graphics.Controls.SeriesAvgMaxMinGrid seriesAvgMaxMinGrid1;
		private GALVOTIX.Graphics.Controls.Button btnMenu;
		private GALVOTIX.Graphics.Controls.StatusBarBaseball statusBarBaseball1;
		private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu mnuView;
		/// <summary>
		/// Handed to the base class as trajectoryControl in OnLoad, stopped before dialogs open,
		/// and shown by ShowTrajectory3D.
		/// </summary>
		private GALVOTIX.RenderMan.GameControl xnaDeviceTest1;

        /// <summary>
        /// ShowNumerical, ShowTrajectory, ShowDispersion and ShowTrajectory3D each set one of these
        /// values, but only NUMERICAL is ever compared in this class.
        /// </summary>
        protected enum BaseballPitchingState
		{
			NUMERICAL,
			TRAJECTORY,
			DISPERSION,
            THREED,
		}

		/// <summary>
		/// UpdateSelectedSeries reads this to decide whether grids may be shown.
		/// </summary>
		private BaseballPitchingState state = BaseballPitchingState.NUMERICAL;
		/// <summary>
		/// Set at the end of the first non-design OnLoad. It decides between the full grid setup
		/// and the shorter rebind path.
		/// </summary>
		private bool loadedBefore = false;

        /// <summary>
        /// The order here sets the column order in all three grids. Every entry, including the
        /// three empty ones, becomes a field, so the list always has 16.
        /// </summary>
        private readonly string[] fields = new string[]
            {
                "BaseballPitchReleaseSpeed",
                "BaseballPitchReleaseSpinRate",
                "BaseballPitchReleaseSpinAxis",
                "BaseballPitchFlightHorizontalBreak",
                "BaseballPitchFlightVerticalBreak",
                "BaseballPitchFlightBreakDistance",
                "BaseballPitchReleaseHeight",
                "BaseballPitchReleaseVerticalAngle",
                "BaseballScoringHeight",
                "BaseballScoringSide",
                "BaseballScoringVerticalApproachAngle",
                "BaseballScoringHorizontalAproachAngle",
                "BaseballScoringSpeed",
                string.Empty,
                string.Empty,
                string.Empty
            };

		/// <summary>
		/// Every list property starts as null from the designer code, and stays null until OnLoad
		/// binds it.
		/// </summary>
		public StatBaseballPitching()
		{
			InitializeComponent();
		}

		private void seriesSelectorGALVOTIX1_OnSeriesSelectionChanged(object sender, SeriesSelectionChangedEventArgs e)
		{
			UpdateSelectedSeries();
		}

		#endregion
		#region Overrides

	    /// <summary>
	    /// Titles are updated before the selector recomputes its values, and the repaint comes
	    /// last, so headers and values show the new unit together.
	    /// </summary>
	    protected override void OnUnitChanged()
	    {
            base.OnUnitChanged();

            OnUpdateTitles();
            seriesSelectorGALVOTIX1.UpdateInternalValues();
            Refresh();
	    }

        /// <summary>
        /// Only the series and pitch grids receive new title units here. The summary grid is not
        /// touched.
        /// </summary>
        protected override void OnUpdateTitles()
        {
            base.OnUpdateTitles();

            seriesStatsGrid1.UpdateTitleUnits();
            strokesStatsGrid1.UpdateTitleUnits();
        }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// In design mode, none of the data binding or view setup below runs.
			if ( this.DesignMode ) return;

			context.ShowHistorical = true;

			// The first load builds fields and pages once. Later loads only rebind the series and
			// pitch lists, which strokeManager may have replaced.
			if ( !loadedBefore )
			{
				#region Setup data grid
                // The capacity equals fields.Length, which is 16, one field per entry.
                var fieldList = new List<SeriesStatsGrid.DataField>(fields.Length);

                for (var i = 0; i < fields.Length; i++)
                {
                    fieldList.Add(new SeriesStatsGrid.DataField());
                    fieldList[i] = new SeriesStatsGrid.DataField();
                    // The index suffix keeps every field name distinct, so the three empty entries
                    // become "-13", "-14" and "-15" instead of sharing one name.
                    fieldList[i].fieldName = fields[i] + string.Format("-{0}", i);
                    // The raw name, which is empty for the padding entries, is kept separately
                    // from the suffixed fieldName and is used for the title and group lookups.
                    fieldList[i].dataFieldIdentifier = fields[i];
                    fieldList[i].columnHeaderText = strokeManager.GetGridTitleName(fields[i]);
                    fieldList[i].groupName = strokeManager.getGroupName(fields[i]);
                }

				// One page list is shared by all three grids, so their page sets match.
				List<PagerGALVOTIX.Page> pages = new List<PagerGALVOTIX.Page>();
				pages.Add(new PagerGALVOTIX.Page("PITCH DATA"));
				pages.Add(new PagerGALVOTIX.Page("STRIKE ZONE DATA"));

				// The same fieldList instance is assigned to all three grids, so a change to one
				// field object shows up in every grid.
				seriesStatsGrid1.SeriesFields = strokeManager.SeriesFieldsList;
                seriesStatsGrid1.DataFields = fieldList;
				seriesStatsGrid1.SeriesList = strokeManager.SeriesList;
				seriesStatsGrid1.Pages = pages;

				strokesStatsGrid1.SeriesFields = strokeManager.SeriesFieldsList;
				strokesStatsGrid1.DataFields = fieldList;
				strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
				// The same normalized-or-raw choice is repeated in the rebind branch,
				// OnStrokeDataTypeChanged and OnHistoryClosed. All four must stay in step.
				if (StrokeDataType.NormalizedByAverage == context.StrokeDataType)
					strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
				else
					strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
				strokesStatsGrid1.Pages = pages;

				// The two pagers are linked both ways, so paging one grid pages the other. The avg
				// grid follows both.
				seriesStatsGrid1.AddHandlerToPager(strokesStatsGrid1.Pager);
				strokesStatsGrid1.AddHandlerToPager(seriesStatsGrid1.Pager);

				// The summary grid gets data fields, pages and series, but no SeriesFields and no
				// StrokesList.
				seriesAvgMaxMinGrid1.DataFields = fieldList;
				seriesAvgMaxMinGrid1.AddHandlerToPager(strokesStatsGrid1.Pager);
				seriesAvgMaxMinGrid1.AddHandlerToPager(seriesStatsGrid1.Pager);
				seriesAvgMaxMinGrid1.Pages = pages;
				seriesAvgMaxMinGrid1.SeriesList = strokeManager.SeriesList;

				seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
				seriesSelectorGALVOTIX1.SeriesFields = strokeManager.SeriesFieldsList;

				#endregion

				loadedBefore = true;
			}
			else
			{
				// On this path DataFields, Pages and the pager links from the first load are kept,
				// and the selector's SeriesFields is not reassigned.
				seriesStatsGrid1.SeriesList = strokeManager.SeriesList;
				strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
				if (StrokeDataType.NormalizedByAverage == context.StrokeDataType)
					strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
				else
					strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
				seriesAvgMaxMinGrid1.SeriesList = strokeManager.SeriesList;
				seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
			}
			
			// Bring 3D object to front
			xnaDeviceTest1.BringToFront();
			// This must run before ShowNumerical, which reads the selected series count to decide
			// which grids to show.
			SetAllSeriesVisible();
			ShowNumerical();

			this.BringToFront();

			// Assigned before OnDialogClosed and UpdateSelectedSeries run.
			trajectoryControl = xnaDeviceTest1;
			OnDialogClosed();

			// Runs last, so the grid visibility set by ShowNumerical is adjusted to the actual
			// selection and the 3D cache is filled.
			UpdateSelectedSeries();
		}

		#endregion
		#region Delegates

        public override void OnDialogOpen()
        {
            // The 3D control is stopped before the base class opens the dialog.
            xnaDeviceTest1.Stop();
            base.OnDialogOpen();
        }

	    protected override void OnStrokeDataTypeChanged()
		{
            // Only the pitch grid swaps its list. The other grids are just redrawn for the new
            // data type.
            if (StrokeDataType.NormalizedByAverage == context.StrokeDataType)
            {
                strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
            }
            else
            {
                strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
            }

			// The summary grid is recomputed with the same flags as in the pitch-visibility
			// handler. The series grid is fully updated.
			seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
			seriesStatsGrid1.UpdateGrid(true);
			// The base call runs only after the pitch grid already points at the list for the new
			// data type.
			base.OnStrokeDataTypeChanged();
		}

		/// <summary>
		/// Every series is marked visible and every series is selected. For example, with three
		/// series the selector count becomes 3, and UpdateSelectedSeries then shows the series
		/// grid.
		/// </summary>
		private void SetAllSeriesVisible()
		{
			// With no series list, the selector's selection is left unchanged.
			if (strokeManager.SeriesList == null)
			{
				return;
			}

			foreach (StrokeSeries series in strokeManager.SeriesList)
			{
				series.Visible = true;
			}

            // The selector gets its own copy, so changing the selection never adds to or removes
            // from strokeManager.SeriesList.
            var selectedSeries = new List<StrokeSeries>();
            selectedSeries.AddRange(strokeManager.SeriesList);
			seriesSelectorGALVOTIX1.SelectedSeries = selectedSeries;
		}

		protected override void UpdateSelectedSeries()
		{
			// With no series selected, the grids are refreshed but their visibility is left
			// unchanged. One series shows the pitch and average grids; more than one shows the
			// series grid.
			int selSeriesCount = seriesSelectorGALVOTIX1.GetSelectedSeriesCount();
			bool isNumericalView = state == BaseballPitchingState.NUMERICAL;

			if (selSeriesCount == 0)
			{
				strokesStatsGrid1.UpdateGrid();
				seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);
				seriesStatsGrid1.UpdateGrid();
				UpdateLabel();
			}
			else if (selSeriesCount == 1)
			{
				// Grids become visible only in the numerical view, so a selection change made
				// while another view is showing leaves them hidden.
				strokesStatsGrid1.Visible = true && isNumericalView;
				strokesStatsGrid1.UpdateGrid();
				ActiveControl = strokesStatsGrid1;
				strokesStatsGrid1.Focus();
				// Selecting row 0 makes the label show the first pitch of the series.
				strokesStatsGrid1.RowSelection(0);

				seriesAvgMaxMinGrid1.Visible = true && isNumericalView;
				seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);

				// The series grid is hidden whatever the view, because with one series only the
				// pitch and summary grids apply.
				seriesStatsGrid1.Visible = false;

				UpdateLabel();
			}
			else
			{
				// The grid is updated before it is made visible, so it never appears with stale
				// rows.
				seriesStatsGrid1.UpdateGrid(true);
				seriesStatsGrid1.Visible = true && isNumericalView;
				ActiveControl = seriesStatsGrid1;
				seriesStatsGrid1.Focus();

				strokesStatsGrid1.Visible = false;
				seriesAvgMaxMinGrid1.Visible = false;

				// The count is at least 2 here, so index 0 always exists.
				UpdateLabel(seriesSelectorGALVOTIX1.SelectedSeries[0]);
			}

			// The 3D cache is refreshed on every selection change, even in the numerical view, so
			// it is current when the 3D view is shown.
			xnaDeviceTest1.UpdateTrajectoryCache();

			// Scaling is recomputed before the repaint, so the new grid layout is drawn once.
			OnUpdateScaling();
			Refresh();
		}

		/// <summary>
		/// The grids are not hidden here. Setting THREED stops later selection changes from making
		/// them visible.
		/// </summary>
		protected override void ShowTrajectory3D()
		{
			if (xnaDeviceTest1 != null)
			{
				xnaDeviceTest1.Visible = true;
				xnaDeviceTest1.BringToFront();
				xnaDeviceTest1.UpdateTrajectoryCache();
			}

			state = BaseballPitchingState.THREED;
		}

		/// <summary>
		/// All series are reselected and the pitch grid gets fresh series and pitch lists. The
		/// series and summary grids keep their list references and are only recomputed.
		/// </summary>
		protected override void OnHistoryClosed()
		{
			SetAllSeriesVisible();

			strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
			if (StrokeDataType.NormalizedByAverage == context.StrokeDataType)
				strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
			else
				strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
			seriesStatsGrid1.UpdateGrid(true);
			seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);

			// The selector recomputes its values before UpdateSelectedSeries reads its count.
			seriesSelectorGALVOTIX1.UpdateInternalValues();
			UpdateSelectedSeries();

			// Focus is chosen after UpdateSelectedSeries, because that call decides which grid is
			// visible.
			if (strokesStatsGrid1.Visible)
			{
				ActiveControl = strokesStatsGrid1;
			}
			else
			{
				ActiveControl = seriesStatsGrid1;
			}
		}

		protected override void ShowNumerical()
		{
			// The base runs first, then the 3D control is hidden so the grids shown below are not
			// covered.
			base.ShowNumerical();
			if (xnaDeviceTest1 != null)
			{
				xnaDeviceTest1.Visible = false;
			}

			// Zero or one selected series falls to the pitch grids.
			if (seriesSelectorGALVOTIX1.GetSelectedSeriesCount() > 1)
			{
				seriesStatsGrid1.Visible = true;
				ActiveControl = seriesStatsGrid1;
				seriesStatsGrid1.Focus();
				seriesStatsGrid1.Refresh();
			}
			else
			{
				seriesAvgMaxMinGrid1.Visible = true;
				strokesStatsGrid1.Visible = true;

				ActiveControl = strokesStatsGrid1;
				strokesStatsGrid1.Focus();
			}

			UpdateLabel();
			// The state is set after the grids are shown, so any later UpdateSelectedSeries call
			// treats the grids as allowed.
			state = BaseballPitchingState.NUMERICAL;
			Refresh();
		}

		/// <summary>
		/// Only the state and the repaint change here. Grid visibility is left as it was.
		/// </summary>
		protected override void ShowTrajectory()
		{
			state = BaseballPitchingState.TRAJECTORY;
			Refresh();
		}

		/// <summary>
		/// Like ShowTrajectory, this method does not touch any control's visibility.
		/// </summary>
		protected override void ShowDispersion()
		{
			state = BaseballPitchingState.DISPERSION;
			Refresh();
		}

		#endregion
		#region Event Handlers

		private void seriesStatsGrid1_OnActualSelectedSeriesChanged(StrokeSeries series)
		{
			UpdateLabel(series);
		}

		private void strokesStatsGrid1_OnActualSelectedStrokeChanged(int strokeRowNro, Stroke stroke)
		{
			// Grid rows start at 0 and the label counts from 1, so row 0 is shown as pitch 1.
			UpdateLabel(strokeRowNro + 1, stroke);
		}

		private void strokesStatsGrid1_OnStrokesVisibilityChanged()
		{
			// Hiding or showing pitches changes the averages and spread, so only the summary grid
			// is recomputed.
			seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
			OnUpdateScaling();
		}

		/// <summary>
		/// The 0-based row index is passed on unchanged, unlike the label handler, which adds 1.
		/// </summary>
		private void strokesStatsGrid1_OnEditStrokeButtonPressed(int rowNro, Stroke stroke)
		{
			OnEditStrokeBaseballButtonPressed(rowNro, stroke);
		}

		private void seriesStatsGrid1_OnEditSeriesButtonPressed(StrokeSeries series)
		{
			OnEditSeriesBaseballButtonPressed(series);
		}

		/// <summary>
		/// Both OK handlers share UpdateControlsOnEdit, so edits to a series and edits to a pitch
		/// refresh the same set of controls.
		/// </summary>
		protected override void UpdateEditSeriesControlsOnOKClick()
		{
			UpdateControlsOnEdit();
		}

		protected override void UpdateEditStrokeControlsOnOKClick()
		{
			UpdateControlsOnEdit();
		}

		/// <summary>
		/// Both edit OK paths share this. The selector is refreshed first so UpdateSelectedSeries
		/// reads updated values.
		/// </summary>
		private void UpdateControlsOnEdit()
		{
			seriesSelectorGALVOTIX1.UpdateInternalValues();
			// The grids are recomputed before UpdateSelectedSeries decides which of them are
			// visible.
			strokesStatsGrid1.UpdateGrid();
			seriesStatsGrid1.UpdateGrid(true);
			seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
			UpdateSelectedSeries();
		}

		#endregion
		#region Windows Form Designer generated code

		private void btnMenu_Click(object sender, EventArgs e)
		{
			// The menu is opened by the base class helper.
			ShowMenuStat();
		}
      
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit dispose, and the base dispose
			// always runs afterwards.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
			this.seriesStatsGrid1 = new GALVOTIX.Graphics.Controls.SeriesStatsGrid();
			this.strokesStatsGrid1 = new GALVOTIX.Graphics.Controls.StrokesStatsGrid();
			this.seriesAvgMaxMinGrid1 = new GALVOTIX.Graphics.Controls.SeriesAvgMaxMinGrid();
			this.btnMenu = new GALVOTIX.Graphics.Controls.Button();
			this.statusBarBaseball1 = new GALVOTIX.Graphics.Controls.StatusBarBaseball();
			this.mnuView = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu();
			this.xnaDeviceTest1 = new GALVOTIX.RenderMan.GameControl();
			this.SuspendLayout();
			// 
			// seriesSelectorGALVOTIX1
			// 
			this.seriesSelectorGALVOTIX1.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.seriesSelectorGALVOTIX1.AutoResize = false;
			this.seriesSelectorGALVOTIX1.AutoUpdate = true;
			this.seriesSelectorGALVOTIX1.BackColor = System.Drawing.Color.Transparent;
			this.seriesSelectorGALVOTIX1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (64)))), ((int) (((byte) (0)))));
			this.seriesSelectorGALVOTIX1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType) (((GALVOTIX.Graphics.Controls.BorderType.TopBorder | GALVOTIX.Graphics.Controls.BorderType.BottomBorder) 
            | GALVOTIX.Graphics.Controls.BorderType.Interior)));
			this.seriesSelectorGALVOTIX1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.seriesSelectorGALVOTIX1.Hidden = false;
			this.seriesSelectorGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb(((int) (((byte) (147)))), ((int) (((byte) (113)))), ((int) (((byte) (0)))));
			this.seriesSelectorGALVOTIX1.InternalBackgroundGradientAngle = 90F;
			this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
			this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (50)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
			this.seriesSelectorGALVOTIX1.Location = new System.Drawing.Point(2, 4);
			this.seriesSelectorGALVOTIX1.Mode = GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX.SeriesSelectorMode.MultiChoice;
			this.seriesSelectorGALVOTIX1.MouseShow = true;
			this.seriesSelectorGALVOTIX1.MultiChoiceLabel = "SELECTED:";
			this.seriesSelectorGALVOTIX1.Name = "seriesSelectorGALVOTIX1";
			this.seriesSelectorGALVOTIX1.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.seriesSelectorGALVOTIX1.ObjectGroup = null;
			this.seriesSelectorGALVOTIX1.ObjectIsArrangeable = false;
			this.seriesSelectorGALVOTIX1.ObjectIsHidden = false;
			this.seriesSelectorGALVOTIX1.ObjectIsScalable = false;
			this.seriesSelectorGALVOTIX1.ObjectOrder = 0;
			this.seriesSelectorGALVOTIX1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.seriesSelectorGALVOTIX1.ReferenceSeries = null;
			this.seriesSelectorGALVOTIX1.SelectedSeries = null;
			this.seriesSelectorGALVOTIX1.SeriesFields = null;
			this.seriesSelectorGALVOTIX1.SeriesList = null;
			this.seriesSelectorGALVOTIX1.ShowHistorical = true;
			this.seriesSelectorGALVOTIX1.ShowReferenceSeries = false;
			this.seriesSelectorGALVOTIX1.Size = new System.Drawing.Size(737, 40);
			this.seriesSelectorGALVOTIX1.TabIndex = 0;
			this.seriesSelectorGALVOTIX1.UseInternalBackgroundGradient = false;
			this.seriesSelectorGALVOTIX1.OnSeriesSelectionChanged += new GALVOTIX.Graphics.Controls.SeriesSelectionChanged(this.seriesSelectorGALVOTIX1_OnSeriesSelectionChanged);
			// 
			// seriesStatsGrid1
			// 
			this.seriesStatsGrid1.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.seriesStatsGrid1.AutoResize = false;
			this.seriesStatsGrid1.AutoUpdate = true;
			this.seriesStatsGrid1.BackColor = System.Drawing.Color.Transparent;
			this.seriesStatsGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.seriesStatsGrid1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType) (((GALVOTIX.Graphics.Controls.BorderType.TopBorder | GALVOTIX.Graphics.Controls.BorderType.BottomBorder) 
            | GALVOTIX.Graphics.Controls.BorderType.Interior)));
			this.seriesStatsGrid1.DataFields = null;
			this.seriesStatsGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.seriesStatsGrid1.Hidden = false;
			this.seriesStatsGrid1.InternalBackgroundGradientAngle = 90F;
			this.seriesStatsGrid1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
			this.seriesStatsGrid1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (50)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
			this.seriesStatsGrid1.ItemsPerPage = 8;
			this.seriesStatsGrid1.Location = new System.Drawing.Point(0, 77);
			this.seriesStatsGrid1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.seriesStatsGrid1.MouseShow = true;
			this.seriesStatsGrid1.Name = "seriesStatsGrid1";
			this.seriesStatsGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.seriesStatsGrid1.ObjectGroup = null;
			this.seriesStatsGrid1.ObjectIsArrangeable = false;
			this.seriesStatsGrid1.ObjectIsHidden = false;
			this.seriesStatsGrid1.ObjectIsScalable = false;
			this.seriesStatsGrid1.ObjectOrder = 0;
			this.seriesStatsGrid1.Pages = null;
			this.seriesStatsGrid1.SeriesFields = null;
			this.seriesStatsGrid1.SeriesFieldWidth = 200;
			this.seriesStatsGrid1.SeriesList = null;
			this.seriesStatsGrid1.ShowStrokeCommentButton = true;
			this.seriesStatsGrid1.Size = new System.Drawing.Size(1024, 480);
			this.seriesStatsGrid1.TabIndex = 27;
			this.seriesStatsGrid1.UseInternalBackgroundGradient = false;
			this.seriesStatsGrid1.OnActualSelectedSeriesChanged += new GALVOTIX.Graphics.Controls.ActualSelectedSeriesChanged(this.seriesStatsGrid1_OnActualSelectedSeriesChanged);
			this.seriesStatsGrid1.OnEditSeriesButtonPressed += new GALVOTIX.Graphics.Controls.EditSeriesButtonPressed(this.seriesStatsGrid1_OnEditSeriesButtonPressed);
			// 
			// strokesStatsGrid1
			// 
			this.strokesStatsGrid1.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.strokesStatsGrid1.AutoResize = false;
			this.strokesStatsGrid1.AutoUpdate = true;
			this.strokesStatsGrid1.BackColor = System.Drawing.Color.Transparent;
			this.strokesStatsGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.strokesStatsGrid1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType) (((GALVOTIX.Graphics.Controls.BorderType.TopBorder | GALVOTIX.Graphics.Controls.BorderType.BottomBorder) 
            | GALVOTIX.Graphics.Controls.BorderType.Interior)));
			this.strokesStatsGrid1.DataFields = null;
			this.strokesStatsGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.strokesStatsGrid1.Hidden = false;
			this.strokesStatsGrid1.InternalBackgroundGradientAngle = 90F;
			this.strokesStatsGrid1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
			this.strokesStatsGrid1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (50)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
			this.strokesStatsGrid1.ItemsPerPage = 8;
			this.strokesStatsGrid1.Location = new System.Drawing.Point(0, 77);
			this.strokesStatsGrid1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.strokesStatsGrid1.MouseShow = true;
			this.strokesStatsGrid1.Name = "strokesStatsGrid1";
			this.strokesStatsGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.strokesStatsGrid1.ObjectGroup = null;
			this.strokesStatsGrid1.ObjectIsArrangeable = false;
			this.strokesStatsGrid1.ObjectIsHidden = false;
			this.strokesStatsGrid1.ObjectIsScalable = false;
			this.strokesStatsGrid1.ObjectOrder = 0;
			this.strokesStatsGrid1.Pages = null;
			this.strokesStatsGrid1.SeriesFields = null;
			this.strokesStatsGrid1.SeriesFieldWidth = 200;
			this.strokesStatsGrid1.SeriesList = null;
			this.strokesStatsGrid1.ShowStrokeCommentButton = true;
			this.strokesStatsGrid1.Size = new System.Drawing.Size(1024, 480);
			this.strokesStatsGrid1.StrokesList = null;
			this.strokesStatsGrid1.TabIndex = 28;
			this.strokesStatsGrid1.UseInternalBackgroundGradient = false;
			this.strokesStatsGrid1.OnActualSelectedStrokeChanged += new GALVOTIX.Graphics.Controls.ActualSelectedStrokeChanged(this.strokesStatsGrid1_OnActualSelectedStrokeChanged);
			this.strokesStatsGrid1.OnEditStrokeButtonPressed += new GALVOTIX.Graphics.Controls.EditStrokeButtonPressed(this.strokesStatsGrid1_OnEditStrokeButtonPressed);
			this.strokesStatsGrid1.OnStrokesVisibilityChanged += new GALVOTIX.Graphics.Controls.StrokesVisibilityChanged(this.strokesStatsGrid1_OnStrokesVisibilityChanged);
			// 
			// seriesAvgMaxMinGrid1
			// 
			this.seriesAvgMaxMinGrid1.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.seriesAvgMaxMinGrid1.AutoResize = false;
			this.seriesAvgMaxMinGrid1.AutoUpdate = true;
			this.seriesAvgMaxMinGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.seriesAvgMaxMinGrid1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType) ((GALVOTIX.Graphics.Controls.BorderType.TopBorder | GALVOTIX.Graphics.Controls.BorderType.Interior)));
			this.seriesAvgMaxMinGrid1.DataFields = null;
			this.seriesAvgMaxMinGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.seriesAvgMaxMinGrid1.Hidden = false;
			this.seriesAvgMaxMinGrid1.InternalBackgroundGradientAngle = 90F;
			this.seriesAvgMaxMinGrid1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
			this.seriesAvgMaxMinGrid1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (50)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
			this.seriesAvgMaxMinGrid1.ItemsPerPage = 8;
			this.seriesAvgMaxMinGrid1.Location = new System.Drawing.Point(0, 560);
			this.seriesAvgMaxMinGrid1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.seriesAvgMaxMinGrid1.MouseShow = true;
			this.seriesAvgMaxMinGrid1.Name = "seriesAvgMaxMinGrid1";
			this.seriesAvgMaxMinGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.seriesAvgMaxMinGrid1.ObjectGroup = null;
			this.seriesAvgMaxMinGrid1.ObjectIsArrangeable = false;
			this.seriesAvgMaxMinGrid1.ObjectIsHidden = false;
			this.seriesAvgMaxMinGrid1.ObjectIsScalable = false;
			this.seriesAvgMaxMinGrid1.ObjectOrder = 0;
			this.seriesAvgMaxMinGrid1.Pages = null;
			this.seriesAvgMaxMinGrid1.RightPad = 40;
			this.seriesAvgMaxMinGrid1.RowHeaderWidth = 480;
			this.seriesAvgMaxMinGrid1.SeriesList = null;
			this.seriesAvgMaxMinGrid1.ShowAvg = true;
			this.seriesAvgMaxMinGrid1.ShowMax = true;
			this.seriesAvgMaxMinGrid1.ShowMin = false;
			this.seriesAvgMaxMinGrid1.ShowStdev = true;
			this.seriesAvgMaxMinGrid1.Size = new System.Drawing.Size(1024, 112);
			this.seriesAvgMaxMinGrid1.TabIndex = 29;
			this.seriesAvgMaxMinGrid1.UseInternalBackgroundGradient = false;
			// 
			// btnMenu
			// 
			this.btnMenu.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnMenu.AutoResize = false;
			this.btnMenu.AutoUpdate = true;
			this.btnMenu.BackColor = System.Drawing.Color.Transparent;
			this.btnMenu.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnMenu.BorderType = ((GALVOTIX.Graphics.Controls.BorderType) (((GALVOTIX.Graphics.Controls.BorderType.TopBorder | GALVOTIX.Graphics.Controls.BorderType.BottomBorder) 
            | GALVOTIX.Graphics.Controls.BorderType.Interior)));
			this.btnMenu.BText = "MENU";
			this.btnMenu.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnMenu.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnMenu.Hidden = false;
			this.btnMenu.Highlight = false;
			this.btnMenu.InternalBackgroundGradientAngle = 90F;
			this.btnMenu.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
			this.btnMenu.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (50)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
			this.btnMenu.Location = new System.Drawing.Point(897, 2);
			this.btnMenu.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnMenu.MouseShow = true;
			this.btnMenu.Name = "btnMenu";
			this.btnMenu.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
			this.btnMenu.ObjectGroup = "GroupMenu";
			this.btnMenu.ObjectIsArrangeable = true;
			this.btnMenu.ObjectIsHidden = false;
			this.btnMenu.ObjectIsScalable = false;
			this.btnMenu.ObjectOrder = 0;
			this.btnMenu.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnMenu.Size = new System.Drawing.Size(125, 45);
			this.btnMenu.TabIndex = 36;
			this.btnMenu.UseInternalBackgroundGradient = false;
			this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
			// 
			// statusBarBaseball1
			// 
			this.statusBarBaseball1.AutoResize = false;
			this.statusBarBaseball1.AutoUpdate = true;
			this.statusBarBaseball1.BackColor = System.Drawing.Color.Transparent;
			this.statusBarBaseball1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (64)))), ((int) (((byte) (0)))));
			this.statusBarBaseball1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType) (GALVOTIX.Graphics.Controls.BorderType.None));
			this.statusBarBaseball1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.statusBarBaseball1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.statusBarBaseball1.Hidden = false;
			this.statusBarBaseball1.InternalBackgroundGradientAngle = 90F;
			this.statusBarBaseball1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
			this.statusBarBaseball1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (50)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
			this.statusBarBaseball1.Location = new System.Drawing.Point(0, 673);
			this.statusBarBaseball1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.statusBarBaseball1.MouseShow = true;
			this.statusBarBaseball1.Name = "statusBarBaseball1";
			this.statusBarBaseball1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.statusBarBaseball1.ObjectGroup = null;
			this.statusBarBaseball1.ObjectIsArrangeable = false;
			this.statusBarBaseball1.ObjectIsHidden = false;
			this.statusBarBaseball1.ObjectIsScalable = false;
			this.statusBarBaseball1.ObjectOrder = 0;
			this.statusBarBaseball1.ShowAverageSelector = false;
			this.statusBarBaseball1.ShowNormalizeSelector = false;
			this.statusBarBaseball1.ShowOptimizeSelector = false;
			this.statusBarBaseball1.Size = new System.Drawing.Size(1024, 95);
			this.statusBarBaseball1.TabIndex = 37;
			this.statusBarBaseball1.UseInternalBackgroundGradient = false;
			// 
			// mnuView
			// 
			this.mnuView.AutoResize = false;
			this.mnuView.AutoUpdate = true;
			this.mnuView.BorderInteriorColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (64)))), ((int) (((byte) (0)))));
			this.mnuView.BorderType = ((GALVOTIX.Graphics.Controls.BorderType) (((GALVOTIX.Graphics.Controls.BorderType.TopBorder | GALVOTIX.Graphics.Controls.BorderType.BottomBorder) 
            | GALVOTIX.Graphics.Controls.BorderType.Interior)));
			this.mnuView.FitToFont = false;
			this.mnuView.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.mnuView.Hidden = false;
			this.mnuView.HighLightColor = System.Drawing.Color.FromArgb(((int) (((byte) (147)))), ((int) (((byte) (113)))), ((int) (((byte) (0)))));
			this.mnuView.InitialText = "";
			this.mnuView.InternalBackgroundGradientAngle = 90F;
			this.mnuView.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
			this.mnuView.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (50)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
			this.mnuView.Location = new System.Drawing.Point(743, 2);
			this.mnuView.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.mnuView.MouseShow = true;
			this.mnuView.Multiline = false;
			this.mnuView.Name = "mnuView";
			this.mnuView.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
			this.mnuView.ObjectGroup = "GroupMenu";
			this.mnuView.ObjectIsArrangeable = true;
			this.mnuView.ObjectIsHidden = false;
			this.mnuView.ObjectIsScalable = false;
			this.mnuView.ObjectOrder = 1;
			this.mnuView.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.mnuView.PasswordChar = '\0';
			this.mnuView.PermanentText = "VIEW";
			this.mnuView.Required = false;
			this.mnuView.SelectedIndex = -1;
			this.mnuView.Size = new System.Drawing.Size(150, 45);
			this.mnuView.TabIndex = 55;
			this.mnuView.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mnuView.UseInternalBackgroundGradient = false;
			this.mnuView.ValidationMessage = "";
			this.mnuView.ValidationString = "";
			this.mnuView.WordWrap = true;
			// 
			// xnaDeviceTest1
			// 
			this.xnaDeviceTest1.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.xnaDeviceTest1.BackColor = System.Drawing.Color.Transparent;
			this.xnaDeviceTest1.ControlSpeechEnable = true;
			this.xnaDeviceTest1.Location = new System.Drawing.Point(0, 52);
			this.xnaDeviceTest1.Name = "xnaDeviceTest1";
			this.xnaDeviceTest1.Size = new System.Drawing.Size(1024, 616);
			this.xnaDeviceTest1.SpeechOrder = 0;
			this.xnaDeviceTest1.SystemSpeechEnable = true;
			this.xnaDeviceTest1.TabIndex = 56;
			// 
			// StatBaseballPitching
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (60)))), ((int) (((byte) (0)))));
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.xnaDeviceTest1);
			this.Controls.Add(this.mnuView);
			this.Controls.Add(this.statusBarBaseball1);
			this.Controls.Add(this.btnMenu);
			this.Controls.Add(this.seriesAvgMaxMinGrid1);
			this.Controls.Add(this.strokesStatsGrid1);
			this.Controls.Add(this.seriesStatsGrid1);
			this.Controls.Add(this.seriesSelectorGALVOTIX1);
			this.Name = "StatBaseballPitching";
			this.Text = "ShotAnalysisStats";

            this.ViewMenuControlName = "mnuView";

			this.ResumeLayout(false);

		}

		#endregion
	}
}
