/*
 * Edits one player's name, e-mail and event group, reading them from the user manager and the
 * current event and writing them back on OK. Setting PlayerToEdit or loading the control fills the
 * text boxes and rebuilds the group combo box, then selects the player's first subscribed group.
 * On OK the user record and the player's strokes are changed between BeginEdit and EndEdit, and
 * the player list is persisted. After that the event membership tables move the player from the
 * group held before the click to the chosen or newly typed group, and EventManager's cached group
 * is updated. The combo box tells a picked entry from typed text through SelectedGroup,
 * NewGroupEntered and SelectedGroupName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data;
using static GALVOTIX.Data.Storage.EventDS;
using static GALVOTIX.Data.Storage.TMOItemsDS;
using Keys = System.Windows.Forms.Keys;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// The control holds no saved state of its own beyond the player Guid. Every save goes through
    /// the managers and providers, and the combo box is rebuilt after each OK.
    /// </summary>
    public class EventPlayerEdit : GUIBase
    {
        
        /// <summary>
        /// UpdateComboboxes and buttonOk_Click both read this. OnLoad also calls UpdateComboboxes
        /// with whatever value it holds at that moment.
        /// </summary>
        private Guid playerToEdit;
        /// <summary>
        /// Created with the control and used only to persist the player list at the end of the edit
        /// block in buttonOk_Click.
        /// </summary>
        private PlayerListProvider provider = new PlayerListProvider();
        /// <summary>
        /// Replaced on each group refresh. The combo entries wrap these same row objects.
        /// </summary>
        private List<EventGroupRow> eventGroups;

        #region Controls

        private IContainer components;
        private TextBox eMailTextBox;
        private Label label2;
        private Button buttonCancel;
        private Button buttonOk;
        private ComboBoxGALVOTIX comboBoxGroup;
        private Label labelGroup;
        private Label labelPlayer;
        private Label labelTitle;
        private TextBox nameTextBox;

        #endregion

        public EventPlayerEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The buttons are exposed so code outside the control can reach them. buttonCancel_Click
        /// has an empty body, so Cancel does nothing inside this class.
        /// </summary>
        public Button ButtonOk
        {
            get { return buttonOk; }
        }
        public Button ButtonCancel
        {
            get { return buttonCancel; }
        }

        /// <summary>
        /// The property is write-only. The OK handler reads the stored Guid from the field.
        /// </summary>
        public Guid PlayerToEdit
        {
            // Setting the player reloads the text fields and the group list at once.
            set
            {
                playerToEdit = value;
                UpdateComboboxes(true);
            }
        }

        /// <summary>
        /// Overridden.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // This is skipped in the designer, because loading reads the Context and EventManager
            // singletons.
            if (!DesignMode)
            {
                UpdateComboboxes(true);
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// groupSelectionComboBox selects the group the player belongs to.
        /// </summary>
        /// <param name="updateGroups"></param>
        public void UpdateComboboxes(bool updateGroups)
        {
            // The cast assumes the Guid resolves to a User.
            User user = (User) Context.Instance.UserManager.GetUser(playerToEdit);

            // The text fields are refreshed on every call. Only the group list depends on
            // updateGroups.
            nameTextBox.Text = user._Name;
            eMailTextBox.Text = user._IdentifierData_UserEmail;

            if (updateGroups)
            {
                // Items are cleared before the refill so repeated calls do not stack duplicate
                // entries. Each entry wraps its row so SelectedGroup can return it later.
                eventGroups = EventManager.Instance.CurrentEventGroups;
                comboBoxGroup.Items.Clear();
                foreach (EventGroupRow group in eventGroups)
                {
                    comboBoxGroup.Items.Add(new ComboGroupEntry(group));
                }

                // Selection has to run after the refill, because it matches against the new items.
                SelectGroupByPlayer(playerToEdit);
            }
        }

        private void SelectGroupByPlayer(Guid playerGuid)
        {
            // Without a current event, the selection is left as it was.
            if (EventManager.Instance.CurrentEvent != null)
            {
                // The query is filtered by both the current event and the player, so only this
                // player's groups in this event come back.
                EventGroupDataTable groupsSubscribed =
                    EventManager.Instance.EventListProvider.GetGroups(EventManager.Instance.CurrentEvent.Guid, playerGuid);
                
                // Only the first subscribed group is shown.
                if (groupsSubscribed.Count > 0)
                {
                    // Entries are matched on GroupGuid, not on the shown name. If no entry
                    // matches, the loop sets no selection.
                    foreach (ComboGroupEntry entry in comboBoxGroup.Items)
                    {
                        if (entry.Group.GroupGuid == groupsSubscribed[0].GroupGuid)
                        {
                            comboBoxGroup.SelectedItem = entry;
                            break;
                        }
                    }
                }
                else
                {
                    // Text is cleared as well, because NewGroupEntered reads the typed text and
                    // would otherwise treat a leftover entry as a new group name.
                    comboBoxGroup.SelectedItem = null;
                    comboBoxGroup.Text = "";
                }
            }
        }

        public bool SelectedPlayerNameValid
        {
            // A name of only whitespace is rejected. The group update after the edit block does
            // not depend on this check.
            get { return nameTextBox.Text.Trim() != string.Empty; }
        }

        /// <summary>
        /// The Ok button has been pressed.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The managers are fetched once here, and the same objects are used throughout the
            // handler.
            UserManager currentUserUserManager = Context.Instance.UserManager;
            EventManager eventManage = EventManager.Instance;
            EventListProvider provider = eventManage.EventListProvider;
            // This is Guid.Empty when there is no event. The membership code that uses it runs
            // only after the early return for that case.
            Guid currentEventGuid = eventManage.CurrentEvent != null ? eventManage.CurrentEvent.Guid : Guid.Empty;
            
            // Get the user we want to edit (from the userManager of the player who is currently logged in).
            currentUserUserManager.SetCurrentPlayer(playerToEdit);
            // SetCurrentPlayer above changes the manager's current player, and the user is read
            // back from it. The "as" cast yields null for anything that is not a User.
            User userToEdit = Context.Instance.UserManager.CurrentPlayer as User;

            EventGroupDataTable groups = provider.GetGroups(currentEventGuid);
            // A fresh group row is made on every click, even when an existing group is chosen. Its
            // Guid is used only when a new name was typed.
            EventGroupRow groupToAdd = provider.GetNewGroup(groups);
            EventEventGroupDataTable eventEventGroups = provider.GetEventEventGroupTable();
            EventPlayerEventEventGroupDataTable playerEventEventGroups =
                provider.GetEventPlayerEventEventGroupTable();

            // groupToAdd is always created. When an existing group is selected this name equals
            // SelectedGroup.GroupName, so the strokes updated below still get the right group
            // name.
            groupToAdd.GroupName = SelectedGroupName;

            // Remember the players previous group.
            Guid playerPreviousGroup = eventManage.GetFirstPlayerGroup(userToEdit);

            if (SelectedPlayerNameValid)
            {
                userToEdit.BeginEdit();
                userToEdit.Name = nameTextBox.Text;
                userToEdit.Email = eMailTextBox.Text;

                // There are three cases. If an entry is picked, say "Seniors", the user takes that
                // row. If nothing is picked or typed, the second branch runs. If "Juniors" is
                // typed with no entry picked, SelectedGroup is null and SelectedGroupName is
                // "Juniors", so the last branch runs.
                if (SelectedGroup != null)
                {
                    userToEdit.GroupGuid = SelectedGroup.GroupGuid;
                    userToEdit.GroupName = SelectedGroup.GroupName;
                }
                else if (SelectedGroupName == string.Empty)
                {
                    // groupToAdd is then set to these same values, so the stroke update below
                    // writes them.
                    userToEdit.GroupGuid = Guid.Empty;
                    userToEdit.GroupName = eventManage.GetGroupName(Guid.Empty);
                    groupToAdd.GroupName = userToEdit.GroupName;
                    groupToAdd.GroupGuid = userToEdit.GroupGuid;
                } else
                {
                    // A typed name that matches no existing entry takes the Guid of the new row
                    // from GetNewGroup. That row is added to the event further down.
                    userToEdit.GroupGuid = groupToAdd.GroupGuid;
                    userToEdit.GroupName = SelectedGroupName;
                }

                // Strokes are rewritten while the user is still in edit, using the group values
                // chosen above.
                UpdatedModifiedPlayerStrokes(userToEdit,groupToAdd);
                // The edit is closed only after the strokes are rewritten, so they see the values
                // chosen in this block.
                userToEdit.EndEdit();

                // this.provider is the PlayerListProvider field. The local named provider in this
                // method is the EventListProvider and hides the field, so the "this." qualifier is
                // required.
                this.provider.PersistList(currentUserUserManager.CurrentUser.Guid,
                                     currentUserUserManager.PlayerList);
            }

            // Without a current event there is no event membership to update.
            if (eventManage.CurrentEvent == null)
            {
                // The combo box is still refreshed before returning, so the name and e-mail fields
                // show the saved user.
                UpdateComboboxes(true);
                return;
            }

            // set the new profile group
            if (SelectedGroup != null)
            {
                // Membership tables are touched only when the selected group differs from the
                // previous one. Re-saving the same group changes nothing here.
                if (SelectedGroup.GroupGuid != playerPreviousGroup)
                {
                    // This table is fetched inside the branch, so it is loaded only when
                    // membership actually changes.
                    EventPlayerDataTable eventPlayer = provider.GetEventPlayerTable();

                    // Guid.Empty means the player had no previous group, so there is nothing to
                    // remove.
                    if (playerPreviousGroup != Guid.Empty)
                    {
                        provider.RemovePlayerFromGroup(playerToEdit,
                                                       playerPreviousGroup,
                                                       currentEventGuid,
                                                       eventPlayer,
                                                       eventEventGroups,
                                                       playerEventEventGroups
                            );
                        provider.PersistEventPlayerTable(eventPlayer);
                        provider.PersistEventPlayerEventEventGroupTable(
                            playerEventEventGroups);
                    }

					// The player is added whether or not a previous group existed. The cache is
					// updated after both tables are persisted.
					provider.AddPlayerToGroup(playerToEdit, SelectedGroup.GroupGuid, currentEventGuid );
					provider.PersistEventPlayerTable(eventPlayer);
                    provider.PersistEventPlayerEventEventGroupTable(
                        playerEventEventGroups);
                    eventManage.UpdateCachedPlayerGroup(playerToEdit, 
                        SelectedGroup.GroupGuid);
                } 
            }
            else if (SelectedGroupName.Trim() != "")
            {
                // This branch runs only when no entry is selected and the typed text is not blank.
                // Text of spaces alone passes NewGroupEntered but stops here. For example, "  "
                // gives the user that group name in the edit block, yet no group row is added and
                // membership is not changed.
                groupToAdd.GroupName = SelectedGroupName;

                // add the new group in the database
                provider.AddNewGroup(currentEventGuid, groups, eventEventGroups, groupToAdd);

                provider.PersistEventGroupTable(groups);

                // update the eventEventGroup in the database
                provider.PersistEventEventGroupTable(eventEventGroups);

                // add the new group for the user
                EventPlayerDataTable eventPlayer = provider.GetEventPlayerTable();

                if (playerPreviousGroup != Guid.Empty)
                {
                    provider.RemovePlayerFromGroup(playerToEdit, 
                        playerPreviousGroup, 
                        currentEventGuid, 
                        eventPlayer, 
                        eventEventGroups, 
                        playerEventEventGroups);

                    // Unlike the selected-group branch, this removal also persists
                    // eventEventGroups, because that table was already changed by AddNewGroup
                    // above.
                    provider.PersistEventEventGroupTable(eventEventGroups);
                    provider.PersistEventPlayerTable( eventPlayer );
                    provider.PersistEventPlayerEventEventGroupTable
                        ( playerEventEventGroups);
                }

				// groupToAdd.GroupGuid is the Guid from GetNewGroup that the user record took in
				// the edit block, so the user and the membership name the same group.
				provider.AddPlayerToGroup(playerToEdit, groupToAdd.GroupGuid, currentEventGuid);

				provider.PersistEventPlayerTable(eventPlayer);
                provider.PersistEventPlayerEventEventGroupTable(playerEventEventGroups);
                eventManage.UpdateCachedPlayerGroup(
                    playerToEdit, groupToAdd.GroupGuid);
            }

            // update drop down boxes
            UpdateComboboxes(true);
        }

        /// <summary>
        /// The method is static and works only through StrokeManager and its arguments. The same
        /// strokes are read twice: once for the count and once for the loop.
        /// </summary>
        private static void UpdatedModifiedPlayerStrokes(User user, EventGroupRow group)
        {
            // Each stroke is flagged UpdatePlayer so its storage layer rewrites the embedded
            // player data.
            if ( StrokeManager.Instance.GetStrokesByPlayer(user.Guid).Count > 0)
            {
                foreach (Stroke stroke in StrokeManager.Instance.GetStrokesByPlayer(user.Guid))
                {
                    // The group name comes from the row, not from user.GroupName. In each of the
                    // three branches of the OK handler these two names are equal.
                    stroke.StrokeConditionsGolf.Player.GroupGuid = user.GroupGuid;
                    stroke.StrokeConditionsGolf.Player.GroupName = group.GroupName;
                    stroke.StrokeConditionsGolf.Player.Name = user.Name;
                    stroke.StrokeConditionsGolf.Player.Guid = user.Guid;
                    // The state is set after the player fields, so a stroke is marked only once
                    // its data is complete.
                    stroke.StorageState = Stroke.StrokeStorageState.UpdatePlayer;
                }
            }

            // Series are rearranged even when the player has no strokes.
            StrokeManager.Instance.RearrangeSeries();
        }

        private void nameTextBox_OnEnterPressed(object sender, EventArgs e)
        {
            // Enter in the name box moves focus to the group box.
            comboBoxGroup.Focus();
        }

        /// <summary>
        /// Enter moves focus in order: name, group, e-mail, then OK.
        /// </summary>
        private void comboBoxGroup_OnEnterPressed(object sender, EventArgs e)
        {
            // The floating list is closed first, so it does not stay open after focus moves on.
            comboBoxGroup.CloseFloatingBox();
            eMailTextBox.Focus();
        }

        private void eMailTextBox_OnEnterPressed(object sender, EventArgs e)
        {
            buttonOk.Focus();
        }
        /// <summary>
        /// Return on a focused button acts like a click, which completes the Enter chain.
        /// </summary>
        private void buttonOk_KeyDown(object sender, KeyEventArgs e)
        {
            // PerformClick raises Click, so Return runs the same handler as a mouse click.
            if (e.KeyCode == Keys.Return)
            {
                buttonOk.PerformClick();
            }
        }

        private void buttonCancel_KeyDown(object sender, KeyEventArgs e)
        {
            // This mirrors the OK key handling for the Cancel button.
            if (e.KeyCode == Keys.Return)
            {
                buttonCancel.PerformClick();
            }
        }

        /// <summary>
        /// The Cancelbutton has been pressed.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
        }

        #region Properties

        /// <summary>
        /// Picked "Seniors" gives "Seniors". Nothing picked with "Juniors" typed gives "Juniors".
        /// Nothing picked or typed gives an empty string.
        /// </summary>
        public string SelectedGroupName
        {
            get
            {
                // Typed text counts only while no list entry is selected. When neither applies the
                // result is an empty string.
                if (NewGroupEntered)
                {
                    return comboBoxGroup.Text;
                }
                if (SelectedGroup != null)
                {
                    return SelectedGroup.GroupName;
                }
                return string.Empty;
            }
        }

        public EventGroupRow SelectedGroup
        {
            get
            {
                EventGroupRow selectedGroupRow = null;
                // The cast holds because UpdateComboboxes adds only ComboGroupEntry items.
                if (comboBoxGroup.SelectedItem != null)
                {
                    selectedGroupRow = ((ComboGroupEntry)comboBoxGroup.SelectedItem).Group;
                }

                return selectedGroupRow;
            }
        }

        public bool NewGroupEntered
        {
            get
            {
                // The text is not trimmed, so spaces alone count as an entered group.
                return SelectedGroup == null && comboBoxGroup.Text != string.Empty;
            }
        }

        #endregion Properties

        #region Protected

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this check keeps Dispose
            // from touching a null container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected

        #region InitializeComponent

        /// <summary>
        /// This builds and lays out the child controls and wires the Enter and KeyDown handlers.
        /// eMailTextBox and label2 are created with Visible set to false, so the e-mail row is
        /// hidden even though UpdateComboboxes fills it and OK saves it.
        /// </summary>
        private void InitializeComponent()
        {
            this.eMailTextBox = new GALVOTIX.Graphics.Controls.TextBox();
            this.label2 = new GALVOTIX.Graphics.Controls.Label();
            this.buttonCancel = new GALVOTIX.Graphics.Controls.Button();
            this.buttonOk = new GALVOTIX.Graphics.Controls.Button();
            this.comboBoxGroup = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.labelGroup = new GALVOTIX.Graphics.Controls.Label();
            this.labelPlayer = new GALVOTIX.Graphics.Controls.Label();
            this.labelTitle = new GALVOTIX.Graphics.Controls.Label();
            this.nameTextBox = new GALVOTIX.Graphics.Controls.TextBox();
            this.SuspendLayout();
            // 
            // eMailTextBox
            // 
            this.eMailTextBox.AutoResize = false;
            this.eMailTextBox.AutoUpdate = true;
            this.eMailTextBox.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.eMailTextBox.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.eMailTextBox.FitToFont = true;
            this.eMailTextBox.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.eMailTextBox.ForeColor = System.Drawing.Color.White;
            this.eMailTextBox.Hidden = false;
            this.eMailTextBox.InitialText = "";
            this.eMailTextBox.InternalBackgroundGradientAngle = ((float)(90));
            this.eMailTextBox.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.eMailTextBox.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.eMailTextBox.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.eMailTextBox.Location = new System.Drawing.Point(100, 157);
            this.eMailTextBox.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.eMailTextBox.MouseShow = true;
            this.eMailTextBox.Multiline = false;
            this.eMailTextBox.Name = "eMailTextBox";
            this.eMailTextBox.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.eMailTextBox.ObjectGroup = null;
            this.eMailTextBox.ObjectIsArrangeable = false;
            this.eMailTextBox.ObjectIsHidden = false;
            this.eMailTextBox.ObjectIsScalable = false;
            this.eMailTextBox.ObjectOrder = 0;
            this.eMailTextBox.PasswordChar = '\0';
            this.eMailTextBox.Required = false;
            this.eMailTextBox.Size = new System.Drawing.Size(284, 35);
            this.eMailTextBox.TabIndex = 13;
            this.eMailTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.eMailTextBox.UseInternalBackgroundGradient = false;
            this.eMailTextBox.ValidationMessage = "";
            this.eMailTextBox.ValidationString = "";
            this.eMailTextBox.Visible = false;
            this.eMailTextBox.WordWrap = true;
            this.eMailTextBox.OnEnterPressed += new GALVOTIX.Graphics.Controls.EnterPressed(this.eMailTextBox_OnEnterPressed);
            // 
            // label2
            // 
            this.label2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.AutoResize = false;
            this.label2.AutoUpdate = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.label2.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Hidden = false;
            this.label2.InternalBackgroundGradientAngle = ((float)(90));
            this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(15, 157);
            this.label2.MouseShow = true;
            this.label2.Name = "label2";
            this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.ObjectGroup = null;
            this.label2.ObjectIsArrangeable = false;
            this.label2.ObjectIsHidden = false;
            this.label2.ObjectIsScalable = false;
            this.label2.ObjectOrder = 0;
            this.label2.ShadowColor = System.Drawing.Color.Black;
            this.label2.Size = new System.Drawing.Size(83, 25);
            this.label2.TabIndex = 14;
            this.label2.TextColor = System.Drawing.Color.White;
            this.label2.TextValue = "Email";
            this.label2.UseInternalBackgroundGradient = false;
            this.label2.UseShadowedText = false;
            this.label2.Visible = false;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.AutoResize = false;
            this.buttonCancel.AutoUpdate = true;
            this.buttonCancel.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.buttonCancel.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonCancel.BText = "CANCEL";
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonCancel.Hidden = false;
            this.buttonCancel.Highlight = false;
            this.buttonCancel.InternalBackgroundGradientAngle = ((float)(90));
            this.buttonCancel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonCancel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonCancel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonCancel.Location = new System.Drawing.Point(284, 208);
            this.buttonCancel.MouseShow = true;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonCancel.ObjectGroup = null;
            this.buttonCancel.ObjectIsArrangeable = false;
            this.buttonCancel.ObjectIsHidden = false;
            this.buttonCancel.ObjectIsScalable = false;
            this.buttonCancel.ObjectOrder = 0;
            this.buttonCancel.Size = new System.Drawing.Size(100, 40);
            this.buttonCancel.TabIndex = 16;
            this.buttonCancel.UseInternalBackgroundGradient = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.buttonCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonCancel_KeyDown);
            // 
            // buttonOk
            // 
            this.buttonOk.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOk.AutoResize = false;
            this.buttonOk.AutoUpdate = true;
            this.buttonOk.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.buttonOk.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonOk.BText = "OK";
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOk.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonOk.Hidden = false;
            this.buttonOk.Highlight = false;
            this.buttonOk.InternalBackgroundGradientAngle = ((float)(90));
            this.buttonOk.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonOk.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonOk.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonOk.Location = new System.Drawing.Point(180, 208);
            this.buttonOk.MouseShow = true;
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonOk.ObjectGroup = null;
            this.buttonOk.ObjectIsArrangeable = false;
            this.buttonOk.ObjectIsHidden = false;
            this.buttonOk.ObjectIsScalable = false;
            this.buttonOk.ObjectOrder = 0;
            this.buttonOk.Size = new System.Drawing.Size(100, 40);
            this.buttonOk.TabIndex = 15;
            this.buttonOk.UseInternalBackgroundGradient = false;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.buttonOk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonOk_KeyDown);
            // 
            // comboBoxGroup
            // 
            this.comboBoxGroup.ArrowText = "▼";
            this.comboBoxGroup.AutoResize = false;
            this.comboBoxGroup.AutoUpdate = true;
            this.comboBoxGroup.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboBoxGroup.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.comboBoxGroup.FitToFont = true;
            this.comboBoxGroup.FloatingPanelLines = 4;
            this.comboBoxGroup.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGroup.Hidden = false;
            this.comboBoxGroup.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.comboBoxGroup.InitialText = "";
            this.comboBoxGroup.InternalBackgroundGradientAngle = ((float)(90));
            this.comboBoxGroup.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comboBoxGroup.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comboBoxGroup.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGroup.Location = new System.Drawing.Point(100, 105);
            this.comboBoxGroup.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxGroup.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.TextMode;
            this.comboBoxGroup.MouseShow = true;
            this.comboBoxGroup.Multiline = false;
            this.comboBoxGroup.Name = "comboBoxGroup";
            this.comboBoxGroup.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboBoxGroup.ObjectGroup = null;
            this.comboBoxGroup.ObjectIsArrangeable = false;
            this.comboBoxGroup.ObjectIsHidden = false;
            this.comboBoxGroup.ObjectIsScalable = false;
            this.comboBoxGroup.ObjectOrder = 0;
            this.comboBoxGroup.PasswordChar = '\0';
            this.comboBoxGroup.Required = false;
            this.comboBoxGroup.SelectedIndex = -1;
            this.comboBoxGroup.SelectedItem = null;
            this.comboBoxGroup.Size = new System.Drawing.Size(286, 35);
            this.comboBoxGroup.Sort = System.Windows.Forms.SortOrder.None;
            this.comboBoxGroup.TabIndex = 11;
            this.comboBoxGroup.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxGroup.UseInternalBackgroundGradient = false;
            this.comboBoxGroup.ValidationMessage = "";
            this.comboBoxGroup.ValidationString = "";
            this.comboBoxGroup.WordWrap = true;
            this.comboBoxGroup.OnEnterPressed += new GALVOTIX.Graphics.Controls.EnterPressed(this.comboBoxGroup_OnEnterPressed);
            // 
            // labelGroup
            // 
            this.labelGroup.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelGroup.AutoResize = false;
            this.labelGroup.AutoUpdate = true;
            this.labelGroup.BackColor = System.Drawing.Color.Transparent;
            this.labelGroup.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.labelGroup.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.labelGroup.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelGroup.Hidden = false;
            this.labelGroup.InternalBackgroundGradientAngle = ((float)(90));
            this.labelGroup.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelGroup.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelGroup.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelGroup.Location = new System.Drawing.Point(16, 105);
            this.labelGroup.MouseShow = true;
            this.labelGroup.Name = "labelGroup";
            this.labelGroup.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelGroup.ObjectGroup = null;
            this.labelGroup.ObjectIsArrangeable = false;
            this.labelGroup.ObjectIsHidden = false;
            this.labelGroup.ObjectIsScalable = false;
            this.labelGroup.ObjectOrder = 0;
            this.labelGroup.ShadowColor = System.Drawing.Color.Black;
            this.labelGroup.Size = new System.Drawing.Size(83, 25);
            this.labelGroup.TabIndex = 12;
            this.labelGroup.TextColor = System.Drawing.Color.White;
            this.labelGroup.TextValue = "Group";
            this.labelGroup.UseInternalBackgroundGradient = false;
            this.labelGroup.UseShadowedText = false;
            // 
            // labelPlayer
            // 
            this.labelPlayer.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlayer.AutoResize = false;
            this.labelPlayer.AutoUpdate = true;
            this.labelPlayer.BackColor = System.Drawing.Color.Transparent;
            this.labelPlayer.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.labelPlayer.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.labelPlayer.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelPlayer.Hidden = false;
            this.labelPlayer.InternalBackgroundGradientAngle = ((float)(90));
            this.labelPlayer.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlayer.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlayer.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelPlayer.Location = new System.Drawing.Point(16, 53);
            this.labelPlayer.MouseShow = true;
            this.labelPlayer.Name = "labelPlayer";
            this.labelPlayer.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPlayer.ObjectGroup = null;
            this.labelPlayer.ObjectIsArrangeable = false;
            this.labelPlayer.ObjectIsHidden = false;
            this.labelPlayer.ObjectIsScalable = false;
            this.labelPlayer.ObjectOrder = 0;
            this.labelPlayer.ShadowColor = System.Drawing.Color.Black;
            this.labelPlayer.Size = new System.Drawing.Size(83, 25);
            this.labelPlayer.TabIndex = 9;
            this.labelPlayer.TextColor = System.Drawing.Color.White;
            this.labelPlayer.TextValue = "Name";
            this.labelPlayer.UseInternalBackgroundGradient = false;
            this.labelPlayer.UseShadowedText = false;
            // 
            // labelTitle
            // 
            this.labelTitle.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitle.AutoResize = false;
            this.labelTitle.AutoUpdate = true;
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.labelTitle.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.labelTitle.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Hidden = false;
            this.labelTitle.InternalBackgroundGradientAngle = ((float)(90));
            this.labelTitle.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelTitle.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelTitle.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(0, 12);
            this.labelTitle.MouseShow = true;
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTitle.ObjectGroup = null;
            this.labelTitle.ObjectIsArrangeable = false;
            this.labelTitle.ObjectIsHidden = false;
            this.labelTitle.ObjectIsScalable = false;
            this.labelTitle.ObjectOrder = 0;
            this.labelTitle.ShadowColor = System.Drawing.Color.Black;
            this.labelTitle.Size = new System.Drawing.Size(400, 25);
            this.labelTitle.TabIndex = 6;
            this.labelTitle.TextColor = System.Drawing.Color.White;
            this.labelTitle.TextValue = "EDIT PLAYER";
            this.labelTitle.UseInternalBackgroundGradient = false;
            this.labelTitle.UseShadowedText = false;
            // 
            // nameTextBox
            // 
            this.nameTextBox.AutoResize = false;
            this.nameTextBox.AutoUpdate = true;
            this.nameTextBox.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.nameTextBox.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.nameTextBox.FitToFont = true;
            this.nameTextBox.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.nameTextBox.ForeColor = System.Drawing.Color.White;
            this.nameTextBox.Hidden = false;
            this.nameTextBox.InitialText = "";
            this.nameTextBox.InternalBackgroundGradientAngle = ((float)(90));
            this.nameTextBox.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nameTextBox.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nameTextBox.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.nameTextBox.Location = new System.Drawing.Point(100, 52);
            this.nameTextBox.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.nameTextBox.MouseShow = true;
            this.nameTextBox.Multiline = false;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nameTextBox.ObjectGroup = null;
            this.nameTextBox.ObjectIsArrangeable = false;
            this.nameTextBox.ObjectIsHidden = false;
            this.nameTextBox.ObjectIsScalable = false;
            this.nameTextBox.ObjectOrder = 0;
            this.nameTextBox.PasswordChar = '\0';
            this.nameTextBox.Required = false;
            this.nameTextBox.Size = new System.Drawing.Size(284, 35);
            this.nameTextBox.TabIndex = 17;
            this.nameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nameTextBox.UseInternalBackgroundGradient = false;
            this.nameTextBox.ValidationMessage = "";
            this.nameTextBox.ValidationString = "";
            this.nameTextBox.WordWrap = true;
            this.nameTextBox.OnEnterPressed += new GALVOTIX.Graphics.Controls.EnterPressed(this.nameTextBox_OnEnterPressed);
            // 
            // EventPlayerEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.eMailTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.comboBoxGroup);
            this.Controls.Add(this.labelGroup);
            this.Controls.Add(this.labelPlayer);
            this.Controls.Add(this.labelTitle);
            this.Name = "EventPlayerEdit";
            this.Size = new System.Drawing.Size(400, 261);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// This wraps a group row for the combo box. ToString supplies the displayed text.
        /// </summary>
        class ComboGroupEntry
        {
            // Members
            private readonly EventGroupRow group;

            /// <summary>
            /// Each entry keeps a reference to the row it was built from.
            /// </summary>
            public ComboGroupEntry(EventGroupRow group)
            {
                this.group = group;
            }

            public override string ToString()
            {
                // The combo box shows this text, so entries appear by group name even though
                // matching uses GroupGuid.
                return group.GroupName;
            }

            // Properties
            public EventGroupRow Group
            {
                // SelectedGroup reads the row back through this property.
                get { return group; }
            }
        }
    }
}
