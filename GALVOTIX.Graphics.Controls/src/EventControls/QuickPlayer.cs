/*
 * Lets the operator pick or type a player and a group for the current event, then register them
 * with OK. UpdateComboboxes fills both combos from EventManager. SelectPlayer and
 * SelectGroupByPlayer keep the email box and the group combo in step with the chosen player, and
 * ShowStrokesLeft sets the shots-left label and whether OK is enabled. buttonOk_Click creates a
 * new player or updates the selected one, writes the group membership through EventListProvider,
 * then refreshes the appearance list before it rebuilds the combos, in that order. The combos' own
 * selection and text are the shared state, and the Selected... and New...Entered properties are
 * all read from them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using static GALVOTIX.Data.Storage.EventDS;
using static GALVOTIX.Data.Storage.TMOItemsDS;
using GALVOTIX.SyvaTro.Data.Conditions;

namespace GALVOTIX.Graphics.Controls.EventControls
{
    /// <summary>
    /// Every item this class adds to either combo is a ComboPlayerEntry or a ComboGroupEntry, and
    /// all the casts of SelectedItem and Items entries rely on that.
    /// </summary>
    public class QuickPlayer : GUIBase
    {
        #region Constructor

        /// <summary>
        /// Both lists start empty, so UpdateComboboxes can clear eventGroups even before any event
        /// has been loaded.
        /// </summary>
        public QuickPlayer()
        {
            InitializeComponent();
            eventGroups = new List<EventGroupRow>();
            eventPlayers = new List<User>();
            // Attached after InitializeComponent because comboBoxPlayer does not exist until it
            // runs; the other handlers are wired inside InitializeComponent.
            comboBoxPlayer.MouseClick += comboBoxPlayer_MouseClick;
        }

        /// <summary>
        /// A mouse click on the player combo closes its floating list.
        /// </summary>
        void comboBoxPlayer_MouseClick(object sender, MouseEventArgs e)
        {
            comboBoxPlayer.CloseFloatingBox();
        }

        /// <summary>
        /// Fills both combos once, before the base class raises Load.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Skipped in the designer, where the event data cannot be loaded.
            if (!DesignMode)
            {
                UpdateComboboxes(true, true);
            }
            base.OnLoad(e);
        }

        #endregion // Constructor

        #region Fields and properties

        /// <summary>
        /// Groups behind comboBoxGroup: taken from EventManager when an event exists, and cleared
        /// in place otherwise.
        /// </summary>
        private List<EventGroupRow> eventGroups;
        /// <summary>
        /// Players read from EventManager on each UpdateComboboxes call; the player combo entries
        /// are built from this list.
        /// </summary>
        private List<User> eventPlayers;
        /// <summary>
        /// Read by UpdateComboboxes, QuickPlayer_VisibleChanged and buttonOk_Click to decide which
        /// players are listed and whether the current player is reselected.
        /// </summary>
        bool hitScreenMode;
        public bool HitScreenMode
        {
            get { return hitScreenMode; }
            set
            {
                hitScreenMode = value;
                // Turning the mode off hides the Next button; turning it on does not show it
                // again.
                if (!hitScreenMode)
                {
                    nextButton.Visible = false;
                }
            }
        }

        #endregion // Fields and properties

        #region Publice methods

        /// <summary>
        /// updatePlayers rebuilds the player combo and reselects the current player, and
        /// updateGroups reloads and rebuilds the group combo. Players are handled before groups, so
        /// the group match is repeated at the end.
        /// </summary>
        public void UpdateComboboxes(bool updatePlayers, bool updateGroups)
        {
            eventPlayers = EventManager.Instance.CurrentEventPlayers;

            if (updateGroups)
            {
                if (EventManager.Instance.CurrentEvent != null)
                {
                    eventGroups = EventManager.Instance.CurrentEventGroups;
                }
                else
                {
                    // With no current event the group list is emptied, so an empty group combo is
                    // shown.
                    eventGroups.Clear();
                }
            }

            if (updatePlayers)
            {
                eventPlayers = EventManager.Instance.CurrentEventPlayers;
                // Read fresh on each call, because it is the filter for players who have already
                // appeared.
                List<User> playersAppeared = EventManager.Instance.GetPlayerAppearanceList();
                // Clearing drops the old selection, so a player is selected again below.
                comboBoxPlayer.Items.Clear();
                foreach (User player in eventPlayers)
                {
                    // Generic players are never listed. Outside hit-screen mode, players who have
                    // already appeared are left out as well.
                    if (!player.IsGeneric)
                    {
                        // Example: with Ann (already appeared) and Ben (not yet), only Ben is
                        // listed outside hit-screen mode, and both are listed in hit-screen mode.
                        if (hitScreenMode || !playersAppeared.Contains(player))
                        {
                            comboBoxPlayer.Items.Add(new ComboPlayerEntry(player));
                        }
                    }
                }
                if (hitScreenMode)
                {
                    // Both branches select the player that UserManager holds as current. If that
                    // player was filtered out above, SelectPlayer leaves nothing selected.
                    SelectPlayer(Context.Instance.UserManager.CurrentPlayer.Guid);
                }
                else
                {
                    SelectPlayer(Context.Instance.UserManager.CurrentPlayer.Guid);
                }
            }

            // Groups are filled after the player is selected. The SelectGroupByPlayer call inside
            // SelectPlayer ran against the old group items, so the group is matched again here
            // against the new ones.
            if (updateGroups)
            {
                comboBoxGroup.Items.Clear();
                foreach (EventGroupRow group in eventGroups)
                {
                    comboBoxGroup.Items.Add(new ComboGroupEntry(group));
                }
                // Null when the current player had no entry; then no group is matched.
                if (comboBoxPlayer.SelectedItem != null)
                {
                    SelectGroupByPlayer(((ComboPlayerEntry)comboBoxPlayer.SelectedItem).User.Guid);
                }
            }
        }

        #endregion // Public Methods

        #region Private methods

        /// <summary>
        /// Runs when the user commits a choice from the list. With an entry chosen it updates shots
        /// left, group and email; with none it empties the email and group fields.
        /// </summary>
        private void comboBoxPlayer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (SelectedPlayer != null)
            {
                // Called first so the OK state reflects the newly chosen player.
                ShowStrokesLeft();
                SelectGroupByPlayer(SelectedPlayer.Guid);
                eMailTextBox.Text = SelectedPlayer.Email;
            } else
            {
                eMailTextBox.Text = "";
                comboBoxGroup.SelectedItem = null;
                comboBoxGroup.Text = "";
            }
        }

        private void comboBoxGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on each text change in the player combo. It sets the group combo, the email and the
        /// OK state according to whether an entry is selected.
        /// </summary>
        private void comboBoxPlayer_OnChangeText(object sender, EventArgs e)
        {
            // Typed text that matches no entry counts as a new player. OK then depends only on
            // whether the name has any non-space characters.
            if (NewPlayerEntered || comboBoxPlayer.Text == string.Empty)
            {
                // Enabled for a new name so a group can be chosen or typed for it. The email is
                // blanked because no listed player backs the text.
                comboBoxGroup.Enabled = true;
                eMailTextBox.Text = "";
                if (SelectedPlayerNameValid)
                {
                    buttonOk.Enabled = true;
                }
                else
                {
                    buttonOk.Enabled = false;
                }
            }
            else
            {
                // Here an entry is selected, so its group and email are shown while an event is
                // running.
                if (EventManager.Instance.CurrentEvent != null && SelectedPlayer != null)
                {
                    SelectGroupByPlayer(SelectedPlayer.Guid);
                    eMailTextBox.Text = SelectedPlayer.Email;
                }
                if (EventManager.Instance.RoundFinished(SelectedPlayer))
                {
                    buttonOk.Enabled = false;
                }
            }
            // Runs last in both branches, so the OK state it sets wins over the one chosen above.
            // With no current event it enables OK whatever the text is.
            ShowStrokesLeft();
        }

        /// <summary>
        /// Worked example: 10 shots per player with 3 taken shows "7". A limit of 0 means unlimited
        /// and shows "∞". With no current event the count also shows "∞" and OK stays enabled.
        /// </summary>
        private void ShowStrokesLeft()
        {
            if (EventManager.Instance.CurrentEvent != null)
            {
                // Checked before the unlimited case, so a finished round shows 0 and disables OK
                // even when the limit is 0.
                if (EventManager.Instance.RoundFinished(SelectedPlayer))
                {
                    buttonOk.Enabled = false;
                    labelStrokesLeft.TextValue = "0";
                }
                else if (EventManager.Instance.GetStrokesPerPlayer() == 0)
                {
                    labelStrokesLeft.TextValue = "∞";
                    buttonOk.Enabled = true;
                }
                else
                {
                    // The count needs a selected player; with a new or empty name the full limit
                    // is shown instead.
                    if (SelectedPlayer != null)
                    {
                        int maxStrokes = EventManager.Instance.GetStrokesPerPlayer();
                        int playerStrokes = EventManager.Instance.GetNumberOfStrokesForPlayer(SelectedPlayer.Guid);
                        labelStrokesLeft.TextValue = (maxStrokes - playerStrokes).ToString();
                        buttonOk.Enabled = true;
                    }
                    else
                    {
                        // On this path the OK button keeps whatever enabled state it already had.
                        labelStrokesLeft.TextValue = EventManager.Instance.CurrentEventSettings.ShotsPerPlayer.ToString();
                    }
                }
            }
            else
            {
                labelStrokesLeft.TextValue = "∞";
                buttonOk.Enabled = true;
            }
        }

        /// <summary>
        /// Fires on both show and hide, but the refresh runs only when the control becomes visible.
        /// </summary>
        private void QuickPlayer_VisibleChanged(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            
            if (Visible)
            {
                // Rebuilding both combos already reselects the current player, and the selection
                // below then replaces it according to the mode.
                UpdateComboboxes(true, true);
                if (hitScreenMode)
                {
                    SelectPlayer(Context.Instance.UserManager.CurrentPlayer.Guid);
                }
                else
                {
                    // Outside hit-screen mode the entry at index 0 is selected, or nothing changes
                    // if the list is empty.
                    SelectPlayer(0);
                }
                // Called directly so the shots left, group and email match the selection made
                // above. The handler does not read its arguments.
                comboBoxPlayer_SelectionChangeCommitted(this, null);
                // Focus goes to the player combo so that typing starts there.
                comboBoxPlayer.Focus();
                // Stepping through players needs at least two who have appeared.
                if (EventManager.Instance.GetPlayerAppearanceList().Count > 1)
                {
                    nextButton.Enabled = true;
                } else
                {
                    nextButton.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Selects the first group the store returns for this player in the current event. If that
        /// group has no entry in the combo, the current selection stays. Does nothing without a
        /// current event.
        /// </summary>
        private void SelectGroupByPlayer(Guid playerGuid)
        {
            if (EventManager.Instance.CurrentEvent != null)
            {
                // Queried from the store on each call rather than taken from eventGroups, so it
                // reflects the stored membership; only the first row is used.
                EventGroupDataTable groups = EventManager.Instance.EventListProvider.GetGroups(EventManager.Instance.CurrentEvent.Guid, playerGuid);
                if (groups.Count != 0)
                {
                    foreach (object groupEntry in comboBoxGroup.Items)
                    {
                        // Matched by GroupGuid rather than by object, so entries rebuilt from a
                        // newer group list still match.
                        if (((ComboGroupEntry)groupEntry).Group.GroupGuid == groups[0].GroupGuid)

                        {
                            comboBoxGroup.SelectedItem = groupEntry;
                            break;
                        }
                    }
                }
                else
                {
                    // A player with no stored group clears the group combo, including any typed
                    // text.
                    comboBoxGroup.SelectedItem = null;
                    comboBoxGroup.Text = "";
                }
            }
        }
        #endregion // Private Methods

        #region Public Methods

        public void SelectPlayer(Guid playerGuid)
        {
            // If no entry has this Guid, the selection is cleared, but the email and group fields
            // keep their old values.
            foreach (object p in comboBoxPlayer.Items)
            {
                // Compared by Guid, so a User object taken from another list still finds its
                // entry.
                if (((ComboPlayerEntry)p).User.Guid == playerGuid)
                {
                    comboBoxPlayer.SelectedItem = p;
                    eMailTextBox.Text = ((ComboPlayerEntry)p).User.Email;
                    SelectGroupByPlayer(((ComboPlayerEntry)p).User.Guid);
                    return;
                }
            }
            comboBoxPlayer.SelectedItem = null;
        }

        /// <summary>
        /// Unlike the Guid overload, an index out of range keeps the current selection instead of
        /// clearing it.
        /// </summary>
        public void SelectPlayer(int comboBoxIndex)
        {
            // An index at or past the end of the list, including any index on an empty list,
            // changes nothing.
            if (comboBoxPlayer.Items.Count > comboBoxIndex)
            {
                comboBoxPlayer.SelectedItem = comboBoxPlayer.Items[comboBoxIndex];
                eMailTextBox.Text = ((ComboPlayerEntry)comboBoxPlayer.SelectedItem).User.Email;
                SelectGroupByPlayer(((ComboPlayerEntry)comboBoxPlayer.SelectedItem).User.Guid);
            }
        }

        #endregion // Public Methods

        #region Public properties

        /// <summary>
        /// Null when no entry is selected; NewPlayerEntered and the name properties build on this.
        /// </summary>
        public User SelectedPlayer
        {
            get
            {
                User player = null;
                if (comboBoxPlayer.SelectedItem != null)
                {
                    player = ((ComboPlayerEntry)comboBoxPlayer.SelectedItem).User;
                }

                return player;
            }
        }

        /// <summary>
        /// Typed text wins when no entry is selected, so typing "Ann" with nothing selected returns
        /// "Ann". With an entry selected its stored Name is returned; otherwise the result is
        /// empty.
        /// </summary>
        public string SelectedPlayerName
        {
            get
            {
                if (NewPlayerEntered)
                {
                    return comboBoxPlayer.Text;
                }
                else if (SelectedPlayer != null)
                {
                    return SelectedPlayer.Name;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Read straight from the email box, which SelectPlayer and the player handlers fill and
        /// the designer sets hidden.
        /// </summary>
        public string SelectedPlayerEMail
        {
            get
            {
                return eMailTextBox.Text;
            }
        }

        /// <summary>
        /// Same rule as SelectedPlayerName: the typed text when no group is selected, else the
        /// selected group's name, else empty.
        /// </summary>
        public string SelectedGroupName
        {
            get
            {
                if (NewGroupEntered)
                {
                    return comboBoxGroup.Text;
                }
                else if (SelectedGroup != null)
                {
                    return SelectedGroup.GroupName;
                }
                return string.Empty;
            }
        }

        public bool SelectedPlayerNameValid
        {
            get
            {
                // A name made only of spaces is not valid.
                return SelectedPlayerName.Trim() != string.Empty;
            }
        }

        /// <summary>
        /// Null when no group entry is selected; buttonOk_Click uses this to choose between an
        /// existing group and a typed name.
        /// </summary>
        public EventGroupRow SelectedGroup
        {
            get
            {
                EventGroupRow group = null;
                if (comboBoxGroup.SelectedItem != null)
                {
                    group = ((ComboGroupEntry)comboBoxGroup.SelectedItem).Group;
                }
                return group;
            }
        }

        /// <summary>
        /// True when text has been typed but no list entry is selected.
        /// </summary>
        public bool NewPlayerEntered
        {
            get
            {
                return (SelectedPlayer == null && comboBoxPlayer.Text != string.Empty);
            }
        }

        /// <summary>
        /// True when a group name has been typed but no list entry is selected.
        /// </summary>
        public bool NewGroupEntered
        {
            get
            {
                return (SelectedGroup == null && comboBoxGroup.Text != string.Empty);
            }
        }

        /// <summary>
        /// Exposes the OK button to code outside the control; its Click is also handled here by
        /// buttonOk_Click.
        /// </summary>
        public Button ButtonOk
        {
            get
            {
                return buttonOk;
            }
        }

        /// <summary>
        /// This class attaches no Click handler to Cancel, so any click behaviour for it has to
        /// come from outside the class.
        /// </summary>
        public Button ButtonCancel
        {
            get
            {
                return buttonCancel;
            }
        }

        #endregion // Public Properties

        #region Overrides

        /// <summary>
        /// Enter in the player combo closes its list and moves focus to the group combo.
        /// </summary>
        private void comboBoxPlayer_OnEnterPressed(object sender, EventArgs e)
        {
            comboBoxPlayer.CloseFloatingBox();
            // When the typed text no longer matches the selected player, the group and email are
            // cleared so a new player does not take over another player's group.
            if (SelectedPlayer == null || SelectedPlayer.Name != comboBoxPlayer.Text)
            {
                comboBoxGroup.SelectedItem = null;
                comboBoxGroup.Text = "";
                eMailTextBox.Text = null;
            }
            comboBoxGroup.Focus();
        }

        /// <summary>
        /// Enter in the group combo closes its list and moves focus to OK, where Return then clicks
        /// it through buttonOk_KeyDown.
        /// </summary>
        private void comboBoxGroup_OnEnterPressed(object sender, EventArgs e)
        {
            comboBoxGroup.CloseFloatingBox();
            buttonOk.Focus();
        }

        private void eMailTextBox_OnEnterPressed(object sender, EventArgs e)
        {
            buttonOk.Focus();
        }

        /// <summary>
        /// Return on a focused button acts as a click.
        /// </summary>
        private void buttonOk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonOk.PerformClick();
            }
        }

        private void buttonCancel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonCancel.PerformClick();
            }
        }

        #endregion // Overrides

        #region Events

        /// <summary>
        /// Registers the player for the current event. It first settles which User to save and sets
        /// its group fields, then writes the group membership, then refreshes the cached data and
        /// the combos.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            UserManager um = Context.Instance.UserManager;
            EventManager em = EventManager.Instance;
            EventListProvider elp = em.EventListProvider;

            // Requires a current event; with none, nothing is saved.
            if (em.CurrentEvent == null)
            {
                return;
            }
            Guid eventGuid = em.CurrentEvent.Guid;
            User player = null;

            // All groups of the event. GetNewGroup builds a new row from it, and AddNewGroup adds
            // to it in the typed-name branch.
            EventGroupDataTable groups = elp.GetGroups(eventGuid);
            // A new group row is made up front so its Guid can be given to the player before we
            // know whether a typed group name will be saved. The row is only stored by AddNewGroup
            // in the typed-name branch below.
            EventGroupRow newGroup = elp.GetNewGroup(groups);

            // Fetched once and passed to the remove and add calls below, which then persist them.
            EventEventGroupDataTable eegt = elp.GetEventEventGroupTable();
            EventPlayerEventEventGroupDataTable epeegt = elp.GetEventPlayerEventEventGroupTable();

            // Guid.Empty marks the absence of a previous group, and the removal steps below are
            // skipped while it stays so.
            Guid oldGroupGuid = Guid.Empty;

            PlayerListProvider playerListProvider = new PlayerListProvider();

            if (NewPlayerEntered && SelectedPlayerNameValid)
            {
                // The new User is built against the current player list and is only added to that
                // list after its fields are set.
                player = playerListProvider.NewPlayer(um.PlayerList);
                // Read before the group fields are overwritten, so this holds whatever group the
                // new player object started with.
                oldGroupGuid = player.GroupGuid;
                player.Name = SelectedPlayerName;
                player.Email = SelectedPlayerEMail;
                // There are three cases. An existing group is copied; an empty group name gives
                // Guid.Empty; a typed name takes the Guid of the pre-made newGroup. For example,
                // typing "Blue" with no group selected gives newGroup.GroupGuid and the name
                // "Blue".
                if (SelectedGroup != null) 
                {
                    player.GroupGuid = SelectedGroup.GroupGuid;
                    player.GroupName = SelectedGroup.GroupName;
                }
                else if (SelectedGroupName == string.Empty)
                {
                    player.GroupGuid = Guid.Empty;
                    // An empty group name stores the name that GetGroupName gives for Guid.Empty.
                    player.GroupName = EventManager.Instance.GetGroupName(Guid.Empty);
                }
                else
                {
                    player.GroupGuid = newGroup.GroupGuid;
                    player.GroupName = SelectedGroupName;
                }
                
                // The player list is replaced by the list returned from AddNewPlayer.
                um.PlayerList = playerListProvider.AddNewPlayer(um.CurrentUser.Guid, um.PlayerList, player);
            }
            else if (SelectedPlayer != null)
            {
                // The selected User is changed in place, so the object held by its combo entry
                // sees the new group at once.
                player = SelectedPlayer;
                oldGroupGuid = SelectedPlayer.GroupGuid;
                if (SelectedGroup != null)
                {
                    player.GroupGuid = SelectedGroup.GroupGuid;
                    player.GroupName = SelectedGroupName;
                    
                    // Strokes are rewritten whenever an existing group is chosen, even when it is
                    // the player's current group.
                    UpdatedModifiedPlayerStrokes(player, SelectedGroup);
                }
                else
                {
                    // Example: a group text of "   " gives Guid.Empty, while "Blue" gives the Guid
                    // of the pre-made newGroup.
                    player.GroupGuid = SelectedGroupName.Trim() != "" ? newGroup.GroupGuid : Guid.Empty;
                    player.GroupName = SelectedGroupName;

                    // Named before the stroke update, which reads the group name from this row.
                    newGroup.GroupName = SelectedGroupName;
                    UpdatedModifiedPlayerStrokes(player, newGroup);
                }
                player.GroupName = SelectedGroupName;
            }

            // Reached with no player when the typed name is blank or whitespace and nothing is
            // selected; nothing is saved then.
            if (player == null)
            {
                return;
            }

            // Three outcomes: an existing group, a typed new group name, or no group at all. Each
            // one ends by updating the cached group for the player.
            if (SelectedGroup != null)
            {
                // A new player has no earlier membership, so it is only added.
                if (NewPlayerEntered)
                {
                    elp.AddPlayerToGroup(player.Guid, SelectedGroup.GroupGuid, eventGuid);
                }
                else if (SelectedGroup.GroupGuid != oldGroupGuid)
                {
                    // Fetched here because RemovePlayerFromGroup and the persist calls below need
                    // the event-player table.
                    EventPlayerDataTable ept = elp.GetEventPlayerTable();
                    // The old membership is removed and stored before the new one is added.
                    // Guid.Empty means there was no old group to leave.
                    if (oldGroupGuid != Guid.Empty)
                    {
                        elp.RemovePlayerFromGroup(player.Guid, oldGroupGuid, eventGuid, ept, eegt, epeegt);

                        elp.PersistEventPlayerTable(ept);
                        
                        elp.PersistEventPlayerEventEventGroupTable(epeegt);
                    }
                    elp.AddPlayerToGroup(player.Guid, SelectedGroup.GroupGuid, eventGuid);
                    elp.PersistEventPlayerTable(ept);
                    elp.PersistEventPlayerEventEventGroupTable(epeegt);
                }
                
                // Reached in every existing-group case, including one where the group did not
                // change and nothing was written above.
                GALVOTIX.Data.EventManager.Instance.UpdateCachedPlayerGroup(player.Guid, SelectedGroup.GroupGuid);
            }
            else if (SelectedGroupName.Trim() != "")
            {
                // The typed name goes into the pre-made row whose Guid the player was already
                // given above.
                newGroup.GroupName = SelectedGroupName;

                // The new group and its link to the event are stored before the player is added,
                // so the membership refers to a stored group.
                elp.AddNewGroup(eventGuid, groups, eegt, newGroup);
                elp.PersistEventGroupTable(groups);
                elp.PersistEventEventGroupTable(eegt);

                // Fetched after the group tables are saved, and shared by the removal and the add
                // below.
                EventPlayerDataTable ept = elp.GetEventPlayerTable();
                if (oldGroupGuid != Guid.Empty)
                {
                    // The removal also changes the event-group link table, so that table is saved
                    // again here.
                    elp.RemovePlayerFromGroup(player.Guid, oldGroupGuid, eventGuid, ept, eegt, epeegt);
                    elp.PersistEventEventGroupTable(eegt);
                    elp.PersistEventPlayerTable(ept);
                    elp.PersistEventPlayerEventEventGroupTable(epeegt);
                }
                elp.AddPlayerToGroup(player.Guid, newGroup.GroupGuid, eventGuid);
                elp.PersistEventPlayerTable(ept);
                elp.PersistEventPlayerEventEventGroupTable(epeegt);

                GALVOTIX.Data.EventManager.Instance.UpdateCachedPlayerGroup(player.Guid, newGroup.GroupGuid);
            }
            else
            {
                EventPlayerDataTable ept = elp.GetEventPlayerTable();
                // The player joins the event without a group link.
                elp.AddPlayerToEvent(player.Guid, eventGuid, ept);
                elp.PersistEventPlayerTable(ept);

                // Guid.Empty in the cache marks a player in the event with no group.
                GALVOTIX.Data.EventManager.Instance.UpdateCachedPlayerGroup(player.Guid, System.Guid.Empty);
            }
            
            // The appearance list is refreshed first because UpdateComboboxes filters players
            // against it.
            EventManager.Instance.UpdatePlayerAppearanceList();
            UpdateComboboxes(true, true);
            // Only the hit screen puts the registered player back into the selection; otherwise
            // the lists are rebuilt with no reselect.
            if (hitScreenMode)
            {
                SelectPlayer(player.Guid);
            }
        }

        /// <summary>
        /// Steps the selection through the players who have appeared, in the order that
        /// GetFirstPlayer and GetNextPlayer give.
        /// </summary>
        private void nextButton_Click(object sender, EventArgs e)
        {
            User player;
            List<User> appearanceList = EventManager.Instance.GetPlayerAppearanceList();
            // Starts from the first appeared player when nothing is selected or the selected
            // player has not appeared. A null result leaves the selection unchanged.
            if (SelectedPlayer != null && appearanceList.Contains(SelectedPlayer))
            {
                player = EventManager.Instance.GetNextPlayer(SelectedPlayer);
            }
            else
            {
                player = EventManager.Instance.GetFirstPlayer();
            }
            if (player != null)
            {
                // If the returned player has no combo entry, SelectPlayer clears the selection.
                SelectPlayer(player.Guid);
            }
        }

        /// <summary>
        /// Copies the player's current group, name and Guid into every stored stroke. Each stroke
        /// is marked Changed so the new values get saved. The series are rearranged even when the
        /// player has no strokes.
        /// </summary>
        private static void UpdatedModifiedPlayerStrokes(User user, EventGroupRow group)
        {
            // Each stroke's player record is overwritten, and the group name is taken from the row
            // passed in rather than from user.GroupName.
            if (StrokeManager.Instance.GetStrokesByPlayer(user.Guid).Count > 0)
            {
                foreach (Stroke stroke in StrokeManager.Instance.GetStrokesByPlayer(user.Guid))
                {
                    stroke.StrokeConditionsGolf.Player.GroupGuid = user.GroupGuid;
                    stroke.StrokeConditionsGolf.Player.GroupName = group.GroupName;
                    stroke.StrokeConditionsGolf.Player.Name = user.Name;
                    stroke.StrokeConditionsGolf.Player.Guid = user.Guid;
                    stroke.StorageState = Stroke.StrokeStorageState.Changed;
                }
            }

            StrokeManager.Instance.RearrangeSeries();
        }
        #endregion // Events

        #region PlayerComboboxEntry class

        /// <summary>
        /// Wraps a User so the combo can show the name while SelectedPlayer gets the whole object
        /// back from SelectedItem.
        /// </summary>
        private class ComboPlayerEntry
        {
            private readonly User user;

            public ComboPlayerEntry(User user)
            {
                this.user = user;
            }

            public User User
            {
                get { return user; }
            }

            /// <summary>
            /// Gives the text shown for the entry in the player combo.
            /// </summary>
            public override string ToString()
            {
                return user.Name;
            }
        }

        #endregion // PlayerComboboxEntry class

        #region GroupComboboxEntry class

        /// <summary>
        /// The same kind of wrapper for an EventGroupRow; SelectGroupByPlayer matches on its
        /// Group.GroupGuid.
        /// </summary>
        private class ComboGroupEntry
        {
            private readonly EventGroupRow group;

            public ComboGroupEntry(EventGroupRow group)
            {
                this.group = group;
            }

            public EventGroupRow Group
            {
                get { return group; }
            }

            /// <summary>
            /// Gives the text shown for the entry in the group combo.
            /// </summary>
            public override string ToString()
            {
                return group.GroupName;
            }
        }

        #endregion // GroupComboboxEntry class

        #region Windows Forms Designer

        private Label labelPlayer;
        private Label labelGroup;
        private ComboBoxGALVOTIX comboBoxGroup;
        private ComboBoxGALVOTIX comboBoxPlayer;
        private Button buttonOk;
        private Button buttonCancel;
        private Label labelTitle;
        private Label label1;
        private Label labelStrokesLeft;
        private Label label2;
        private TextBox eMailTextBox;
        private Button nextButton;
        private IContainer components;

        /// <summary>
        /// Disposes the components container when there is one, then hands on to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the child controls and wires their events: Enter handlers on both
        /// combos and the email box, list-commit handlers on both combos and a text-change handler
        /// on the player combo, Click on OK and Next, KeyDown on OK and Cancel, and VisibleChanged
        /// on the control. OK starts disabled, the email box and its label start hidden, and only
        /// the player combo sorts its entries.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.labelPlayer = new Label();
            this.labelGroup = new Label();
            this.comboBoxGroup = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.comboBoxPlayer = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.label1 = new Label();
            this.labelStrokesLeft = new Label();
            this.label2 = new Label();
            this.eMailTextBox = new TextBox();
            this.nextButton = new Button();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitle.AutoResize = false;
            this.labelTitle.AutoUpdate = true;
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.labelTitle.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.labelTitle.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Hidden = false;
            this.labelTitle.InternalBackgroundGradientAngle = 90F;
            this.labelTitle.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelTitle.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelTitle.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(0, 15);
            this.labelTitle.MouseShow = true;
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTitle.ObjectGroup = null;
            this.labelTitle.ObjectIsArrangeable = false;
            this.labelTitle.ObjectIsHidden = false;
            this.labelTitle.ObjectIsScalable = false;
            this.labelTitle.ObjectOrder = 0;
            this.labelTitle.ShadowColor = System.Drawing.Color.Black;
            this.labelTitle.Size = new System.Drawing.Size(528, 25);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.TextColor = System.Drawing.Color.White;
            this.labelTitle.TextValue = "PLAYER INFORMATION";
            this.labelTitle.UseInternalBackgroundGradient = false;
            this.labelTitle.UseShadowedText = false;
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
            this.labelPlayer.InternalBackgroundGradientAngle = 90F;
            this.labelPlayer.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlayer.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlayer.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelPlayer.Location = new System.Drawing.Point(16, 56);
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
            this.labelPlayer.TabIndex = 1;
            this.labelPlayer.TextColor = System.Drawing.Color.White;
            this.labelPlayer.TextValue = "Player";
            this.labelPlayer.UseInternalBackgroundGradient = false;
            this.labelPlayer.UseShadowedText = false;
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
            this.labelGroup.InternalBackgroundGradientAngle = 90F;
            this.labelGroup.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelGroup.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelGroup.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelGroup.Location = new System.Drawing.Point(16, 108);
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
            this.labelGroup.TabIndex = 2;
            this.labelGroup.TextColor = System.Drawing.Color.White;
            this.labelGroup.TextValue = "Group";
            this.labelGroup.UseInternalBackgroundGradient = false;
            this.labelGroup.UseShadowedText = false;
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
            this.comboBoxGroup.InternalBackgroundGradientAngle = 90F;
            this.comboBoxGroup.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comboBoxGroup.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comboBoxGroup.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGroup.Location = new System.Drawing.Point(100, 108);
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
            this.comboBoxGroup.TabIndex = 2;
            this.comboBoxGroup.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxGroup.UseInternalBackgroundGradient = false;
            this.comboBoxGroup.ValidationMessage = "";
            this.comboBoxGroup.ValidationString = "";
            this.comboBoxGroup.WordWrap = true;
            this.comboBoxGroup.OnEnterPressed += new GALVOTIX.Graphics.Controls.EnterPressed(this.comboBoxGroup_OnEnterPressed);
            this.comboBoxGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBoxGroup_SelectionChangeCommitted);
            // 
            // comboBoxPlayer
            // 
            this.comboBoxPlayer.ArrowText = "▼";
            this.comboBoxPlayer.AutoResize = false;
            this.comboBoxPlayer.AutoUpdate = true;
            this.comboBoxPlayer.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboBoxPlayer.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.comboBoxPlayer.FitToFont = true;
            this.comboBoxPlayer.FloatingPanelLines = 4;
            this.comboBoxPlayer.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxPlayer.Hidden = false;
            this.comboBoxPlayer.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.comboBoxPlayer.InitialText = "";
            this.comboBoxPlayer.InternalBackgroundGradientAngle = 90F;
            this.comboBoxPlayer.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comboBoxPlayer.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comboBoxPlayer.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxPlayer.Location = new System.Drawing.Point(100, 56);
            this.comboBoxPlayer.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxPlayer.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.TextMode;
            this.comboBoxPlayer.MouseShow = true;
            this.comboBoxPlayer.Multiline = false;
            this.comboBoxPlayer.Name = "comboBoxPlayer";
            this.comboBoxPlayer.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboBoxPlayer.ObjectGroup = null;
            this.comboBoxPlayer.ObjectIsArrangeable = false;
            this.comboBoxPlayer.ObjectIsHidden = false;
            this.comboBoxPlayer.ObjectIsScalable = false;
            this.comboBoxPlayer.ObjectOrder = 0;
            this.comboBoxPlayer.PasswordChar = '\0';
            this.comboBoxPlayer.Required = false;
            this.comboBoxPlayer.SelectedIndex = -1;
            this.comboBoxPlayer.SelectedItem = null;
            this.comboBoxPlayer.Size = new System.Drawing.Size(286, 35);
            this.comboBoxPlayer.Sort = System.Windows.Forms.SortOrder.Ascending;
            this.comboBoxPlayer.TabIndex = 1;
            this.comboBoxPlayer.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxPlayer.UseInternalBackgroundGradient = false;
            this.comboBoxPlayer.ValidationMessage = "";
            this.comboBoxPlayer.ValidationString = "";
            this.comboBoxPlayer.WordWrap = true;
            this.comboBoxPlayer.OnEnterPressed += new GALVOTIX.Graphics.Controls.EnterPressed(this.comboBoxPlayer_OnEnterPressed);
            this.comboBoxPlayer.SelectionChangeCommitted += new System.EventHandler(this.comboBoxPlayer_SelectionChangeCommitted);
            this.comboBoxPlayer.OnChangeText += new GALVOTIX.Graphics.Controls.TextChanged(this.comboBoxPlayer_OnChangeText);
            // 
            // buttonOk
            // 
            this.buttonOk.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOk.AutoResize = false;
            this.buttonOk.AutoUpdate = true;
            this.buttonOk.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.buttonOk.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonOk.BText = "OK";
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOk.Enabled = false;
            this.buttonOk.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonOk.Hidden = false;
            this.buttonOk.Highlight = false;
            this.buttonOk.InternalBackgroundGradientAngle = 90F;
            this.buttonOk.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonOk.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonOk.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonOk.Location = new System.Drawing.Point(315, 204);
            this.buttonOk.MouseShow = true;
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonOk.ObjectGroup = null;
            this.buttonOk.ObjectIsArrangeable = false;
            this.buttonOk.ObjectIsHidden = false;
            this.buttonOk.ObjectIsScalable = false;
            this.buttonOk.ObjectOrder = 0;
            this.buttonOk.Size = new System.Drawing.Size(100, 40);
            this.buttonOk.TabIndex = 4;
            this.buttonOk.UseInternalBackgroundGradient = false;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.buttonOk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonOk_KeyDown);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancel.AutoResize = false;
            this.buttonCancel.AutoUpdate = true;
            this.buttonCancel.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.buttonCancel.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonCancel.BText = "CANCEL";
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonCancel.Hidden = false;
            this.buttonCancel.Highlight = false;
            this.buttonCancel.InternalBackgroundGradientAngle = 90F;
            this.buttonCancel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonCancel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonCancel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonCancel.Location = new System.Drawing.Point(421, 204);
            this.buttonCancel.MouseShow = true;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonCancel.ObjectGroup = null;
            this.buttonCancel.ObjectIsArrangeable = false;
            this.buttonCancel.ObjectIsHidden = false;
            this.buttonCancel.ObjectIsScalable = false;
            this.buttonCancel.ObjectOrder = 0;
            this.buttonCancel.Size = new System.Drawing.Size(100, 40);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.UseInternalBackgroundGradient = false;
            this.buttonCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonCancel_KeyDown);
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Hidden = false;
            this.label1.InternalBackgroundGradientAngle = 90F;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(15, 220);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = null;
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(245, 25);
            this.label1.TabIndex = 1;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "Shots left:";
            this.label1.UseInternalBackgroundGradient = false;
            this.label1.UseShadowedText = false;
            // 
            // labelStrokesLeft
            // 
            this.labelStrokesLeft.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelStrokesLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStrokesLeft.AutoResize = false;
            this.labelStrokesLeft.AutoUpdate = true;
            this.labelStrokesLeft.BackColor = System.Drawing.Color.Transparent;
            this.labelStrokesLeft.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.labelStrokesLeft.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.labelStrokesLeft.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelStrokesLeft.Hidden = false;
            this.labelStrokesLeft.InternalBackgroundGradientAngle = 90F;
            this.labelStrokesLeft.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelStrokesLeft.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelStrokesLeft.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelStrokesLeft.Location = new System.Drawing.Point(132, 220);
            this.labelStrokesLeft.MouseShow = true;
            this.labelStrokesLeft.Name = "labelStrokesLeft";
            this.labelStrokesLeft.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelStrokesLeft.ObjectGroup = null;
            this.labelStrokesLeft.ObjectIsArrangeable = false;
            this.labelStrokesLeft.ObjectIsHidden = false;
            this.labelStrokesLeft.ObjectIsScalable = false;
            this.labelStrokesLeft.ObjectOrder = 0;
            this.labelStrokesLeft.ShadowColor = System.Drawing.Color.Black;
            this.labelStrokesLeft.Size = new System.Drawing.Size(129, 25);
            this.labelStrokesLeft.TabIndex = 2;
            this.labelStrokesLeft.TextColor = System.Drawing.Color.White;
            this.labelStrokesLeft.TextValue = "0";
            this.labelStrokesLeft.UseInternalBackgroundGradient = false;
            this.labelStrokesLeft.UseShadowedText = false;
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
            this.label2.InternalBackgroundGradientAngle = 90F;
            this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(15, 160);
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
            this.label2.TabIndex = 4;
            this.label2.TextColor = System.Drawing.Color.White;
            this.label2.TextValue = "Email";
            this.label2.UseInternalBackgroundGradient = false;
            this.label2.UseShadowedText = false;
            this.label2.Visible = false;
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
            this.eMailTextBox.InternalBackgroundGradientAngle = 90F;
            this.eMailTextBox.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.eMailTextBox.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.eMailTextBox.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.eMailTextBox.Location = new System.Drawing.Point(100, 160);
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
            this.eMailTextBox.TabIndex = 3;
            this.eMailTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.eMailTextBox.UseInternalBackgroundGradient = false;
            this.eMailTextBox.ValidationMessage = "";
            this.eMailTextBox.ValidationString = "";
            this.eMailTextBox.Visible = false;
            this.eMailTextBox.WordWrap = true;
            this.eMailTextBox.OnEnterPressed += new GALVOTIX.Graphics.Controls.EnterPressed(this.eMailTextBox_OnEnterPressed);
            // 
            // nextButton
            // 
            this.nextButton.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nextButton.AutoResize = false;
            this.nextButton.AutoUpdate = true;
            this.nextButton.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.nextButton.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.nextButton.BText = "Next Player";
            this.nextButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.nextButton.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.nextButton.Hidden = false;
            this.nextButton.Highlight = false;
            this.nextButton.InternalBackgroundGradientAngle = 90F;
            this.nextButton.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nextButton.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nextButton.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.nextButton.Location = new System.Drawing.Point(392, 56);
            this.nextButton.MouseShow = true;
            this.nextButton.Name = "nextButton";
            this.nextButton.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nextButton.ObjectGroup = null;
            this.nextButton.ObjectIsArrangeable = false;
            this.nextButton.ObjectIsHidden = false;
            this.nextButton.ObjectIsScalable = false;
            this.nextButton.ObjectOrder = 0;
            this.nextButton.Size = new System.Drawing.Size(129, 36);
            this.nextButton.TabIndex = 6;
            this.nextButton.UseInternalBackgroundGradient = false;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // QuickPlayer
            // 
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.eMailTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelStrokesLeft);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.comboBoxPlayer);
            this.Controls.Add(this.comboBoxGroup);
            this.Controls.Add(this.labelGroup);
            this.Controls.Add(this.labelPlayer);
            this.Controls.Add(this.labelTitle);
            this.Name = "QuickPlayer";
            this.Size = new System.Drawing.Size(528, 261);
            this.VisibleChanged += new System.EventHandler(this.QuickPlayer_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion // Windows Forms Designer
    }
}
