/*
 * Provides the base WinForms control for the system's controls and a push-button derived from it.
 * GUIBase owns a Border object that does all of its painting; it copies the gradient and border
 * settings into that Border. It hides or shows itself together with its child controls, and it
 * picks series column widths from the session type of the shared Context singleton, which is read
 * in OnCreateControl. ButtonBase adds a pressed and hover state driven by the mouse and the space
 * key. It pre-renders six state bitmaps per pixel size, caches them in the context's ImageManager,
 * and on click sends a text message through ControlMessageManager.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D; 
using System.Windows.Forms;
using System.ComponentModel;
using System.Security;
using System.Runtime.CompilerServices;

using GALVOTIX.Data; 

namespace GALVOTIX.Graphics.Controls
{
   /// <summary>
   /// Signature of the changedBorderInteriorColor event, raised after BorderInteriorColor is set.
   /// </summary>
   public delegate void ChangedBorderInteriorColor(object control, EventArgs ea);
   
   /// <summary>
   /// This is the base control for all other controls of this system
   /// </summary>
   public class GUIBase : UserControl, IArrangeableObject, IThemeSensitive
   {      
      /// <summary>
      /// Created in the constructor from the control's Name, so every control shares a logger per
      /// name rather than per instance.
      /// </summary>
      protected readonly log4net.ILog log;
      
      /// <summary>
      /// Shared singletons, assigned only in OnCreateControl outside design mode; they stay null
      /// before the control is created, so members that read them need a created control.
      /// </summary>
      protected Context context;    
      protected ControlMessageManager controlMessageManager;
      
      /// <summary>
      /// Index constants that match the positions getSeriesFieldWidth reads from
      /// seriesFieldsWidthPercentage for player, club and ball.
      /// </summary>
      public const int seriesFieldPlayerIndex = 0;
      public const int seriesFieldClubIndex = 1;
      public const int seriesFieldBallIndex = 2;
		
		private System.ComponentModel.Container components = null;
      /// <summary>
      /// used for debugging purpose only
      /// writes content to a textbox
      /// </summary>      
      private System.Windows.Forms.TextBox txtLog;
      /// <summary>
      /// Backing delegate for changedBorderInteriorColor; it is invoked directly from the
      /// BorderInteriorColor setter.
      /// </summary>
      private ChangedBorderInteriorColor ae;

      public event ChangedBorderInteriorColor changedBorderInteriorColor
      {
         // Synchronized makes the accessor lock on this instance, so concurrent subscribe and
         // unsubscribe calls cannot lose a handler while combining delegates.
         [MethodImpl(MethodImplOptions.Synchronized)]
         add
         {
            ae += value;
         }
         [MethodImpl(MethodImplOptions.Synchronized)]
         remove
         {
            ae -= value;
         }
      }
      
      /// <summary>
      /// Current state of the Hidden property, separate from Visible, so that unhiding can restore
      /// visibility.
      /// </summary>
      private bool hidden = false;

      private bool bUseInternalBackgroundGradient;

      /// <summary>
      /// Visibility captured once in the constructor; unhiding restores this value instead of
      /// forcing Visible to true.
      /// </summary>
      private readonly bool bWasVisible = true;

      /// <summary>
      /// The default gradient runs from fully transparent black (alpha 0) to black at alpha 50, at
      /// a 90 degree angle.
      /// </summary>
      private System.Drawing.Color internalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, Color.Black);

      private System.Drawing.Color internalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, Color.Black);

      private float internalBackgroundGradientAngle = 90;

      private bool objectIsArrangeable;

      private System.Drawing.ContentAlignment objectAlignment;

      private string objectGroup;

      private bool objectIsScalable;

      private int objectOrder;

      private bool objectIsHidden;

      /// <summary>
      /// Column width fractions for normal sessions: 0.10 + 0.5 + 0.40 = 1.0 of the row.
      /// </summary>
      private readonly double[] seriesFieldsWidthPercentage = new double[] { 0.10, 0.5, 0.40 };

      /// <summary>
      /// Column width fractions for Max and Chat sessions: 0.6 + 0.4 = 1.0 of the row.
      /// </summary>
      private readonly double[] seriesFieldsWidthPercentageEvents = new double[] { 0.6, 0.4 };

      private BorderType borderType = GALVOTIX.Graphics.Controls.BorderType.full;

      private bool mouseShow = true;

      protected Border border = null;

      public GUIBase()
      {   
         InitializeComponent();
         // InitializeComponent has just set Name, so the logger is named from that value before
         // any derived constructor runs.
         this.log = log4net.LogManager.GetLogger( this.Name);
         
         // since this is the base class, these should default to false here
         this.ObjectIsArrangeable = false;
         this.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
         this.ObjectIsScalable = false;
         this.ObjectOrder = 0;
         this.ObjectIsHidden = false;

			// Stored now so that Hidden = false can later return the control to this visibility.
			this.bWasVisible = this.Visible;

         // In design mode the method returns before the font, styles and Border are set up, so
         // border stays null there.
         if (DesignMode)
            return;

         this.GALVOTIXFont = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);

         // AllPaintingInWmPaint skips the separate background erase to reduce flicker;
         // SupportsTransparentBackColor lets BackColor carry an alpha value.
         this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
         this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

         // The Border starts with BorderType.none, while the borderType field defaults to full;
         // the two match only once the BorderType property is assigned.
         this.border = new Border(this, GALVOTIX.Graphics.Controls.BorderType.none);
      }

      /// <summary>
      /// Alias of Font; setting it changes the control's Font directly.
      /// </summary>
      public System.Drawing.Font GALVOTIXFont
      {
         get
         {
            return this.Font;
         }
         set
         {
            this.Font = value;
         }
      }
      
      public bool UseInternalBackgroundGradient
      {
         get
         {
            return this.bUseInternalBackgroundGradient;
         }
         set
         {
            // Border can be null in design mode or after Dispose, so the value is mirrored into it
            // only when it exists; the field is updated in either case.
            if (border != null)
               border.UseInternalBackgroundGradient = value;
            bUseInternalBackgroundGradient = value;
            // Repaints immediately or only queues a repaint, depending on AutoUpdate.
            this.conditionalUpdate();
         }
      }

      public System.Drawing.Color InternalBackgroundGradientColor1
      {
         get
         {
            return this.internalBackgroundGradientColor1;
         }
         set
         {
            if ( border != null )
               border.InternalBackgroundGradientColor1 = value;
            internalBackgroundGradientColor1 = value;
            this.conditionalUpdate();
         }
      }

      public System.Drawing.Color InternalBackgroundGradientColor2
      {
         get
         {
            return this.internalBackgroundGradientColor2;
         }
         set
         {
            if (border != null)
               border.InternalBackgroundGradientColor2 = value;
            internalBackgroundGradientColor2 = value;
            this.conditionalUpdate();
         }
      }

      public float InternalBackgroundGradientAngle
      {
         get
         {
            return this.internalBackgroundGradientAngle;
         }
         set
         {
            if (border != null)
               border.InternalBackgroundGradientAngle = value;
            internalBackgroundGradientAngle = value;
            this.conditionalUpdate();
         }
      }

      /// <summary>
      /// Returns the fraction of a row's width for a series column, chosen by field name and by the
      /// session type of the current context; unknown names return -1. For example, "PitcherGuid"
      /// gives 0.5 in a Pitching session and 0.10 otherwise. Requires context to be set, which
      /// happens in OnCreateControl.
      /// </summary>
      public double getSeriesFieldWidth(string fieldName)
      {
			bool isPitching = (context.CurrentSessionType == SessionType.Pitching);
			// Max and Chat sessions use the two-column event layout.
			bool isEvents = (context.CurrentSessionType == SessionType.Max || context.CurrentSessionType == SessionType.Chat);

			switch (fieldName)
			{
				case "PlayerGuid":
					// In an event session the player column takes 0.6 of the width; otherwise it
					// takes 0.10.
					if (isEvents )
						return seriesFieldsWidthPercentageEvents[0];
					else
						return seriesFieldsWidthPercentage[0];
				case "ClubGuid":
					return seriesFieldsWidthPercentage[1];
				case "BallGuid":
					return seriesFieldsWidthPercentage[2];
				case "PitcherGuid":
					if (isPitching == true)
						return seriesFieldsWidthPercentage[1];
					else
						return seriesFieldsWidthPercentage[0];
				case "BatterGuid":
					return seriesFieldsWidthPercentage[0];
				case "BatGuid":
					return seriesFieldsWidthPercentage[2];
				case "BaseballBallGuid":
					// In a Pitching session the ball column moves to the middle width of 0.5;
					// otherwise it takes 0.40.
					if (isPitching == true)
						return seriesFieldsWidthPercentage[1];
					else
						return seriesFieldsWidthPercentage[2];
				case "GroupGuid":
					return seriesFieldsWidthPercentageEvents[1];
				default: 
					return -1;
			}
      }

      public virtual bool Hidden
      {
         get
         {
            return hidden;
         }
         set
         {
            // Returning early when the value is unchanged also leaves child controls untouched.
            if (hidden == value)
               return;
            // Each GUIBase child is hidden or shown first, and each one recurses into its own
            // children.
            foreach (object control in this.Controls)
            {
               if (control is GUIBase)
                  (control as GUIBase).Hidden = value;
            }
            hidden = value;
            if (this.hidden)
            {
               this.Visible = false;
            }
            else
            {
               // Restores the visibility captured at construction rather than the visibility the
               // control had just before it was hidden.
               this.Visible = this.bWasVisible;
            }
            this.Invalidate();
         }
      }

      #region implementation of IArrangeableObject

      public bool ObjectIsArrangeable
      {
         get
         {
            return objectIsArrangeable;
         }
         set
         {
            objectIsArrangeable = value;
         }
      }

      public ContentAlignment ObjectAlignment
      {
         get
         {
            return objectAlignment;
         }
         set
         {
            objectAlignment = value;
         }
      }

      public string ObjectGroup
      {
         get
         {
            return objectGroup;
         }
         set
         {
            objectGroup = value;
         }
      }

      public bool ObjectIsScalable
      {
         get
         {
            return objectIsScalable;
         }
         set
         {
            objectIsScalable = value;
         }
      }

      public int ObjectOrder
      {
         get
         {
            return objectOrder;
         }
         set
         {
            objectOrder = value;
         }
      }

      public bool ObjectIsHidden
      {
         get
         {
            return objectIsHidden;
         }
         set
         {
            objectIsHidden = value;
         }
      }

      #endregion
      #region implementation of IStandardDesignObject

      /// <summary>
      /// Replaces the border style, makes the Border recompute its geometry for the current size,
      /// then queues a repaint.
      /// </summary>
      public BorderType BorderType
      {
         get
         {
            return this.borderType;
         }
         set
         {
            borderType = value;
            border.BorderType = value;
            border.OnResize();
            this.Invalidate();
         }
      }

      public bool MouseShow
      {
         get
         {
            return mouseShow;
         }
         set
         {
            mouseShow = value;
         }
      }

      /// <summary>
      /// Reads from and writes to the Border's interior brush. Each set creates a new SolidBrush,
      /// notifies subscribers, and then repaints.
      /// </summary>
      public System.Drawing.Color BorderInteriorColor
      {
         get
         {
            return border.BorderInteriorBrush.Color;
         }
         set
         {
            border.BorderInteriorBrush = new SolidBrush(value);
            // Subscribers are notified before the repaint, so they see the new color already
            // stored in the Border.
            if (ae != null)
            {
               ae(this, (new EventArgs()));
            }
            this.conditionalUpdate();
         }
      }

      #endregion

      private bool autoResize;
      public bool AutoResize
      {
         get
         {
            return this.autoResize;
         }
         set
         {
            autoResize = value;
         }
      }

      private bool autoUpdate = true;

      public bool AutoUpdate
      {
         get
         {
            return this.autoUpdate;
         }
         set
         {
            this.autoUpdate = value;
         }
      }

      /// <summary>
      /// With AutoUpdate set, Refresh invalidates and repaints synchronously. Without it,
      /// Invalidate only queues a WM_PAINT, so many property changes in a row collapse into one
      /// paint.
      /// </summary>
      public virtual void conditionalUpdate()
      {
         if (this.autoUpdate)
            this.Refresh();
         else
            this.Invalidate();
      }

      protected override void OnResize(EventArgs e)
      {
         base.OnResize(e);
         // The Border recomputes its geometry for the new size before the repaint that uses it.
         border.OnResize();
         this.conditionalUpdate();
      }

      #region Support for colorization of borders and background gradient UX

      /// <summary>
      /// Enables a call to the DoubleBuffered property from the base class
      /// </summary>
      /// <param name="bUse">Value to assign to DoubleBuffered property of control</param>
      public void UseDoubleBuffer(bool bUse)
      {
         this.DoubleBuffered = bUse;
      }


      /// <summary>
      /// Lazily creates a TextBox for log output, then replaces it with logDevice only when
      /// logDevice's type name equals that TextBox's type name. The comparison is by Name, not by
      /// type, so a subclass with a different name is ignored. logDevice must not be null.
      /// </summary>
      public void SetLoggingDevice(object logDevice)
      {
         if (txtLog == null)
            txtLog = new System.Windows.Forms.TextBox();

         if (txtLog.GetType().Name == logDevice.GetType().Name)
         {
            txtLog = (System.Windows.Forms.TextBox)logDevice;
         }
      }

      protected void Append2Log(string message)
      {
         Append2Log(message, LogType.DEBUG);
      }

      /// <summary>
      /// Severity tag written in brackets at the start of each log line.
      /// </summary>
      protected enum LogType { DEBUG, MESSAGE, WARNING, ERROR, FATAL }

      /// <summary>
      /// Appends one line such as "[DEBUG];[GUIBase];message" to the current log TextBox. Nothing
      /// is written anywhere else.
      /// </summary>
      protected void Append2Log(string message, LogType logType)
      {
         if (txtLog != null)
         {
            txtLog.AppendText("[" + logType.ToString() + "];[" + this.Name + "];" + message + Environment.NewLine);
         }
      }

      #endregion

      /// <summary>
      /// Draws only the Border, and draws nothing while Hidden. The Border receives Enabled so it
      /// can pick its enabled or disabled look.
      /// </summary>
      protected override void OnPaint(PaintEventArgs e)
      {
         if (!this.Hidden)
         {
            border.DrawBorder(e.Graphics, this.Enabled);
         }
      }

      protected override void OnCreateControl()
      {
         base.OnCreateControl();
         if (this.DesignMode)
            return;

         // Singletons are fetched here rather than in the constructor, so design-time instances
         // never touch them.
         this.context = Context.Instance;
         this.controlMessageManager = ControlMessageManager.Instance;
      }

		protected override void Dispose( bool disposing )
		{
         try
         {
            // Managed resources are released only when disposing is true; any exception during
            // disposal, including one from base.Dispose, is swallowed by the empty catch.
            if (disposing)
            {
               if (border != null)
               {
                  border.Dispose();
                  // Setting border to null makes later null checks skip it, so a second Dispose
                  // does not dispose it again.
                  border = null;
               }
               if (components != null)
               {
                  components.Dispose();
               }
            }
            base.Dispose(disposing);
         }
         catch
         {
         }
		}

      protected override void OnMouseEnter(EventArgs e)
      {
         // Cursor.Hide and Cursor.Show adjust a display counter, so each hide on enter is paired
         // with a show on leave under the same MouseShow condition.
         if (this.MouseShow == false)
            Cursor.Hide();
         base.OnMouseEnter(e);
      }

      protected override void OnMouseLeave(EventArgs e)
      {
         if (this.MouseShow == false)
            Cursor.Show();
         base.OnMouseLeave(e);
      }

      #region Some Static Tools that should be moved elsewhere

      public static System.Drawing.Drawing2D.GraphicsPath GetRoundedRectPath(System.Drawing.Rectangle rect, int radius)
      {
         return GALVOTIXTypes.GetRoundedRectPath(rect, radius);
      }
      
      public static void DrawFocused(bool bFocused, System.Drawing.Graphics g, System.Drawing.Rectangle rectClient)
      {
         GALVOTIXTypes.DrawFocused(bFocused, g, rectClient);
      }

      /// <summary>
      /// Outlines a float rectangle by building a closed four-corner path and stroking it; the path
      /// is disposed after drawing.
      /// </summary>
      public static void DrawRectangleF(System.Drawing.Graphics graphics, Pen pen, RectangleF rectF)
      {
         GraphicsPath p = new GraphicsPath();
         PointF[] pts = new PointF[]{
            new PointF(rectF.Left, rectF.Top), 
            new PointF(rectF.Right, rectF.Top), 
            new PointF(rectF.Right, rectF.Bottom), 
            new PointF(rectF.Left, rectF.Bottom)};
         p.AddLines(pts);         
         p.CloseFigure();
         graphics.DrawPath(pen, p);
         p.Dispose();
      }

      #endregion

      #region Interface IThemeSensitive Implementation

      /// <summary>
      /// Hook for derived controls to apply a theme; the base version does nothing.
      /// </summary>
      public virtual void InitThemedObject(Theme activeTheme)
      {
         // by default nothing to do
      }
      public virtual void ControlThemeUpdated(Theme newTheme)
      {
         // a control that is not in a theme-sensitive panel or without child controls will never be updated
      }

      #endregion

      private void InitializeComponent()
      {
         SuspendLayout();

         // 
         // GUIBase
         // 
         DoubleBuffered = true;
         Name = "GUIBase";
         ResumeLayout(false);
      }
    }

   /// <summary>
   /// Provides necessary background gradient, double buffer and assures
   /// Focus representation
   /// </summary>
    public class ButtonBase : GUIBase, IButtonControl, IUITicker, IControlMessage
   {
      /// <summary>
      /// Six pre-rendered bitmaps, one per combination of normal or highlight with active, down or
      /// inactive. CreateButtonImages fills them, and they can be shared with other buttons of the
      /// same size through the image cache.
      /// </summary>
      protected System.Drawing.Bitmap image;
      protected System.Drawing.Bitmap image_inactive;
      protected System.Drawing.Bitmap image_down;
      protected System.Drawing.Bitmap image_highlight;
      protected System.Drawing.Bitmap image_highlight_inactive;
      protected System.Drawing.Bitmap image_highlight_down;

      protected System.Drawing.Brush brush;
      protected System.Drawing.ContentAlignment textAlignment = System.Drawing.ContentAlignment.MiddleCenter;

      protected System.Drawing.Size textSize = new System.Drawing.Size();

      protected System.Drawing.Point textPosition = new System.Drawing.Point();

      protected string btext = "";

      /// <summary>
      /// Tick-related fields used by the animation members; the ticker methods below do not change
      /// them.
      /// </summary>
      protected int tickDirection = 1;

      public enum ButtonState
      {
         Passive,
         Active,
         Down
      };

      /// <summary>
      /// Down while the left mouse button or the space key is held over the button, Active
      /// otherwise; Passive is never assigned in this class.
      /// </summary>
      protected ButtonState state = ButtonState.Active;

      protected bool highlight = false;

      public bool mousehover = false;

      // The constructor
      public ButtonBase() : base()
      {
         this.UseDoubleBuffer(true);
         this.brush = new System.Drawing.SolidBrush(System.Drawing.Color.White);

         // The Border was created by the base constructor, so it exists here unless the base
         // returned early in design mode.
         this.border.SetActionBorders();

      }


      #region properties

      #region External width and height calculators

      /// <summary>
      /// Clamps both sides to at least 1 pixel, because a Bitmap cannot be created with a zero or
      /// negative size.
      /// </summary>
      protected void CalculateWidthAndHeight(out int w, out int h)
      {
         w = Math.Max(this.Width, 1);
         h = Math.Max(this.Height, 1);
      }
		
      #endregion 

      public bool Highlight
      {
         get
         {
            return this.highlight;
         }
         set
         {
            highlight = value;
            // Only queues a repaint, whatever AutoUpdate says.
            this.Invalidate();
         }
      }

      public System.Drawing.ContentAlignment Alignment
      {
         get
         {
            return this.textAlignment;
         }
         set
         {
            this.textAlignment = value;
         }
      }

      /// <summary>
      /// Setting the text measures it, recomputes its position from the current alignment, then
      /// repaints; all three depend on the current Font and size.
      /// </summary>
      public string BText
      {
         get
         {
            return this.btext;
         }
         set
         {
            btext = value;
            this.UpdateTextSize();
            this.AlignText();
            this.conditionalUpdate();
         }
      }
     
      #endregion properties

      #region methods

      /// <summary>
      /// Builds or fetches the six state bitmaps for the current size. It returns early when the
      /// normal image already matches the size, so repeated calls after small or no resizes are
      /// cheap.
      /// </summary>
      public virtual void CreateButtonImages()
      {
         int w;
         int h;

         this.CalculateWidthAndHeight(out w, out h);

			if (image != null && image.Width == w && image.Height == h)
			{
				return;
			}

         // The cache key encodes the pixel size, so an 80 by 30 button uses "BUTTON_80_30" plus a
         // state suffix. Each suffix must be spelled the same here and in the store calls below.
         string key = "BUTTON_" + w + "_" + h;
         
         ImageManager imageManager;
         if (this.context != null)
         {
            imageManager = this.context.ImageManager;
            // Only the base key is checked, so this relies on all six images having been stored
            // together below.
            if (imageManager.HasImage(key))
            {
               this.image = (System.Drawing.Bitmap)imageManager.getCachedImage(key);
               this.image_down = (System.Drawing.Bitmap)imageManager.getCachedImage(key + "_DOWN");
               this.image_inactive = (System.Drawing.Bitmap)imageManager.getCachedImage(key + "_INACTIVE");
               this.image_highlight = (System.Drawing.Bitmap)imageManager.getCachedImage(key + "_HIGHLIGHT");
               this.image_highlight_down = (System.Drawing.Bitmap)imageManager.getCachedImage(key + "_HIGHTLIGHT_DOWN");
               this.image_highlight_inactive = (System.Drawing.Bitmap)imageManager.getCachedImage(key + "_HIGHLIGHT_INACTIVE");
               return;
            }
         }

         // Creating the bitmaps from this Graphics gives them the screen's resolution.
         using (System.Drawing.Graphics g = this.CreateGraphics())
         {
            this.image = new System.Drawing.Bitmap(w, h, g);
            this.image_down = new System.Drawing.Bitmap(w, h, g);
            this.image_inactive = new System.Drawing.Bitmap(w, h, g);
            this.image_highlight = new System.Drawing.Bitmap(w, h, g);
            this.image_highlight_down = new System.Drawing.Bitmap(w, h, g);
            this.image_highlight_inactive = new System.Drawing.Bitmap(w, h, g);
         }

         System.Drawing.Color darkerGreen = Color.FromArgb(0, 64, 0);
         System.Drawing.Color darkestGreen = Color.FromArgb(0, 30, 0);

         System.Drawing.Color highlightColor = Color.FromKnownColor(KnownColor.Highlight);
         System.Drawing.Color darkestPurple = Color.FromArgb(0, 0, 30);

         // Green images are the normal states and highlight-colored images are the highlight
         // states; the last two arguments choose enabled versus disabled and whether the aqua
         // effect is flipped for the down look.
         CreateImage(this.image, darkerGreen, darkestGreen, 15, true, false);
         CreateImage(this.image_down, darkerGreen, darkestGreen, 15, true, true);
         CreateImage(this.image_inactive, darkerGreen, darkestGreen, 15 , false, false);
         CreateImage(this.image_highlight, highlightColor, darkestPurple, 15, true, false);
         CreateImage(this.image_highlight_down, highlightColor, darkestPurple, 15, true, true);
         CreateImage(this.image_highlight_inactive, highlightColor, darkestPurple, 15, false, false);
			
         // Without a context, for example before OnCreateControl, the images are built but not
         // cached, so they are rebuilt for every such button.
         if (this.context != null)
         {
            imageManager = this.context.ImageManager;
            imageManager.setCachedImage(key, this.image);
            imageManager.setCachedImage(key + "_DOWN", this.image_down);
            imageManager.setCachedImage(key + "_INACTIVE", this.image_inactive);
            imageManager.setCachedImage(key + "_HIGHLIGHT", this.image_highlight);
            imageManager.setCachedImage(key + "_HIGHTLIGHT_DOWN", this.image_highlight_down);
            imageManager.setCachedImage(key + "_HIGHLIGHT_INACTIVE", this.image_highlight_inactive);
         }
      }

      /// <summary>
      /// Paints one button state into im. Controls under 15 pixels in either dimension get a plain
      /// outline with the enabled or disabled pen; larger ones get a rounded path with radius 8, a
      /// background gradient, an aqua highlight and the border. For example, a 10 by 40 image takes
      /// the plain rectangle branch.
      /// </summary>
      protected static void CreateImage(System.Drawing.Bitmap im, Color centerColor, Color surroundColor, float focusScales, bool _active, bool flipAqua)
      {
         System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(im);

         g.SmoothingMode = SmoothingMode.AntiAlias;
         g.CompositingQuality = CompositingQuality.HighQuality;

         System.Drawing.Rectangle rectClient = new System.Drawing.Rectangle(0, 0, im.Width, im.Height);

         // drawn and enabled border, depending on state of button
         BorderHelper b = new BorderHelper(rectClient);
         b.SetActionBorders();

         // Only the border outline is drawn by the helper; the background comes from the gradient
         // calls.
         b.FillBackground = false;
         b.Enabled = _active;

         // Here we use a rectangle instead
         if (15 > rectClient.Height || 15 > rectClient.Width)
         {
            System.Drawing.Pen pen;
            if (_active == true)
            {
               pen = b.PenEnabled;
            }
            else
            {
               pen = b.PenDisabled;
            }
            g.DrawRectangle(pen, rectClient);
         }
         else
         {
            // here we use 8 as radius (not 15)
            System.Drawing.Drawing2D.GraphicsPath roundedRectPath = GALVOTIXTypes.GetRoundedRectPath(rectClient, 8);

            GALVOTIXTypes.DrawBackgroundEffect(g, ref centerColor, ref surroundColor
               , focusScales, ref rectClient, ref roundedRectPath);

            GALVOTIXTypes.DrawAquaEffect(g, rectClient, flipAqua);

            b.DrawBorder(g);
            roundedRectPath.Dispose();
         }

         // The helper and the Graphics made for this bitmap are released here, because each call
         // creates new ones.
         b.Dispose();
         g.Dispose();
      }

      /// <summary>
      /// Despite its name, this only ensures the state bitmaps exist for the current size; it does
      /// not change the size.
      /// </summary>
      public void AdjustSizeToText()
      {
         this.CreateGraphics();
         this.CreateButtonImages();
      }

      #region Aligning Text

      protected void UpdateTextSize()
      {
         System.Drawing.Graphics g = this.CreateGraphics();
         System.Drawing.SizeF textSizeF = g.MeasureString(btext, this.Font);
         // Adding 0.5 before truncating rounds the measured size to the nearest pixel, so a width
         // of 42.6 becomes 43.
         this.textSize = new System.Drawing.Size((int)(textSizeF.Width + 0.5), (int)(textSizeF.Height + 0.5));
      }


      /// <summary>
      /// Computes the top-left point of the text from textSize and the control size. TopLeft and
      /// any unlisted value keep (0, 0). For example, Width 100 and text width 40 centered give x =
      /// 30. Text larger than the control yields negative offsets.
      /// </summary>
      public void AlignText()
      {
         int x = 0;
         int y = 0;

         switch (textAlignment)
         {
            case System.Drawing.ContentAlignment.TopCenter:
               x = (Width - textSize.Width) / 2;
               break;
            case System.Drawing.ContentAlignment.TopRight:
               x = Width - textSize.Width;
               break;
            case System.Drawing.ContentAlignment.MiddleLeft:
               y = (Height - textSize.Height) / 2;
               break;
            case System.Drawing.ContentAlignment.MiddleCenter:
               x = (Width - textSize.Width) / 2;
               y = (Height - textSize.Height) / 2;
               break;
            case System.Drawing.ContentAlignment.MiddleRight:
               x = Width - textSize.Width;
               y = (Height - textSize.Height) / 2;
               break;
            case System.Drawing.ContentAlignment.BottomLeft:
               y = Height - textSize.Height;
               break;
            case System.Drawing.ContentAlignment.BottomCenter:
               x = (Width - textSize.Width) / 2;
               y = Height - textSize.Height;
               break;
            case System.Drawing.ContentAlignment.BottomRight:
               x = Width - textSize.Width;
               y = Height - textSize.Height;
               break;
         }
         textPosition = new System.Drawing.Point(x, y);
      }
      #endregion

      #region Button function overrides

      protected override void OnMouseDown(MouseEventArgs e)
      {
         if (e.Button == MouseButtons.Left)
         {
            this.state = ButtonState.Down;
            this.Invalidate();
         }
         base.OnMouseDown(e);
      }
        
      protected override void OnMouseMove(MouseEventArgs e)
      {
         if (e.Button == MouseButtons.Left)
         {
            ButtonState old = state;
            // While the left button is held, moving out of the client area shows the raised state
            // and moving back in shows the pressed state again; a repaint is queued only when the
            // state actually changes.
            state = this.ClientRectangle.Contains(e.Location) ? ButtonState.Down : ButtonState.Active;
            if (state != old)
            {
               this.Invalidate();
            }
         }
         base.OnMouseMove(e);
      }

      protected override void OnMouseUp(MouseEventArgs e)
      {
         if (e.Button == MouseButtons.Left)
         {
            // Releasing the left button always returns to Active, wherever the pointer is.
            this.state = ButtonState.Active;
            this.Invalidate();
         }
         base.OnMouseUp(e);
      }

      protected override void OnMouseEnter(EventArgs e)
      {
         // Tracks hover for painting; base.OnMouseEnter still runs the cursor hiding from GUIBase.
         this.mousehover = true;
         this.Invalidate();
         base.OnMouseEnter(e);
      }

      protected override void OnMouseLeave(EventArgs e)
      {
         this.mousehover = false;
         this.Invalidate();
         base.OnMouseLeave(e);
      }

      protected override void OnGotFocus(EventArgs e)
      {
         // Focus changes only queue a repaint, so painting code can draw or remove a focus cue.
         this.Invalidate();
         base.OnGotFocus(e);
      }

      protected override void OnLostFocus(EventArgs e)
      {
         this.Invalidate();
         base.OnLostFocus(e);
      }

      protected override void OnKeyDown(KeyEventArgs e)
      {
         // Space presses the button visually, like the left mouse button.
         if (e.KeyCode == Keys.Space)
         {
            this.state = ButtonState.Down;
            this.Invalidate();
         }
         base.OnKeyDown(e);
      }

      protected override void OnKeyUp(KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Space)
         {
            this.state = ButtonState.Active;
            this.Invalidate();
            // Releasing space raises a click through OnClick, so it both sends the click message
            // and fires Click.
            this.OnClick(new EventArgs());
         }
         base.OnKeyUp(e);
      }

      protected override void OnEnabledChanged(EventArgs e)
      {
         base.OnEnabledChanged(e);
         this.conditionalUpdate();
      }

      protected override void OnClick(EventArgs e)
      {
         // The control message is sent before base.OnClick raises the Click event, so message
         // receivers act before Click handlers.
         this.SendClick();
         base.OnClick(e);
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            // The brush is created in the constructor and is owned only by this button, so it is
            // disposed here.
            this.brush.Dispose();
            if (border != null)
            {
               border.Dispose();
               // Nulling border before base.Dispose makes the GUIBase null check skip it, so it is
               // not disposed twice.
               border = null;
            }
         }
         base.Dispose(disposing);
      }
      #endregion

      #region implementation of IButtonControl

      /// <summary>
      /// Stored for the IButtonControl contract; this class does not read it itself.
      /// </summary>
      private System.Windows.Forms.DialogResult iButtonCtrlDlgResult;
      
      private bool bIsDefault;
      
      private bool IsDefault
      {
         get
         {
            return bIsDefault;
         }
         set
         {
            bIsDefault = value;
         }
      }

      public System.Windows.Forms.DialogResult DialogResult
      {
         get
         {
            return iButtonCtrlDlgResult;
         }
         set
         {
            // Values that are not defined DialogResult members are ignored silently and leave the
            // old value.
            if (Enum.IsDefined(typeof(System.Windows.Forms.DialogResult), value))
               iButtonCtrlDlgResult = value;
         }
      }

      /// <summary>
      /// Only records whether the button is the form's default button; painting does not use the
      /// flag in this class.
      /// </summary>
      public void NotifyDefault(bool value)
      {
         if (IsDefault != value)
         {
            IsDefault = value;
         }
      }

      /// <summary>
      /// Clicks only when the control can take focus, and goes through OnClick, so the message is
      /// sent as for a real click.
      /// </summary>
      public void PerformClick()
      {
         if (this.CanSelect)
         {
            this.OnClick(EventArgs.Empty);
         }
      }
      #endregion

      #region animation of taskbar logo

      protected int tickElement = 0;

      protected float tickMod = 0;

      public void Tick(int tickCount, int deltaTick)
      { }

      #endregion

      #region event handling

      /// <summary>
      /// Sends a text message such as "ButtonClick(OK)" for BText "OK" and returns the manager's
      /// reply. It uses the singleton directly, so it does not depend on the controlMessageManager
      /// field set in OnCreateControl.
      /// </summary>
      public string SendClick()
      {
         return ControlMessageManager.Instance.SendMessage("ButtonClick(" + this.btext + ")");
      }
      
      #endregion

      #endregion
   }
}
