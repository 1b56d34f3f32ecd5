using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.RenderMan;
using GALVOTIX.RenderMan.TrajectoryManagement;
using GALVOTIX.SyvaTro.Sensor;
using GALVOTIX.SyvaTro.Sensor.Interface;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using Microsoft.Xna.Framework.Graphics;

namespace GALVOTIX.Graphics.Windows
{
  using GALVOTIX.SyvaTro.Data.Conditions.Baseball;

  /// <summary>
  /// Base for the full-screen forms. It lays out grouped controls, forwards theme and monitor
  /// changes, switches the shot views and handles keyboard shortcuts. Most Show* methods wrap a
  /// dialog between virtual On*Open and On*Closed hooks.
  /// </summary>
  public class BaseForm : Form, IThemeSensitive
  {
    protected const String MSG_BEFORE_DELETE_SERIES = "ARE YOU SURE YOU WANT TO DELETE THE SELECTED SERIES?";
    protected const String MSG_BEFORE_DELETE_STROKE = "ARE YOU SURE YOU WANT TO DELETE THE SELECTED STROKE?";
    protected static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof (BaseForm));

    #region fields
    #region Public
    public const String closingMessage = "Do you want to close?";
    #endregion

    #region Private
    private ComboBoxGALVOTIXMenu viewMenu = null;
    private String viewMenuName = "";
    protected ViewMenuItem currentViewMenuItem = null;
    private bool hasViewMenu = false;
    private System.Windows.Forms.Timer timerTick;
    protected List<Control> containedControls = null;
    protected List<IThemeSensitive> themedObjects = null;
    protected List<IPopupFormControl> popupFormControls = null;
    protected List<IStrokeData> ctrlsIStrokeData = null;
    protected FormManager.FormResult formResult = null;
    public object referer = null;
    protected bool escapeKeyEventHandled = false;
    protected bool showLicenseMessages = true;
    #endregion

    #region Protected
    protected Context context;
    protected StrokeManager strokeManager;
    protected UserManager userManager;
    protected CourseManager courseManager;
    protected FormManager formManager;
    protected ApplicationSettings currentApplicationSettings = null;
    protected ControlMessageManager controlMessageManager;
    #endregion
    BackgroundForm activeBackgroundForm;

    private System.ComponentModel.IContainer components;
    #endregion

    #region constructor
    /// <summary>
    /// Only the per-form state is set up here. The singletons (context, managers, settings) are
    /// taken in OnCreateControl, so no code in the constructor may use them.
    /// </summary>
    public BaseForm()
    {
      InitializeComponent();

      DoubleBuffered = true;

      if (DesignMode)
        return;

      formResult = new FormManager.FormResult();

      StartPosition = FormStartPosition.CenterParent;
      KeyPreview = true;

      this.AutoSize = false;
      this.AutoScroll = false;

      // 3D auto update starts off. The floating-window handlers and subclasses turn it on or off
      // later through the virtual Set3DAutoUpdate.
      Set3DAutoUpdate(false);
      CausesValidation = false;
    }
    #endregion

    #region properties
    protected bool HasViewMenu
    {
      get { return hasViewMenu; }
    }

    public string ViewMenuControlName
    {
      get { return viewMenuName; }
      set { viewMenuName = value; }
    }

    public object Referer
    {
      get { return referer; }

      set
      {
        referer = value;
        frmReferer = null;

        if (referer is Form)
        {
          frmReferer = (Form)value;
        }
      }
    }

    public BackgroundForm ActiveBackgroundForm
    {
      get
      {
        return activeBackgroundForm;
      }
      set
      {
        activeBackgroundForm = value;
      }
    }

    public Boolean IsOpen
    {
      get
      {
        return Visible;
      }
    }

    /// <summary>
    /// Return the result of the closed windows
    /// </summary>
    /// <returns>FormManagerResult</returns>
    public FormManager.FormResult FormResult
    {
      get
      {
        return formResult;
      }
      set
      {
        formResult = value;
      }
    }

    /// <summary>
    /// Indicates if the listeners are connected or not
    /// </summary>
    /// <returns>Bool</returns>
    public bool IsListenersConnected { get { return bListenersConnected; } }
    private bool bListenersConnected = false;

    private Form frmReferer = null;
    private Bitmap bmpBackground = null;

    #region protected
    protected Help frmHelp = null;

    #region Stat members
    protected FormManager.FormType statFormType = FormManager.FormType.None;

    /// <summary>
    /// Indicates if the statistic form is currently showing or not
    /// </summary>
    /// <returns>Bool</returns>
    public bool IsStatOpen { get { return bStatOpen; } }

    protected bool bStatOpen = false;
    #endregion

    #region Report members
    protected ReportViewer frmReportViewer = null;

    protected GALVOTIX.Graphics.Controls.TrajectoryView trajectoryViewTop = null;
    protected GALVOTIX.Graphics.Controls.TrajectoryView trajectoryViewSide = null;
    protected GALVOTIX.Graphics.Controls.TrajectoryView dispersionViewTop = null;

    public GALVOTIX.Graphics.Controls.TrajectoryView TrajectoryViewTop { get { return trajectoryViewTop; } } 
    public GALVOTIX.Graphics.Controls.TrajectoryView TrajectoryViewSide { get { return trajectoryViewSide; } } 
    public GALVOTIX.Graphics.Controls.TrajectoryView DispersionViewTop { get { return dispersionViewTop; } } 

    protected GALVOTIX.RenderMan.GameControl trajectoryControl = null;
    protected ReportViewer.ReportType reportType = ReportViewer.ReportType.ShotAnalysis;
    #endregion

    protected EditStroke frmStrokeEdit = null;
    protected EditStrokeBaseball frmStrokeBaseballEdit = null;
    protected AlphaMenuStat frmAlphaMenuStat = null;
    protected AlphaMenuLive frmAlphaMenuLive = null;
    #endregion
    #endregion

    #region Implementation of IThemeSensitive
    public virtual void InitThemedObject(Theme activeTheme)
    {
    }

    public virtual void ControlThemeUpdated(Theme newTheme)
    {
    }
    #endregion

    #region private
    /// <summary>
    /// Runs when the user commits a combo selection. Besides switching the view, it stores the item
    /// as the context default, so the next OnInitializeViewMenu selects the same view again.
    /// </summary>
    private void viewMenu_SelectionChangeCommitted(object sender, EventArgs e)
    {
      OnViewMenuSelected(viewMenu.Items[viewMenu.SelectedIndex] as ViewMenuItem);
      this.context.DefaultView2D = viewMenu.Items[viewMenu.SelectedIndex] as ViewMenuItem;
    }
    #endregion

    #region private
    /// <summary>
    /// Takes the first ComboBoxGALVOTIXMenu whose Name equals ViewMenuControlName.
    /// ViewMenuControlName must be set before the control lists are built. Without a match
    /// hasViewMenu stays false, and the view menu, the F1–F12 keys and the menu event hookup all do
    /// nothing.
    /// </summary>
    private void LookforViewMenu()
    {
      foreach (Control c in containedControls)
      {
        if ((c is ComboBoxGALVOTIXMenu) && (c.Name == viewMenuName))
        {
          viewMenu = (ComboBoxGALVOTIXMenu)c;
          hasViewMenu = true;
          break;
        }
      }
    }

    /// <summary>
    /// Returns early while context is still null, because it runs from the constructor-driven
    /// resize before OnCreateControl has assigned the singletons.
    /// </summary>
    private void PostitionWindow()
    {
      if (context == null)
        return;

      // The form covers the whole bounds of the configured monitor, so the 1024x768 designer size
      // is always replaced once context exists.
      Rectangle r = context.MonitorSettings.ScreenBounds;

      Size = r.Size;
      Location = r.Location;

      // Groups are placed again after the size change, because their positions depend on
      // ClientSize.
      SmartPlaceObjects(this);
    }

    private void context_OnMonitorSettingsChanged(object sender, System.EventArgs e)
    {
      PostitionWindow();
    }

    /// <summary>
    /// The list is reused and cleared rather than replaced, so holders of the same list instance
    /// see the rebuilt content.
    /// </summary>
    private void InitIStrokeData()
    {
      if (ctrlsIStrokeData == null)
        ctrlsIStrokeData = new List<IStrokeData>();
      else
        ctrlsIStrokeData.Clear();

      foreach (Control c in containedControls)
      {
        if (c is IStrokeData)
        {
          ctrlsIStrokeData.Add(c as IStrokeData);
        }
      }
    }

    /// <summary>
    /// While any popup control shows a floating window, 3D auto update is paused. It resumes when a
    /// popup reports hidden.
    /// </summary>
    private void InitBasePopupFormControls()
    {
      popupFormControls = OnInitFloatingBoxControls();

      foreach (IPopupFormControl control in popupFormControls)
      {
        control.OnFloatingWindowShown += control_OnFloatingWindowShown;
        control.OnFloatingWindowHidden += control_OnFloatingWindowHidden;
      }
    }

