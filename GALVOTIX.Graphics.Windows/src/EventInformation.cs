/*
 * Lists the saved events and lets the user activate one, create one or edit one. LoadEvents
 * refills the list from the event table and preselects the current event; it runs on every show
 * and after EventBuilder closes. The newEvent flag holds only across the EventBuilder call and
 * makes SelectedEvent return null while a new event is being built. EventBuilder can then select
 * the event it created through SelectedItemGuid.
 */
namespace GALVOTIX.Graphics.Windows
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using GALVOTIX.Data;
    using GALVOTIX.Data.Storage;

    /// <summary>
    /// The saved competition events: pick one and OK makes it the active event; NEW and EDIT open
    /// the EventBuilder (which reads SelectedEvent and hands a new event back through
    /// SelectedItemGuid); BACK leaves without a change.
    /// </summary>
    public class EventInformation : BaseForm
    {
        private ListBox lstEvents;
        private GALVOTIX.Graphics.Controls.Label titleLabel;
        private GALVOTIX.Graphics.Controls.Button backButton;
        private GALVOTIX.Graphics.Controls.Button newButton;
        private GALVOTIX.Graphics.Controls.Button editButton;
        private GALVOTIX.Graphics.Controls.Button okButton;
        /// <summary>
        /// Set by OpenEventBuilder(false) and cleared as soon as ShowForm returns.
        /// </summary>
        private bool newEvent;

        public EventInformation()
        {
            titleLabel = new GALVOTIX.Graphics.Controls.Label { Anchor = AnchorStyles.Top, Location = new Point(262, 40), Size = new Size(500, 60), TextColor = Color.White, TextValue = "EVENTS" };
            // The ListBox holds the row objects themselves and shows their EventName column.
            lstEvents = new ListBox { Anchor = AnchorStyles.None, Location = new Point(262, 130), Size = new Size(500, 480), BackColor = Color.Black, ForeColor = Color.White, Font = new Font("Arial", 16F, FontStyle.Bold), DisplayMember = "EventName" };
            backButton = new GALVOTIX.Graphics.Controls.Button { Anchor = AnchorStyles.Bottom | AnchorStyles.Left, BText = "BACK", Location = new Point(40, 680), Size = new Size(160, 50) };
            newButton = new GALVOTIX.Graphics.Controls.Button { Anchor = AnchorStyles.Bottom, BText = "NEW", Location = new Point(300, 680), Size = new Size(160, 50) };
            editButton = new GALVOTIX.Graphics.Controls.Button { Anchor = AnchorStyles.Bottom, BText = "EDIT", Location = new Point(564, 680), Size = new Size(160, 50) };
            okButton = new GALVOTIX.Graphics.Controls.Button { Anchor = AnchorStyles.Bottom | AnchorStyles.Right, BText = "OK", Location = new Point(824, 680), Size = new Size(160, 50) };
            backButton.Click += (s, e) => GotoApp(new FormManager.FormResult(FormManager.FormNavigation.BACK));
            newButton.Click += (s, e) => OpenEventBuilder(false);
            editButton.Click += (s, e) => OpenEventBuilder(true);
            okButton.Click += okButton_Click;
            BackColor = Color.Black;
            ClientSize = new Size(1024, 771);
            Controls.AddRange(new Control[] { titleLabel, lstEvents, backButton, newButton, editButton, okButton });
            Name = "EventInformation";
            Text = "EventInformation";
        }

        /// <summary>
        /// The chosen event row; null while EventBuilder makes a new one.
        /// </summary>
        public EventDS.EventTableRow SelectedEvent
        {
            get { return newEvent ? null : lstEvents.SelectedItem as EventDS.EventTableRow; }
        }

        /// <summary>
        /// Selects the event with this Guid (EventBuilder sets it for an event it created).
        /// </summary>
        public Guid SelectedItemGuid
        {
            set
            {
                // The list is reloaded first so a row created just now is present. If no row has
                // the Guid, the selection stays where LoadEvents left it.
                LoadEvents();
                foreach (EventDS.EventTableRow row in lstEvents.Items)
                    if (row.EventGuid == value)
                        lstEvents.SelectedItem = row;
            }
        }

        private void LoadEvents()
        {
            lstEvents.Items.Clear();
            // Deleted and detached rows are skipped, since their field values cannot be read as
            // current data.
            foreach (EventDS.EventTableRow row in EventManager.Instance.EventTable)
                if (row.RowState != System.Data.DataRowState.Deleted && row.RowState != System.Data.DataRowState.Detached)
                    lstEvents.Items.Add(row);
            // The active event is preselected when it is in the list.
            if (EventManager.Instance.CurrentEvent != null)
                foreach (EventDS.EventTableRow row in lstEvents.Items)
                    if (row.EventGuid == EventManager.Instance.CurrentEvent.Guid)
                        lstEvents.SelectedItem = row;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            LoadEvents();
        }

        private void OpenEventBuilder(bool edit)
        {
            // EDIT with nothing selected does nothing; NEW always opens the builder.
            if (edit && lstEvents.SelectedItem == null)
                return;
            newEvent = !edit;
            formManager.ShowForm(FormManager.FormType.EventBuilder, this);
            newEvent = false;
            // The reload picks up rows the builder added or changed.
            LoadEvents();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            EventDS.EventTableRow row = lstEvents.SelectedItem as EventDS.EventTableRow;
            // OK with nothing selected leaves the form open.
            if (row == null)
                return;
            EventManager.Instance.SetActiveEvent(row.EventGuid);
            GotoApp(new FormManager.FormResult(FormManager.FormNavigation.OK));
        }
    }
}
