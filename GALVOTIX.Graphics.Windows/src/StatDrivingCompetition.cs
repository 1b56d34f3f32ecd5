/*
 * Shows shot statistics for the selected series in three grids: a series grid, a shot grid and an
 * average grid. It can switch those grids out for a split side and top trajectory view, a
 * dispersion view or a 3D replay. OnLoad builds one column definition per entry of fields and
 * hands the grids the stroke manager's series, shot and page lists. It also links the grids'
 * pagers so that they page together. UpdateSelectedSeries picks which grid to show from how many
 * series the selector has selected, and the Show methods toggle visibility and record the current
 * view in state. UpdateSelectedSeries reads state to decide whether a selection change may make
 * grids visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.RenderMan;
using GALVOTIX.Graphics.Windows;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Graphics.Windows
{	
	/// <summary>
	/// List of StatDrivingCompetition 
	/// </summary>
	public class StatDrivingCompetition : BaseFormStat
	{
		/// <summary>
		/// Grid columns, in this order. Some identifiers repeat across the three groups, so an
		/// identifier alone does not name a column.
		/// </summary>
		protected string[] fields = new string[] 
											{ 	
                                                "ClubSpeed", 
                                                "BallSpeed", 
                                                "AngleOfAttackVertical",
			                                    "BallVerticalLaunchAngle",
                                                "SpinRate",
                                                "FlatCarryR",
                                                "TotalCarryR", 
                                                
                                                "BallSpeed", 
                                                "BallVerticalLaunchAngle",
			                                    "SpinRate",
			                                    "SmashFactor",
			                                    "FlatCarryR",
			                                    "TotalCarryR", 
                                                "FlatVerticalAngle",
			                                    "BallHorizontalLaunchAngle",
			                                    "SpinAxisVertical",
			                                    "MaxHeightY",
			                                    "FlatCarryZ",
			                                    "TotalCarryZ",
                                                "FlatTimeOfFlight",
			                                    "ActualCarryR",  
                                                
                                                "ClubSpeed",
			                                    "AngleOfAttackVertical",
			                                    "AngleOfAttackHorizontal",
			                                    "SwingPlaneVertical",
			                                    "SwingPlaneHorizontal",
			                                    "DynamicLoft",
                                                "FaceAngle"
                                            };

		/// <summary>
		/// The view currently shown. Only SUMMARY and NUMERICAL let UpdateSelectedSeries show the
		/// grids.
		/// </summary>
		protected enum StatDrivingCompetitionState
		{
			SUMMARY,
			NUMERICAL,
			/// <summary>
			/// TRAJECTORY, DISPERSION and THREED are set by ShowTrajectory, ShowDispersion and
			/// ShowTrajectory3D. SUMMARY is set by ShowNumerical, and NUMERICAL is only set briefly
			/// inside SetBaseViewNumerical.
			/// </summary>
			TRAJECTORY,
			DISPERSION,
			THREED
		}

		/// <summary>
		/// Starts as SUMMARY so that the first UpdateSelectedSeries in OnLoad, which runs before
		/// any Show method, is allowed to make grids visible.
		/// </summary>
		StatDrivingCompetitionState state = StatDrivingCompetitionState.SUMMARY;
		/// <summary>
		/// Stays null until the first OnLoad creates it, so ShowNumerical and SetBaseViewNumerical
		/// depend on OnLoad having run.
		/// </summary>
		PagerGALVOTIX.Page summaryPage;

		/// <summary>
		/// OnLoad can run again. The grids, pages and pager links are built only once; later loads
		/// only hand the grids the current series and shot lists.
		/// </summary>
		bool loadedBefore = false;

		private readonly System.ComponentModel.IContainer components = null;

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		public StatDrivingCompetition()
		{
			// Creates the child controls and wires their events; OnCreateControl and OnLoad both
			// use these controls.
			InitializeComponent();
		}

        #endregion Constructor

		#region Overridden methods

		/// <summary>
		/// Initializes the report elements
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			//Must be called here and not in Constructor as titles must be initialized.
			InitReportElements( ReportViewer.ReportType.ShotAnalysis, topView22, topView21, sideView21, null );
		}

		/// <summary>
		/// The OnSeriesSelectionChanged event of the SeriesSelector is raised when a new series has 
		/// been selected.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void seriesSelectorGALVOTIX1_OnSeriesSelectionChanged(object sender, SeriesSelectionChangedEventArgs e)
		{
			// Selection changes take the forcing overload, so every change repaints the form.
			UpdateSelectedSeries();
		}

        /// <summary>
		/// Updates title and column name after metric/english switch
		/// </summary>
		protected override void OnUnitChanged()
		{
			base.OnUnitChanged();

			// Column titles are rebuilt first, then the selector recomputes its displayed values
			// in the new unit, and only then is the form repainted.
			OnUpdateTitles();
			seriesSelectorGALVOTIX1.UpdateInternalValues();
			this.Refresh();
		}

        /// <summary>
		/// Updates grid titles
		/// </summary>
		protected override void OnUpdateTitles()
		{
			base.OnUpdateTitles();
			seriesStatsGrid1.UpdateTitleUnits();
			strokesStatsGrid1.UpdateTitleUnits();

		}

		/// <summary>
		/// Sets up the grids, the series selector and the 3D view.
		/// </summary>
		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );

            // Nothing below runs in the designer.
            if (this.DesignMode) return;

            // Set on every load, whether or not the grids were built before.
            context.ShowHistorical = true;

			if ( !loadedBefore )
			{
				// fields holds 28 entries, indexes 0 to 27, so the list gets 28 DataFields with
				// suffixes -0 to -27.
				List<SeriesStatsGrid.DataField> dataFields = new List<SeriesStatsGrid.DataField>( fields.Length );

				for ( int i = 0; i < fields.Length; ++i )
				{
					dataFields.Add( new SeriesStatsGrid.DataField() );
					dataFields[ i ] = new SeriesStatsGrid.DataField();
					// The index suffix keeps field names unique because some identifiers occur
					// twice, e.g. "BallSpeed" becomes "BallSpeed-1" and "BallSpeed-7". Moving an
					// entry in the fields array changes its suffix.
					dataFields[ i ].fieldName = fields[ i ] + String.Format( "-{0}", i );
					// The identifier without the suffix is used to look up the header text and the
					// group, so the two "BallSpeed" columns get the same header.
					dataFields[ i ].dataFieldIdentifier = fields[ i ];
					dataFields[ i ].columnHeaderText = strokeManager.GetGridTitleName( fields[ i ] );
					dataFields[ i ].groupName = strokeManager.getGroupName( fields[ i ] );
				}

				// Inserting at index 0 makes the summary page the first page. Because this happens
				// only on the first load, the page is never added twice.
				summaryPage = new PagerGALVOTIX.Page( "SUMMARY" );
				pages.Insert( 0, summaryPage );

				// All three grids get the same dataFields list and the same pages collection
				// instance.
				seriesStatsGrid1.SeriesFields = strokeManager.SeriesFieldsList;
				seriesStatsGrid1.DataFields = dataFields;
				seriesStatsGrid1.SeriesList = strokeManager.SeriesList;
				seriesStatsGrid1.Pages = pages;

				strokesStatsGrid1.SeriesFields = strokeManager.SeriesFieldsList;
				strokesStatsGrid1.DataFields = dataFields;
				strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
				strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
				strokesStatsGrid1.Pages = pages;

				// Each grid listens to the other's pager so both stay on the same page. The
				// average grid listens to both.
				seriesStatsGrid1.AddHandlerToPager( strokesStatsGrid1.Pager );
				strokesStatsGrid1.AddHandlerToPager( seriesStatsGrid1.Pager );

				seriesAvgMaxMinGrid1.DataFields = dataFields;
				seriesAvgMaxMinGrid1.AddHandlerToPager( strokesStatsGrid1.Pager );
				seriesAvgMaxMinGrid1.AddHandlerToPager( seriesStatsGrid1.Pager );
				seriesAvgMaxMinGrid1.Pages = pages;
				seriesAvgMaxMinGrid1.SeriesList = strokeManager.SeriesList;

				// The selector gets the same series list as the grids, so its selection refers to
				// the same StrokeSeries objects.
				seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
				seriesSelectorGALVOTIX1.SeriesFields = strokeManager.SeriesFieldsList;


				loadedBefore = true;
			}
			else
			{
				// On later loads the DataFields, pages and pager links from the first load are
				// kept. An edit to fields therefore only takes effect on a new instance.
				seriesStatsGrid1.SeriesList = strokeManager.SeriesList;
				strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
				strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
				seriesAvgMaxMinGrid1.SeriesList = strokeManager.SeriesList;
				seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
			}

			// Runs after both branches, so in normalized mode the normalized list replaces the
			// StrokesList assigned above.
			if ( StrokeDataType.normalized == context.StrokeDataType )
				strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;

			// All series are made visible and selected before UpdateSelectedSeries, because it
			// picks the grid from the number of selected series.
			SetAllSeriesVisible();
			UpdateSelectedSeries();

			// Titles are refreshed once the grids have data. ShowNumerical then opens the summary
			// page and leaves state at SUMMARY.
			OnUpdateTitles();
			ShowNumerical();

			this.BringToFront();

            // The 3D control is set up on every load, after the grids.
            trajectoryControl = gameControl1;
            // trajectoryControl is pointed at this form's 3D control before the engine interface
            // is loaded from the named config and the trajectory cache is filled.
            trajectoryControl.InitializeEngineInterface("LiveClubFitting.xml");
            trajectoryControl.UpdateTrajectoryCache();

            RMEngine.Instance.ApplicationStateHandling.ActivateApplication("LiveClubFitting");

        }

		#region Key events

		#region Stroke Events

		protected override void OnStrokeDataTypeChanged()
		{
			// In normalized mode the shot grid shows the normalized copies of the shots. The
			// series and average grids are then recomputed before the base class is notified.
			if ( StrokeDataType.normalized == context.StrokeDataType )
			{
				strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
			}
			else
			{
				strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
			}

			// Both grids are recomputed after the StrokesList swap so that they read the list now
			// in use.
			seriesAvgMaxMinGrid1.UpdateGrid( false, true, false );
			seriesStatsGrid1.UpdateGrid(true);

			base.OnStrokeDataTypeChanged();
		}

		#endregion Stroke Events

		#endregion Key events

		#region Update

		private void SetAllSeriesVisible()
		{
			// With no series list, nothing is marked visible and the selector's selection is left
			// unchanged.
			if ( strokeManager.SeriesList == null )
			{
				return;
			}

			foreach ( StrokeSeries series in strokeManager.SeriesList )
			{
				series.Visible = true;
			}
			// The selector receives a new list holding every series, so changing its selection
			// does not add to or remove from strokeManager.SeriesList.
			List<StrokeSeries> selectedSeries = new List<StrokeSeries>();
			selectedSeries.AddRange( strokeManager.SeriesList );
			seriesSelectorGALVOTIX1.SelectedSeries = selectedSeries;
		}

		protected override void UpdateSelectedSeries()
		{
			// The parameterless form always repaints.
			UpdateSelectedSeries( true );
		}

		protected override void UpdateSelectedSeries( bool bForceRefresh )
		{
			// Branches on the selected count. With 0 it only refreshes, with 1 it uses the shot
			// grid plus the average grid, and with 2 or more it uses the series grid. Example:
			// with 3 series selected while state is TRAJECTORY, the series grid is refreshed but
			// stays hidden because showGrid is false, and the other two grids are hidden.
			List<StrokeSeries> series = seriesSelectorGALVOTIX1.SelectedSeries;
			// Grids are only made visible in the summary and numerical states. In the other views
			// a selection change refreshes their data but leaves them hidden.
			bool showGrid = ( StatDrivingCompetitionState.NUMERICAL == state || StatDrivingCompetitionState.SUMMARY == state );

			// With no series selected, the grids are refreshed but their visibility is left as it
			// is.
			if ( series == null || seriesSelectorGALVOTIX1.GetSelectedSeriesCount() == 0 )
			{
				strokesStatsGrid1.UpdateGrid();
				seriesStatsGrid1.UpdateGrid();

				seriesAvgMaxMinGrid1.UpdateGrid( false, false, true );

				UpdateLabel();
			}
			else if ( seriesSelectorGALVOTIX1.GetSelectedSeriesCount() == 1 )
			{
				// In the single-series case the series grid is always hidden, and the shot grid
				// gets focus with its first row selected.
				strokesStatsGrid1.Visible = showGrid;
				strokesStatsGrid1.UpdateGrid();
                this.ActiveControl = strokesStatsGrid1;
                strokesStatsGrid1.Focus();
                strokesStatsGrid1.RowSelection(0);

				seriesAvgMaxMinGrid1.Visible = showGrid;
				seriesAvgMaxMinGrid1.UpdateGrid( false, false, true );
				seriesStatsGrid1.Visible = false;

				UpdateLabel();
			}
			else
			{
				// The series grid is recomputed before it is shown.
				seriesStatsGrid1.UpdateGrid( true );

				seriesStatsGrid1.Visible = showGrid;
                this.ActiveControl = seriesStatsGrid1;
                seriesStatsGrid1.Focus();
                
                strokesStatsGrid1.Visible = false;
				seriesAvgMaxMinGrid1.Visible = false;

				// The count here is at least 2, so series[0] exists; the label shows the first
				// selected series.
				UpdateLabel( series[ 0 ] );
			}

			// Scaling is updated for whichever series or shots are now selected.
			OnUpdateScaling();

			// Callers pass false to skip the repaint.
			if ( bForceRefresh )
			{
				Refresh();
			}
		}

		#endregion Update

		#region Show/Hide

        public override void OnDialogOpen()
        {
            // The 3D control is stopped while a dialog is open.
            if (gameControl1 != null)
                gameControl1.Stop();

            // The engine is stopped before the base class opens its dialog.
            base.OnDialogOpen();
        }

        public override void OnDialogClosed()
        {
            // The base class finishes closing first; the 3D control is then prepared again so that
            // it can replay.
            base.OnDialogClosed();

            if (gameControl1 != null)
            {
                // After a dialog closes, the engine interface and trajectory cache are set up
                // again.
                gameControl1.InitializeEngineInterface("LiveClubFitting.xml");
                gameControl1.UpdateTrajectoryCache();
            }
        }


        /// <summary>
        /// Hides the grids and the 2D views and shows the 3D replay.
        /// </summary>
        protected override void ShowTrajectory3D()
        {
            // Grids, the split container and the dispersion view are all hidden, so only the 3D
            // control remains. state is set after the base call.
            this.strokesStatsGrid1.Visible = false;
            this.seriesStatsGrid1.Visible = false;
            this.seriesAvgMaxMinGrid1.Visible = false;

            this.gameControl1.Visible = true;
            this.splitContainer1.Visible = false;
            this.topView22.Visible = false;

            base.ShowTrajectory3D();

            state = StatDrivingCompetitionState.THREED;
        }

        /// <summary>
		/// Refreshes the series selection and the grids when the history list is closed.
		/// </summary>
		protected override void OnHistoryClosed()
		{
            BringToFront();

			SetAllSeriesVisible();

			seriesStatsGrid1.UpdateGrid( true ); // must be called before any page switching
			seriesAvgMaxMinGrid1.UpdateGrid( true, true, true );
			seriesSelectorGALVOTIX1.UpdateInternalValues();
			// UpdateSelectedSeries decides which grid is visible, so the focus check below must
			// come after it.
			UpdateSelectedSeries();

			// Focus goes to whichever grid UpdateSelectedSeries left visible.
			if ( strokesStatsGrid1.Visible )
			{
                this.ActiveControl = strokesStatsGrid1;
            }
			else
			{
                this.ActiveControl = seriesStatsGrid1;
            }
		}

		/// <summary>
		/// Opens the numerical view on the summary page, which OnLoad put first in pages.
		/// </summary>
		protected override void ShowNumerical()
		{
			base.ShowNumerical();

			SetBaseViewNumerical( summaryPage );

			// This runs after SetBaseViewNumerical has set NUMERICAL, so the state ends as
			// SUMMARY.
			state = StatDrivingCompetitionState.SUMMARY;

			Refresh();
		}

		/// <summary>
		/// Two or more selected series show the series grid; zero or one show the shot grid with
		/// the average grid.
		/// </summary>
		private void SetBaseViewNumerical( PagerGALVOTIX.Page newPage )
		{
			// Every non-grid view is hidden before a grid is chosen.
			splitContainer1.Visible = false;
			topView22.Visible = false;
            gameControl1.Visible = false;

            // The threshold is more than one series. Zero or one selected series both take the
            // shot-grid branch.
            if ( seriesSelectorGALVOTIX1.GetSelectedSeriesCount() > 1 )
			{
				seriesStatsGrid1.Visible = true;
                this.ActiveControl = seriesStatsGrid1;
                seriesStatsGrid1.Focus();
                seriesStatsGrid1.Refresh();
			}
			else
			{
				seriesAvgMaxMinGrid1.Visible = true;

				strokesStatsGrid1.Visible = true;
                this.ActiveControl = strokesStatsGrid1;
                strokesStatsGrid1.Focus();
			}

			// The page is set only on the visible grid. The linked pagers carry it to the other
			// grids.
			if ( seriesStatsGrid1.Visible )
			{
				seriesStatsGrid1.SetCurrentPage( newPage );
			}
			else
			{
				strokesStatsGrid1.SetCurrentPage( newPage );
			}

			UpdateLabel();

			// Leaves NUMERICAL as the state for direct callers; ShowNumerical overwrites it
			// afterwards.
			state = StatDrivingCompetitionState.NUMERICAL;

			Refresh();
		}

		/// <summary>
		/// The side and top trajectory views share the split container.
		/// </summary>
		protected override void ShowTrajectory()
		{
			// The base view switch runs first; this form then hides the grids and shows only the
			// split container.
			base.ShowTrajectory();

			strokesStatsGrid1.Visible = false;
			seriesStatsGrid1.Visible = false;
			seriesAvgMaxMinGrid1.Visible = false;

			splitContainer1.Visible = true;
			topView22.Visible = false;
			gameControl1.Visible = false;

			UpdateLabel();

			state = StatDrivingCompetitionState.TRAJECTORY;

			Refresh();
		}

		/// <summary>
		/// The ball dispersion view uses topView22 alone.
		/// </summary>
		protected override void ShowDispersion()
		{
			// Same pattern as ShowTrajectory, but only topView22 is shown.
			base.ShowDispersion();

			strokesStatsGrid1.Visible = false;
			seriesStatsGrid1.Visible = false;
			seriesAvgMaxMinGrid1.Visible = false;

			splitContainer1.Visible = false;
			topView22.Visible = true;
			gameControl1.Visible = false;

			UpdateLabel();

			state = StatDrivingCompetitionState.DISPERSION;

			Refresh();
		}

		#endregion Show/Hide

		#endregion Overridden methods

		#region Event handlers

		/// <summary>
		/// The OnActualSelectedSeriesChanged event of the SeriesStatsGrid is raised when a new series has been selected
		/// on the 'summary'-page
		/// </summary>
		/// <param name="series"></param>
		private void seriesStatsGrid1_OnActualSelectedSeriesChanged( StrokeSeries series )
		{
			UpdateLabel( series );
		}

		/// <summary>
		/// The OnActualSelectedStrokeChanged event of the StrokesStatsGrid is raised when a new stroke is being selected.
		/// This could happen when a new series has been selected and stroke-selection is no longer available
		/// (in which case the first stroke is selected).
		/// </summary>
		/// <param name="strokeRowNro"></param>
		/// <param name="stroke"></param>
		private void strokesStatsGrid1_OnActualSelectedStrokeChanged( int strokeRowNro, Stroke stroke )
		{
			// The row number is zero-based while the label counts from one, so row 0 is shown as
			// shot 1.
			UpdateLabel( strokeRowNro + 1, stroke );
		}

		/// <summary>
		/// Occurs individually when a stroke is displayed/hidden via the stroke-list in statsmode
		/// </summary>
		private void strokesStatsGrid1_OnStrokesVisibilityChanged()
		{
			// Hiding or showing a shot changes the averages, so the average grid and the scaling
			// are updated.
			seriesAvgMaxMinGrid1.UpdateGrid( false, true, false ); // avg-grid

			OnUpdateScaling();
		}

		/// <summary>
		/// The OnEditStrokeButtonPressed-event is raised when the info-button in the stroke-grid is
		/// pressed.
		/// </summary>
		/// <param name="rowNro"></param>
		/// <param name="stroke"></param>
		private void strokesStatsGrid1_OnEditStrokeButtonPressed( int rowNro, Stroke stroke )
		{
			// Forwards the row and shot to the base class, which handles the edit.
			OnEditStrokeButtonPressed( rowNro, stroke );
		}

		/// <summary>
		/// The OnEditSeriesButtonPressed-event is raised when an edit-button is pressed in the series-grid.
		/// </summary>
		/// <param name="series"></param>
		private void seriesStatsGrid1_OnEditSeriesButtonPressed( StrokeSeries series )
		{
			// Forwards the series to the base class, which handles the edit.
			OnEditSeriesButtonPressed( series );
		}

        #endregion Event handlers

        #region Overridden event handlers
        protected override void UpdateEditSeriesControlsOnOKClick()
		{
			// Series and shot edits that end with OK share one refresh path.
			UpdateControlsOnEdit();
		}

		protected override void UpdateEditStrokeControlsOnOKClick()
		{
			// Same refresh as for a series edit.
			UpdateControlsOnEdit();
		}

		/// <summary>
		/// The selector is updated first, so the selected-series count used by UpdateSelectedSeries
		/// is current.
		/// </summary>
		private void UpdateControlsOnEdit()
		{
			// The order is selector, then shot grid, series grid and average grid, and finally the
			// visibility choice made from the refreshed selection count.
			seriesSelectorGALVOTIX1.UpdateInternalValues();
			strokesStatsGrid1.UpdateGrid();
			seriesStatsGrid1.UpdateGrid(true);
			seriesAvgMaxMinGrid1.UpdateGrid( true, true, true );
			// false skips the repaint at the end of UpdateSelectedSeries.
			UpdateSelectedSeries( false );
		}

		#endregion Overridden event handlers

		#region Other event handlers

		private void btnMenu_Click( object sender, EventArgs e )
		{
			// The menu is shown by the base class.
			ShowMenuStat();
		}

		#endregion Other event handlers

		#region Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is only disposed when Dispose is called explicitly (disposing is true)
			// and the container exists.
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}

			// The base class then releases its own resources.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the form at 1024×768. The views and the 3D control sit at y 51, the series and
		/// shot grids at y 77, the average grid at y 591 with height 77, and the status bar is
		/// docked at the bottom. sideView21 and topView21 fill the two panels of the fixed split
		/// container, and the grid and selector event handlers are attached here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( StatDrivingCompetition ) );
			this.topView21 = new GALVOTIX.Graphics.Controls.TopView2();
			this.sideView21 = new GALVOTIX.Graphics.Controls.SideView2();
			this.topView22 = new GALVOTIX.Graphics.Controls.TopView2();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
			this.seriesStatsGrid1 = new GALVOTIX.Graphics.Controls.SeriesStatsGrid();
			this.strokesStatsGrid1 = new GALVOTIX.Graphics.Controls.StrokesStatsGrid();
			this.seriesAvgMaxMinGrid1 = new GALVOTIX.Graphics.Controls.SeriesAvgMaxMinGrid();
			this.btnMenu = new GALVOTIX.Graphics.Controls.Button();
			this.statusBar1 = new GALVOTIX.Graphics.Controls.StatusBarGolf();
			this.mnuView = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu();
			this.gameControl1 = new GALVOTIX.RenderMan.GameControl();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// topView21
			// 
			this.topView21.AllowNormalizedText = true;
			this.topView21.AutoResize = false;
			this.topView21.AutoUpdate = true;
			this.topView21.BackColor = System.Drawing.Color.Black;
			this.topView21.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.topView21.BorderType = GALVOTIX.Graphics.Controls.BorderType.BoundingBox;
			this.topView21.CourseHole = null;
			this.topView21.Distance = ((GALVOTIX.SyvaTro.Data.Point3D)(resources.GetObject("topView21.Distance")));
			this.topView21.Dock = System.Windows.Forms.DockStyle.Fill;
			this.topView21.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
			this.topView21.GridMaxHeight = 80;
			this.topView21.GridMaxWidth = 300;
			this.topView21.Hidden = false;
			this.topView21.InternalBackgroundGradientAngle = 90F;
			this.topView21.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.topView21.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 50 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.topView21.LastStroke = null;
			this.topView21.Location = new System.Drawing.Point( 0, 0 );
			this.topView21.MouseShow = true;
			this.topView21.Name = "topView21";
			this.topView21.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.topView21.ObjectGroup = null;
			this.topView21.ObjectIsArrangeable = false;
			this.topView21.ObjectIsHidden = false;
			this.topView21.ObjectIsScalable = false;
			this.topView21.ObjectOrder = 0;
			this.topView21.ShowAverage = false;
			this.topView21.ShowBallDispersion = false;
			this.topView21.ShowLiveData = false;
			this.topView21.ShowOnlyLatestBallDispersion = false;
			this.topView21.ShowOnlyLatestTrajectory = false;
			this.topView21.ShowTrajectoryDispersion = true;
			this.topView21.ShowTrajectoryID = "";
			this.topView21.Size = new System.Drawing.Size( 1024, 308 );
			this.topView21.TabIndex = 13;
			this.topView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Normal;
			this.topView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Off;
			this.topView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.shoMetrics;
			this.topView21.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.SPLIT;
			this.topView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Horizontal;
			this.topView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.metric;
			this.topView21.UseInternalBackgroundGradient = false;
			// 
			// sideView21
			// 
			this.sideView21.AllowNormalizedText = true;
			this.sideView21.AutoResize = false;
			this.sideView21.AutoUpdate = true;
			this.sideView21.BackColor = System.Drawing.Color.Black;
			this.sideView21.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.sideView21.BorderType = GALVOTIX.Graphics.Controls.BorderType.BoundingBox;
			this.sideView21.CourseHole = null;
			this.sideView21.Distance = ((GALVOTIX.SyvaTro.Data.Point3D)(resources.GetObject("sideView21.Distance")));
			this.sideView21.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sideView21.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
			this.sideView21.GridMaxHeight = 80;
			this.sideView21.GridMaxWidth = 300;
			this.sideView21.Hidden = false;
			this.sideView21.InternalBackgroundGradientAngle = 90F;
			this.sideView21.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.sideView21.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 50 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.sideView21.LastStroke = null;
			this.sideView21.Location = new System.Drawing.Point( 0, 0 );
			this.sideView21.MouseShow = true;
			this.sideView21.Name = "sideView21";
			this.sideView21.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.sideView21.ObjectGroup = null;
			this.sideView21.ObjectIsArrangeable = false;
			this.sideView21.ObjectIsHidden = false;
			this.sideView21.ObjectIsScalable = false;
			this.sideView21.ObjectOrder = 0;
			this.sideView21.ShowAverage = false;
			this.sideView21.ShowBallDispersion = false;
			this.sideView21.ShowLiveData = false;
			this.sideView21.ShowOnlyLatestBallDispersion = false;
			this.sideView21.ShowOnlyLatestTrajectory = false;
			this.sideView21.ShowTrajectoryDispersion = true;
			this.sideView21.ShowTrajectoryID = "";
			this.sideView21.Size = new System.Drawing.Size( 1024, 307 );
			this.sideView21.TabIndex = 14;
			this.sideView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Normal;
			this.sideView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Off;
			this.sideView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.shoMetrics;
			this.sideView21.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.SPLIT;
			this.sideView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Vertical;
			this.sideView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.metric;
			this.sideView21.UseInternalBackgroundGradient = false;
			// 
			// topView22
			// 
			this.topView22.AllowNormalizedText = true;
			this.topView22.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
								| System.Windows.Forms.AnchorStyles.Left )
								| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.topView22.AutoResize = false;
			this.topView22.AutoUpdate = true;
			this.topView22.BackColor = System.Drawing.Color.ForestGreen;
			this.topView22.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.topView22.BorderType = GALVOTIX.Graphics.Controls.BorderType.BoundingBox;
			this.topView22.CourseHole = null;
			this.topView22.Distance = ((GALVOTIX.SyvaTro.Data.Point3D)(resources.GetObject("topView22.Distance")));
			this.topView22.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
			this.topView22.GridMaxHeight = 80;
			this.topView22.GridMaxWidth = 300;
			this.topView22.Hidden = false;
			this.topView22.InternalBackgroundGradientAngle = 90F;
			this.topView22.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.topView22.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 50 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.topView22.LastStroke = null;
			this.topView22.Location = new System.Drawing.Point( 0, 51 );
			this.topView22.MouseShow = true;
			this.topView22.Name = "topView22";
			this.topView22.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.topView22.ObjectGroup = null;
			this.topView22.ObjectIsArrangeable = false;
			this.topView22.ObjectIsHidden = false;
			this.topView22.ObjectIsScalable = false;
			this.topView22.ObjectOrder = 0;
			this.topView22.ShowAverage = false;
			this.topView22.ShowBallDispersion = true;
			this.topView22.ShowLiveData = false;
			this.topView22.ShowOnlyLatestBallDispersion = false;
			this.topView22.ShowOnlyLatestTrajectory = false;
			this.topView22.ShowTrajectoryDispersion = false;
			this.topView22.ShowTrajectoryID = "";
			this.topView22.Size = new System.Drawing.Size( 1024, 616 );
			this.topView22.TabIndex = 15;
			this.topView22.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Normal;
			this.topView22.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Off;
			this.topView22.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.shoMetrics;
			this.topView22.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.SPLIT;
			this.topView22.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Horizontal;
			this.topView22.UnitMetrics = GALVOTIX.Data.UnitMetrics.metric;
			this.topView22.UseInternalBackgroundGradient = false;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
								| System.Windows.Forms.AnchorStyles.Left )
								| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point( 0, 51 );
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add( this.sideView21 );
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add( this.topView21 );
			this.splitContainer1.Size = new System.Drawing.Size( 1024, 616 );
			this.splitContainer1.SplitterDistance = 307;
			this.splitContainer1.SplitterWidth = 1;
			this.splitContainer1.TabIndex = 15;
			// 
			// seriesSelectorGALVOTIX1
			// 
			this.seriesSelectorGALVOTIX1.AutoResize = false;
			this.seriesSelectorGALVOTIX1.AutoUpdate = true;
			this.seriesSelectorGALVOTIX1.BackColor = System.Drawing.Color.Transparent;
			this.seriesSelectorGALVOTIX1.BorderInteriorColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 64 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.seriesSelectorGALVOTIX1.BorderType = GALVOTIX.Graphics.Controls.BorderType.BoundingBox;
			this.seriesSelectorGALVOTIX1.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
			this.seriesSelectorGALVOTIX1.Hidden = false;
			this.seriesSelectorGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 147 ) ) ) ),
								( (int)( ( (byte)( 113 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.seriesSelectorGALVOTIX1.InternalBackgroundGradientAngle = 90F;
			this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 50 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.seriesSelectorGALVOTIX1.Location = new System.Drawing.Point( 2, 2 );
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
			this.seriesSelectorGALVOTIX1.Padding = new System.Windows.Forms.Padding( 2 );
			this.seriesSelectorGALVOTIX1.ReferenceSeries = null;
			this.seriesSelectorGALVOTIX1.SelectedSeries = null;
			this.seriesSelectorGALVOTIX1.SeriesFields = null;
			this.seriesSelectorGALVOTIX1.SeriesList = null;
			this.seriesSelectorGALVOTIX1.ShowHistorical = true;
			this.seriesSelectorGALVOTIX1.ShowReferenceSeries = false;
			this.seriesSelectorGALVOTIX1.Size = new System.Drawing.Size( 400, 40 );
			this.seriesSelectorGALVOTIX1.TabIndex = 0;
			this.seriesSelectorGALVOTIX1.UseInternalBackgroundGradient = false;
			this.seriesSelectorGALVOTIX1.OnSeriesSelectionChanged += new GALVOTIX.Graphics.Controls.SeriesSelectionChanged( this.seriesSelectorGALVOTIX1_OnSeriesSelectionChanged );
			// 
			// seriesStatsGrid1
			// 
			this.seriesStatsGrid1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
								| System.Windows.Forms.AnchorStyles.Left )
								| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.seriesStatsGrid1.AutoResize = false;
			this.seriesStatsGrid1.AutoUpdate = true;
			this.seriesStatsGrid1.BackColor = System.Drawing.Color.Transparent;
			this.seriesStatsGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.seriesStatsGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.BoundingBox;
			this.seriesStatsGrid1.DataFields = null;
			this.seriesStatsGrid1.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
			this.seriesStatsGrid1.Hidden = false;
			this.seriesStatsGrid1.InternalBackgroundGradientAngle = 90F;
			this.seriesStatsGrid1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.seriesStatsGrid1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 50 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.seriesStatsGrid1.ItemsPerPage = 7;
			this.seriesStatsGrid1.Location = new System.Drawing.Point( 0, 77 );
			this.seriesStatsGrid1.Margin = new System.Windows.Forms.Padding( 0 );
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
			this.seriesStatsGrid1.SeriesFieldWidth = 150;
			this.seriesStatsGrid1.SeriesList = null;
			this.seriesStatsGrid1.ShowStrokeCommentButton = true;
			this.seriesStatsGrid1.Size = new System.Drawing.Size( 1024, 591 );
			this.seriesStatsGrid1.TabIndex = 27;
			this.seriesStatsGrid1.UseInternalBackgroundGradient = false;
			this.seriesStatsGrid1.OnActualSelectedSeriesChanged += new GALVOTIX.Graphics.Controls.ActualSelectedSeriesChanged( this.seriesStatsGrid1_OnActualSelectedSeriesChanged );
			this.seriesStatsGrid1.OnEditSeriesButtonPressed += new GALVOTIX.Graphics.Controls.EditSeriesButtonPressed( this.seriesStatsGrid1_OnEditSeriesButtonPressed );
			// 
			// strokesStatsGrid1
			// 
			this.strokesStatsGrid1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
								| System.Windows.Forms.AnchorStyles.Left )
								| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.strokesStatsGrid1.AutoResize = false;
			this.strokesStatsGrid1.AutoUpdate = true;
			this.strokesStatsGrid1.BackColor = System.Drawing.Color.Transparent;
			this.strokesStatsGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.strokesStatsGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.BoundingBox;
			this.strokesStatsGrid1.DataFields = null;
			this.strokesStatsGrid1.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
			this.strokesStatsGrid1.Hidden = false;
			this.strokesStatsGrid1.InternalBackgroundGradientAngle = 90F;
			this.strokesStatsGrid1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.strokesStatsGrid1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 50 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.strokesStatsGrid1.ItemsPerPage = 7;
			this.strokesStatsGrid1.Location = new System.Drawing.Point( 0, 77 );
			this.strokesStatsGrid1.Margin = new System.Windows.Forms.Padding( 0 );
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
			this.strokesStatsGrid1.SeriesFieldWidth = 150;
			this.strokesStatsGrid1.SeriesList = null;
			this.strokesStatsGrid1.ShowStrokeCommentButton = true;
			this.strokesStatsGrid1.Size = new System.Drawing.Size( 1024, 514 );
			this.strokesStatsGrid1.StrokesList = null;
			this.strokesStatsGrid1.TabIndex = 28;
			this.strokesStatsGrid1.UseInternalBackgroundGradient = false;
			this.strokesStatsGrid1.OnActualSelectedStrokeChanged += new GALVOTIX.Graphics.Controls.ActualSelectedStrokeChanged( this.strokesStatsGrid1_OnActualSelectedStrokeChanged );
			this.strokesStatsGrid1.OnEditStrokeButtonPressed += new GALVOTIX.Graphics.Controls.EditStrokeButtonPressed( this.strokesStatsGrid1_OnEditStrokeButtonPressed );
			this.strokesStatsGrid1.OnStrokesVisibilityChanged += new GALVOTIX.Graphics.Controls.StrokesVisibilityChanged( this.strokesStatsGrid1_OnStrokesVisibilityChanged );
			// 
			// seriesAvgMaxMinGrid1
			// 
			this.seriesAvgMaxMinGrid1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
								| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.seriesAvgMaxMinGrid1.AutoResize = false;
			this.seriesAvgMaxMinGrid1.AutoUpdate = true;
			this.seriesAvgMaxMinGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.seriesAvgMaxMinGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLine;
			this.seriesAvgMaxMinGrid1.DataFields = null;
			this.seriesAvgMaxMinGrid1.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
			this.seriesAvgMaxMinGrid1.Hidden = false;
			this.seriesAvgMaxMinGrid1.InternalBackgroundGradientAngle = 90F;
			this.seriesAvgMaxMinGrid1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.seriesAvgMaxMinGrid1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 50 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.seriesAvgMaxMinGrid1.ItemsPerPage = 7;
			this.seriesAvgMaxMinGrid1.Location = new System.Drawing.Point( 0, 591 );
			this.seriesAvgMaxMinGrid1.Margin = new System.Windows.Forms.Padding( 0 );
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
			this.seriesAvgMaxMinGrid1.RowHeaderWidth = 380;
			this.seriesAvgMaxMinGrid1.SeriesList = null;
			this.seriesAvgMaxMinGrid1.ShowAvg = true;
			this.seriesAvgMaxMinGrid1.ShowMax = false;
			this.seriesAvgMaxMinGrid1.ShowMin = false;
			this.seriesAvgMaxMinGrid1.ShowStdev = true;
			this.seriesAvgMaxMinGrid1.Size = new System.Drawing.Size( 1024, 77 );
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
			this.btnMenu.BorderType = GALVOTIX.Graphics.Controls.BorderType.BoundingBox;
			this.btnMenu.BText = "MENU";
			this.btnMenu.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnMenu.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
			this.btnMenu.Hidden = false;
			this.btnMenu.Highlight = false;
			this.btnMenu.InternalBackgroundGradientAngle = 90F;
			this.btnMenu.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.btnMenu.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 50 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.btnMenu.Location = new System.Drawing.Point( 897, 2 );
			this.btnMenu.Margin = new System.Windows.Forms.Padding( 2 );
			this.btnMenu.MouseShow = true;
			this.btnMenu.Name = "btnMenu";
			this.btnMenu.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
			this.btnMenu.ObjectGroup = "GroupMenu";
			this.btnMenu.ObjectIsArrangeable = true;
			this.btnMenu.ObjectIsHidden = false;
			this.btnMenu.ObjectIsScalable = false;
			this.btnMenu.ObjectOrder = 0;
			this.btnMenu.Padding = new System.Windows.Forms.Padding( 2 );
			this.btnMenu.Size = new System.Drawing.Size( 125, 45 );
			this.btnMenu.TabIndex = 36;
			this.btnMenu.UseInternalBackgroundGradient = false;
			this.btnMenu.Click += new System.EventHandler( this.btnMenu_Click );
			// 
			// statusBar1
			// 
			this.statusBar1.AutoResize = false;
			this.statusBar1.AutoUpdate = true;
			this.statusBar1.BackColor = System.Drawing.Color.Transparent;
			this.statusBar1.BorderInteriorColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 64 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.statusBar1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.statusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.statusBar1.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
			this.statusBar1.Hidden = false;
			this.statusBar1.InternalBackgroundGradientAngle = 90F;
			this.statusBar1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.statusBar1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 50 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.statusBar1.Location = new System.Drawing.Point( 0, 673 );
			this.statusBar1.Margin = new System.Windows.Forms.Padding( 7, 6, 7, 6 );
			this.statusBar1.MouseShow = true;
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.statusBar1.ObjectGroup = null;
			this.statusBar1.ObjectIsArrangeable = false;
			this.statusBar1.ObjectIsHidden = false;
			this.statusBar1.ObjectIsScalable = false;
			this.statusBar1.ObjectOrder = 0;
			this.statusBar1.ShowAverageSelector = false;
			this.statusBar1.ShowNormalizeSelector = false;
			this.statusBar1.ShowOptimizeSelector = false;
			this.statusBar1.Size = new System.Drawing.Size( 1024, 95 );
			this.statusBar1.TabIndex = 37;
			this.statusBar1.UseInternalBackgroundGradient = false;
			// 
			// mnuView
			// 
			this.mnuView.AutoResize = false;
			this.mnuView.AutoUpdate = true;
			this.mnuView.BorderInteriorColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 64 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.mnuView.BorderType = GALVOTIX.Graphics.Controls.BorderType.BoundingBox;
			this.mnuView.FitToFont = false;
			this.mnuView.Font = new System.Drawing.Font( "Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.mnuView.Hidden = false;
			this.mnuView.HighLightColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 147 ) ) ) ),
								( (int)( ( (byte)( 113 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.mnuView.InitialText = "";
			this.mnuView.InternalBackgroundGradientAngle = 90F;
			this.mnuView.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.mnuView.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 50 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.mnuView.Location = new System.Drawing.Point( 743, 2 );
			this.mnuView.Margin = new System.Windows.Forms.Padding( 2, 4, 2, 4 );
			this.mnuView.MouseShow = true;
			this.mnuView.Multiline = false;
			this.mnuView.Name = "mnuView";
			this.mnuView.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
			this.mnuView.ObjectGroup = "GroupMenu";
			this.mnuView.ObjectIsArrangeable = true;
			this.mnuView.ObjectIsHidden = false;
			this.mnuView.ObjectIsScalable = false;
			this.mnuView.ObjectOrder = 1;
			this.mnuView.Padding = new System.Windows.Forms.Padding( 2 );
			this.mnuView.PasswordChar = '\0';
			this.mnuView.PermanentText = "VIEW";
			this.mnuView.Required = false;
			this.mnuView.SelectedIndex = -1;
			this.mnuView.Size = new System.Drawing.Size( 150, 45 );
			this.mnuView.TabIndex = 55;
			this.mnuView.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mnuView.UseInternalBackgroundGradient = false;
			this.mnuView.ValidationMessage = "";
			this.mnuView.ValidationString = "";
			this.mnuView.WordWrap = true;
			// 
			// gameControl1
			// 
			this.gameControl1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
								| System.Windows.Forms.AnchorStyles.Left )
								| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.gameControl1.BackColor = System.Drawing.Color.Transparent;
			this.gameControl1.ControlSpeechEnable = true;
			this.gameControl1.Location = new System.Drawing.Point( 0, 51 );
			this.gameControl1.Name = "gameControl1";
			this.gameControl1.Size = new System.Drawing.Size( 1024, 617 );
			this.gameControl1.SpeechOrder = 0;
			this.gameControl1.SystemSpeechEnable = true;
			this.gameControl1.TabIndex = 56;
			// 
			// StatDrivingCompetition
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ),
								( (int)( ( (byte)( 60 ) ) ) ),
								( (int)( ( (byte)( 0 ) ) ) ) );
			this.ClientSize = new System.Drawing.Size( 1024, 768 );
			this.Controls.Add( this.gameControl1 );
			this.Controls.Add( this.mnuView );
			this.Controls.Add( this.statusBar1 );
			this.Controls.Add( this.btnMenu );
			this.Controls.Add( this.seriesAvgMaxMinGrid1 );
			this.Controls.Add( this.strokesStatsGrid1 );
			this.Controls.Add( this.seriesStatsGrid1 );
			this.Controls.Add( this.topView22 );
			this.Controls.Add( this.splitContainer1 );
			this.Controls.Add( this.seriesSelectorGALVOTIX1 );
			this.Name = "StatDrivingCompetition";
			this.Text = "ShotAnalysisStats";
			this.ViewMenuControlName = "mnuView";
			this.splitContainer1.Panel1.ResumeLayout( false );
			this.splitContainer1.Panel2.ResumeLayout( false );
			this.splitContainer1.ResumeLayout( false );
			this.ResumeLayout( false );

		}

		#endregion

		/// <summary>
		/// topView21 and sideView21 form the trajectory view in the split container's lower and
		/// upper panels.
		/// </summary>
		private GALVOTIX.Graphics.Controls.TopView2 topView21;
		private GALVOTIX.Graphics.Controls.SideView2 sideView21;
		/// <summary>
		/// topView22 is the only view with ball dispersion turned on and is shown alone by
		/// ShowDispersion.
		/// </summary>
		private GALVOTIX.Graphics.Controls.TopView2 topView22;
		private System.Windows.Forms.SplitContainer splitContainer1;
		/// <summary>
		/// Its selected-series count drives which grid UpdateSelectedSeries and
		/// SetBaseViewNumerical show.
		/// </summary>
		private SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1;
		/// <summary>
		/// Shown when two or more series are selected.
		/// </summary>
		private SeriesStatsGrid seriesStatsGrid1;
		/// <summary>
		/// Shown, with the average grid below it, when zero or one series is selected.
		/// </summary>
		private StrokesStatsGrid strokesStatsGrid1;
		/// <summary>
		/// Listens to both other grids' pagers.
		/// </summary>
		private SeriesAvgMaxMinGrid seriesAvgMaxMinGrid1;
		private GALVOTIX.Graphics.Controls.Button btnMenu;
		private StatusBarGolf statusBar1;
		private ComboBoxGALVOTIXMenu mnuView;
        /// <summary>
        /// Also assigned to trajectoryControl in OnLoad and stopped while a dialog is open.
        /// </summary>
        private GameControl gameControl1;
    }
}