    /// <summary>
    /// Pauses 3D rendering while a floating window covers the form.
    /// </summary>
    void control_OnFloatingWindowShown(object sender, FloatingWindowEventArgs e)
    {
      Set3DAutoUpdate(false);
    }

    /// <summary>
    /// Resumes 3D rendering when the floating window goes away. Nothing counts the open windows, so
    /// the first hide resumes rendering even if another popup is still showing.
    /// </summary>
    void control_OnFloatingWindowHidden(object sender, FloatingWindowEventArgs e)
    {
      Set3DAutoUpdate(true);
    }

    private List<IPopupFormControl> OnInitFloatingBoxControls()
    {
      List<IPopupFormControl> theList = new List<IPopupFormControl>();

      foreach (Control c in containedControls)
      {
        if (c is IPopupFormControl)
        {
          theList.Add((IPopupFormControl)c);
        }
      }

      return theList;
    }

    /// <summary>
    /// The same active theme instance is pushed to every themed control, and to the form itself,
    /// because GetObjectsWithType adds the form to themedObjects.
    /// </summary>
    private void ActiveTheme_OnThemeSettingsChanged()
    {
      foreach (IThemeSensitive obj in themedObjects)
      {
        obj.ControlThemeUpdated(Context.Instance.ActiveTheme);
      }
    }

    private void InitThemedObjects()
    {
      foreach (IThemeSensitive obj in themedObjects)
      {
        obj.InitThemedObject(Context.Instance.ActiveTheme);
      }
    }

    /// <summary>
    /// Tick handler for the UI tickers.
    /// </summary>
    private void timerTick_Tick(object sender, EventArgs e)
    {
      // The timer disables itself first, so this handler runs once for each timerTick.Start().
      timerTick.Enabled = false;

      int currTickCount = Environment.TickCount;
      // Plain int subtraction still gives the elapsed milliseconds after Environment.TickCount
      // wraps to negative, for example int.MinValue + 5 minus int.MaxValue is 6.
      int deltaTickCount = currTickCount - lastTickCount;

      LoopIUITickables(Controls, currTickCount, deltaTickCount);
      lastTickCount = currTickCount;
    }
    #endregion

    #region public
    public void Close()
    {
    }

    /// <summary>
    /// Close the form or application
    /// </summary>
    public void CloseEx()
    {
      // Close the App
      CloseApp();
    }
    #endregion

    #region Common Protected methods
    /// <summary>
    /// This method should be called before the form is opened
    /// This method does nothing for dialog boxes, but stop the tracking for SyvaTroForms, for example frmStat, frmAnalysisForm etc. 
    /// </summary>
    public virtual void OnDialogOpen()
    {
    }

    /// <summary>
    /// This method should be called after the form is closed
    /// This method does nothing for dialog boxes, but start the tracking for SyvaTroForms, for example frmStat, frmAnalysisForm etc. 
    /// </summary>
    public virtual void OnDialogClosed()
    {
    }

    /// <summary>
    /// The form is always hidden. It is closed and disposed only when bDispose is true, so a form
    /// kept for reuse can be shown again later.
    /// </summary>
    public void CloseAndDispose(Form aForm, bool bDispose)
    {
      if (aForm == null)
        return;

      // skulle gjeme væri å hide først uansæt
      aForm.Hide();

      if (bDispose)
      {
        aForm.Close();
        aForm.Dispose();
      }
    }

    /// <summary>
    /// Shows aForm modally with this form as owner and blocks until it closes. With bDispose false
    /// the caller keeps the instance for later calls.
    /// </summary>
    public void ShowBaseForm(Form aForm, bool bDispose)
    {
      if (aForm == null)
        return;

      if (aForm.IsDisposed)
      {
        MsgBox.ShowMessage("THE FORM IS DISPOSED AND CAN NOT BE DISPLAYED!", MsgType.ERROR, MsgButton.BUG_CLOSE, this);
      }

      // A BaseForm dialog gets this form as its Referer. SetAlphaBackground uses the referer as
      // the source of its background capture.
      if (aForm is BaseForm)
      {
        ((BaseForm)aForm).Referer = this;
      }

      aForm.ShowDialog(this);
     
      // Should we Close and Dispose the Form
      if (bDispose)
      {
        aForm.Close();
        aForm.Dispose();
      }
    }
    #endregion

    #region OnXXX

    /// <summary>
    /// The method is called when the user is about to be changed
    /// This method should be overridden from the sub classes or not at all if not needed for specific classes
    /// </summary>
    protected virtual bool OnUserChangeConfirmation()
    {
      return true;
    }
    /// <summary>
    /// The method is called when the current user has changed
    /// This method should be overridden from the sub classes or not at all if not needed for specific classes
    /// </summary>
    protected virtual void OnUserChanged(IPlayerConditions userOld, IPlayerConditions userNew)
    {
    }

    /// <summary>
    /// The previous user is looked up by the id carried in the event args, since the manager
    /// already reports the new user as current.
    /// </summary>
    void UserManager_CurrentUserChanged(object sender, CurrentEventArgs args)
    {
      IPlayerConditions oldUser = null;

      oldUser = userManager.GetUser(args.oldValue);

      OnUserChanged(oldUser, userManager.CurrentUser);
    }

    /// <summary>
    /// The method is called when the user request an user change
    /// It gives you an changeable Event argument if you need to control or do actions
    /// depending on who is the new user.
    /// </summary>
    /// <param name="sender">UserManager as object</param>
    /// <param name="args">The current user holding information</param>
    /// <returns>Return true to accept the user change or return false if you like to deny it</returns>
    bool UserManager_CurrentUserChangeConfirmation(object sender, CurrentEventArgs args)
    {
      return OnUserChangeConfirmation();
    }

    /// <summary>
    /// The method is called when the OnInitializeViewMenu is about to be called
    /// This method should be overridden from the sub classes or not at all if not needed for specific classes
    /// </summary>
    protected virtual void OnInitializeViewMenu()
    {
      // Live baseball always starts in the 3D trajectory view, whatever default was stored before.
      if (this is BaseFormLive && context.ApplicationMode == ApplicationMode.BASEBALL)
      {
        context.DefaultView2D = new ViewMenuItem(ViewState.TRAJECTORY3D);
      }

      // The item order decides the F-key mapping in OnKeyDown. F1 is the first item, so the key
      // for each view moves when optional items are switched off. Example: without
      // StatsAllowSummary, F1 opens NUMERICAL instead of SUMMARY.
      if (hasViewMenu)
      {
        viewMenu.Items.Clear();
        if (this is BaseFormStat)
        {
          if (currentApplicationSettings.StatsAllowSummary)
          {
            viewMenu.Items.Add(new ViewMenuItem(ViewState.SUMMARY));
          }
          viewMenu.Items.Add(new ViewMenuItem(ViewState.NUMERICAL));
          if (currentApplicationSettings.StatsAllowTrajectory2D)
          {
            viewMenu.Items.Add(new ViewMenuItem(ViewState.TRAJECTORY2D));
          }
          if (currentApplicationSettings.StatsAllowDispersion2D)
          {
            viewMenu.Items.Add(new ViewMenuItem(ViewState.DISPERSION2D));
          }
          if (currentApplicationSettings.AllowTrajectory3DStat)
          {
            viewMenu.Items.Add(new ViewMenuItem(ViewState.TRAJECTORY3D));
          }
          if (currentApplicationSettings.AllowImpact3D)
          {
            viewMenu.Items.Add(new ViewMenuItem(ViewState.IMPACT));
          }
          // With zero or one item there is nothing to switch, so the combo is disabled.
          if (viewMenu.Items.Count <= 1)
          {
            viewMenu.Enabled = false;
          }
        }
        else if (this is BaseFormLive)
        {
          viewMenu.Items.Add(new ViewMenuItem(ViewState.TRAJECTORY2D));
          if (currentApplicationSettings.AllowTrajectory3D)
          {
            viewMenu.Items.Add(new ViewMenuItem(ViewState.TRAJECTORY3D));
          }
          if (currentApplicationSettings.AllowImpact3D)
          {
            viewMenu.Items.Add(new ViewMenuItem(ViewState.IMPACT));
          }
          if (viewMenu.Items.Count <= 1)
          {
            viewMenu.Enabled = false;
          }

          // The stored default view is matched by ViewState, not by item instance. If it is not in
          // the list, FindIndex gives -1 and nothing is selected.
          var selectedView = context.DefaultView2D;
          int index = viewMenu.Items.FindIndex(item =>
                            {
                              var viewMenuItem = (ViewMenuItem)item;
                              if (viewMenuItem.ViewState == selectedView.ViewState)
                              {
                                return true;
                              }
                              return false;
                            });
          viewMenu.SelectedIndex = index;
        }
      }
    }

