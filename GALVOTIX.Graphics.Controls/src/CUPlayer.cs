/*
 * Edits one User object on a form of text boxes, two choice combo boxes, a notes box and a
 * property grid. The caller sets Player, calls LoadUser to bind the controls, and ends with
 * SaveEdit or CancelEdit; both clear Player. SetDataBindings binds most text boxes to the player,
 * and its Format and Parse handlers show the -1 numeric value and the empty-date tick value as
 * blank text and turn blank text back into them. Gender and dexterity are not bound: they are
 * copied from the player on load and written back in SaveEdit.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using GALVOTIX.Data.Storage;
using static GALVOTIX.Data.Storage.TMOItemsDS;
using PropertyGrid=System.Windows.Forms.PropertyGrid;

#endregion

namespace GALVOTIX.Graphics.Controls
{
    public partial class CUPlayer : GUIBase
    {
        #region Data Members

        /// <summary>
        /// The object under edit. SetDataBindings reads player.Gender directly, so it must be set
        /// before LoadUser or ToggleHiddenProperties runs.
        /// </summary>
        private User player;
        #endregion

        #region Properties
        public User Player
        {
            get { return player; }
            set { player = value; }
        }

        #endregion

        #region Methods

        public CUPlayer()
        {
            InitializeComponent();

            // Dexterity items must keep the exact text "Left" and "Right", since ConvertLR
            // compares against and returns these strings.
            cbGender.Items.Clear();
            cbGender.Items.Add("Male");
            cbGender.Items.Add("Female");

            cbDexterity.Items.Clear();
            cbDexterity.Items.Add("Right");
            cbDexterity.Items.Add("Left");

        }

        /// <summary>
        /// Loads a User onto the edit screen.
        /// </summary>
        public void LoadUser()
        {
            SetDataBindings();
            tbName.Focus();
            tbNotes.Visible = false;
        }

        /// <summary>
        /// Sets up diffrent data types to be entered via our edit controls
        /// </summary>
        private void SetDataBindings()
        {
            // Clearing first lets this method run again without adding a second "Text" binding to
            // the same control, which WinForms rejects.
            RemoveAllBindings();
            tbName.DataBindings.Add("Text", player, "_Name");
            tbEmail.DataBindings.Add("Text", player, "_IdentifierData_UserEmail");
            lbGroup.DataBindings.Add("TextValue", player, "_IdentifierData_GroupGuid");
            cbGender.SelectedItem = player.Gender;
            // Binding.Add reads the value once before the handlers are attached, so ReadValue
            // after hooking Format re-reads it; without it a stored -1 would show as "-1" until
            // the next refresh.
            Binding b = tbHandicap.DataBindings.Add("Text", player, "Handicap");
            b.FormattingEnabled = true;
            b.Format += MakeMinus1ToBlankFormat;
            b.Parse += ChangeEmptyMinus1;
            b.ReadValue();

            // The stored int is mapped to "Left" or "Right" so the selection matches one of the
            // items added in the constructor.
            cbDexterity.SelectedItem = ConvertLR(player.Dexterity);

            b = tbBirthDate.DataBindings.Add("Text", player, "BirthDate");
            b.FormattingEnabled = true;
            b.Format += SetDateFormat;
            b.Parse += SetDateBlankParse;
            b.ReadValue();
            tbAddress.DataBindings.Add("Text", player, "_Address");

            b = tbHeight.DataBindings.Add("Text", player, "Height");
            b.FormattingEnabled = true;
            b.Format += MakeMinus1ToBlankFormat;
            b.Parse += ChangeEmptyMinus1;
            b.ReadValue();

            b=tbWeight.DataBindings.Add("Text", player, "Weight");
            b.FormattingEnabled = true;
            b.Format += MakeMinus1ToBlankFormat;
            b.Parse += ChangeEmptyMinus1;
            b.ReadValue();


            b =tbWirst.DataBindings.Add("Text", player, "WristToFloor");
            b.FormattingEnabled = true;
            b.Format += MakeMinus1ToBlankFormat;
            b.Parse += ChangeEmptyMinus1;
            b.ReadValue();

            b =tbHandSize.DataBindings.Add("Text", player, "HandSize");
            b.FormattingEnabled = true;
            b.Format += MakeMinus1ToBlankFormat;
            b.Parse += ChangeEmptyMinus1;
            b.ReadValue();

            b =tbLongestFinger.DataBindings.Add("Text", player, "LongestFingerLenght");
            b.FormattingEnabled = true;
            b.Format += MakeMinus1ToBlankFormat;
            b.Parse += ChangeEmptyMinus1;
            b.ReadValue();

            tbNotes.DataBindings.Add("Text", player, "_PlayerInterview");

            propertyGrid1.SelectedObject = player;
        }

        /// <summary>
        /// Blank text, or a value that is not a string, is stored as the empty-date sentinel
        /// instead of failing date conversion.
        /// </summary>
        private static void SetDateBlankParse(object sender, ConvertEventArgs e)
        {
            if( string.IsNullOrEmpty(e.Value as string)) {
                e.Value=new DateTime(PlayerListProvider.EmptyDateTicks);
            }
        }

        /// <summary>
        /// Turns the empty date into an empty string when displaying it to the user
        /// </summary>
        private static void SetDateFormat(object sender, ConvertEventArgs e)
        {
            if(e.Value!=null && e.Value is DateTime) {
                DateTime dt = (DateTime)e.Value;

                // The sentinel date shows as blank. Any other date shows in the current culture's
                // short date form.
                if(dt.Ticks == PlayerListProvider.EmptyDateTicks) {
                    e.Value="";
                } else {
                    e.Value=dt.ToShortDateString();
                }
                
            }
        }

        private static void ChangeEmptyMinus1(object sender, ConvertEventArgs e) {
            // Blank text, non-string values and the literal "NaN" all become -1.0. Any other text
            // passes through unchanged to the binding's own conversion.
            if( string.IsNullOrEmpty(e.Value as string) || "NaN" ==e.Value as string) {
                e.Value=-1.0;
            }
        }

        private static void MakeMinus1ToBlankFormat(object sender, ConvertEventArgs e) {
            if(e.Value!=null) {
                double d;
                // For example, a stored -1.0 or NaN displays as "" while 72.5 is left for default
                // formatting. TryParse uses the current culture.
                if(Double.TryParse(e.Value.ToString(), out d)) {
                    if(d==-1.0 || double.IsNaN(d)) {
                        e.Value="";
                    }
                }
            }
        }

        /// <summary>
        /// Clear all the data bindings we have. Dont want them to hang around to mess some other code up.
        /// </summary>
        private void RemoveAllBindings()
        {
            tbName.DataBindings.Clear();
            tbEmail.DataBindings.Clear();
            lbGroup.DataBindings.Clear();
            // Gender and dexterity are cleared as well, although SetDataBindings never binds them.
            cbGender.DataBindings.Clear();
            tbHandicap.DataBindings.Clear();
            cbDexterity.DataBindings.Clear();
            tbBirthDate.DataBindings.Clear();
            tbAddress.DataBindings.Clear();
            tbHeight.DataBindings.Clear();
            tbWeight.DataBindings.Clear();
            tbWirst.DataBindings.Clear();
            tbHandSize.DataBindings.Clear();
            tbLongestFinger.DataBindings.Clear();
            tbNotes.DataBindings.Clear();
            // The grid is detached as well, so it stops showing the player after save or cancel.
            propertyGrid1.SelectedObject = null;
        }

        /// <summary>
        /// Save the player to the DataRow and end the Edit Session.
        /// </summary>
        public void SaveEdit()
        {
            if (player != null)
            {
                // With no selection, the "as string" cast yields null, which ConvertLR maps to 0
                // ("Right"). An empty gender selection is stored as "Male".
                player.Dexterity = ConvertLR(cbDexterity.SelectedItem as string);
                if (cbGender.SelectedItem != null)
                {
                    player.Gender = cbGender.SelectedItem.ToString();
                }
                else
                {
                    player.Gender = "Male";
                }
                // The edit is committed before the reference is dropped, so a following LoadUser
                // needs Player to be assigned again.
                player.EndEdit();

                player = null;
            }
            // Bindings are removed even when no player was set.
            RemoveAllBindings();
        }

        /// <summary>
        /// Cancel the player edition. Gets rid of the player variable.
        /// </summary>
        public void CancelEdit()
        {
            // When no player is set, nothing happens, not even clearing bindings.
            if (player != null)
            {
                RemoveAllBindings();

                player.CancelEdit();
                player = null;
            }
        }

        private void BtnNotesClick(object sender, EventArgs e)
        {
            // Highlight serves as the toggle state. Hiding the notes box saves nothing by itself,
            // because its text stays bound to the player.
            if(!btnNotes.Highlight) {
                tbNotes.Visible = true;
                tbNotes.BringToFront();
                tbNotes.Focus();
                btnNotes.Highlight=true;
            } else {
                tbNotes.Visible=false;
                btnNotes.Highlight=false;
                tbEmail.Focus();
            }
        }

        public void ToggleHiddenProperties() {
            // Showing the grid lays it over the form. Hiding it rebinds every control so that
            // values changed in the grid appear in the text boxes.
            if(!propertyGrid1.Visible) {
                propertyGrid1.ResetSelectedProperty();
                propertyGrid1.Visible=true;
                propertyGrid1.BringToFront();
                propertyGrid1.Focus();
                propertyGrid1.Refresh();
                
            } else {
                propertyGrid1.Visible=false;
                RemoveAllBindings();
                SetDataBindings();
                tbName.Focus();
            }
        }

        private void TbNotesVisibleChanged(object sender, EventArgs e)
        {
            if(tbNotes.Visible) {
                // The caption follows visibility, so it also changes when LoadUser hides the notes
                // box.
                btnNotes.BText="SAVE";
            }else {
                btnNotes.BText="NOTES";
            }
        }

        private static int ConvertLR(string dexterity) {
            // An exact, case-sensitive match on "Left" gives 1. Anything else, including null,
            // gives 0.
            if(@"Left".Equals(dexterity)) {
                return 1;
            }
            return 0;
        }
        private static string ConvertLR(int dexterity)
        {
            // Only 1 maps to "Left". Every other number displays as "Right".
            if (dexterity == 1)
            {
                return "Left";
            }
            return "Right";
        }
        #endregion
    }   
}
