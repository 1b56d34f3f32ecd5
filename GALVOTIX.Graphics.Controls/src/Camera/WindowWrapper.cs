using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// A Win32 window (handle and text) with its child windows, and the user32 calls used to drive
    /// a camera driver's property dialog. The default constructor and GetAllWindows list every
    /// top-level window; the POPULATE constructor reads a window's children recursively.
    /// </summary>
    public class WindowWrapper
    {
        public const int POPULATE = 1;

        public const int WM_CLOSE = 0x0010;
        public const int WM_HSCROLL = 0x0114;
        public const int BM_GETCHECK = 0x00F0;
        public const int BM_SETCHECK = 0x00F1;
        public const int BM_CLICK = 0x00F5;
        public const int BST_UNCHECKED = 0;
        public const int BST_CHECKED = 1;
        public const int TBM_GETPOS = 0x0400;
        public const int TBM_SETPOS = 0x0405;

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, uint flags);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int maxCount);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern IntPtr SetActiveWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool EnumWindows(WindowCallBack callback, int lParam);

        [DllImport("user32.dll")]
        private static extern bool EnumChildWindows(IntPtr hWndParent, WindowCallBack callback, int lParam);

        [DllImport("user32.dll")]
        private static extern IntPtr GetParent(IntPtr hWnd);

        public IntPtr hwnd = IntPtr.Zero;
        public StringBuilder text = new StringBuilder();
        private readonly List<WindowWrapper> Children = new List<WindowWrapper>();

        private readonly List<WindowWrapper> allWindows = new List<WindowWrapper>();

        public WindowWrapper()
        {
        }

        public WindowWrapper(IntPtr hwnd, int populate)
        {
            this.hwnd = hwnd;
            ReadText();
            if (populate == POPULATE)
            {
                EnumChildWindows(hwnd, new WindowCallBack(AddChild), 0);
            }
        }

        /// <summary>
        /// The top-level windows found by the last GetAllWindows.
        /// </summary>
        public List<WindowWrapper> AllWindows
        {
            get { return allWindows; }
        }

        public void ClearEnumWindows()
        {
            allWindows.Clear();
        }

        public void GetAllWindows()
        {
            EnumWindows(new WindowCallBack(AddTopLevelWindow), 0);
        }

        /// <summary>
        /// Appends the window and all below it to the list, depth first in child order.
        /// </summary>
        public void getSerializedWindows(WindowWrapper window, List<WindowWrapper> list)
        {
            list.Add(window);
            foreach (WindowWrapper child in window.Children)
                getSerializedWindows(child, list);
        }

        private void ReadText()
        {
            text = new StringBuilder(256);
            GetWindowText(hwnd, text, text.Capacity);
        }

        private bool AddTopLevelWindow(IntPtr hwnd, int lParam)
        {
            WindowWrapper window = new WindowWrapper();
            window.hwnd = hwnd;
            window.ReadText();
            allWindows.Add(window);
            return true;
        }

        /// <summary>
        /// EnumChildWindows walks every descendant, so only direct children are kept here; each
        /// child reads its own children.
        /// </summary>
        private bool AddChild(IntPtr child, int lParam)
        {
            if (GetParent(child) == hwnd)
                Children.Add(new WindowWrapper(child, POPULATE));
            return true;
        }
    }
}