    /// <summary>
    /// The method is called when ViewMenu in the application is selected
    /// Should be overridden from the sub classes or not at all if not needed for specific classes
    /// <param name="viewMenuItem">The selected view menu item</param>
    /// </summary>
    protected virtual void OnViewMenuSelected(ViewMenuItem viewMenuItem)
    {
      // Stored before dispatching, so overrides and the F-key handler can read the last requested
      // view.
      currentViewMenuItem = viewMenuItem;

      if (this is BaseFormStat)
      {
        context.SetProperty("programMode", ProgramModes.STAT);
        switch (viewMenuItem.ViewState)
        {
          case ViewState.DISPERSION2D:
            ShowDispersion();
            break;
          case ViewState.NUMERICAL:
            ShowNumerical();
            break;
          case ViewState.SUMMARY:
            ShowSummary();
            break;
          case ViewState.TRAJECTORY2D:
            ShowTrajectory();
            break;
          case ViewState.TRAJECTORY3D:
            ShowTrajectory3D();

            // Baseball and golf use different render applications for the same 3D view state.
            if (context.ApplicationMode == ApplicationMode.BASEBALL)
            {
              RMEngine.Instance.ApplicationStateHandling.ActivateApplication("BaseballApplicationLive");
            }
            else
            {
              // The device is cleared to white before the golf 3D application is activated.
              RMEngine.Instance.Device.Clear(Microsoft.Xna.Framework.Graphics.Color.White);

              RMEngine.Instance.ApplicationStateHandling.ActivateApplication("LiveClubFitting");
              
              // Contest events are raised only in online contest sessions. Offline contests and
              // all other sessions fall through to DEFAULT_STAT with the total trajectory shown.
              if (context.CurrentSessionType == SessionType.DRIVING_RANGE_CONTEST && context.IsOffline == false)
              {
                RMLogic.Instance.Events.TriggerEvent("DRIVING_STAT");
                RMLogic.Instance.Events.TriggerEvent("CONTEST_REGION_CHANGED", EventManager.Instance.CurrentEventSettings);

                var t = (GolfTrajectoryManager)RMTrajectory.Instance.Trajectories;
                
                // The total trajectory is shown only when the event ranks on all shots.
                t.ShowTotalTrajectory = EventManager.Instance.CurrentEventSettings.RankingFieldIndicator == EventSettings.RankingFields.ALL_SHOTS ? true : false;

              }
              else if (context.CurrentSessionType == SessionType.NEAREST_TO_TARGET_CONTEST && context.IsOffline == false)
              {
                RMLogic.Instance.Events.TriggerEvent("NEAREST_STAT");
                RMLogic.Instance.Events.TriggerEvent("CONTEST_REGION_CHANGED", EventManager.Instance.CurrentEventSettings);

                var t = (GolfTrajectoryManager)RMTrajectory.Instance.Trajectories;
                t.ShowTotalTrajectory = EventManager.Instance.CurrentEventSettings.RankingFieldIndicator == EventSettings.RankingFields.ALL_SHOTS ? true : false;
                
              }
              else
              {
                RMLogic.Instance.Events.TriggerEvent("DEFAULT_STAT");
                var t = (GolfTrajectoryManager)RMTrajectory.Instance.Trajectories;
                t.ShowTotalTrajectory = true;
              }
            }

            break;
          case ViewState.IMPACT:
            ShowTrajectory3D();

            RMEngine.Instance.ApplicationStateHandling.ActivateApplication("ImpactViewStat");
            break;
        }
      }
      else if (this is BaseFormLive)
      {
        context.SetProperty("programMode", ProgramModes.LIVE);

        switch (viewMenuItem.ViewState)
        {
          case ViewState.TRAJECTORY2D:
            ShowTrajectoryView(false);
            ShowCollisionView(false);
            break;
          case ViewState.TRAJECTORY3D:
            RMEngine.Instance.Device.Clear(Microsoft.Xna.Framework.Graphics.Color.White);

            ShowCollisionView(false);
            ShowTrajectoryView(true);
            if (context.ApplicationMode == ApplicationMode.BASEBALL)
            {
              RMEngine.Instance.ApplicationStateHandling.ActivateApplication("BaseballApplicationLive");
            }
            else
            {
              // In contest sessions the 3D live view leaves the active render application and
              // events as they are.
              if (context.CurrentSessionType != SessionType.DRIVING_RANGE_CONTEST &&
                  context.CurrentSessionType != SessionType.NEAREST_TO_TARGET_CONTEST)
              {
                RMEngine.Instance.ApplicationStateHandling.ActivateApplication("LiveClubFitting");

                RMLogic.Instance.Events.TriggerEvent("DEFAULT_LIVE");

                var t = (GolfTrajectoryManager)RMTrajectory.Instance.Trajectories;
                t.ShowTotalTrajectory = true;
              }
            }

            break;

          case ViewState.IMPACT:
            ShowCollisionView(false);
            ShowTrajectoryView(true);

            // In contest sessions the impact view also leaves the active render application as it
            // is.
            if (context.CurrentSessionType != SessionType.DRIVING_RANGE_CONTEST &&
                context.CurrentSessionType != SessionType.NEAREST_TO_TARGET_CONTEST)
            {
              RMEngine.Instance.ApplicationStateHandling.ActivateApplication("ImpactViewLive");
            }
            break;
        }
      }
    }

    public void StartMenuLoaded()
    {
      // Clear the last shot when returning to the menu
      if (RMEngine.Instance.Trajectories != null)
      {
        RMEngine.Instance.Trajectories.Trajectories.ClearLastStroke();
      }
    }
    #endregion

    /// <summary>
    /// Connect menu item event handler which should be called in the LookLikeThis method
    /// </summary>
    protected void ConnectMenuItemEventHandler()
    {
      if (hasViewMenu)
      {
        this.viewMenu.SelectionChangeCommitted += new EventHandler(viewMenu_SelectionChangeCommitted);
      }
    }

    /// <summary>
    /// Disconnect menu item event handler
    /// </summary>
    protected void DisconnectMenuItemEventHandler()
    {
      if (hasViewMenu)
      {
        viewMenu.SelectionChangeCommitted -= new EventHandler(viewMenu_SelectionChangeCommitted);
      }
    }

    #region protected overrides

