/*
 * Tests for the player, ball, pitcher and club management screens and the quick-add box, each run
 * inside the program GolfProgram starts. Each test drives a form through GolfProgram.Drive steps
 * that press buttons by their handler names. It then reads back what was stored, through the list
 * providers, and what became current, through UserManager. Names carry six hex digits of a new
 * Guid, so an item left over from an earlier run cannot satisfy the Contains checks. QuickAdd
 * holds the shared add-and-confirm steps for players and balls. Names turns a provider's DataTable
 * into plain strings.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Graphics.Windows.Tests.GolfAnalysis;
using Xunit;

namespace GALVOTIX.Graphics.Windows.Tests.Management
{
    /// <summary>
    /// The player, club, ball and pitcher screens as the start menus open them (FormManager, change mode), in the program
    /// GolfProgram starts: an item added the way the user adds it is stored and is what the selection then commits.
    /// </summary>
    [Collection("017 forms")]
    public class ManagementTests
    {
        [Fact]
        public void PlayerAddedByQuickAddIsStoredAndSelected()
        {
            GolfProgram.Run(() =>
            {
                UserManager users = Context.Instance.UserManager;
                // The "N" format gives 32 hex digits with no hyphens; the first six are kept,
                // giving a name such as "Player 3f9a0c".
                string name = "Player " + Guid.NewGuid().ToString("N").Substring(0, 6);
                // Players are added through the change-mode form type, whereas balls use the plain
                // ManagementBallDual type.
                QuickAdd(FormManager.FormType.ManagementPlayerDual_CHANGE, "ManagementPlayerDual", name);

                // The added name must be both in the current user's stored list and the selected
                // player.
                Assert.Contains(name, Names(new PlayerListProvider().GetList(users.CurrentUser.Guid, true)));
                Assert.Equal(name, users.CurrentPlayer.Name);
            });
        }

        [Fact]
        public void BallAddedByQuickAddIsStoredAndSelected()
        {
            GolfProgram.Run(() =>
            {
                UserManager users = Context.Instance.UserManager;
                string name = "Ball " + Guid.NewGuid().ToString("N").Substring(0, 6);
                QuickAdd(FormManager.FormType.ManagementBallDual, "ManagementBallDual", name);

                Assert.Contains(name, Names(new BallListProvider().GetList(users.CurrentUser.Guid, true)));
                Assert.Equal(name, users.CurrentBall.Name);
            });
        }

        [Fact]
        public void PitchersAddedAndSavedAreCurrentAndThePitchersOpenAgain()
        {
            GolfProgram.Run(() =>
            {
                UserManager users = Context.Instance.UserManager;
                FormManager forms = FormManager.Instance;
                BaseForm form = forms.GetForm(FormManager.FormType.ManagementPitcherDual);
                // The second name extends the first by "b", so the two are distinct but created in
                // order.
                string first = "Pitcher " + Guid.NewGuid().ToString("N").Substring(0, 6), second = first + "b";
                // Each pitcher: ADD, the name typed (leaving the box writes it), SAVE, OK; then the list again (its current
                // pitcher is not its first row), OK.
                foreach (string added in new[] { first, second, null })
                {
                    GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.ManagementPitcherDual, null),
                        () =>
                        {
                            if (!form.Visible)
                                return false;
                            // On the confirm-only pass PREV (OK) is pressed straight away;
                            // otherwise ADD starts a new pitcher.
                            Steps.Click(form, added == null ? "btnPrev_Click" : "btnAddItem_Click");
                            return true;
                        },
                        () =>
                        {
                            CUPitcher editor = (CUPitcher)GolfProgram.Member(form, "cuPitcher1");
                            // The confirm-only pass has nothing left to do, so its second step
                            // succeeds at once.
                            if (added == null)
                                return true;
                            // Waits until ADD has given the editor a new pitcher.
                            if (editor.Pitcher == null)
                                return false;
                            Control box = (Control)GolfProgram.Member(editor, "tbName");
                            box.Text = added;
                            // Binding.WriteValue pushes the typed text into the bound property;
                            // the box never loses focus here, so nothing else would write it.
                            box.DataBindings[0].WriteValue();
                            Steps.Click(form, "btnSave_Click");
                            Steps.Click(form, "btnPrev_Click");
                            return true;
                        });
                    // Traced: the first pass expects the first name, the second pass the second
                    // name, and the confirm-only pass still the second, even though the current
                    // pitcher is not the list's first row.
                    Assert.Equal(added ?? second, users.CurrentPitcher.Name);
                }
            });
        }

        [Fact]
        public void ClubBuiltInTheClubBuilderIsStoredAndSelected()
        {
            GolfProgram.Run(() =>
            {
                UserManager users = Context.Instance.UserManager;
                string name = "Club " + Guid.NewGuid().ToString("N").Substring(0, 6);
                FormManager forms = FormManager.Instance;
                BaseForm form = forms.GetForm(FormManager.FormType.ManagementClub);
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.ManagementClub, null),
                    () =>
                    {
                        if (!form.Visible)
                            return false;
                        Steps.Click(form, "btnAddItem_Click");
                        return true;
                    },
                    () =>
                    {
                        CUClubWithGrids builder = (CUClubWithGrids)GolfProgram.Member(form, "cuClubWithGrids1");
                        // The step waits until ADD has created a club in the builder.
                        if (builder.Club == null)
                            return false;
                        // The user types the name and ticks "keep permanently", then SAVE (leaving the boxes writes them).
                        Control box = (Control)GolfProgram.Member(builder, "tbName");
                        box.Text = name;
                        box.DataBindings[0].WriteValue();
                        GALVOTIX.Graphics.Controls.CheckBox keep = (GALVOTIX.Graphics.Controls.CheckBox)GolfProgram.Member(builder, "chkKeepPermanently");
                        keep.Checked = true;
                        // The check box's binding is written explicitly for the same reason as the
                        // name box's.
                        keep.DataBindings[0].WriteValue();
                        Steps.Click(form, "btnSave_Click");
                        return true;
                    },
                    () =>
                    {
                        // A builder without a club means SAVE has finished; only then is PREV
                        // pressed.
                        if (((CUClubWithGrids)GolfProgram.Member(form, "cuClubWithGrids1")).Club != null)
                            return false;
                        Steps.Click(form, "btnPrev_Click");
                        return true;
                    });

                Assert.Contains(name, Names(new ClubListProvider().GetList(users.CurrentUser.Guid, true)));
                Assert.Equal(name, users.CurrentClub.Name);
            });
        }

        [Fact]
        public void QuickAddRefusesAnEmptyName()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                // The box comes from FormManager, and its fields are set before it is shown.
                QuickAddBox box = (QuickAddBox)forms.GetForm(FormManager.FormType.QuickAddBox);
                box.ItemName = "Player";
                box.NewItemName = string.Empty;
                bool okEnabled = true;
                // ShowDialog is modal; the following steps act on the open dialog.
                GolfProgram.Drive(() => box.ShowDialog(),
                    () =>
                    {
                        if (!box.Visible)
                            return false;
                        // Enter on the empty box does nothing; the OK button stays off.
                        typeof(QuickAddBox).GetMethod("cbInput_OnEnterPressed", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { null, EventArgs.Empty });
                        // The OK button's state is read right after Enter has been handled on the
                        // empty name.
                        okEnabled = ((Control)GolfProgram.Member(box, "btnOK")).Enabled;
                        // The step counts as done only while the box is still open after Enter.
                        return box.Visible;
                    },
                    () =>
                    {
                        // Cancel closes the box; the assertion then expects DialogResult.Cancel.
                        Steps.Click(box, "btnCancel_Click");
                        return true;
                    });

                Assert.False(okEnabled);
                Assert.Equal(DialogResult.Cancel, box.DialogResult);
            });
        }

        /// <summary>ADD on the simple list, the name typed in the quick-add box, OK; then OK on the list.</summary>
        private static void QuickAdd(FormManager.FormType type, string formName, string name)
        {
            FormManager forms = FormManager.Instance;
            BaseForm form = forms.GetForm(type);
            QuickAddBox box = null;
            GolfProgram.Drive(() => forms.ShowForm(type, null),
                () =>
                {
                    if (!form.Visible)
                        return false;
                    // ADD on the list opens the quick-add box.
                    Steps.Click(form, "btnAddItem_Click");
                    return true;
                },
                () =>
                {
                    // OpenForm returns null until the quick-add box is open, so the name is set
                    // only on an open box.
                    box = (QuickAddBox)GolfProgram.OpenForm("QuickAddBox");
                    if (box == null)
                        return false;
                    box.NewItemName = name;
                    Steps.Click(box, "btnOK_Click");
                    return true;
                },
                () =>
                {
                    // The list is confirmed only after the quick-add box has closed, which follows
                    // OK.
                    if (box.Visible)
                        return false;
                    // The saved item is the list's selection: the user presses OK.
                    Steps.Click(form, "btnPrev_Click");
                    return true;
                });
        }

        /// <summary>
        /// Each row must be of a row type with a public Name property, read by reflection on its
        /// runtime type; an empty table gives an empty array.
        /// </summary>
        private static string[] Names(DataTable items)
        {
            string[] names = new string[items.Rows.Count];
            for (int i = 0; i < names.Length; i++)
                names[i] = (string)items.Rows[i].GetType().GetProperty("Name").GetValue(items.Rows[i], null);
            return names;
        }
    }
}
