/*
 * Shows the chosen option's image on a single button and, on click, opens a borderless popup that
 * lists every option image. Picking an image updates the button and raises
 * OnOptionSelectionChanged with that option's list index. A new popup panel is built from the
 * shared options list each time it opens, placed by FindPanelLocation and shown through
 * PopupFormHelper. Two flags track the open state: panelShown says whether the panel is up, and
 * closedByHelper makes the click that follows a helper-driven close pass without reopening the
 * panel. OnFloatingWindowShown and OnFloatingWindowHidden report the panel's screen bounds when it
 * opens and when it closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using GALVOTIX.Graphics.Controls;
namespace GALVOTIX.Graphics.Controls
{
    public class ImageOptionSelector : GUIBase, IPopupFormControl
    {
        /// <summary>
        /// One selectable entry: optionValue identifies it to the panel's buttons and is returned
        /// by SelectedOptionValue, and optionImage is shown in the popup and, once chosen, on the
        /// main button.
        /// </summary>
        public class ImageOption
        {
            public int optionValue;
            public Bitmap optionImage;
        }

        public ImageOptionSelector()
        {

            InitializeComponent();

            options = new List<ImageOption>();
            popupHelper = new PopupFormHelper();

            // Both popup-helper events lead to the same bookkeeping, so the hidden notification
            // fires at most once and the next button click is swallowed.
            popupHelper.PopupClosed += new PopupClosedEventHandler(popupHelper_PopupClosed);
            popupHelper.PopupCancel += new PopupCancelEventHandler(popupHelper_PopupCancel);

        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Keeps the inner button covering the whole control; ShowFloatingPanel later uses the
            // control's Height as the size of the popup's buttons.
            this.buttonImage1.Size = this.Size;
        }

        void popupHelper_PopupClosed(object sender, PopupClosedEventArgs e)
        {
            // Reporting hidden only while panelShown is true stops OnFloatingWindowHidden from
            // firing a second time when a button click has already cleared the flag.
            if (panelShown)
                NotifyFloatingBoxHidden();
            panelShown = false;
            closedByHelper = true;
        }

        void popupHelper_PopupCancel(object sender, PopupCancelEventArgs e)
        {
            if (panelShown)
                NotifyFloatingBoxHidden();
            panelShown = false;
            closedByHelper = true;
        }

        #region FloatingBox
        /// <summary>
        /// Returns the live list itself, so callers add and remove options here; each new panel
        /// receives this same list reference when it opens.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public List<ImageOption> Options
        {
            get
            {
                return options;
            }
        }

        /// <summary>
        /// Indexes options with the stored index, so at least one option must exist; with an empty
        /// list the List indexer throws ArgumentOutOfRangeException.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ImageOption SelectedOption
        {
            get
            {
                return this.options[selectedOptionIndex];
            }
        }

        /// <summary>
        /// The setter runs the same handler as a click in the popup, so for a valid index the
        /// button image is refreshed and OnOptionSelectionChanged is raised.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int SelectedOptionIndex
        {
            get
            {
                return this.selectedOptionIndex;
            }
            set
            {
                this.selectedOptionIndex = value;

                floatingBox_OnOptionSelectionChanged(this, new OptionSelectionChangedEventArgs(this.selectedOptionIndex));
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int SelectedOptionValue
        {
            get
            {
                return this.SelectedOption.optionValue;
            }
        }

        /// <summary>
        /// If the panel is already up it is only moved and repainted; otherwise a new panel is
        /// created, wired, sized and shown.
        /// </summary>
        void ShowFloatingPanel()
        {
            if (panelShown)
            {
                floatingBox.Location = this.GetLocationAndSetSize();
                floatingBox.Invalidate();
            }
            else
            {
                parent = this.FindForm();

                floatingBox = new ImageOptionSelectorFloatingPanel();
                this.floatingBox.OnOptionSelectionChanged += new OptionSelectionChanged(floatingBox_OnOptionSelectionChanged);
                // ButtonHeight must be set before Options, because the Options setter builds the
                // buttons at once with the current ButtonHeight; in the reverse order they would
                // get the panel's default of 64.
                this.floatingBox.ButtonHeight = this.Height;
                this.floatingBox.Options = options;
                                
                // Runs before ShowPopup, so the position and bounds reported are those of the
                // final Size that the Options setter just computed.
                this.NotifyFloatingBoxShown();

                popupHelper.ShowPopup(parent, floatingBox, this.GetLocationAndSetSize());
                panelShown = true;
                parent.Activate();
            }
        }

        /// <summary>
        /// Receives the index of the chosen option, either from the panel or from the
        /// SelectedOptionIndex setter.
        /// </summary>
        void floatingBox_OnOptionSelectionChanged(Object sender, OptionSelectionChangedEventArgs e)
        {
            if (this.options == null)
                return;
            // Ignores indices outside the list, including the -1 the panel sends when no option
            // has the clicked button's value, so the button image stays unchanged and no event is
            // raised.
            if (e.option < 0 || e.option >= this.options.Count)
                return;

            selectedOptionIndex = e.option;
            this.buttonImage1.ButtonBitmap = this.SelectedOption.optionImage;

            if (OnOptionSelectionChanged != null)
                OnOptionSelectionChanged(this, e);
        }

        /// <summary>
        /// Moves the panel and also returns the point, so callers can place it and pass the
        /// location on.
        /// </summary>
        private Point GetLocationAndSetSize()
        {
            Point targetPoint = FindPanelLocation(this.floatingBox.Size);
            this.floatingBox.Location = targetPoint;
            return targetPoint;
        }

        private Point FindPanelLocation(Size panelSize)
        {
            // Starts with the panel's top-left corner at the control's top-left corner on screen,
            // then adjusts against the primary screen. Example: screen bottom 1080, control top
            // 950, control height 68, panel height 207; availableBottom is 873, so Y becomes 950 -
            // (207 - 68) = 811 and the panel's bottom lands at 1018, level with the control's
            // bottom.
            Rectangle newSize = new Rectangle(this.PointToScreen(new Point(0, 0)), panelSize);

            // find out if it exceeds screen bounds
            int availableBottom = Screen.PrimaryScreen.Bounds.Bottom - panelSize.Height;
            int panelY = Math.Min(newSize.Y, availableBottom);

            if (panelY != newSize.Y)
            {   // to pop it up:
                newSize.Y -= (newSize.Height - this.Height);
            }

            // Horizontally the panel is only pulled left so that its right edge stays on the
            // primary screen; it is never flipped to the other side.
            int availableRight = Screen.PrimaryScreen.Bounds.Right - panelSize.Width;
            newSize.X = Math.Min(newSize.X, availableRight);

            return newSize.Location;
        }
        #endregion

        #region -- Events events ----------------------------------------------------------

        /// <summary>
        /// The selection has changed, this will happen when you release the mouse-button on another button than the active one.
        /// </summary>
        public event OptionSelectionChanged OnOptionSelectionChanged;

        #endregion -- Events events --

        #region -- Click handling ----------------------------------------------------------

        /// <summary>
        /// A click either ends the shown state or opens the panel; closedByHelper is cleared on
        /// every click, so only the one click right after a helper close is ignored.
        /// </summary>
        private void buttonImage1_Click(object sender, EventArgs e)
        {
            if (panelShown)
            {
                NotifyFloatingBoxHidden();
                panelShown = false;
            }
            else if (!closedByHelper)//HACK as PopUpHelper closes the pannel before the Click event can be step in
            {
                ShowFloatingPanel();
            }
            closedByHelper = false;
        }

        #endregion -- Click handling --

        public event FloatingWindowShown OnFloatingWindowShown;
        public event FloatingWindowHidden OnFloatingWindowHidden;

        /// <summary>
        /// Set only in NotifyFloatingBoxShown and reused by NotifyFloatingBoxHidden, so hidden
        /// listeners get the bounds the panel had when it opened.
        /// </summary>
        private Rectangle floatingListBounds = Rectangle.Empty;
        private void NotifyFloatingBoxShown()
        {
            // The panel is positioned first, so these are the on-screen bounds of the list. The
            // same value is passed again when the panel is hidden.
            floatingListBounds = new Rectangle(this.GetLocationAndSetSize(), floatingBox.Size);
            if (OnFloatingWindowShown != null)
                OnFloatingWindowShown(this, new FloatingWindowEventArgs(floatingListBounds));
        }

        private void NotifyFloatingBoxHidden()
        {
            if (OnFloatingWindowHidden != null)
                OnFloatingWindowHidden(this, new FloatingWindowEventArgs(floatingListBounds));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonImage1 = new GALVOTIX.Graphics.Controls.ButtonImage();
            this.SuspendLayout();
            // 
            // buttonImage1
            // 
            this.buttonImage1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonImage1.AutoResize = false;
            this.buttonImage1.AutoUpdate = true;
            this.buttonImage1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.buttonImage1.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonImage1.BText = "";
            this.buttonImage1.ButtonBitmap = null;
            this.buttonImage1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonImage1.Hidden = false;
            this.buttonImage1.Highlight = false;
            this.buttonImage1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonImage1.Location = new System.Drawing.Point(0, 0);
            this.buttonImage1.MouseShow = true;
            this.buttonImage1.Name = "buttonImage1";
            this.buttonImage1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonImage1.ObjectGroup = null;
            this.buttonImage1.ObjectIsArrangeable = false;
            this.buttonImage1.ObjectIsHidden = false;
            this.buttonImage1.ObjectIsScalable = false;
            this.buttonImage1.ObjectOrder = 0;
            this.buttonImage1.Size = new System.Drawing.Size(68, 68);
            this.buttonImage1.TabIndex = 0;
            this.buttonImage1.Click += new System.EventHandler(this.buttonImage1_Click);
            // 
            // ImageOptionSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonImage1);
            this.Name = "ImageOptionSelector";
            this.Size = new System.Drawing.Size(68, 68);
            this.ResumeLayout(false);

        }
        #endregion

        // Private declarations
        private readonly PopupFormHelper popupHelper;
        private ImageOptionSelectorFloatingPanel floatingBox;
        private readonly List<ImageOption> options;
        /// <summary>
        /// Starts at 0, the first option, until a selection is made.
        /// </summary>
        private int selectedOptionIndex;
        /// <summary>
        /// The form that holds this control, looked up each time the panel opens; it is passed to
        /// ShowPopup and activated again after showing.
        /// </summary>
        private System.Windows.Forms.Form parent;
        private bool panelShown = false;
        private Boolean closedByHelper = false;   //HACK as PopUpHelper closes the pannel before the Click event can be step in
        private System.ComponentModel.IContainer components;
        private GALVOTIX.Graphics.Controls.ButtonImage buttonImage1;
    }
}