    /// <summary>
    /// The singletons are taken before base.OnCreateControl, so context is set when OnLoad runs
    /// ConnectListeners, which throws without it. PostitionWindow also needs context to size the
    /// form.
    /// </summary>
    protected override void OnCreateControl() 
    {
      if (!DesignMode)
      {
        context = Context.Instance;
        strokeManager = StrokeManager.Instance;
        controlMessageManager = Data.ControlMessageManager.Instance;

        userManager = context.UserManager;
        courseManager = context.CourseManager;
        formManager = FormManager.Instance;
        currentApplicationSettings = context.CurrentApplicationSettings;

        PostitionWindow();

        OnInitBaseObjects();
      }

      base.OnCreateControl();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Closes and disposes the cached dialogs and releases the background bitmap. It also
      // disposes every control in containedControls, nested ones included, because that list is
      // built recursively.
      if (disposing)
      {
        if (frmAlphaMenuLive != null)
        {
          frmAlphaMenuLive.Close();
          frmAlphaMenuLive.Dispose();
          frmAlphaMenuLive = null;
        }

        if (frmAlphaMenuStat != null)
        {
          frmAlphaMenuStat.Close();
          frmAlphaMenuStat.Dispose();
          frmAlphaMenuStat = null;
        }

        if (frmHelp != null)
        {
          frmHelp.Close();
          frmHelp.Dispose();
          frmHelp = null;
        }

        if (frmReportViewer != null)
        {
          frmReportViewer.Close();
          frmReportViewer.Dispose();
          frmReportViewer = null;
        }

        if (frmStrokeEdit != null)
        {
          frmStrokeEdit.Close();
          frmStrokeEdit.Dispose();
          frmStrokeEdit = null;
        }

        if (bmpBackground != null)
        {
          bmpBackground.Dispose();
          bmpBackground = null;
        }

        // containedControls is null when OnCreateControl did not run, for example in design mode,
        // so the check is required.
        if (containedControls != null)
        {
          foreach (Control c in containedControls)
          {
            c.Dispose();
          }

          containedControls.Clear();
          containedControls = null;
        }

        if (themedObjects != null)
          themedObjects.Clear();
        themedObjects = null;

        if (popupFormControls != null)
          popupFormControls.Clear();
        popupFormControls = null;

        if (components != null)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }
    #endregion
    #region Protected Overridden

    /// <summary>
    /// Override this method if you want to handle your own shuting down stuff or return a valid String message to display if something went wrong
    /// </summary>
    /// <returns>String message</returns>
    protected virtual string OnBeforeCloseApp()
    {
      return String.Empty;
    }

    /// <summary>
    /// Override this method if you want to handle your own shuting down stuff; return false to cancel closing
    /// </summary>
    /// <returns>True to close</returns>
    protected virtual bool OnCloseApp()
    {
      return true;
    }
    #endregion

    #region Protected virtual
    /// <summary>
    /// Connect listeners which should be called in the OnLoad method
    /// </summary>
    protected virtual void ConnectListeners()
    {
      // Listeners need the context singleton. Calling this before OnCreateControl is a programming
      // error, not a recoverable state.
      if (context == null)
      {
        throw new Exception("Context object not available in the baseform where initializing the Listeners!");
      }

      // Each handler added here is removed again in DisconnectListeners. Keep the two lists in
      // step or the singletons keep this form alive after it closes.
      context.ActiveTheme.OnThemeSettingsChanged += new ThemeSettingsChanged(ActiveTheme_OnThemeSettingsChanged);
      context.OnMonitorSettingsChanged += new EventHandler(context_OnMonitorSettingsChanged);

      if (context.UserManager != null)
      {
        context.UserManager.CurrentUserChanged += new CurrentChanged(UserManager_CurrentUserChanged);
        context.UserManager.CurrentUserChangeConfirmation += new CurrentChangedConfirm(UserManager_CurrentUserChangeConfirmation);
      }

      // The view menu handler is attached here too, so it follows the listener connect/disconnect
      // cycle.
      ConnectMenuItemEventHandler();

      bListenersConnected = true;
    }

    /// <summary>
    /// Disconnect listeners
    /// </summary>
    protected virtual void DisconnectListeners()
    {
      // A new delegate for the same method and target equals the subscribed one, so these lines
      // remove the earlier subscriptions.
      context.ActiveTheme.OnThemeSettingsChanged -= new ThemeSettingsChanged(ActiveTheme_OnThemeSettingsChanged);
      context.OnMonitorSettingsChanged -= new EventHandler(context_OnMonitorSettingsChanged);

      if (context.UserManager != null)
      {
        context.UserManager.CurrentUserChanged -= new CurrentChanged(UserManager_CurrentUserChanged);
        context.UserManager.CurrentUserChangeConfirmation -= new CurrentChangedConfirm(UserManager_CurrentUserChangeConfirmation);
      }

      // Floating boxes listening
      if (popupFormControls != null)
      {
        foreach (IPopupFormControl ipfc in popupFormControls)
        {
          ipfc.OnFloatingWindowShown -= new FloatingWindowShown(control_OnFloatingWindowShown);
          ipfc.OnFloatingWindowHidden -= new FloatingWindowHidden(control_OnFloatingWindowHidden);
        }
      }

      DisconnectMenuItemEventHandler();

      bListenersConnected = false;
    }
    #endregion


    /// <summary>
    /// KeyPreview is true, so these shortcuts arrive before the focused control sees the key. The
    /// key checks below are independent of each other, so one KeyDown can match several of them.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
      // First call base method
      base.OnKeyDown(e);

      // Handling View changes in Stat or Live
      if (hasViewMenu && ((Keys.F1 <= e.KeyCode) && (e.KeyCode <= Keys.F12)))
      {
        int targetRowIndex = -1;

        // By searching for the F1-F12 buttons we avoid collisions with other possible key bindings later added
        if (e.KeyCode == Keys.F1) { targetRowIndex = 0; }
        if (e.KeyCode == Keys.F2) { targetRowIndex = 1; }
        if (e.KeyCode == Keys.F3) { targetRowIndex = 2; }
        if (e.KeyCode == Keys.F4) { targetRowIndex = 3; }
        if (e.KeyCode == Keys.F5) { targetRowIndex = 4; }
        if (e.KeyCode == Keys.F6) { targetRowIndex = 5; }
        if (e.KeyCode == Keys.F7) { targetRowIndex = 6; }
        if (e.KeyCode == Keys.F8) { targetRowIndex = 7; }
        if (e.KeyCode == Keys.F9) { targetRowIndex = 8; }
        if (e.KeyCode == Keys.F10) { targetRowIndex = 9; }
        if (e.KeyCode == Keys.F11) { targetRowIndex = 10; }
        if (e.KeyCode == Keys.F12) { targetRowIndex = 11; }

        // F-keys past the number of menu items are ignored. The key path switches the view
        // directly and does not change the combo selection or the stored default view.
        if (-1 < targetRowIndex && targetRowIndex < viewMenu.Items.Count)
        {
          if (currentViewMenuItem == null)
            currentViewMenuItem = new ViewMenuItem(ViewState.Empty);

          // Show the appropriate 2D view
          OnViewMenuSelected(viewMenu.Items[targetRowIndex] as ViewMenuItem);
        }
      }

      // Ctrl+S keeps showing the login dialog until the password matches with OK, or until the
      // dialog returns anything other than OK.
      if (e.KeyCode == Keys.S && e.Control)
      {
        Login frmLogin = new Login();
        frmLogin.txtPassword.Text = "";
        bool bPasswordIsValidated = false;

        DialogResult res = DialogResult.OK;
        while (!bPasswordIsValidated && res == DialogResult.OK)
        {
          res = frmLogin.ShowDialog(this);
          bool bIsSuccessfull = ("SETTINGS_PASSWORD_PLACEHOLDER".Equals(frmLogin.txtPassword.Text));
          if (bIsSuccessfull && (res == DialogResult.OK))
          {
            bPasswordIsValidated = true;
          }
        }
        frmLogin.Close();
        if (bPasswordIsValidated)
        {
          SystemSettings frmSystemSettings = new SystemSettings();
          frmSystemSettings.Show();
        }
      }
      // Plain C, B and P open club, ball and player management, only on live forms. The dialog
      // sits between BeforeOpenDialog and AfterOpenDialog.
      if (e.KeyCode == Keys.C && !e.Control && !e.Alt && !e.Shift)
      {
        if (this is BaseFormLive)
        {
          ((BaseFormLive)this).BeforeOpenDialog();
          ShowClub();
          ((BaseFormLive)this).AfterOpenDialog();
        }
      }

      if (e.KeyCode == Keys.B && !e.Control && !e.Alt && !e.Shift)
      {
        if (this is BaseFormLive)
        {
          ((BaseFormLive)this).BeforeOpenDialog();
          ShowBall();
          ((BaseFormLive)this).AfterOpenDialog();
        }
      }

      if (e.KeyCode == Keys.P && !e.Control && !e.Alt && !e.Shift)
      {
        if (this is BaseFormLive)
        {
          ((BaseFormLive)this).BeforeOpenDialog();
          ShowPlayer();
          ((BaseFormLive)this).AfterOpenDialog();
        }
      }

      var showNormalizeData = false;
      if (Context.Instance.CurrentApplicationSettings != null)
      {
        showNormalizeData = Context.Instance.CurrentApplicationSettings.AllowNormalizeData;
      }

      // Only on stat forms and only when AllowNormalizeData is set: N opens the normalization
      // setup, and Ctrl+N toggles between raw and normalized stroke data and notifies listeners.
      if (e.KeyCode == Keys.N)
      {
        if (showNormalizeData)
        {
          if (this is BaseFormStat)
          {
            if ((e.KeyCode == Keys.N) && (!e.Control))
            {
              ShowNormalization();
            }
            else if ((e.KeyCode == Keys.N) && (e.Control))
            {
              if (Context.Instance.StrokeDataType == StrokeDataType.Raw)
              {
                Context.Instance.StrokeDataType = StrokeDataType.Normalized;
              }
              else
              {
                Context.Instance.StrokeDataType = StrokeDataType.Raw;
              }

              Context.Instance.NotifyStrokeDataType();

            }
            else if ((e.KeyCode == Keys.N) && (e.Alt))
            {
              context.NotifyNormalizedParameters();
            }
          }
        }
      }

      // Ctrl+C moves to the next course hole, while plain C is taken by the club shortcut above.
      if ((e.KeyCode == Keys.C))
      {
        if (e.Control)
        {
          context.CourseManager.GetNextCourseHole();
          context.CourseManager.NotifyCourseChanged();
        }
      }

      if ((e.KeyCode == Keys.G))
      {
        if (e.Control)
        {
          context.CourseManager.GetNextTrajectoryGridType();
          context.CourseManager.NotifyTrajectoryGridTypeChanged();
        }
      }

      if ((e.KeyCode == Keys.D))
      {
        if (e.Control)
        {
          var unitConv = new UnitConverter(0.0, context.Distance);

          unitConv.ToggleMetrics();

          context.Distance = unitConv.UnitMetrics;

          context.NotifyUnitChanged();
        }
      }

      // Ctrl+O switches the optimization method. Any value other than MaxCarry also switches to
      // MaxCarry.
      if (e.KeyCode == Keys.O)
      {
        if (this is BaseFormStat || this is BaseFormLive)
        {
          if ((e.KeyCode == Keys.O) && (e.Control))
          {
            if (context.ClubFittingOptimizationMethod == GALVOTIX.SyvaTro.Sensor.Interface.LaunchOptimizationMethod.MaxCarry)
            {
              context.ClubFittingOptimizationMethod = GALVOTIX.SyvaTro.Sensor.Interface.LaunchOptimizationMethod.OptimalDrag;
            }
            else
            {
              context.ClubFittingOptimizationMethod = GALVOTIX.SyvaTro.Sensor.Interface.LaunchOptimizationMethod.MaxCarry;
            }

            context.NotifyOptimizerParameters();
          }
        }
      }

      if (e.KeyCode == Keys.A)
      {
        if (this is BaseFormStat)
        {
          if ((e.KeyCode == Keys.A) && (e.Control))
          {
            context.ShowAverages = !context.ShowAverages;
            context.NotifyShowAverages();
          }
        }
      }

      if (e.KeyCode == Keys.U)
      {
        if (e.Control)
        {
          var unitConv = new UnitConverter(1.0, context.Distance);

          unitConv.ToggleMetrics();

          context.Distance = unitConv.UnitMetrics;

          context.NotifyUnitChanged();
        }
      }

      // Ctrl+R works only in simulator mode on live forms. Tracking starts from the disconnected,
      // error, stopped and idle states and is stopped in every other state.
      if ((e.KeyCode == Keys.R) && (e.Control))
      {
        if (context.SimulatorMode)
        {
          if (this is BaseFormLive)
          {
            if (strokeManager.LastTrackerState == TrackerState.Disconnected ||
                strokeManager.LastTrackerState == TrackerState.Error ||
                strokeManager.LastTrackerState == TrackerState.Stopped ||
                strokeManager.LastTrackerState == TrackerState.Idle)
            {
              strokeManager.StartTracking();
            }
            else
            {
              strokeManager.StopTracking();
            }
          }
        }
      }

      // When the report viewer is showing, Escape closes the report and not the form. Subclasses
      // can set escapeKeyEventHandled to stop the next Escape from closing.
      if (e.KeyCode == Keys.Escape && !e.Handled)
      {
        if (frmReportViewer != null && frmReportViewer.Visible)
        {
          frmReportViewer.CloseReport();

          escapeKeyEventHandled = true;
          e.Handled = true;
          return;
        }

        // The flag is reset after every unhandled Escape, so a suppression set through it applies
        // to one key press only.
        if (!escapeKeyEventHandled)
        {
          CloseApp();
        }

        escapeKeyEventHandled = false;
      }

      // Ctrl+L does nothing when online features are off. The return exits the handler only
      // because this is the last shortcut.
      if (e.KeyCode == Keys.L && e.Control)
      {
        if (!context.OnlineEnable)
        {
          return;
        }

        if ((this is BaseFormLive) || (this is BaseStartMenu) || (this is BaseFormStat))
        {
          if (this is BaseFormLive)
          {
            ((BaseFormLive)this).BeforeOpenDialog();

            ShowUserProfileCenter();

            ((BaseFormLive)this).AfterOpenDialog();
          }
          else
          {
            ShowUserProfileCenter();
          }
        }
      }
    }

