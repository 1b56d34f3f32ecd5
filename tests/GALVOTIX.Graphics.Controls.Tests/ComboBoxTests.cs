/*
 * Drives ComboBoxGALVOTIX inside a shown Form, reaching its private textBox1, floatingListBox and
 * button1 through reflection. Typing filters the floating list to the items whose text starts with
 * what was typed. Choosing an item, either through the list or by a mouse click on a line, sets
 * the combo's Text, raises SelectionChangeCommitted once and hides the popup. The second test
 * pumps the Windows message loop with a guard, so a popup that keeps repainting ends the pump
 * instead of hanging it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GALVOTIX.Graphics.Controls.Tests
{
    public class ComboBoxTests
    {
        public ComboBoxTests()
        {
            TestEnvironment.Init();
        }

        /// <summary>
        /// GetField with these flags finds private fields only on the type that declares them, so
        /// callers pass the declaring class, not the runtime type of owner.
        /// </summary>
        private static object Field(object owner, Type type, string name)
        {
            return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void TypingListsTheMatchingItemsAndPickingOneCommitsIt()
        {
            using (Form form = new Form())
            using (ComboBoxGALVOTIX combo = new ComboBoxGALVOTIX())
            {
                form.Controls.Add(combo);
                form.Show();
                combo.Items.AddRange(new object[] { "DRIVER", "7 IRON", "3 WOOD", "PUTTER" });
                int committed = 0;
                combo.SelectionChangeCommitted += (sender, e) => committed++;

                // The first text change only arms the list; typing then opens it with the items
                // that start with the text.
                System.Windows.Forms.TextBox text = (System.Windows.Forms.TextBox)Field(combo, typeof(TextBox), "textBox1");
                // "x" matches none of the items. Only "3 WOOD" starts with "3", which is why one
                // item is expected below.
                text.Text = "x";
                text.Text = "3";
                ComboBoxGALVOTIXFloatingPanel list = (ComboBoxGALVOTIXFloatingPanel)Field(combo, typeof(ComboBoxGALVOTIX), "floatingListBox");
                Assert.True(list.Visible);
                Assert.Equal(new object[] { "3 WOOD" }, list.listBoxGALVOTIX1.Items.Cast<object>().ToArray());

                // Picking is two steps: selecting the index alone does not commit.
                // CurrentItemSelected then copies the item into the combo and fires the commit
                // event.
                list.listBoxGALVOTIX1.SelectedIndex = 0;
                list.listBoxGALVOTIX1.CurrentItemSelected();

                Assert.Equal("3 WOOD", combo.Text);
                // Exactly one commit: the selection must not also fire the event on its own.
                Assert.Equal(1, committed);
                Assert.False(list.Visible);
            }
        }

        [Fact]
        public void TheOpenedListIsPumpedAndTheClickedItemIsCommitted()
        {
            using (Form form = new Form())
            using (ComboBoxGALVOTIX combo = new ComboBoxGALVOTIX())
            {
                // Two lines is below the four-line minimum, so the three items get four lines.
                combo.FloatingPanelLines = 2;
                form.Controls.Add(combo);
                form.Show();
                combo.Items.AddRange(new object[] { "DRIVER", "7 IRON", "3 WOOD" });
                int committed = 0;
                combo.SelectionChangeCommitted += (sender, e) => committed++;

                Control button = (Control)Field(combo, typeof(ComboBoxGALVOTIX), "button1");
                // OnClick is protected, so reflection stands in for a user click on the drop
                // button that opens the popup.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
                ComboBoxGALVOTIXFloatingPanel popup = (ComboBoxGALVOTIXFloatingPanel)Field(combo, typeof(ComboBoxGALVOTIX), "floatingListBox");
                ListBox list = popup.listBoxGALVOTIX1;

                // A list that keeps invalidating itself never lets the message loop go idle: the popup
                // is hidden after 50 repaints, so the pump returns and the test fails instead of hanging.
                int invalidations = 0;
                list.Invalidated += (sender, e) => { if (++invalidations == 50) popup.Hide(); };
                // Twenty rounds of DoEvents with a 10 ms sleep give the popup about 200 ms to show
                // and paint before the checks.
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                // The message carries the count, so a failure shows how many repaints happened.
                Assert.True(invalidations < 50, invalidations + " repaints");
                Assert.True(popup.Visible);
                Assert.Equal(new object[] { "DRIVER", "7 IRON", "3 WOOD" }, list.Items.Cast<object>().ToArray());

                // A click in the second line picks its item.
                int line = (list.Height - 4) / list.GetVisibleLines();
                // The click lands in the middle of the second row. For example, a height of 68
                // with 4 visible lines gives line = (68 − 4) / 4 = 16, so y = 16 + 8 = 24, inside
                // the 16–31 band.
                typeof(ListBox).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, line + line / 2, 0) });
                // Lets the work queued by the click run before the combo and popup are checked.
                Application.DoEvents();

                Assert.Equal("7 IRON", combo.Text);
                Assert.Equal(1, committed);
                Assert.False(popup.Visible);
            }
        }
    }
}
