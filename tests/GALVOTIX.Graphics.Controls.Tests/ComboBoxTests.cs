using System;
using System.Linq;
using System.Reflection;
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
                text.Text = "x";
                text.Text = "3";
                ComboBoxGALVOTIXFloatingPanel list = (ComboBoxGALVOTIXFloatingPanel)Field(combo, typeof(ComboBoxGALVOTIX), "floatingListBox");
                Assert.True(list.Visible);
                Assert.Equal(new object[] { "3 WOOD" }, list.listBoxGALVOTIX1.Items.Cast<object>().ToArray());

                list.listBoxGALVOTIX1.SelectedIndex = 0;
                list.listBoxGALVOTIX1.CurrentItemSelected();

                Assert.Equal("3 WOOD", combo.Text);
                Assert.Equal(1, committed);
                Assert.False(list.Visible);
            }
        }
    }
}