    /// <summary>
    /// A dialog closed by Hide() leaves its owner disabled under Mono: the owner is enabled again.
    /// </summary>
    protected override void OnVisibleChanged(EventArgs e)
    {
      base.OnVisibleChanged(e);
      if (!Visible && Owner != null)
        Owner.Enabled = true;
    }

    /// <summary>
    /// The control lists are rebuilt here after base.OnLoad, so controls added between control
    /// creation and load are included.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      if (DesignMode)
        return;

      base.OnLoad(e);

      PostitionWindow();
      SmartPlaceObjects(this);

      // The list is flattened depth-first, so nested controls such as the view menu or popup
      // controls are found at any depth.
      containedControls = LookforControlsRecursively(GetListFromCollection(Controls));

      // Make a list of the objects which was got, that are IThemeSensitive
      themedObjects = new List<IThemeSensitive>(
            Array.ConvertAll<Control, IThemeSensitive>(
                    GetObjectsWithType(containedControls, typeof(IThemeSensitive)).ToArray(),
                    delegate(Control tmp) { return (IThemeSensitive)tmp; }));

      LookforViewMenu();
      OnInitializeViewMenu();
      InitThemedObjects();
      InitBasePopupFormControls();

      // Listeners connect only after the themed objects and the view menu exist, because their
      // handlers walk those lists.
      ConnectListeners();

