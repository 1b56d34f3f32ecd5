/*
 * Places a flow-layout panel in one corner of its parent's client area, inset by a given offset,
 * and sets the flow direction to match that corner. PlaceObject stores the corner name and offset,
 * caches the parent's client size and then calls AlignObjects; AdjustControl re-reads the parent
 * size and applies the stored corner again, so PlaceObject has to be called first. The background
 * is never painted and the window is given WS_EX_TRANSPARENT, so the parent shows through. For
 * that reason the overridden change handlers invalidate the parent's area under the panel as well
 * as the panel itself.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;
using System.Windows.Forms.Design;



namespace GALVOTIX.Graphics.Controls
{
    public partial class CustomFlowLayout : FlowLayoutPanel
    {
        /// <summary>
        /// Parent client size as read by PlaceObject or AdjustControl. The Bottom and Right
        /// alignments use it, so it goes stale if the parent resizes and AdjustControl is not
        /// called.
        /// </summary>
        private int iClientWidth;
        private int iClientHeight;
        /// <summary>
        /// Corner name; only "BottomLeft", "BottomRight", "TopLeft" and "TopRight" are acted on.
        /// Any other value, including null before PlaceObject runs, makes AlignObjects do nothing.
        /// </summary>
        private string sAlignment;
        private int iPadding;
        public CustomFlowLayout()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.Opaque, false);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }
        /// <summary>
        /// Needs a parent already set, because the parent's ClientSize is read straight away.
        /// </summary>
        public void PlaceObject(string _sAlignment, int _iPadding)
        {
            iClientWidth = this.Parent.ClientSize.Width;
            iClientHeight = this.Parent.ClientSize.Height;
            sAlignment = _sAlignment;
            iPadding = _iPadding;
            AlignObjects();
        }
        /// <summary>
        /// Each corner sets the horizontal and vertical position in two separate SetAlignment
        /// calls. The right-hand corners use RightToLeft flow so that child controls start at the
        /// right edge.
        /// </summary>
        private void AlignObjects()
        {
            switch (sAlignment)
            {
                case "BottomLeft":
                    SetAlignment(iPadding, "Left");
                    SetAlignment(iPadding, "Bottom");
                    this.FlowDirection = FlowDirection.LeftToRight;
                    break;
                case "BottomRight":
                    SetAlignment(iPadding, "Right");
                    SetAlignment(iPadding, "Bottom");
                    this.FlowDirection = FlowDirection.RightToLeft;
                    break;
                case "TopLeft":
                    SetAlignment(iPadding, "Top");
                    SetAlignment(iPadding, "Left");
                    this.FlowDirection = FlowDirection.LeftToRight;
                    break;
                case "TopRight":
                    SetAlignment(iPadding, "Top");
                    SetAlignment(iPadding, "Right");
                    this.FlowDirection = FlowDirection.RightToLeft;
                    break;
            }
        }
        /// <summary>
        /// Each case replaces the whole Padding. Calling "Top" and then "Left" keeps only the left
        /// inset, and an unknown sType leaves the padding unchanged.
        /// </summary>
        public void SetPadding(int iAmount, string sType)
        {
            switch (sType)
            {
                case "Top":
                    this.Padding = new Padding(0, iAmount, 0, 0);
                    break;
                case "Left":
                    this.Padding = new Padding(iAmount, 0, 0, 0);
                    break;
                case "Right":
                    this.Padding = new Padding(0, 0, iAmount, 0);
                    break;
                case "Bottom":
                    this.Padding = new Padding(0, 0, 0, iAmount);
                    break;
                case "All":
                    this.Padding = new Padding(iAmount);
                    break;
            }
        }
        /// <summary>
        /// With a cached parent of 800x600, a panel of 200x29 and an offset of 10, "Bottom" gives
        /// Top = 600-29-10 = 561 and "Right" gives Left = 800-200-10 = 590. "Left" and "Top" use
        /// the offset as it is.
        /// </summary>
        public void SetAlignment(int iAmount, string sType)
        {
            switch (sType)
            {
                case "Left":
                    this.Left = iAmount;
                    break;
                case "Top":
                    this.Top = iAmount;
                    break;
                case "Bottom":
                    this.Top = (iClientHeight - (this.Height) - iAmount);
                    break;
                case "Right":
                    this.Left = (iClientWidth - (this.Width) - iAmount);
                    break;
            }
        }
        /// <summary>
        /// Keeps the stored corner and offset and only refreshes the parent size, for use after the
        /// parent has resized.
        /// </summary>
        public void AdjustControl()
        {
            iClientWidth = this.Parent.ClientSize.Width;
            iClientHeight = this.Parent.ClientSize.Height;
            AlignObjects();
        }
        #region InvalidateEx
        /// <summary>Invalidates the specified region of the parent control (this control redraws)</summary>
        protected virtual void InvalidateEx()
        {
            if (Parent == null)
                return;
            // Location is in parent coordinates, so this rectangle is the parent area the panel
            // covers. Passing true also repaints the parent's child controls there.
            Rectangle rc = new Rectangle(this.Location, this.Size);
            Parent.Invalidate(rc, true);
        }
        #endregion

        #region NoFlicker
        /// <summary>Eliminates the flicker </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // WS_EX_TRANSPARENT together with the empty OnPaintBackground lets the parent's
                // content show behind the panel.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20; // Turn on WS_EX_TRANSPARENT
                return cp;
            }
        }
        #endregion

        #region OnPaintBackGround
        /// <summary>
        /// Leaving out the base call means no background fill, so whatever the parent drew stays
        /// visible.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            //don't paint the background!
        }
        #endregion
        #region Event Handlers

        /// <summary>
        /// This handler and the ones after it invalidate the parent area first and then the panel,
        /// so the see-through background is redrawn before the panel's own content.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            InvalidateEx();
            this.Invalidate();
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            InvalidateEx();
            this.Invalidate();
        }
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            InvalidateEx();
            this.Invalidate();
        }
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            InvalidateEx();
            this.Invalidate();
        }
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            InvalidateEx();
            this.Invalidate();
        }
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            InvalidateEx();
            this.Invalidate();
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            InvalidateEx();
            this.Invalidate();
        }
        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            InvalidateEx();
            this.Invalidate();
        }
        #endregion
    }
}
