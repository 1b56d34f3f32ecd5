/*
 * Implements an owner-drawn check box. Redraw paints the whole look into a cached bitmap sized to
 * the client area: a white rounded face, a dark green inner outline, a frame that is yellow when
 * enabled or light gray when disabled, and a tick when checked. OnPaint only copies that bitmap
 * and adds the focus outline. Redraw runs on every Checked write, resize and enable change. A
 * click or the Space key toggles Checked, raises CheckChanged and then sends a CheckBoxClick
 * message with the name and new state through ControlMessageManager.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;

namespace GALVOTIX.Graphics.Controls
{
    #region EVENT type

    /// <summary>
    ///  Delegate for Buttonclick simple
    /// </summary>
    /// <param name="sender">AbstractIOGUI</param>
    /// <param name="e">e</param>
    public delegate void ChangedEventHandler(object sender, EventArgs e);

    #endregion

    /// <summary>
    /// Check box drawn inside a rounded frame.
    /// </summary>
    [DefaultEvent("CheckChanged")]
    public class CheckBox : GUIBase, IControlMessage
    {
        #region Variables


        private System.ComponentModel.Container components = null;

        /// <summary>
        /// ID of the serialized object.
        /// </summary>
        private string id = "";

        /// <summary>
        /// Pen used to draw the active frame arround the visible part.
        /// </summary>
        protected Pen pen_activeframe = new Pen(Color.Yellow, 3);
        /// <summary>
        /// Pen used to draw the passive frame arround the visible part.
        /// </summary>
        protected Pen pen_passiveframe = new Pen(Color.LightGray, 3);

        /// <summary>
        /// CheckBox Event - fired when Gui changes
        /// </summary>
        public event ChangedEventHandler CheckChanged;

        /// <summary>
        /// Starts checked, so the parameterless constructor draws a tick.
        /// </summary>
        private bool _Checked = true;

        /// <summary>
        /// Cached rendering from Redraw; it stays null while the client area is empty, and OnPaint
        /// then draws nothing.
        /// </summary>
        private Bitmap bmpGUI = null;

        #endregion

        /// <summary>
        /// returns an unique ID
        /// </summary>
        public string ID
        {
            set { id = value; }
            get { return id; }
        }

        public bool Checked
        {
            get { return _Checked; }
            // Every write redraws, even when the value is unchanged, but raises no CheckChanged
            // and sends no message; those come only from toggles by click or Space.
            set
            {
                _Checked = value;
                this.Redraw();
            }
        }

        public CheckBox()
        {
            this.Size = new Size(40, 40);
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
         
            UseDoubleBuffer(true);
            Redraw();
        }

        public CheckBox(bool _checked)
        {
            this.Size = new Size(40, 40);
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            UseDoubleBuffer(true);

            this.Checked = _checked;
            Redraw();
        }

        public CheckBox(string name, bool _checked)
        {
            this.Name = name;
            this.Size = new Size(40, 40);
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            UseDoubleBuffer(true);

            // The Checked setter already calls Redraw, so this constructor needs no separate call.
            this.Checked = _checked;
        }

        /// <summary>
        /// bmpGUI is passed to CleanupBitmap on both the disposing and the finalizing path, while
        /// the pens and the container are disposed only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            GALVOTIXTypes.CleanupBitmap(bmpGUI);

            if (disposing)
            {
                if (components != null) components.Dispose();

                if (pen_activeframe != null)
                {
                    pen_activeframe.Dispose();
                    pen_activeframe = null;
                }
                if (pen_passiveframe != null)
                {
                    pen_passiveframe.Dispose();
                    pen_passiveframe = null;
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
            components = new System.ComponentModel.Container();
        }
        #endregion

        /// <summary>
        /// Rebuilds bmpGUI from scratch. The old bitmap is released first, so an empty client area
        /// leaves bmpGUI null, and the new bitmap takes its resolution from the control's Graphics.
        /// </summary>
        public void Redraw()
        {
            if (bmpGUI != null)
            {
                bmpGUI.Dispose();
                bmpGUI = null;
            }

            if (this.ClientRectangle.IsEmpty) return;

            bmpGUI =
                new Bitmap(this.ClientRectangle.Width, this.ClientRectangle.Height
                , this.CreateGraphics());

            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmpGUI);
            g.Clear(Color.Transparent);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            Rectangle checkrect = this.ClientRectangle;
            // Example for the default 40x40 size: the face is inset to (2,2,36,36), the inner
            // outline to (4,4,32,32), and the tick area to (8,8,24,24).
            checkrect.Inflate(-2, -2);

            System.Drawing.Drawing2D.GraphicsPath gp = GetRoundedRectPath(checkrect, 5);
            g.FillPath(Brushes.White, gp);

            checkrect.Inflate(-2, -2);

            System.Drawing.Drawing2D.GraphicsPath gp2 = GetRoundedRectPath(checkrect, 5);
            g.DrawPath(new Pen(Color.FromArgb(0, 64, 0), 3), gp2);


            // The frame is drawn after the face fill, so it lies over the fill's edge.
            if (this.Enabled)
            {
                g.DrawPath(this.pen_activeframe, gp);
            }
            else
            {
                g.DrawPath(this.pen_passiveframe, gp);
            }


            if (_Checked)
            {
                Pen crosspen = new Pen(Color.FromKnownColor(KnownColor.Highlight), 3);

                checkrect.Inflate(-4, -4);

                // With the 24x24 tick area at (8,8), the tick runs from A=(12,20) down to
                // B=(17,30) and up to C=(28,12); 24*2/5 is integer division and gives 9.
                Point A = new Point(checkrect.Left + 4, checkrect.Top + checkrect.Height / 2);
                Point B = new Point(checkrect.Left + checkrect.Width * 2 / 5, checkrect.Bottom - 2);
                Point C = new Point(checkrect.Right - 4, checkrect.Top + 4);

                g.DrawLine(crosspen, A, B);
                g.DrawLine(crosspen, B, C);
                crosspen.Dispose();
            }

            conditionalUpdate();

            gp.Dispose();
            g.Dispose();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            #region sanity checks

            // Nothing is painted until Redraw has produced a bitmap, or while the base's Hidden
            // flag is set.
            if (bmpGUI == null) return;
            if (Hidden) return;

            #endregion

           
            System.Drawing.Graphics g = pe.Graphics;

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            g.DrawImageUnscaled(bmpGUI, 0, 0);

            Rectangle focusrect = this.ClientRectangle;
            // The focus outline is drawn on each paint, inset 4 pixels, rather than baked into
            // bmpGUI, so a change of focus needs no Redraw.
            focusrect.Inflate(-4, -4);
            DrawFocused(this.Focused, g, focusrect);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            conditionalUpdate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            conditionalUpdate();
            base.OnLostFocus(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Only Space toggles, and every key, Space included, still goes on to the base
            // handler.
            if (e.KeyCode == Keys.Space)
            {
                toggleAndThrowChecked();
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Checked is flipped before CheckChanged fires and before SendClick, so handlers and the
        /// message both see the new state, e.g. CheckBoxClick(box1;False) after unchecking a box
        /// named box1.
        /// </summary>
        private void toggleAndThrowChecked()
        {
            this.Checked = !this.Checked;

            if (CheckChanged != null)
            {
                CheckChanged(this, new EventArgs());
            }

            this.SendClick();
        }

        protected override void OnClick(EventArgs e)
        {
            // The toggle runs before base.OnClick, so Click subscribers also see the new state.
            toggleAndThrowChecked();

            base.OnClick(e);
        }

        protected override void OnResize(EventArgs e)
        {
            Redraw();
            base.OnResize(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Redraw();
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// Checked is formatted by bool.ToString as True or False, and the return value is whatever
        /// ControlMessageManager.SendMessage returns.
        /// </summary>
        public string SendClick()
        {
            return ControlMessageManager.Instance.SendMessage(
                "CheckBoxClick("
                + this.Name + ";"
                + this.Checked + ")");
        }
    }
}