      BringToFront();
      // Starts the timer for one ticker pass; timerTick_Tick stops it again.
      timerTick.Start();
    }

    /// <summary>
    /// Same setup as OnLoad, plus the IStrokeData list. It runs from OnCreateControl, so anything
    /// an override adds is ready before OnLoad.
    /// </summary>
    protected virtual void OnInitBaseObjects()
    {
      containedControls = LookforControlsRecursively(GetListFromCollection(Controls));

      // Make a list of the objects which was got, that are IThemeSensitive
      themedObjects = new List<IThemeSensitive>(
            Array.ConvertAll<Control, IThemeSensitive>(
                    GetObjectsWithType(containedControls, typeof(IThemeSensitive)).ToArray(),
                    delegate(Control tmp) { return (IThemeSensitive)tmp; }));

      LookforViewMenu();
      OnInitializeViewMenu();
      InitIStrokeData();
      InitThemedObjects();
      InitBasePopupFormControls();
    }

    int lastTickCount = Environment.TickCount;

    /// <summary>
    /// Override to handle the event, when the 3Dengine should auto update or not
    /// </summary>
    /// <param name="val">true or false for auto update</param>
    protected virtual void Set3DAutoUpdate(bool val)
    {
    }

    /// <summary>
    /// Depth-first with each parent before its children. Example: Panel A holding B, then C, gives
    /// A, B, C.
    /// </summary>
    protected static List<Control> LookforControlsRecursively(List<Control> ctrls)
    {
      List<Control> foundCtrls = new List<Control>();

      foreach (Control c in ctrls)
      {
        foundCtrls.Add(c);

        if (c.HasChildren)
        {
          foundCtrls.AddRange(LookforControlsRecursively(GetListFromCollection(c.Controls)));
        }
      }

      return foundCtrls;
    }

    protected static List<Control> GetListFromCollection(Control.ControlCollection cc)
    {
      List<Control> list = new List<Control>();

      foreach (Control c in cc)
      {
        list.Add(c);
      }

      return list;
    }

    protected List<Control> GetObjectsWithType(List<Control> controls, Type searchedType)
    {
      List<Control> themedControls = new List<Control>();

      foreach (Control c in controls)
      {
        if (searchedType.IsInstanceOfType(c))
        {
          themedControls.Add(c);
        }
      }

      // The form itself is added when it matches. BaseForm implements IThemeSensitive, so
      // themedObjects always contains this, and the form's own theme overrides are called.
      if (searchedType.IsInstanceOfType(this))
      {
        themedControls.Add(this);
      }
      return themedControls;
    }


    /// <summary>
    /// Cancel the application
    /// </summary>
    protected virtual void CancelApp()
    {

    }

    /// <summary>
    /// Close the application
    /// </summary>
    protected virtual void CloseApp()
    {
      // should we close
      if (OnCloseApp() == false)
        return;

      // disconnet our listeners
      DisconnectListeners();

      // close the form
      this.frmReferer = null;
      this.Referer = null;

      // The background image is released before hiding, because SetAlphaBackground rebuilds it on
      // the next show.
      if (this.BackgroundImage != null)
      {
        this.BackgroundImage.Dispose();
        this.BackgroundImage = null;
      }

      if (this.bmpBackground != null)
      {
        this.bmpBackground.Dispose();
        bmpBackground = null;
      }

      // Trajectory view changes are persisted before the form hides. CloseApp hides the form but
      // does not dispose it.
      if (trajectoryControl != null)
      {
        trajectoryControl.PersistChanges();
      }

      Hide();
    }

    readonly ColorMatrix cm = new ColorMatrix(
          new float[][]
            {
                new [] {.3f, .3f, .3f, 0, 0},
                new [] {.59f, .59f, .59f, 0, 0},
                new [] {.11f, .11f, .11f, 0, 0},
                new float[] {0, 0, 0, 1, 0, 0},
                new float[] {0, 0, 0, 0, 1, 0},
                new float[] {0, 0, 0, 0, 0, 1}
            });

    /// <summary>
    /// Builds this form's background from a screen capture of the region behind it, drawn through
    /// the color matrix cm. It uses the referer form, or the Owner when there is no referer, and
    /// does nothing when neither exists.
    /// </summary>
    protected void SetAlphaBackground()
    {
      try
      {
        if (frmReferer == null)
        {
          if (Owner == null)
          {
            return;
          }

          frmReferer = Owner;
        }

        Rectangle r = frmReferer.ClientRectangle;

        // The bitmap is created once from the referer's client size and reused, so it keeps that
        // first size on later calls.
        if (bmpBackground == null)
        {
          bmpBackground = new Bitmap(r.Width, r.Height);
        }

        System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmpBackground);

        Bitmap bmp = new Bitmap(Width, Height);

        System.Drawing.Graphics part = System.Drawing.Graphics.FromImage(bmp);

        Rectangle screen = Screen.FromPoint(Location).Bounds;

        // The referer is brought to the front before the capture, so the screen shows the referer
        // under this form's area.
        frmReferer.BringToFront();

        // pos is the form's offset from its screen's origin. Example: a screen at X=1920 and the
        // form at (2000,100) give pos (80,100), and the copy size shrinks by 80 by 100.
        Point pos = this.Location - new Size(screen.Location.X, screen.Location.Y);
        part.CopyFromScreen(this.Location, pos, Size.Add(Size, new Size(-pos.X, -pos.Y)));

        ImageAttributes ia = new ImageAttributes();

        ia.SetColorMatrix(cm);

        g.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, ia);

        bmp.Dispose();

        try
        {
          g.Dispose();
          this.BackgroundImage = bmpBackground;
        }
        catch
        {

        }
      }
      catch
      {

      }
    }
    #region Class methods
    #region Help
    /// <summary>
    /// Show the help window from HELP-File
    /// </summary>
    protected virtual void ShowHelp(HelpFile helpFile)
    {
      PrepareFormHelp(helpFile);
      ShowBaseForm(frmHelp, false);
      this.BringToFront();
    }

    /// <summary>
    /// Show the help window from HELP-File
    /// </summary>
    protected virtual void ShowHelp(string helpFileURL)
    {
      PrepareFormHelp(helpFileURL);
      ShowBaseForm(frmHelp, false);
      this.BringToFront();
    }

    /// <summary>
    /// Prepare the frmHelp
    /// </summary>
    protected void PrepareFormHelp(HelpFile helpFile)
    {
      // The help form is created once, and the first help file wins. Later calls with a different
      // file reuse the existing window.
      if (frmHelp == null)
        frmHelp = new Help(helpFile, this);
    }

    /// <summary>
    /// Prepare the frmHelp
    /// </summary>
    protected void PrepareFormHelp(string helpFileURL)
    {
      if (frmHelp == null)
        frmHelp = new Help(helpFileURL, this);
    }
    #endregion

    #region Setup
    /// <summary>
    /// Show the Setup form
    /// </summary>
    protected virtual void ShowSetup()
    {
      formManager.ShowForm(FormManager.FormType.Setup, this);
    }

    protected virtual FormManager.FormResult ShowEventInformation()
    {
      return formManager.ShowForm(FormManager.FormType.EventInformation, this);
    }

    protected virtual FormManager.FormResult ShowEventBuilder()
    {
      return formManager.ShowForm(FormManager.FormType.EventBuilder, this);
    }

    #endregion

    #region Stat
    /// <summary>
    /// This method should be called before the stat form is opened
    /// </summary>
    protected virtual void OnStatOpen()
    {
      bStatOpen = true;
    }

    /// <summary>
    /// This method should be called after the stat form is closed
    /// </summary>
    protected virtual void OnStatClosed()
    {
      bStatOpen = false;
    }

    /// <summary>
    /// Init the StatForm Type depending on the situation
    /// </summary>
    protected virtual void InitStat(FormManager.FormType formType)
    {
      statFormType = formType;
    }

    /// <summary>
    /// Show the statistic form
    /// </summary>
    protected virtual void ShowStat()
    {
      // The stat flag is cleared even when ShowForm throws, because the exception is logged and
      // execution continues to OnStatClosed.
      OnStatOpen();

      try
      {
        formManager.ShowForm(statFormType, this);
      }
      catch (Exception e)
      {
        ErrorManager.LogError(log, "ShowStat", e);
      }

      OnStatClosed();
    }
    #endregion

    #region Report
    /// <summary>
    /// This method should be called before the report form is opened
    /// </summary>
    protected virtual void OnReportOpen()
    {
    }
    /// <summary>
    /// This method should be called after the report form is closed
    /// </summary>
    protected virtual void OnReportClosed()
    {
    }

    /// <summary>
    /// This method initializes all the elements needed for the reports
    /// </summary>
    protected virtual void InitReportElements(ReportViewer.ReportType reportTypeIn,
        GALVOTIX.Graphics.Controls.TrajectoryView dispersionViewTopIn,
              GALVOTIX.Graphics.Controls.TrajectoryView trajectoryViewTopIn,
              GALVOTIX.Graphics.Controls.TrajectoryView trajectoryViewSideIn,
              GALVOTIX.RenderMan.GameControl trajectoryControlIn)
    {
      trajectoryControl = trajectoryControlIn;

      reportType = reportTypeIn;

      trajectoryViewTop = trajectoryViewTopIn;
      trajectoryViewSide = trajectoryViewSideIn;
      dispersionViewTop = dispersionViewTopIn;
    }

    /// <summary>
    /// Show the Report form
    /// </summary>
    protected virtual void ShowReport()
    {
    }

    /// <summary>
    /// Prepare the frm Report
    /// </summary>
    protected void PrepareFormReport()
    {
      frmReportViewer = formManager.GetForm(FormManager.FormType.ReportViewer) as ReportViewer;
    }
    #endregion

    #region History
    /// <summary>
    /// This method should be called before the history form is opened
    /// </summary>
    protected virtual void OnHistoryOpen()
    {

    }

    /// <summary>
    /// This method should be called after the history form is closed
    /// </summary>
    protected virtual void OnHistoryClosed()
    {

    }

    /// <summary>
    /// Show the History form
    /// </summary>
    protected virtual void ShowHistory()
    {
      OnHistoryOpen();
      // History chooses the baseball or golf form by InternalApplicationMode, not by
      // ApplicationMode as the view code does.
      if (InternalApplicationMode.BASEBALL == context.InternalApplicationMode)
      {
        formManager.ShowForm(FormManager.FormType.OpenHistoryBaseball, this);
      }
      else
      {
        formManager.ShowForm(FormManager.FormType.OpenHistoryGolf, this);
      }
      OnHistoryClosed();
    }
    #endregion

    #region Normalization
    /// <summary>
    /// This method should be called before the normalization form is opened
    /// </summary>
    protected virtual void OnNormalizationOpen()
    {

    }

    /// <summary>
    /// This method should be called after the normalization form is closed
    /// </summary>
    protected virtual void OnNormalizationClosed()
    {

    }

    /// <summary>
    /// Show the Normalization form
    /// </summary>
    protected virtual void ShowNormalization()
    {
      OnNormalizationOpen();
      formManager.ShowForm(FormManager.FormType.SetupNormalization, this);
      OnNormalizationClosed();
    }
    #endregion

    #region Teaching
    /// <summary>
    /// This method should be called before the teaching form is opened
    /// </summary>
    protected virtual void OnTeachingOpen()
    {

    }
    /// <summary>
    /// This method should be called after the teaching form is closed
    /// </summary>
    protected virtual void OnTeachingClosed()
    {

    }

    /// <summary>
    /// Show the Teaching form
    /// </summary>
    protected virtual void ShowTeaching()
    {
      OnTeachingOpen();
      formManager.ShowForm(FormManager.FormType.AnalysisTeachingForm, this);
      OnTeachingClosed();
    }
    #endregion

    #region User Profile Center
    /// <summary>
    /// This method should be called before the ShowUserProfileCenter form is opened
    /// </summary>
    protected virtual void OnUserProfileCenterOpen()
    {
    }
    /// <summary>
    /// This method should be called after the ShowUserProfileCenter form is closed
    /// </summary>
    protected virtual void OnUserProfileCenterClosed()
    {
    }

    /// <summary>
    /// Show the User Profile Center form
    /// </summary>
    protected virtual void ShowUserProfileCenter()
    {
      OnUserProfileCenterOpen();
      formManager.ShowForm(FormManager.FormType.UserProfileCenter, this);
      OnUserProfileCenterClosed();
    }
    #endregion

    #region Management

    #region Player Management
    /// <summary>
    /// This method should be called before the player management form is opened
    /// </summary>
    protected virtual void OnPlayerOpen() { }

    /// <summary>
    /// This method should be called after the player management form is closed
    /// </summary>
    protected virtual void OnPlayerClosed() { }

    /// <summary>
    /// Show player management
    /// </summary>
    protected virtual void ShowPlayer()
    {
      OnPlayerOpen();

      formManager.ShowForm(FormManager.FormType.ManagementPlayerDual_CHANGE, this);

      OnPlayerClosed();
    }
    #endregion

    #region Ball Management
    /// <summary>
    /// This method should be called before the ball management form is opened
    /// </summary>
    protected virtual void OnBallOpen() { }

    /// <summary>
    /// This method should be called after the ball management form is closed
    /// </summary>
    protected virtual void OnBallClosed() { }

    /// <summary>
    /// Show ball management
    /// </summary>
    protected virtual void ShowBall()
    {
      OnBallOpen();

      formManager.ShowForm(FormManager.FormType.ManagementBallDual, this);

      OnBallClosed();
    }
    #endregion

    #region Club Management
    /// <summary>
    /// This method should be called before the club management form is opened
    /// </summary>
    protected virtual void OnClubOpen() { }

    /// <summary>
    /// This method should be called after the club management form is closed
    /// </summary>
    protected virtual void OnClubClosed() { }

    /// <summary>
    /// Show club management
    /// </summary>
    protected virtual FormManager.FormResult ShowClub()
    {
      OnClubOpen();

      FormManager.FormResult result = formManager.ShowForm(FormManager.FormType.ManagementClub, this);

      OnClubClosed();

      return result;
    }
    #endregion

    #region Pitcher Management
    /// <summary>
    /// This method should be called before the pitcher management form is opened
    /// </summary>
    protected virtual void OnPitcherOpen() { }

    /// <summary>
    /// This method should be called after the pitcher management form is closed
    /// </summary>
    protected virtual void OnPitcherClosed() { }

    /// <summary>
    /// Show pitcher management
    /// </summary>
    protected virtual FormManager.FormResult ShowPitcher()
    {
      OnPitcherOpen();

      FormManager.FormResult result = formManager.ShowForm(FormManager.FormType.ManagementPitcherDual, this);

      OnPitcherClosed();

      return result;
    }
    #endregion

    #region Batter Management
    /// <summary>
    /// This method should be called before the batter management form is opened
    /// </summary>
    protected virtual void OnBatterOpen() { }

    /// <summary>
    /// This method should be called after the batter management form is closed
    /// </summary>
    protected virtual void OnBatterClosed() { }

    /// <summary>
    /// Show batter management
    /// </summary>
    protected virtual FormManager.FormResult ShowBatter()
    {
      OnBatterOpen();

      FormManager.FormResult result = formManager.ShowForm(FormManager.FormType.ManagementBatterDual, this);

      OnBatterClosed();

      return result;
      
    }
    #endregion

    #region Bat Management
    /// <summary>
    /// This method should be called before the bat management form is opened
    /// </summary>
    protected virtual void OnBatOpen() { }

    /// <summary>
    /// This method should be called after the bat management form is closed
    /// </summary>
    protected virtual void OnBatClosed() { }

    /// <summary>
    /// Show bat management
    /// </summary>
    protected virtual FormManager.FormResult ShowBat()
    {
      OnBatOpen();
      FormManager.FormResult result;
      result = formManager.ShowForm(FormManager.FormType.ManagementBatDual, this);

      OnBatClosed();

      return result;
    }
    #endregion

    #region Baseball Ball Management
    /// <summary>
    /// This method should be called before the ball management form is opened
    /// </summary>
    protected virtual void OnBaseballBallOpen() { }

    /// <summary>
    /// This method should be called after the ball management form is closed
    /// </summary>
    protected virtual void OnBaseballBallClosed() { }

    /// <summary>
    /// Show ball management
    /// </summary>
    protected virtual FormManager.FormResult ShowBaseballBall()
    {
      OnBaseballBallOpen();

      FormManager.FormResult result;

      result = formManager.ShowForm(FormManager.FormType.ManagementBaseballBallDual, this);

      OnBaseballBallClosed();

      return result;
    }
    #endregion
    #endregion

    #region Edit Stroke
    /// <summary>
    /// This method should be called before the form is opened
    /// </summary>
    protected virtual void OnEditStrokeOpen()
    {

    }

    /// <summary>
    /// This method should be called after the form is closed
    /// </summary>
    protected virtual void OnEditStrokeClosedOK()
    {

    }

    /// <summary>
    /// This method should be called after the form is closed
    /// </summary>
    protected virtual void OnEditStrokeClosedCancel()
    {

    }

    /// <summary>
    /// Show the EditStroke form
    /// </summary>
    protected virtual void ShowEditStroke(Stroke stroke)
    {
      // A null stroke returns before OnEditStrokeOpen, so the open and close hooks always run as a
      // pair.
      if (stroke == null)
        return;

      OnEditStrokeOpen();

      // The edit dialog is kept for reuse. It is disposed with the form in Dispose.
      if (frmStrokeEdit == null)
        frmStrokeEdit = new EditStroke();

      ((IStrokeEditable)frmStrokeEdit).EdStroke = stroke;
      BringToFront();

      if (DialogResult.OK == frmStrokeEdit.ShowDialog(this))
      {
        OnEditStrokeClosedOK();
      }
      else
      {
        OnEditStrokeClosedCancel();
      }
    }

    /// <summary>
    /// This method should be called before the form is opened
    /// </summary>
    protected virtual void OnEditStrokeBaseballOpen()
    {

    }

    /// <summary>
    /// This method should be called after the form is closed
    /// </summary>
    protected virtual void OnEditStrokeBaseballClosedOK()
    {

    }

    /// <summary>
    /// This method should be called after the form is closed
    /// </summary>
    protected virtual void OnEditStrokeBaseballClosedCancel()
    {

    }

    /// <summary>
    /// Show the EditStroke Baseboll form
    /// </summary>
    protected virtual void ShowEditStrokeBaseball(Stroke stroke)
    {
      if (stroke == null)
        return;

      OnEditStrokeBaseballOpen();

      if (frmStrokeBaseballEdit == null)
      {
        frmStrokeBaseballEdit = new EditStrokeBaseball();
      }

      ((IStrokeEditable)frmStrokeBaseballEdit).EdStroke = stroke;
      BringToFront();

      if (DialogResult.OK == frmStrokeBaseballEdit.ShowDialog(this))
      {
        OnEditStrokeBaseballClosedOK();
      }
      else
      {
        OnEditStrokeBaseballClosedCancel();
      }
    }
    #endregion

    #region View methods
    protected virtual void ShowDispersion()
    {
    }

    protected virtual void ShowTrajectory()
    {

    }

    protected virtual void ShowNumerical()
    {
    }

    protected virtual void ShowTrajectory3D()
    {
    }

    protected virtual void ShowSummary()
    {
    }
    #endregion

    #region Menu
    protected virtual void ShowMenuStat()
    {
      PrepareFormAlphaMenuStat();

      frmAlphaMenuStat.ShowDialog(this);

      AlphaMenuStat.MenuItems item = frmAlphaMenuStat.SelectedMenuOption;

      switch (item)
      {
        case AlphaMenuStat.MenuItems.DISPERSION2D:
          ShowDispersion();
          break;

        case AlphaMenuStat.MenuItems.END:
          CloseApp();
          break;

        case AlphaMenuStat.MenuItems.HIDE:
          break;

        case AlphaMenuStat.MenuItems.NORMALIZATION:
          ShowNormalization();
          break;

        case AlphaMenuStat.MenuItems.NUMERICAL:
          ShowNumerical();
          break;

        case AlphaMenuStat.MenuItems.REPORT:
          ShowReport();
          break;

        case AlphaMenuStat.MenuItems.SETUP:
          ShowSetup();
          break;

        case AlphaMenuStat.MenuItems.HISTORY:
          ShowHistory();
          break;

        case AlphaMenuStat.MenuItems.SUMMARY:
          ShowSummary();
          break;

        case AlphaMenuStat.MenuItems.TEACHING:
          ShowTeaching();
          break;

        case AlphaMenuStat.MenuItems.TRAJECTORY2D:
          ShowTrajectory();
          break;

        case AlphaMenuStat.MenuItems.TRAJECTORY3D:
          ShowTrajectory3D();
          break;
      }

      this.BringToFront();
    }

    protected void PrepareFormAlphaMenuStat()
    {
      if (frmAlphaMenuStat == null)
        frmAlphaMenuStat = new AlphaMenuStat();
    }

    protected virtual void ShowTrajectoryView(bool bShow)
    {
    }

    protected virtual void ShowCollisionView(bool bShow)
    {
    }

    /// <summary>
    /// Show the MenuLive form
    /// </summary>
    protected virtual void ShowMenuLive()
    {
      PrepareFormAlphaMenuLive();

      frmAlphaMenuLive.ShowDialog(this);

      switch (frmAlphaMenuLive.SelectedMenuOption)
      {
        case AlphaMenuLive.MenuItems.STATISTICS:
          ShowStat();
          break;

        case AlphaMenuLive.MenuItems.SETUP:
          ShowSetup();
          break;

        case AlphaMenuLive.MenuItems.END:
          CloseApp();
          break;

        case AlphaMenuLive.MenuItems.CLUB:
          ShowClub();
          break;

        case AlphaMenuLive.MenuItems.PLAYER:
          ShowPlayer();
          break;

        case AlphaMenuLive.MenuItems.BALL:
          ShowBall();
          break;

        case AlphaMenuLive.MenuItems.EDITSTROKE:
          ShowEditStroke(null);
          break;
      }
    }

    protected void PrepareFormAlphaMenuLive()
    {
      // The settings are captured when the menu is first created, so later settings changes do not
      // reach an existing menu.
      if (frmAlphaMenuLive == null)
        frmAlphaMenuLive = new AlphaMenuLive(Context.Instance.CurrentApplicationSettings);

      // The referer is refreshed on every call, because the cached menu may be shown from another
      // form later.
      frmAlphaMenuLive.Referer = this;
    }
    #endregion

    #region App Navigation
    /// <summary>
    /// Navigate app back
    /// </summary>
    protected void GotoBack()
    {
      GotoApp(new FormManager.FormResult(FormManager.FormNavigation.BACK));
    }

    /// <summary>
    /// Navigate app
    /// </summary>
    protected virtual void GotoApp(FormManager.FormResult result)
    {
      // The result is stored before hiding, so the caller reads FormResult after the form
      // disappears.
      FormResult = result;
      Hide();
    }
    #endregion

    #endregion

    /// <summary>
    /// Get a sorted list of controls with a specific group name and arrangeable object attribute = true
    /// </summary>
    /// <param name="control">The parent control</param>
    /// <param name="sGroup">The group to get</param>
    /// <returns>sorted list of controls</returns>
    static SortedList<int, Control> GetGroupOrder(Control control, string sGroup)
    {
      // Keyed by ObjectOrder, so a group lays out in ascending order. Two controls in one group
      // with the same ObjectOrder make SortedList.Add throw ArgumentException.
      SortedList<int, Control> sl = new SortedList<int, Control>();
      foreach (Control c in control.Controls)
      {
        if (c is IArrangeableObject)
        {
          IArrangeableObject portableObject = (IArrangeableObject)c;
          if (null != portableObject.ObjectGroup ||
              portableObject.ObjectIsArrangeable)
          {
            if (portableObject.ObjectGroup == sGroup)
            {
              sl.Add(portableObject.ObjectOrder, c);
            }
          }
        }
      }
      return sl;
    }

    /// <summary>
    /// Get a list of arrangeable group names from the parent control
    /// </summary>
    /// <param name="control">The parent control</param>
    /// <returns>List of group names</returns>
    static List<string> GetGroupCountAndNames(Control control)
    {
      // Only controls with a non-null group that are marked arrangeable define groups. Each name
      // is listed once.
      List<string> sl = new List<string>();
      foreach (Control c in control.Controls)
      {
        if (c is IArrangeableObject)
        {
          IArrangeableObject portableObject = (IArrangeableObject)c;
          if (null != portableObject.ObjectGroup && portableObject.ObjectIsArrangeable)
          {
            if (sl.Contains(portableObject.ObjectGroup) == false)
            {
              sl.Add(portableObject.ObjectGroup);
            }
          }
        }
      }
      return sl;
    }

    /// <summary>
    /// Position any controls with specific group names depending of the position and order settings matching the group name
    /// </summary>
    /// <param name="container">The control container</param>
    static void SmartPlaceObjects(Control container)
    {
      // Positions the direct children of container group by group, then recurses into every child
      // that has children. Each level is placed relative to its own ClientSize.
      Size TargetAreaOriginal = container.ClientSize;
      Size TargetArea = new Size(TargetAreaOriginal.Width, container.ClientSize.Height);

      List<string> groupNames = GetGroupCountAndNames(container);

      SortedList<int, Control> groupOrder = new SortedList<int, Control>();
      for (int i = 0; i < groupNames.Count; i++)
      {
        string s = groupNames[i];
        int[] acc = new int[] { 0, 0 };

        // acc restarts at zero for each group. acc[0] is the horizontal space already used and
        // acc[1] the vertical space.
        groupOrder = GetGroupOrder(container, s);
        foreach (Control c in groupOrder.Values)
        {
          if (c.Width > TargetArea.Width)
          {
            // Only the width is scaled, with 30 extra pixels in the divisor. Example: area 1024
            // and a control 1200 wide give 1024/1230 ≈ 0.83, so the width becomes about 999.
            c.Scale(new SizeF(((float)TargetArea.Width) / (30 + (float)c.Width), 1));
          }
          IArrangeableObject arrangeable = (IArrangeableObject)c;
          if (arrangeable.ObjectGroup == s)
          {
            switch (arrangeable.ObjectAlignment)
            {
              case ContentAlignment.TopLeft:
                // Left-aligned controls run left to right. Example: two controls 100 wide with
                // padding 5 on each side get Left 5 and Left 115.
                c.Left = c.Padding.Left + acc[0]; c.Top = c.Padding.Top; acc[0] += c.Width + c.Padding.Left + c.Padding.Right;
                break;
              case ContentAlignment.TopCenter:
                c.Left = (TargetArea.Width / 2) - ((c.Width + c.Padding.Left + c.Padding.Right) / 2) - acc[0];
                c.Top = c.Padding.Top;
                acc[0] += c.Width + c.Padding.Left + c.Padding.Right;
                break;
              case ContentAlignment.TopRight:
                // Right-aligned controls run right to left, each one shifted left by the widths
                // already placed.
                c.Left = ((TargetArea.Width - c.Width) - c.Padding.Right) - acc[0];
                c.Top = c.Padding.Top;
                acc[0] += c.Width + c.Padding.Left + c.Padding.Right;
                break;
              case ContentAlignment.MiddleLeft:
                c.Left = c.Padding.Left + acc[0];
                // Middle alignments subtract acc[1], which grows only from BottomCenter items in
                // the same group.
                c.Top = ((TargetArea.Height - c.Height) - (c.Padding.Top + c.Padding.Bottom)) / 2 - acc[1];
                acc[0] += c.Width + c.Padding.Left;
                break;
              case ContentAlignment.MiddleCenter:
                c.Left = (((TargetArea.Width - (c.Width + c.Padding.Left + c.Padding.Right)) / 2) - acc[0]);
                c.Top = ((TargetArea.Height - (c.Height + c.Padding.Top + c.Padding.Bottom)) / 2 - acc[1]);
                acc[0] += c.Width + c.Padding.Left + c.Padding.Right;
                break;
              case ContentAlignment.MiddleRight:
                c.Left = ((TargetArea.Width - c.Width) - c.Padding.Right) - acc[0];
                c.Top = ((TargetArea.Height - (c.Height + c.Padding.Top + c.Padding.Bottom)) / 2) - acc[1];
                acc[0] += c.Width + c.Padding.Left + c.Padding.Right;
                break;
              case ContentAlignment.BottomLeft:
                c.Left = c.Padding.Left + acc[0];
                c.Top = (TargetArea.Height - (c.Height + c.Padding.Top + c.Padding.Bottom));
                acc[0] += c.Width + c.Padding.Left + c.Padding.Right;
                break;
              case ContentAlignment.BottomCenter:
                c.Left = ((TargetArea.Width - (c.Width + c.Padding.Left + c.Padding.Right)) / 2) - acc[0];
                c.Top = (TargetArea.Height - (c.Height + c.Padding.Top + c.Padding.Bottom));
                acc[0] += c.Width + c.Padding.Left + c.Padding.Right;
                // BottomCenter is the only case that also moves acc[1] by the control's height and
                // vertical padding.
                acc[1] += c.Height + c.Padding.Top + c.Padding.Bottom;
                break;
              case ContentAlignment.BottomRight:
                c.Left = ((TargetArea.Width - c.Width) - c.Padding.Right) - acc[0];
                c.Top = (TargetArea.Height - (c.Height + c.Padding.Top + c.Padding.Bottom));
                acc[0] += c.Width + c.Padding.Left + c.Padding.Right;
                break;
              default:
                break;
            }
          }
        }
      }
      groupNames.Clear();
      groupOrder.Clear();

      
      // Recursion covers every control with children, whether or not it belongs to a group.
      foreach (Control c in container.Controls)
      {
        if (c.HasChildren)
        {
          SmartPlaceObjects(c);
        }
      }
    }

    /// <summary>
    /// Provides the possibilty to recusively tick IUITickable objects
    /// </summary>
    /// <param name="ctrls">A collection of all controls</param>
    /// <param name="currentTickCount">Time in miliseconds</param>
    /// <param name="deltaTickCount">Time in miliseconds</param>
    private static void LoopIUITickables(Control.ControlCollection ctrls, int currentTickCount, int deltaTickCount)
    {
      // Recursion goes only into UserControl children. Tickers inside plain panels or group boxes
      // are not reached. A UserControl that is also a ticker has its children ticked before
      // itself.
      foreach (Control c in ctrls)
      {
        if (c is UserControl)
        {
          LoopIUITickables((c as UserControl).Controls, currentTickCount, deltaTickCount);
        }

        if (c is IUITicker)
        {
          (c as IUITicker).Tick(currentTickCount, deltaTickCount);
        }
      }
    }

    #region Component Designer generated code
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.timerTick = new System.Windows.Forms.Timer(this.components);
      this.SuspendLayout();
      // 
      // timerTick
      // 
      this.timerTick.Tick += new System.EventHandler(this.timerTick_Tick);
      // 
      // BaseForm
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
      this.ClientSize = new System.Drawing.Size(1024, 768);
      this.ControlBox = false;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "BaseForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "SyvaTro Live/Offline";
      this.Resize += new System.EventHandler(this.BaseForm_Resize);
      this.ResumeLayout(false);
    }
    #endregion

    #region Button Clicked Methods
    /// <summary>
    /// Every resize places the grouped controls again, including the resize made in
    /// PostitionWindow.
    /// </summary>
    private void BaseForm_Resize(object sender, EventArgs e)
    {
      if (DesignMode)
        return;

      BaseForm.SmartPlaceObjects(this);
    }
    #endregion

  }
}
