/*
 * A self-drawn radio button that paints from a cached bitmap, which Redraw rebuilds on resize, on
 * an enabled change and on every set of Checked. A click, or Space, on an unchecked button
 * unchecks every control in the parent with exactly the same runtime type, checks this one, raises
 * CheckChanged and sends a RadioButtonClick message with the name and new state through
 * ControlMessageManager. Acting on a button that is already checked never unchecks it. OnPaint
 * adds the focus frame on top of the bitmap each time, so a focus change needs no rebuild.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GALVOTIX.Data;

#endregion

namespace GALVOTIX.Graphics.Controls
{
    [DefaultEvent("CheckChanged")]
    public class RadioButton : GUIBase, IControlMessage
    {
        #region EVENT

        /// <summary>
        /// Synchronized accessors that store handlers in dt. The event is raised only from
        /// ToggleAndThrowChecked, so setting Checked from code does not raise it.
        /// </summary>
        public event ChangedEventHandler CheckChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { dt += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { dt -= value; }
        }

        #endregion

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private Container components;

        #region METHODS
        /// <summary>
        /// Outer frame colour while Enabled; pen_passiveframe is used when disabled. Both pens are
        /// disposed in Dispose.
        /// </summary>
        protected Pen pen_activeframe = new Pen(Color.Yellow, 3);

        protected Pen pen_passiveframe = new Pen(Color.LightGray, 3);
        private ChangedEventHandler dt;
        private bool _checked;
        #endregion

        /// <summary>
        /// Replaced on each Redraw. OnPaint draws nothing while it is null, which lasts until the
        /// first Redraw with a non-empty client area.
        /// </summary>
        private Bitmap bmpGUI;

        #region CONSTRUCTOR

        public RadioButton()
        {
            Size = new Size(40, 40);

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            UseDoubleBuffer(true);
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// The setter redraws even when the value is unchanged and raises no event.
        /// </summary>
        public bool Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                Redraw();
            }
        }

        #endregion

        #region DISPOSAL

        /// <summary>
        /// The bitmap and pens are released whatever disposing is, and a failure there is logged
        /// rather than thrown, so the components and base disposal still run.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                GALVOTIXTypes.CleanupBitmap(bmpGUI);
                pen_activeframe.Dispose();
                pen_passiveframe.Dispose();
            }
            catch (Exception e)
            {
                ErrorManager.LogInfo(log, "Dispose", e);
            }

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion

        #region DRAWING

        public void Redraw()
        {
            // A new bitmap is built on every call with a non-empty client area, sized to it. OnPaint only copies
            // it, so any state change that alters the look must call Redraw.
            if (ClientRectangle.Width <= 0 || ClientRectangle.Height <= 0)
            {
                return;
            }
            bmpGUI = new Bitmap(ClientRectangle.Width, ClientRectangle.Height, CreateGraphics());
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmpGUI);

            g.Clear(Color.Transparent);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.CompositingQuality = CompositingQuality.HighQuality;

            // For a 40x40 control, r becomes 2,2,36,36 for the white fill and the coloured frame,
            // then 4,4,32,32 for the dark green inner border.
            Rectangle r = ClientRectangle;
            r.Inflate(-2, -2);
            GraphicsPath path = GetRoundedRectPath(r, 5);
            g.FillPath(Brushes.White, path);

            r.Inflate(-2, -2);
            GraphicsPath path2 = GetRoundedRectPath(r, 5);
            g.DrawPath(new Pen(Color.FromArgb(0, 64, 0), 3), path2);

            // The outer frame is drawn after the inner border, so it stays on top where the two 3
            // px strokes overlap.
            if (Enabled)
            {
                g.DrawPath(pen_activeframe, path);
            }
            else
            {
                g.DrawPath(pen_passiveframe, path);
            }

            // The check fill shrinks r again, to 8,8,24,24 for a 40x40 control; the width test
            // skips it when the rectangle has already collapsed.
            if (_checked && 0 < r.Width)
            {
                r.Inflate(-4, -4);
                GraphicsPath path3 = GetRoundedRectPath(r, 5);
                g.FillPath(new SolidBrush(Color.FromKnownColor(KnownColor.Highlight)), path3);
            }

            conditionalUpdate();
            path.Dispose();
            g.Dispose();
        }

        #endregion

        #region EVENT HANDLERS

        /// <summary>
        /// Copies the cached bitmap unscaled and then passes the current Focused state to
        /// DrawFocused, using the same 2 px inset as the outer frame.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            if (bmpGUI == null)
            {
                return;
            }

            if (Hidden)
            {
                return;
            }

            System.Drawing.Graphics g = pe.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.CompositingQuality = CompositingQuality.HighQuality;

            g.DrawImageUnscaled(bmpGUI, 0, 0);

            Rectangle r = ClientRectangle;
            r.Inflate(-2, -2);

            DrawFocused(Focused, g, r);
        }

        /// <summary>
        /// Siblings are matched by exact runtime type, so instances of a subclass are not grouped
        /// with plain RadioButtons. The loop also unchecks this button, which sets up the toggle
        /// that follows.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (!Checked)
            {
                foreach (Object o in Parent.Controls)
                {
                    if (o.GetType().Equals(GetType()))
                    {
                        var rb = (RadioButton) o;
                        rb.Checked = false;
                        rb.conditionalUpdate();
                    }
                }

                // Checked was just cleared by the loop, so the toggle always sets it to true.
                ToggleAndThrowChecked();
            }
            else
            {
                conditionalUpdate();
            }
            base.OnClick(e);
        }

        protected override void OnResize(EventArgs e)
        {
            Redraw();
            base.OnResize(e);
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

        /// <summary>
        /// Space follows the same steps as OnClick; other keys only reach the base handler.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                if (!Checked)
                {
                    foreach (Object o in Parent.Controls)
                    {
                        if (o.GetType().Equals(GetType()))
                        {
                            var rb = (RadioButton) o;
                            rb.Checked = false;
                            rb.conditionalUpdate();
                        }
                    }

                    ToggleAndThrowChecked();
                }
                else
                {
                    conditionalUpdate();
                }
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Checked changes before the handlers run, so they read the new state, and the message is
        /// sent after them.
        /// </summary>
        private void ToggleAndThrowChecked()
        {
            Checked = !Checked;
            if (dt != null)
                dt(this, new EventArgs());
            SendClick();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Redraw();
            base.OnEnabledChanged(e);
        }

        #endregion

        /// <summary>
        /// With a control named rb1 that is now checked, the message is
        /// "RadioButtonClick(rb1;True)", since bool.ToString gives True or False. The manager's
        /// reply is returned unchanged.
        /// </summary>
        public string SendClick()
        {
            return
                ControlMessageManager.Instance.SendMessage("RadioButtonClick(" + Name + ";" + Checked + ")");
        }
    }
}
