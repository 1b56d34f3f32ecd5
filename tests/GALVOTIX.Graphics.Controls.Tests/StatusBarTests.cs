/*
 * Clicking the private average check box of a StatusBarGolf must set Context.ShowAverages to true
 * and raise OnShowAveragesChanged exactly once. Because Context is a singleton shared by all
 * tests, the finally block unsubscribes the handler and puts the flag back to false.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using GALVOTIX.Data;
using Xunit;

namespace GALVOTIX.Graphics.Controls.Tests
{
    public class StatusBarTests
    {
        public StatusBarTests()
        {
            TestEnvironment.Init();
        }

        [Fact]
        public void AverageSelectorSwitchesTheAveragesOfTheContext()
        {
            Context context = Context.Instance;
            // Starting from false makes the click prove a change to true.
            context.ShowAverages = false;
            int notified = 0;
            ChangedShowAverages onChanged = (sender, e) => notified++;
            context.OnShowAveragesChanged += onChanged;
            try
            {
                using (Form form = new Form())
                using (StatusBarGolf bar = new StatusBarGolf())
                {
                    form.Controls.Add(bar);
                    form.Show();
                    // The field is declared on StatusBarBase, so it is looked up there and not on
                    // StatusBarGolf.
                    CheckBox average = (CheckBox)typeof(StatusBarBase)
                        .GetField("checkBoxAverage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bar);

                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(average, new object[] { EventArgs.Empty });

                    Assert.True(context.ShowAverages);
                    Assert.Equal(1, notified);
                }
            }
            finally
            {
                // Runs even when an assertion fails, so no later test sees this handler or the
                // flag set.
                context.OnShowAveragesChanged -= onChanged;
                context.ShowAverages = false;
            }
        }
    }
}
