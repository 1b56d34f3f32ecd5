/*
 * Base window for statistics screens. On load it finds status bars, stats grids, a series selector
 * and trajectory views among the contained controls, records which ones exist in has* flags, and
 * sets the trajectory views up from the context, stroke manager and course manager.
 * ConnectListeners subscribes to context, user-manager and course-manager events. Their handlers
 * route into virtual On* hooks that rescale and redraw the views, refresh the grids and repaint
 * the form. Grid deletions and edit dialogs keep the series selector, grids and status-bar labels
 * in step, and ranch sessions push strokes to the event cache after a deletion. Closing releases
 * grid data, clears the historical flag and picks a form result from the referer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using GALVOTIX.RenderMan;

namespace GALVOTIX.Graphics.Windows
{
  /// <summary>
  /// Derived forms supply the content controls. Everything here is found at run time in
  /// containedControls rather than referenced by name, so a missing control leaves its flag false
  /// and every update aimed at it is skipped.
  /// </summary>
  public class BaseFormStat : BaseForm
  {
    /// <summary>
    /// Held privately. Derived forms reach it only through UpdateLabel, ClearLabels and the change
    /// hooks, which check the matching flag or null first.
    /// </summary>
    private StatusBarGolf statusBar;
    private StatusBarBaseball statusBarBaseball;
    /// <summary>
    /// Each has* flag turns true when OnInitDependencies binds the matching control, and it gates
    /// every later call on that control. Nothing here sets a flag back to false, so the first
    /// control of each type found stays bound.
    /// </summary>
    protected bool hasStatusbar = false;
    protected bool hasStatusbarBaseball = false;
    protected bool hasStatsStrokesGrid = false;
    protected bool hasStatsApproachGrid = false;
    protected bool hasStatsSeriesGrid = false;
    protected bool hasStatsSeriesFYDGrid = false;
    protected bool hasSeriesSelector = false;
    protected bool hasSeriesAvgMaxMinGrid = false;
    /// <summary>
    /// Filled by OnInitTrajectories. ClearObjectLists sets it to null during disposal, which is why
    /// HasTrajectories checks for null as well as for an empty list.
    /// </summary>
    protected List<TrajectoryView> trajectoryViews = new List<TrajectoryView>();
    protected StrokesStatsGrid strokesStatsGrid;
    protected StrokesStatsApproachGrid strokesStatsApproachGrid;
    protected SeriesStatsGrid seriesStatsGrid;
    protected SeriesStatsFYDGrid seriesStatsFYDGrid;
    protected SeriesSelectorGALVOTIX seriesSelectorGALVOTIX;
    protected SeriesAvgMaxMinGrid seriesAvgMaxMinGrid;
    private System.ComponentModel.IContainer components;

    #region Paging and Statusbar controls and variables
    /// <summary>
    /// Keys of the stat items offered in small-text display, kept for derived forms.
    /// </summary>
    protected string[] statItemsSmallText = { "BallSpeed", "BallVerticalLaunchAngle", "SpinRate", "SmashFactor", 
                                              "FlatCarryR", "TotalCarryR", "FlatVerticalAngle", "BallHorizontalLaunchAngle", 
                                              "SpinAxisVertical", "MaxHeightY", "FlatCarryZ", "TotalCarryZ", "FlatTimeOfFlight",
                                              "ActualCarryR", "ClubSpeed","AngleOfAttackVertical", "AngleOfAttackHorizontal",
                                              "SwingPlaneVertical", "SwingPlaneHorizontal", "DynamicLoft", "FaceAngle"};

    /// <summary>
    /// Group captions for the stat items, drawn from three headings.
    /// </summary>
    protected string[] statsGroupHeaders = { "BALL LAUNCH AND LANDING", "BALL LAUNCH AND LANDING", "BALL LAUNCH AND LANDING", "BALL LAUNCH AND LANDING", 
                                             "BALL LAUNCH AND LANDING", "BALL LAUNCH AND LANDING", "BALL LAUNCH AND LANDING", "BALL FLIGHT DETAILS", 
                                             "BALL FLIGHT DETAILS", "BALL FLIGHT DETAILS", "BALL FLIGHT DETAILS", "BALL FLIGHT DETAILS", 
                                             "BALL FLIGHT DETAILS", "BALL FLIGHT DETAILS", "ADVANCED VALUES", "ADVANCED VALUES",
                                             "ADVANCED VALUES", "ADVANCED VALUES", "ADVANCED VALUES", "ADVANCED VALUES", "ADVANCED VALUES"};

    /// <summary>
    /// Pager pages. InitPaging fills this only while it is empty, so a second initialization pass
    /// adds no duplicates.
    /// </summary>
    protected List<GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page> pages = new List<GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page>();
    #endregion


    /// <summary>
    /// Only the designer setup runs here. Control discovery and wiring wait for OnLoad, after the
    /// base form's own load work.
    /// </summary>
    public BaseFormStat()
    {
      InitializeComponent();
    }

    #region Form constructor, initialization and load-time initialization
    /// <summary>
    /// DesignMode is tested after base.OnLoad, so the designer still gets base loading but never
    /// reaches the context.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      // if in Visual Studio designer, Form.Context will crash!
      if (DesignMode == true)
        return;

      // set historical data period
      context.ShowHistorical = true;

      // These calls must stay after the base.OnLoad() call!
      InitBaseObjects();

      this.BringToFront();
    }

    /// <summary>
    /// A base re-initialization also reruns this form's setup. The guards in InitPaging,
    /// OnInitTrajectories and OnInitDependencies keep a second pass from duplicating pages, views
    /// or bindings, but the virtual hooks run again.
    /// </summary>
    protected override void OnInitBaseObjects()
    {
      base.OnInitBaseObjects();
      InitBaseObjects();
    }

    private void InitBaseObjects()
    {
      if (DesignMode == true)
        return; // IF IN DESIGNER, STOP, or CRASH

      // InitializeComponent normally creates the container; this covers a path where it is still
      // null.
      if (components == null)
        components = new System.ComponentModel.Container();

      // Order is pages, trajectory views, the derived OnInitObjects hook, control binding, then
      // the distance and unit hooks. On the first pass a derived OnInitObjects still sees every
      // has* flag false, because OnInitDependencies runs after it.
      InitPaging();
      InitBaseTrajectory();

      OnInitObjects();
      OnInitDependencies();
      OnInitDistance();
      OnInitUnit();
    }

    /// <summary>
    /// Returns straight away when pages already exist, so repeated initialization keeps the same
    /// three pages.
    /// </summary>
    private void InitPaging()
    {
      if (pages.Count != 0)
        return;

      pages.Add(new PagerGALVOTIX.Page("BALL LAUNCH AND LANDING"));
      pages.Add(new PagerGALVOTIX.Page("BALL FLIGHT DETAILS"));
      pages.Add(new PagerGALVOTIX.Page("CLUB DELIVERY"));
      // intentionally no page added for BALL PERFORMANCE for StatsPractice
    }

    protected override void OnShown(EventArgs e)
    {
      // Runs after base.OnShown, so the strokes grid is refreshed once the form is already on
      // screen.
      base.OnShown(e);
      if (hasStatsStrokesGrid)
        this.strokesStatsGrid.UpdateGrid();
    }

    private void OnInitDependencies()
    {
      // Each control type is tested on its own. When several controls share a type, the first in
      // containedControls order wins, because its flag blocks later matches.
      foreach (Control c in containedControls)
      {
        // if the found object is a StatusBar & it's not yet initialized
        if (c is StatusBarGolf && hasStatusbar == false)
        {
          this.statusBar = (StatusBarGolf)c;
          hasStatusbar = true;
        }
        if (c is StatusBarBaseball && hasStatusbarBaseball == false)
        {
          statusBarBaseball = (StatusBarBaseball)c;
          hasStatusbarBaseball = true;
        }
        if (c is SeriesSelectorGALVOTIX && hasSeriesSelector == false)
        {
          this.seriesSelectorGALVOTIX = (SeriesSelectorGALVOTIX)c;
          hasSeriesSelector = true;
        }
        if (c is StrokesStatsGrid && hasStatsStrokesGrid == false)
        {
          this.strokesStatsGrid = (StrokesStatsGrid)c;
          hasStatsStrokesGrid = true;
        }
        if (c is StrokesStatsApproachGrid && hasStatsApproachGrid == false)
        {
          this.strokesStatsApproachGrid = (StrokesStatsApproachGrid)c;
          hasStatsApproachGrid = true;
        }
        if (c is SeriesStatsGrid && hasStatsSeriesGrid == false)
        {
          this.seriesStatsGrid = (SeriesStatsGrid)c;
          hasStatsSeriesGrid = true;
        }
        if (c is SeriesStatsFYDGrid && hasStatsSeriesFYDGrid == false)
        {
          this.seriesStatsFYDGrid = (SeriesStatsFYDGrid)c;
          hasStatsSeriesFYDGrid = true;
        }
        if (c is SeriesAvgMaxMinGrid && hasSeriesAvgMaxMinGrid == false)
        {
          this.seriesAvgMaxMinGrid = (SeriesAvgMaxMinGrid)c;
          hasSeriesAvgMaxMinGrid = true;
        }
      }
      // Runs after binding, so it reaches whichever status bars were just found. With none found
      // it does nothing.
      ClearLabels();
    }

    /// <summary>
    /// Hook for derived forms to create their own objects. It is called before OnInitDependencies
    /// on every InitBaseObjects pass.
    /// </summary>
    protected virtual void OnInitObjects()
    {
    }

    protected virtual void OnInitStrokeManager()
    {
    }

    /// <summary>
    /// Returns the cached list when it already holds views, so repeated calls neither rescan nor
    /// add duplicates. A form with no TrajectoryView controls keeps an empty list and rescans on
    /// every call.
    /// </summary>
    protected virtual List<TrajectoryView> OnInitTrajectories()
    {
      if (trajectoryViews == null)
        trajectoryViews = new List<TrajectoryView>();

      // if already initialized...
      if (trajectoryViews.Count > 0)
        return trajectoryViews;

      foreach (Control c in containedControls)
      {
        // if the found object is a TrajectoryView && it's not yet initialized
        if (c is TrajectoryView)
          trajectoryViews.Add((TrajectoryView)c);
      }

      return trajectoryViews;
    }
    #endregion

    #region Base TrajectoryView
    /// <summary>
    /// Gives each discovered view its starting distance, course hole, unit, grid type, ball
    /// position and DISTRIBUTION mode, with live data off.
    /// </summary>
    private void InitBaseTrajectory()
    {
      // if in Visual Studio designer, Form.Context will crash!
      if (DesignMode == true)
        return;

      // NOTICE: this construct applies only to one distance trajectory...
      trajectoryViews = OnInitTrajectories();
      // Largest X point over the stroke data, read once and shared by all views.
      Point3D xPoint = strokeManager.MaxXPoint;
      if (this.HasTrajectories == true)
      {
        foreach (TrajectoryView tView in trajectoryViews)
        {
          if (tView != null)
          {
            // Approach practice and test forms scale to the context target position. Every other
            // form scales to the stroke extent.
            if (this is StatApproachPractice || this is StatApproachTest)
              tView.Distance = context.TargetPosition;
            else
              tView.Distance = xPoint;

            // Course hole and unit come from the current managers. Later changes reach the views
            // through OnCourseChanged and OnUnitChanged.
            tView.CourseHole = courseManager.CourseHole;
            tView.ShowLiveData = false;
            tView.UnitMetrics = context.Distance;
            tView.ShowTrajectoryID = null;
            // The starting grid type is parsed from the application settings string. Later changes
            // come from the course manager through OnTrajectoryGridChanged.
            tView.TrajectoryGridType = GALVOTIXTypes.GetTrajectoryGridTypeFromString(currentApplicationSettings.TrajectoryGridType);
            // An app-specific ball position overrides the user's preference unless it equals
            // USER_PREFERENCE. OnTrajectoryBallPositionChanged applies the same rule later.
            if (context.TrajectoryBallPositionAppSpec != TrajectoryBallPosition.USER_PREFERENCE)
              tView.TrajectoryBallPosition = context.TrajectoryBallPositionAppSpec;
            else
              tView.TrajectoryBallPosition = context.TrajectoryBallPositionUserPref;
            tView.TrajectoryMode = TrajectoryMode2D.DISTRIBUTION;
          }
        }
      }
    }

    // Initialize distance (and autoscale unit, if option enabled)
    protected virtual void OnInitDistance()
    {
    }

    // Init unit constant value specific to app
    protected virtual void OnInitUnit()
    {
    }

    protected virtual void OnConnectListeners()
    {
    }

    /// <summary>
    /// A visible view redraws at once. A hidden one is asked to redraw on its next paint, so
    /// changes made while it is hidden still appear when it is shown.
    /// </summary>
    protected static void ForceRedrawTrajectory(TrajectoryView tv)
    {

      if (tv.Visible == true)
        tv.ForceRedraw();
      else
        tv.ForceRedrawOnPaint();
    }

    /// <summary>
    /// Does nothing when no views exist or disposal has cleared the list.
    /// </summary>
    protected virtual void ForceRedrawTrajectories()
    {
      if (this.HasTrajectories == false)
        return;
      foreach (TrajectoryView tView in trajectoryViews)
        ForceRedrawTrajectory(tView);
    }

    /// <summary>
    /// The unit-change handler calls this before OnUnitChanged, so column titles show the new unit
    /// before the grid rows are rebuilt.
    /// </summary>
    protected virtual void OnUpdateTitles()
    {
      if (hasStatsStrokesGrid)
        this.strokesStatsGrid.UpdateTitleUnits();
      if (hasStatsSeriesGrid)
        this.seriesStatsGrid.UpdateTitleUnits();
      if (hasStatsApproachGrid)
        this.strokesStatsApproachGrid.UpdateTitleUnits();
      if (hasStatsSeriesFYDGrid)
        this.seriesStatsFYDGrid.UpdateTitleUnits();
    }

    /// <summary>
    /// Views take the new unit and redraw. Each bound grid then rebuilds its rows, and the series
    /// selector recomputes its internal values.
    /// </summary>
    protected virtual void OnUnitChanged()
    {
      if (this.HasTrajectories == true)
      {
        foreach (TrajectoryView tView in trajectoryViews)
        {
          tView.UnitMetrics = context.Distance;
          ForceRedrawTrajectory(tView);
        }
      }

      // if the grid is visible, also need to update it
      if (hasStatsStrokesGrid)
        this.strokesStatsGrid.UpdateGrid();
      if (hasStatsSeriesGrid)
        this.seriesStatsGrid.UpdateGrid(true);
      if (hasStatsApproachGrid)
        this.strokesStatsApproachGrid.UpdateGrid();
      if (hasStatsSeriesFYDGrid)
        this.seriesStatsFYDGrid.UpdateGrid();
      if (hasSeriesSelector)
        seriesSelectorGALVOTIX.UpdateInternalValues();
    }

    /// <summary>
    /// Unlike OnUpdateScaling, this sets every view to the target position whatever its grid type.
    /// </summary>
    protected virtual void OnDistanceChanged()
    {
      if (this.HasTrajectories == true)
      {
        foreach (TrajectoryView tView in trajectoryViews)
        {
          tView.Distance = context.TargetPosition;
          ForceRedrawTrajectory(tView);
        }
      }
    }

    /// <summary>
    /// Reapplies the app-specific versus user-preference rule to each view, then rescales once;
    /// that rescale also redraws the views.
    /// </summary>
    protected virtual void OnTrajectoryBallPositionChanged()
    {
      // this is only applicable to 2D trajectoryviews!!!
      if (this.HasTrajectories == true)
      {
        foreach (TrajectoryView tView in trajectoryViews)
        {
          if (context.TrajectoryBallPositionAppSpec != TrajectoryBallPosition.USER_PREFERENCE)
            tView.TrajectoryBallPosition = context.TrajectoryBallPositionAppSpec;
          else
            tView.TrajectoryBallPosition = context.TrajectoryBallPositionUserPref;
        }
        OnUpdateScaling();
      }
    }

    /// <summary>
    /// Rescaling skips its own redraw so that ForceRedrawTrajectories redraws each view exactly
    /// once afterwards. The golf status bar is then notified through its normalized-parameters
    /// handler.
    /// </summary>
    protected virtual void OnStrokeDataTypeChanged()
    {
      OnUpdateScaling(false);
      ForceRedrawTrajectories();
      if (statusBar != null)
        statusBar.OnNormalizedParametersChanged();
      this.Refresh();
    }

    protected virtual void OnNormalizedParametersChanged()
    {
      OnNormalizedParametersChanged(true);
    }

    /// <summary>
    /// Passing false lets a caller rescale without redrawing the views; the form is repainted
    /// either way.
    /// </summary>
    protected virtual void OnNormalizedParametersChanged(bool bForceRedraw)
    {
      OnUpdateScaling(false);
      if (bForceRedraw)
        ForceRedrawTrajectories();
      this.Refresh();
    }

    /// <summary>
    /// Only ShowAverage on the views changes here, with no explicit view redraw; the context
    /// handler repaints the form afterwards.
    /// </summary>
    protected virtual void OnShowAveragesChanged()
    {
      if (this.HasTrajectories == true)
      {
        foreach (TrajectoryView tView in trajectoryViews)
          tView.ShowAverage = context.ShowAverages;
      }
      
      if (statusBar != null)
        statusBar.OnShowAveragesChanged();
      if (statusBarBaseball != null)
        statusBarBaseball.OnShowAveragesChanged();
    }

    /// <summary>
    /// Each view takes the course manager's current hole and redraws.
    /// </summary>
    protected virtual void OnCourseChanged()
    {
      if (this.HasTrajectories == true)
      {
        foreach (TrajectoryView tView in trajectoryViews)
        {
          tView.CourseHole = courseManager.CourseHole;
          ForceRedrawTrajectory(tView);
        }
      }
    }

    /// <summary>
    /// The grid type is read from the course manager, not from the settings string used at
    /// start-up.
    /// </summary>
    protected virtual void OnTrajectoryGridChanged()
    {
      if (this.HasTrajectories == true)
      {
        foreach (TrajectoryView tView in trajectoryViews)
        {
          tView.TrajectoryGridType = courseManager.TrajectoryGridType;
          ForceRedrawTrajectory(tView);
        }
      }
    }

    /// <summary>
    /// Reassigns every stroke held by the stroke manager to the new user's Guid, so userNew must
    /// not be null.
    /// </summary>
    protected override void OnUserChanged(IPlayerConditions userOld, IPlayerConditions userNew)
    {
      strokeManager.ChangeUserInAllStrokes(userNew.Guid);
    }
    
    /// <summary>
    /// Only Yes confirms. No and Cancel both return false.
    /// </summary>
    protected override bool OnUserChangeConfirmation()
    {
      DialogResult res = MsgBox.ShowMessage("Changing the user will cause all data ownership to change to the new user. Do you want to continue?"
                                          , MsgType.INFO
                                          , MsgButton.YES_NO_CANCEL
                                          , this);

      if (res == DialogResult.Yes)
        return true;

      return false;
    }

    protected virtual void OnPlayerChanged()
    {
    }

    protected virtual void OnClubChanged()
    {
    }

    protected virtual void OnBallChanged()
    {
    }

    protected virtual void OnReferenceClubChanged()
    {
    }

    protected virtual void OnPitcherChanged()
    {
    }

    protected virtual void OnBatterChanged()
    {
    }

    protected virtual void OnBatChanged()
    {
    }

    protected virtual void OnBaseballBallChanged()
    {
    }

    protected virtual void OnDisconnectListeners()
    {

    }

    /// <summary>
    /// Returns early when listeners are already connected, so handlers are not added twice. Grid
    /// and selector events are hooked only for controls that OnInitDependencies has already bound;
    /// a grid bound later would get no delete handlers.
    /// </summary>
    protected override void ConnectListeners()
    {
      if (IsListenersConnected)
        return;

      base.ConnectListeners();
      context.changedTargetPoint += new ChangedTargetPoint(context_changedTargetPoint);
      context.changedUnitHandler += new ChangedUnitHandler(context_changedUnitHandler);
      context.changedAutoScaleHandler += new ChangedAutoScale(context_changedAutoScaleHandler);
      context.changedTrajectoryBallPosition += new ChangedTrajectoryBallPosition(context_changedTrajectoryBallPosition);
      context.changedVoiceEnable += new ChangedVoiceEnable(context_changedVoiceEnable);
      context.OnStrokeDataTypeChanged += new ChangedStrokeDataType(context_OnStrokeDataTypeChanged);
      context.OnNormalizedParametersChanged += new ChangedNormalizedParameters(context_OnNormalizedParametersChanged);
      context.OnShowAveragesChanged += new ChangedShowAverages(context_OnShowAveragesChanged);
      context.OnOptimizerParametersChanged += new ChangedOptimizerParameters(context_OnOptimizerParametersChanged);
      context.OnShowNormalizationDialog += new ShowNormalizationDialog(context_OnShowNormalizationDialog);

      userManager.CurrentBallChanged += new CurrentChanged(userManager_CurrentBallChanged);
      userManager.CurrentClubChanged += new CurrentChanged(userManager_CurrentClubChanged);
      userManager.CurrentPlayerChanged += new CurrentChanged(userManager_CurrentPlayerChanged);
      userManager.CurrentPitcherChanged += new CurrentChanged(userManager_CurrentPitcherChanged);
      userManager.CurrentBatterChanged += new CurrentChanged(userManager_CurrentBatterChanged);
      userManager.CurrentBatChanged += new CurrentChanged(userManager_CurrentBatChanged);
      userManager.CurrentBaseballBallChanged += new CurrentChanged(userManager_CurrentBaseballBallChanged);
      courseManager.changedCourseHoleHandler += new ChangedCourseHoleHandler(courseManager_changedCourseHoleHandler);
      courseManager.changedTrajectoryGridTypeHandler += new ChangedTrajectoryGridTypeHandler(courseManager_changedTrajectoryGridTypeHandler);

      ///////////////////////////////////////
      // Hook up listeners on stats objects
      if (this.hasStatsStrokesGrid == true)
      {
        // Deletion runs in two steps. The Before event lets the confirmation box cancel it, and
        // the Deleted event then resyncs the selector and the other grids.
        strokesStatsGrid.OnStrokeDeletedFromStats += new GALVOTIX.Graphics.Controls.StrokeDeletedFromStats(strokesStatsGrid_OnStrokeDeletedFromStats);
        strokesStatsGrid.OnBeforeStrokeDelete += new EventHandler<StrokeDataDeletionEventArgs>(strokesStatsGrid_OnBeforeStrokeDelete);
      }

      if (this.hasStatsSeriesGrid == true)
      {
        seriesStatsGrid.OnSeriesDeletedFromStats += new GALVOTIX.Graphics.Controls.SeriesDeletedFromStats(seriesStatsGrid_OnSeriesDeletedFromStats);
        seriesStatsGrid.OnBeforeSeriesDelete += new EventHandler<SeriesDataDeletionEventArgs>(seriesStatsGrid_OnBeforeSeriesDelete);
      }

      // The selector's floating window is treated as a dialog: showing it maps to OnDialogOpen,
      // hiding it to OnDialogClosed.
      if (seriesSelectorGALVOTIX != null)
      {
        seriesSelectorGALVOTIX.OnFloatingWindowShown += new FloatingWindowShown(seriesSelectorGALVOTIX_OnFloatingWindowShown);
        seriesSelectorGALVOTIX.OnFloatingWindowHidden += new FloatingWindowHidden(seriesSelectorGALVOTIX_OnFloatingWindowHidden);
      }
    }

    private void seriesSelectorGALVOTIX_OnFloatingWindowHidden(object sender, FloatingWindowEventArgs e)
    {
      OnDialogClosed();
    }

    private void seriesSelectorGALVOTIX_OnFloatingWindowShown(object sender, FloatingWindowEventArgs e)
    {
      OnDialogOpen();
    }

    /// <summary>
    /// On Cancel, e.Cancel is set and the grid does not delete; on OK it stays false.
    /// </summary>
    void seriesStatsGrid_OnBeforeSeriesDelete(object sender, SeriesDataDeletionEventArgs e)
    {
       DialogResult dr = MsgBox.ShowMessage(MSG_BEFORE_DELETE_SERIES, MsgType.INFO, MsgButton.OK_CANCEL, this);
       if (DialogResult.Cancel == dr)
        e.Cancel = true;
    }

    void strokesStatsGrid_OnBeforeStrokeDelete(object sender, StrokeDataDeletionEventArgs e)
    {
       DialogResult dr = MsgBox.ShowMessage(MSG_BEFORE_DELETE_STROKE, MsgType.INFO, MsgButton.OK_CANCEL, this);
       if (DialogResult.Cancel == dr)
         e.Cancel = true;
    }

    /// <summary>
    /// Removes the deleted series from the selector's selection by ID, writes the list back and
    /// refreshes the selector before the grids are rebuilt.
    /// </summary>
    void seriesStatsGrid_OnSeriesDeletedFromStats(object sender, SeriesDataEventArgs e)
    {
      List<StrokeSeries> oldSel = seriesSelectorGALVOTIX.SelectedSeries;
      foreach (StrokeSeries s in oldSel)
      {
        if (s.ID.Equals(e.StrokeSeries.ID))
        {
          // The break is required, because removing from the list being enumerated would make the
          // next MoveNext throw.
          oldSel.Remove(s);
          break;
        }
      }
     
      this.seriesSelectorGALVOTIX.SelectedSeries = oldSel;
      this.seriesSelectorGALVOTIX.UpdateInternalValues();
      // With exactly one series left selected, the derived UpdateSelectedSeries override runs; the
      // base version throws.
      if (oldSel.Count == 1)
        UpdateSelectedSeries();
      seriesStatsGrid.UpdateGrid(true);
      if (hasSeriesAvgMaxMinGrid)
        seriesAvgMaxMinGrid.UpdateGrid(true, true, true);
      if (hasStatsSeriesFYDGrid)
        seriesStatsFYDGrid.UpdateGrid();

      // Rescale so the views follow the stroke manager's extent after the deletion.
      OnUpdateScaling();

      // Update data to cache if session type is a Ranch session play or range practice
      if (context.CurrentSessionType == SessionType.GALVOTIXRanchSessionPlay || context.CurrentSessionType == SessionType.GALVOTIXRanchRangePractice)
        EventManager.Instance.UpdateStrokesToCache();
    }

    void strokesStatsGrid_OnStrokeDeletedFromStats(object sender, StrokeDataEventArgs e)
    {
      // The selection is captured before UpdateInternalValues and written back afterwards, so it
      // survives the refresh.
      List<StrokeSeries> oldSel = seriesSelectorGALVOTIX.SelectedSeries;
      seriesSelectorGALVOTIX.UpdateInternalValues();
      seriesSelectorGALVOTIX.SelectedSeries = oldSel;
      strokesStatsGrid.UpdateGrid();
      if (hasSeriesAvgMaxMinGrid)
        seriesAvgMaxMinGrid.UpdateGrid(true, true, true);
      if (hasStatsSeriesFYDGrid)
        seriesStatsFYDGrid.UpdateGrid();
      if (hasStatsApproachGrid)
        strokesStatsApproachGrid.UpdateGrid();
      OnUpdateScaling();

      // Update data to cache if session type is a Ranch session play or range practice
      if (context.CurrentSessionType == SessionType.GALVOTIXRanchSessionPlay || context.CurrentSessionType == SessionType.GALVOTIXRanchRangePractice)
        EventManager.Instance.UpdateStrokesToCache();
    }

    /// <summary>
    /// Forwarded to the base form's ShowNormalization.
    /// </summary>
    private void context_OnShowNormalizationDialog(object sender, EventArgs e)
    {
      ShowNormalization();
    }

    protected virtual void OnOptimizerParametersChanged()
    {
      OnOptimizerParametersChanged(true);
    }

    /// <summary>
    /// The status bar always hears about the change. Rescaling, with redraw, happens only when
    /// forceUpdateScaling is true.
    /// </summary>
    protected virtual void OnOptimizerParametersChanged(bool forceUpdateScaling)
    {
      if (statusBar != null)
        statusBar.OnOptimizerParametersChanged();
      if (forceUpdateScaling)
        OnUpdateScaling();
    }

    void context_OnOptimizerParametersChanged(object sender, EventArgs e)
    {
      OnOptimizerParametersChanged();
    }

    /// <summary>
    /// Mirrors ConnectListeners. Each -= with a fresh delegate still removes the handler, because
    /// delegates compare equal when their target and method match. Derived cleanup runs last
    /// through OnDisconnectListeners.
    /// </summary>
    protected override void DisconnectListeners()
    {
      if (IsListenersConnected == false)
        return;

      base.DisconnectListeners();

      context.changedTargetPoint -= new ChangedTargetPoint(context_changedTargetPoint);
      context.changedUnitHandler -= new ChangedUnitHandler(context_changedUnitHandler);
      context.changedAutoScaleHandler -= new ChangedAutoScale(context_changedAutoScaleHandler);
      context.changedTrajectoryBallPosition -= new ChangedTrajectoryBallPosition(context_changedTrajectoryBallPosition);
      context.changedVoiceEnable -= new ChangedVoiceEnable(context_changedVoiceEnable);
      context.OnStrokeDataTypeChanged -= new ChangedStrokeDataType(context_OnStrokeDataTypeChanged);
      context.OnNormalizedParametersChanged -= new ChangedNormalizedParameters(context_OnNormalizedParametersChanged);
      context.OnShowAveragesChanged -= new ChangedShowAverages(context_OnShowAveragesChanged);
      context.OnOptimizerParametersChanged -= new ChangedOptimizerParameters(context_OnOptimizerParametersChanged);
      context.OnShowNormalizationDialog -= new ShowNormalizationDialog(context_OnShowNormalizationDialog);

      userManager.CurrentBallChanged -= new CurrentChanged(userManager_CurrentBallChanged);
      userManager.CurrentClubChanged -= new CurrentChanged(userManager_CurrentClubChanged);
      userManager.CurrentPlayerChanged -= new CurrentChanged(userManager_CurrentPlayerChanged);
      userManager.CurrentPitcherChanged -= new CurrentChanged(userManager_CurrentPitcherChanged);
      userManager.CurrentBatterChanged -= new CurrentChanged(userManager_CurrentBatterChanged);
      userManager.CurrentBatChanged -= new CurrentChanged(userManager_CurrentBatChanged);
      userManager.CurrentBaseballBallChanged -= new CurrentChanged(userManager_CurrentBaseballBallChanged);
      courseManager.changedCourseHoleHandler -= new ChangedCourseHoleHandler(courseManager_changedCourseHoleHandler);
      courseManager.changedTrajectoryGridTypeHandler -= new ChangedTrajectoryGridTypeHandler(courseManager_changedTrajectoryGridTypeHandler);

    if (this.hasStatsStrokesGrid == true)
    {
        strokesStatsGrid.OnStrokeDeletedFromStats -= new GALVOTIX.Graphics.Controls.StrokeDeletedFromStats(strokesStatsGrid_OnStrokeDeletedFromStats);
        strokesStatsGrid.OnBeforeStrokeDelete -= new EventHandler<StrokeDataDeletionEventArgs>(strokesStatsGrid_OnBeforeStrokeDelete);
    }

    if (this.hasStatsSeriesGrid == true)
    {
      seriesStatsGrid.OnSeriesDeletedFromStats -= new GALVOTIX.Graphics.Controls.SeriesDeletedFromStats(seriesStatsGrid_OnSeriesDeletedFromStats);
      seriesStatsGrid.OnBeforeSeriesDelete -= new EventHandler<SeriesDataDeletionEventArgs>(seriesStatsGrid_OnBeforeSeriesDelete);
    }
    if (seriesSelectorGALVOTIX != null)
    {
      seriesSelectorGALVOTIX.OnFloatingWindowHidden -= new FloatingWindowHidden(seriesSelectorGALVOTIX_OnFloatingWindowHidden);
      seriesSelectorGALVOTIX.OnFloatingWindowShown -= new FloatingWindowShown(seriesSelectorGALVOTIX_OnFloatingWindowShown);
    }
    OnDisconnectListeners();
    }
    #endregion

    /// <summary>
    /// Disposes every trajectory view and drops the list. Afterwards HasTrajectories is false, and
    /// every redraw and rescale path skips the views.
    /// </summary>
    void ClearObjectLists()
    {
      if (this.IsDisposed == true)
        return;

      // base trajectory control
      if (trajectoryViews != null)
      {
        foreach (TrajectoryView tView in trajectoryViews)
          tView.Dispose();
        trajectoryViews.Clear();
        trajectoryViews = null;
      }
    }

    protected bool HasTrajectories
    {
      get 
      {
        if (trajectoryViews == null)
          return false;

        if (trajectoryViews.Count == 0)
          return false;

        return true;
      }
    }

    #region Scale handling
    /// <summary>
    /// Shorthand for rescaling with redraw and no extra minimum distance.
    /// </summary>
    protected virtual void OnUpdateScaling()
    {
      OnUpdateScaling(true);
    }

    protected virtual void OnUpdateScaling(bool forceRedraw)
    {
      // -1 is not NaN, so the clamp still applies: an extent X of 150 stays 150, while a negative
      // X such as -5 becomes -1. Pass float.NaN to skip the clamp entirely.
      OnUpdateScaling(forceRedraw, -1F);
    }

    /// <summary>
    /// Views on an XYZ_DISTANCE or ANGLE_DISTANCE grid scale to the stroke extent, clamped from
    /// below by additionalMinDistance; every other grid type scales to the context target position.
    /// Example: a MaxXPoint X of 120 with additionalMinDistance 200 gives a distance X of 200.
    /// </summary>
    protected virtual void OnUpdateScaling(bool forceRedraw, float additionalMinDistance)
    {
      // NOTICE: this construct currently only supports one trajectory!! Supported in the 
      // ScalePoint-version of UpdateExtents.
      if (this.HasTrajectories == true)
      {
        Point3D xPoint = strokeManager.MaxXPoint;
        if (!float.IsNaN(additionalMinDistance))
          xPoint.X = Math.Max(additionalMinDistance, xPoint.X);

        foreach (TrajectoryView tView in trajectoryViews)
        {
          if (tView != null)
          {
            if (tView.TrajectoryGridType == TrajectoryGridType.XYZ_DISTANCE || tView.TrajectoryGridType == TrajectoryGridType.ANGLE_DISTANCE)
              tView.Distance = xPoint;
            else
              tView.Distance = context.TargetPosition;
            if (forceRedraw)
              ForceRedrawTrajectory(tView);
          }
        }
      }
    }
    #endregion

    #region Context event handlers
    /// <summary>
    /// Each context handler runs the matching hook and then repaints the whole form.
    /// </summary>
    private void context_changedAutoScaleHandler(object sender, ContextAutoScaleEventArgs e)
    {
      OnUpdateScaling();
      this.Refresh();
    }
    private void context_changedUnitHandler(object sender, ContextUnitEventArgs e)
    {
      OnUpdateTitles();
      OnUnitChanged();
      this.Refresh();
    }

    private void context_changedTargetPoint(object sender, TargetPointEventArgs e)
    {
      OnDistanceChanged();
      this.Refresh();
    }

    void context_OnNormalizedParametersChanged(object sender, EventArgs e)
    {
      OnNormalizedParametersChanged();
      this.Refresh();
    }

    void context_OnStrokeDataTypeChanged(object sender, StrokeDataTypeEventArgs e)
    {
      OnStrokeDataTypeChanged();
      this.Refresh();
    }

    void context_OnShowAveragesChanged(object sender, EventArgs e)
    {
      OnShowAveragesChanged();
      this.Refresh();
    }

    /// <summary>
    /// A voice setting change only needs a repaint; no views or grids change.
    /// </summary>
    private void context_changedVoiceEnable(object sender, EventArgs e)
    {
      this.Refresh();
    }

    private void context_changedTrajectoryBallPosition(object sender, TrajectoryBallPositionEventArgs e)
    {
      OnTrajectoryBallPositionChanged();
      this.Refresh();
    }

    void courseManager_changedTrajectoryGridTypeHandler(object sender, TrajectoryGridTypeChangedEventArgs e)
    {
      OnTrajectoryGridChanged();
      this.Refresh();
    }

    void courseManager_changedCourseHoleHandler(object sender, CourseChangedEventArgs e)
    {
      OnCourseChanged();
      this.Refresh();
    }
    #endregion

    /// <summary>
    /// User-manager selection changes only forward to the empty virtual hooks, which derived forms
    /// override as needed.
    /// </summary>
    void userManager_CurrentPlayerChanged(object sender, CurrentEventArgs args)
    {
      OnPlayerChanged();
    }

    void userManager_CurrentClubChanged(object sender, CurrentEventArgs args)
    {
      OnClubChanged();
    }

    void userManager_CurrentBallChanged(object sender, CurrentEventArgs args)
    {
      OnBallChanged();
    }
    void userManager_CurrentPitcherChanged(object sender, CurrentEventArgs args)
    {
      OnPitcherChanged();
    }

    void userManager_CurrentBatterChanged(object sender, CurrentEventArgs args)
    {
      OnBatterChanged();
    }

    void userManager_CurrentBatChanged(object sender, CurrentEventArgs args)
    {
      OnBatChanged();
    }

    void userManager_CurrentBaseballBallChanged(object sender, CurrentEventArgs args)
    {
      OnBaseballBallChanged();
    }

    #region Close/destroy handling
    /// <summary>
    /// The base stats form never blocks closing; a derived form can return false to make CloseApp
    /// stop early.
    /// </summary>
    protected override bool OnCloseApp()
    {
      return true;
    }

    protected virtual void OnCloseAppOK()
    {
    }

    /// <summary>
    /// Order: derived release in OnCloseAppOK, then grid data is released, the historical flag set
    /// in OnLoad is cleared, and the form result is chosen, all before base.CloseApp runs.
    /// </summary>
    protected override void CloseApp()
    {
      if (OnCloseApp() == false)
        return;

      // Do whatever is needed to deactivate/release the form cleanly
      // For default implementations, in addition to the derived ones.
      OnCloseAppOK();

      // Clean up grids if formerly used
      if (hasStatsStrokesGrid)
      {
        strokesStatsGrid.StrokesList = null;
      }

      if (hasStatsSeriesGrid)
        seriesStatsGrid.SeriesList = null;

      if (hasStatsApproachGrid)
        this.strokesStatsApproachGrid.ReleaseDatabindings();

      context.ShowHistorical = false;
      // The Form was opened from the background form, put the flow back correctly
      if (referer is BackgroundForm)
        FormResult = new FormManager.FormResult(FormManager.FormNavigation.OK);
      else
        FormResult = new FormManager.FormResult(FormManager.FormNavigation.CLOSE);

      base.CloseApp();
    }
    #endregion

    #region Viewers / Report
    /// <summary>
    /// The 3D trajectory control is stopped before the base dialog-open handling.
    /// </summary>
    public override void OnDialogOpen()
    {
      if (trajectoryControl != null)
        trajectoryControl.Stop();

      base.OnDialogOpen();
    }

    /// <summary>
    /// Base handling runs first. Then program mode returns to StatsPractice, and the 3D control is
    /// reinitialized with the stats control file and its trajectory cache updated.
    /// </summary>
    public override void OnDialogClosed()
    {
      base.OnDialogClosed();
      context.SetProperty("programMode", ProgramModes.StatsPractice); // Don't want command processor to process events when this window is active

      if (trajectoryControl != null)
      {
        this.trajectoryControl.InitializeEngineInterface(this.currentApplicationSettings.StatsGameControlFileName);
        this.trajectoryControl.UpdateTrajectoryCache();
      }
    }

    /// <summary>
    /// The report gets every stroke of every selected series, collected in selection order before
    /// the report choice dialog opens.
    /// </summary>
    protected override void ShowReport()
    {
      OnReportOpen();

      PrepareFormReport();

      frmReportViewer.SelectedStrokes = new List<Stroke>();
      foreach (StrokeSeries stSer in this.seriesSelectorGALVOTIX.SelectedSeries)
      {
        foreach (Stroke stroke in stSer.Strokes)
        {
          frmReportViewer.SelectedStrokes.Add(stroke);
        }
      }

      try
      {
        IApplicationReportSettings report = frmReportViewer.GetReportSelections(this);
        // A null selection returns at once, so BringToFront and OnReportClosed below are not
        // reached.
        if (report == null)
          return;

        // A report whose name contains EVENT or PLAYER gets the event layout, with the stats grids
        // and selector, but only when the stroke manager holds strokes. Otherwise the plain report
        // is used.
        if (report.Name.Contains("EVENT") || report.Name.Contains("PLAYER"))
        {
          if (this.strokeManager.StrokesList.Count > 0)
            frmReportViewer.ShowEventReportDocument(dispersionViewTop,
                                                    trajectoryViewTop,
                                                    trajectoryViewSide,
                                                    trajectoryControl,
                                                    true,
                                                    this,
                                                    seriesStatsGrid,
                                                    strokesStatsGrid,
                                                    seriesSelectorGALVOTIX);
          else
            frmReportViewer.ShowReportDocument(dispersionViewTop,
                                               trajectoryViewTop,
                                               trajectoryViewSide,
                                               trajectoryControl,
                                               true,
                                               this);
        }
        else
          frmReportViewer.ShowReportDocument(dispersionViewTop,
                                            trajectoryViewTop,
                                            trajectoryViewSide,
                                            trajectoryControl,
                                            true,
                                            this);
      }
      catch (Exception e)
      {
        // A report failure is shown as a warning with the exception message. The form is still
        // brought forward and OnReportClosed still runs.
        MsgBox tempMsg = new MsgBox(MsgType.WARNING, MsgButton.OK);
        tempMsg.Message = e.Message;
        tempMsg.ShowDialog(this);
      }
      this.BringToFront();
      OnReportClosed();
    }

    /// <summary>
    /// Shows the 3D control at its current size and reuses OnDialogClosed to reset program mode and
    /// reinitialize the engine.
    /// </summary>
    protected override void ShowTrajectory3D()
    {
      if (trajectoryControl != null)
      {
        // don't make view smaller here...
        this.trajectoryControl.Visible = true;
        this.trajectoryControl.BringToFront();
        OnDialogClosed();
      }
    }
    #endregion

    /// <summary>
    /// Tick stamp of the last edit click, used to ignore clicks that come within 300 ms of it;
    /// Environment.TickCount counts milliseconds.
    /// </summary>
    private int tickCountCellContentClick = 0;
    /// <summary>
    /// If the last edit dialog closed at tick 10,000, clicks before tick 10,300 return immediately.
    /// The stamp is set after the dialog returns, whether or not it was confirmed.
    /// </summary>
    protected void OnEditStrokeButtonPressed(int rowNro, Stroke stroke)
    {
      if (Environment.TickCount < this.tickCountCellContentClick + 300)
        return;

      Cursor currCursor = this.Cursor;
      this.Cursor = Cursors.WaitCursor;
      this.Cursor = currCursor;
      EditStroke editStroke = new EditStroke();
      editStroke.EdStroke = stroke;
      // The series ID is captured before the dialog so the selection can be rebuilt from it after
      // editing.
      string series = stroke.StrokeSeries.ID;
      if (DialogResult.OK == editStroke.ShowDialog(this))
      {
        this.Cursor = Cursors.WaitCursor;
        if (this.hasSeriesSelector == true)
          this.seriesSelectorGALVOTIX.SelectedSeries = editStroke.SelectedSeries(series);
        UpdateEditStrokeControlsOnOKClick();
        // rowNro is zero-based and the status bar shows it one-based, so row 0 appears as 1.
        UpdateLabel(rowNro + 1, stroke);
        if(hasStatsStrokesGrid == true)
          this.strokesStatsGrid.RowSelection(editStroke.SelectedRow(stroke.GetGUID(), editStroke.SelectedSeries(series)[0]));
        editStroke.Close();
        this.Cursor = currCursor;
      }
      this.BringToFront();

      this.tickCountCellContentClick = Environment.TickCount;
    }

    protected void OnEditSeriesButtonPressed(StrokeSeries series)
    {
      if (Environment.TickCount < this.tickCountCellContentClick + 300)
        return;

      Cursor currCursor = this.Cursor;
      this.Cursor = Cursors.WaitCursor;
      this.Cursor = currCursor;
      EditSeries editSeries = new EditSeries();
      editSeries.Series = series;
      // The selection is saved as IDs before the dialog; on OK the dialog maps them back to series
      // objects.
      List<string> oldSel = new List<string>();
      foreach (StrokeSeries ser in this.seriesSelectorGALVOTIX.SelectedSeries)
        oldSel.Add(ser.ID);
      if (DialogResult.OK == editSeries.ShowDialog(this))
      {
        this.Cursor = Cursors.WaitCursor;
        if (this.hasSeriesSelector == true)
          this.seriesSelectorGALVOTIX.SelectedSeries = editSeries.SelectedSeries(oldSel);
        UpdateEditSeriesControlsOnOKClick();
        UpdateLabel(editSeries.Series);
        if (hasStatsSeriesGrid == true)
          this.seriesStatsGrid.RowSelection(editSeries.Series);
        if (hasStatsSeriesFYDGrid == true)
          this.seriesStatsFYDGrid.RowSelection(editSeries.Series);
      }
      else
      {
        // On cancel the derived hook runs and the original series is reselected in the series
        // grid.
        UpdateEditSeriesControlsOnNotOKClick();
        this.seriesStatsGrid.RowSelection(series);
      }
      editSeries.Close();
      this.Cursor = currCursor;

      this.tickCountCellContentClick = Environment.TickCount;
    }

    /// <summary>
    /// Follows the same flow as OnEditStrokeButtonPressed, using the baseball stroke edit dialog.
    /// </summary>
    protected void OnEditStrokeBaseballButtonPressed(int rowNro, Stroke stroke)
    {
      this.tickCountCellContentClick = 0;
      if (Environment.TickCount < this.tickCountCellContentClick + 300)
        return;

      Cursor currCursor = this.Cursor;
      this.Cursor = Cursors.WaitCursor;
      this.Cursor = currCursor;
      EditStrokeBaseball editStroke = new EditStrokeBaseball();
      editStroke.EdStroke = stroke;
      string series = stroke.StrokeSeries.ID;
      if (DialogResult.OK == editStroke.ShowDialog(this))
      {
        this.Cursor = Cursors.WaitCursor;
        if (this.hasSeriesSelector == true)
          this.seriesSelectorGALVOTIX.SelectedSeries = editStroke.SelectedSeries(series);
        UpdateEditStrokeControlsOnOKClick();
        UpdateLabel(rowNro + 1, stroke);
        if (hasStatsStrokesGrid == true)
          this.strokesStatsGrid.RowSelection(editStroke.SelectedRow(stroke.GetGUID(), editStroke.SelectedSeries(series)[0]));
        editStroke.Close();
        this.Cursor = currCursor;
      }
      this.BringToFront();

      this.tickCountCellContentClick = Environment.TickCount;
    }

    /// <summary>
    /// Follows the same flow as OnEditSeriesButtonPressed, using the baseball series edit dialog.
    /// </summary>
    protected void OnEditSeriesBaseballButtonPressed(StrokeSeries series)
    {
      this.tickCountCellContentClick = 0;
      if (Environment.TickCount < this.tickCountCellContentClick + 300)
        return;

      Cursor currCursor = this.Cursor;
      this.Cursor = Cursors.WaitCursor;
      this.Cursor = currCursor;
      EditSeriesBaseball editSeries = new EditSeriesBaseball();
      editSeries.Series = series;
      List<string> oldSel = new List<string>();
      foreach (StrokeSeries ser in this.seriesSelectorGALVOTIX.SelectedSeries)
        oldSel.Add(ser.ID);
      if (DialogResult.OK == editSeries.ShowDialog(this))
      {
        this.Cursor = Cursors.WaitCursor;
        if (this.hasSeriesSelector == true)
          this.seriesSelectorGALVOTIX.SelectedSeries = editSeries.SelectedSeries(oldSel);
        UpdateEditSeriesControlsOnOKClick();
        UpdateLabel(editSeries.Series);
        if (hasStatsSeriesGrid == true)
          this.seriesStatsGrid.RowSelection(editSeries.Series);
        if (hasStatsSeriesFYDGrid == true)
          this.seriesStatsFYDGrid.RowSelection(editSeries.Series);
      }
      else
      {
        UpdateEditSeriesControlsOnNotOKClick();
        this.seriesStatsGrid.RowSelection(series);
      }
      editSeries.Close();
      this.Cursor = currCursor;

      this.tickCountCellContentClick = Environment.TickCount;
    }

    
    /// <summary>
    /// Hooks the edit handlers call after an OK or a cancelled dialog; empty here.
    /// </summary>
    protected virtual void UpdateEditSeriesControlsOnOKClick()
    {
    }

    protected virtual void UpdateEditSeriesControlsOnNotOKClick()
    {
    }

    protected virtual void UpdateEditStrokeControlsOnOKClick()
    {
    }

    /// <summary>
    /// Prefers the first selected stroke row, shown with its one-based row number. Otherwise, while
    /// the strokes grid is visible, it falls back to the first selected series. Both the strokes
    /// grid and the selector must be bound, or nothing is shown.
    /// </summary>
    protected void UpdateLabel()
    {
      if (hasStatsStrokesGrid == false || hasSeriesSelector == false)
        return;

      if (strokesStatsGrid.Visible == true && strokesStatsGrid.SelectedStrokes.Count > 0)
      {
        DataGridViewRow row = strokesStatsGrid.SelectedStrokes[0];
        Stroke stroke = (Stroke)row.DataBoundItem;
        UpdateLabel(row.Cells[0].RowIndex + 1, stroke);
      }
      else
      {
        if (strokesStatsGrid.Visible == true && seriesSelectorGALVOTIX.GetSelectedSeriesCount() > 0)
        {
          StrokeSeries series = seriesSelectorGALVOTIX.SelectedSeries[0];
          UpdateLabel(series);
        }
      }
    }

    /// <summary>
    /// Updates whichever status bars were found; with none bound it does nothing.
    /// </summary>
    protected void UpdateLabel(StrokeSeries series)
    {
      if (this.hasStatusbar == true)
        this.statusBar.SetInfo(series);
      if (this.hasStatusbarBaseball == true)
        this.statusBarBaseball.SetInfo(series);
    }

    protected void UpdateLabel(int rowno, Stroke stroke)
    {
      if (this.hasStatusbar == true)
        this.statusBar.SetInfo(rowno.ToString(), stroke);
      if (this.hasStatusbarBaseball == true)
        this.statusBarBaseball.SetInfo(rowno.ToString(), stroke);
    }

    protected void ClearLabels()
    {
      if (this.hasStatusbar == true)
        this.statusBar.ClearInfo();
      if (this.hasStatusbarBaseball == true)
        this.statusBarBaseball.ClearInfo();
    }

    /// <summary>
    /// Pending window messages are processed before the context switches to NORMALIZED, and
    /// NotifyStrokeDataType is then called to publish the change.
    /// </summary>
    protected void SetNormalizedMode()
    {
      Application.DoEvents();
      context.StrokeDataType = StrokeDataType.NORMALIZED;
      context.NotifyStrokeDataType();
    }

    /// <summary>
    /// An empty series list leaves the selector untouched.
    /// </summary>
    protected virtual void UpdateSeriesSelectorFromUserManager()
    {
      if (strokeManager.SeriesList.Count == 0)
        return;
      // Takes the last series in the stroke manager and passes four field values in a fixed order:
      // ID, player name, club name and ball name. The selector then selects by those values, takes
      // the reference series only when it shows one, refreshes, and UpdateSelectedSeries runs.
      List<object> seriesListUpdateFrom = new List<object>(new object[] { strokeManager.SeriesList[strokeManager.SeriesList.Count - 1].ID,
                                                                           strokeManager.SeriesList[strokeManager.SeriesList.Count - 1].GolfPlayer.Name,
                                                                           strokeManager.SeriesList[strokeManager.SeriesList.Count - 1].GolfClub.Name,
                                                                           strokeManager.SeriesList[strokeManager.SeriesList.Count - 1].GolfBall.Name });
      this.seriesSelectorGALVOTIX.SetSelectedSeriesFromFieldValues(seriesListUpdateFrom);
      if (this.seriesSelectorGALVOTIX.ShowReferenceSeries)
        this.seriesSelectorGALVOTIX.ReferenceSeries = strokeManager.ReferenceSeries;
      this.seriesSelectorGALVOTIX.UpdateInternalValues();
      UpdateSelectedSeries();
    }

    /// <summary>
    /// Any form that reaches this must override it, because both the series deletion handler and
    /// UpdateSeriesSelectorFromUserManager call it.
    /// </summary>
    protected virtual void UpdateSelectedSeries()
    {
      throw new Exception("The application must override UpdateSelectedSeries!");
    }

    protected virtual void UpdateSelectedSeries(bool bForceRefresh)
    {
      throw new Exception("The application must override UpdateSelectedSeries(bForceRefresh)!");
    }

    #region Dispose
    /// <summary>
    /// Managed cleanup of the views and components runs only when disposing is true; the base is
    /// always called last.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
        ClearObjectLists();
      
      if (disposing && (components != null))
        components.Dispose();

      base.Dispose(disposing);
    }
    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Designer-generated; creates the components container that InitBaseObjects otherwise creates
    /// on demand.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Text = "BaseFormStat";

    }
    #endregion
  }
}
