/*
 * Event data carrying a single integer option number for an option-selection change.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GALVOTIX.Graphics.Controls
{
    public class OptionSelectionChangedEventArgs : EventArgs
    {
        public int option;

        public OptionSelectionChangedEventArgs(int o) { option = o; }

    }

}
