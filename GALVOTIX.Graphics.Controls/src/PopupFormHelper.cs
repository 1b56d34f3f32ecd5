using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALVOTIX.Graphics.Controls
{
    public delegate void PopupClosedEventHandler(object sender, PopupClosedEventArgs e);

    public delegate void PopupCancelEventHandler(object sender, PopupCancelEventArgs e);

    /// <summary>
    /// The popup form that was closed.
    /// </summary>
    public class PopupClosedEventArgs : EventArgs
    {
        public readonly Form Popup;

        public PopupClosedEventArgs(Form popup)
        {
            Popup = popup;
        }
    }

    /// <summary>
    /// The popup form that the user cancelled with Escape.
    /// </summary>
    public class PopupCancelEventArgs : EventArgs
    {
        public readonly Form Popup;

        public PopupCancelEventArgs(Form popup)
        {
            Popup = popup;
        }
    }

    /// <summary>
    /// Shows a floating form (a drop-down list) for the control whose handle it is assigned and
    /// closes it the way a drop-down closes: a click anywhere outside it closes it and raises
    /// PopupClosed; Escape cancels it and raises PopupCancel. Closing the popup by code raises
    /// PopupClosed too.
    /// </summary>
    public class PopupFormHelper : NativeWindow, IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONDOWN = 0x0204;
        private const int WM_MBUTTONDOWN = 0x0207;
        private const int WM_NCLBUTTONDOWN = 0x00A1;
        private const int WM_NCRBUTTONDOWN = 0x00A4;
        private const int WM_NCMBUTTONDOWN = 0x00A7;

        private Form popup;
        private Form owner;
        private bool cancelled;

        public event PopupClosedEventHandler PopupClosed;
        public event PopupCancelEventHandler PopupCancel;

        public void ShowPopup(Form owner, Form popup, Point location)
        {
            ClosePopup();

            this.owner = owner;
            this.popup = popup;
            cancelled = false;

            popup.StartPosition = FormStartPosition.Manual;
            popup.Location = location;
            popup.ShowInTaskbar = false;
            popup.FormClosed += new FormClosedEventHandler(popup_FormClosed);
            if (owner != null)
                owner.Deactivate += new EventHandler(owner_Deactivate);
            Application.AddMessageFilter(this);
            popup.Show(owner);
        }

        /// <summary>
        /// Closes the popup shown, if any.
        /// </summary>
        public void ClosePopup()
        {
            if (popup != null && !popup.IsDisposed)
                popup.Close();
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (popup == null || popup.IsDisposed)
                return false;

            switch (m.Msg)
            {
                case WM_LBUTTONDOWN:
                case WM_RBUTTONDOWN:
                case WM_MBUTTONDOWN:
                case WM_NCLBUTTONDOWN:
                case WM_NCRBUTTONDOWN:
                case WM_NCMBUTTONDOWN:
                    if (!popup.Bounds.Contains(Control.MousePosition))
                        ClosePopup();
                    break;
                case WM_KEYDOWN:
                    if ((Keys)(int)m.WParam == Keys.Escape && popup.ContainsFocus)
                    {
                        cancelled = true;
                        if (PopupCancel != null)
                            PopupCancel(this, new PopupCancelEventArgs(popup));
                        ClosePopup();
                        return true;
                    }
                    break;
            }
            return false;
        }

        private void owner_Deactivate(object sender, EventArgs e)
        {
            // Activating the popup itself deactivates the owner; only another window closes it.
            if (popup != null && !popup.IsDisposed && Form.ActiveForm != popup && !popup.ContainsFocus)
                ClosePopup();
        }

        private void popup_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form closed = (Form)sender;
            closed.FormClosed -= new FormClosedEventHandler(popup_FormClosed);
            Application.RemoveMessageFilter(this);
            if (owner != null)
                owner.Deactivate -= new EventHandler(owner_Deactivate);
            if (closed == popup)
            {
                popup = null;
                owner = null;
            }
            if (!cancelled && PopupClosed != null)
                PopupClosed(this, new PopupClosedEventArgs(closed));
        }
    }
}
