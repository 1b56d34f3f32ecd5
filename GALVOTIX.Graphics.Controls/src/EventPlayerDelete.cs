/*
 * Confirms and carries out removing a player from the current event. Setting PlayerToDelete stores
 * the player and writes the question with their name. OK deletes that player's rows from the
 * event's player table and saves the table; the buttons are exposed so the owner can attach its
 * own handlers and close the control.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using static GALVOTIX.Data.Storage.TMOItemsDS;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// Asks whether to take a player out of the current event. OK removes the player's entry from
    /// the event before the owner's own OK handler runs; Cancel only closes.
    /// </summary>
    public class EventPlayerDelete : GUIBase
    {
        private Guid playerToDelete;

        private Label labelTitle;
        private Label labelQuestion;
        private Button buttonOk;
        private Button buttonCancel;

        public EventPlayerDelete()
        {
            InitializeComponent();
        }

        public Button ButtonOk
        {
            get { return buttonOk; }
        }

        public Button ButtonCancel
        {
            get { return buttonCancel; }
        }

        public Guid PlayerToDelete
        {
            set
            {
                playerToDelete = value;
                // When the user manager finds no user, the question says "THE PLAYER" instead of a
                // name.
                User user = (User)Context.Instance.UserManager.GetUser(playerToDelete);
                labelQuestion.TextValue = "REMOVE " + (user != null ? user._Name : "THE PLAYER") + " FROM THE EVENT?";
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            EventManager eventManager = EventManager.Instance;
            // Without a current event, nothing is deleted or saved.
            if (eventManager.CurrentEvent == null)
                return;

            EventDS.EventPlayerDataTable players =
                eventManager.EventListProvider.GetEventPlayerTableByEvent(eventManager.CurrentEvent.Guid);
            // Select returns an array snapshot, so deleting rows does not disturb this loop; every
            // row for the player is deleted, duplicates included.
            foreach (EventDS.EventPlayerRow row in players.Select())
            {
                if (row.PlayerGuid == playerToDelete)
                    row.Delete();
            }
            // The table is saved even when no row matched.
            eventManager.EventListProvider.PersistEventPlayerTable(players);
        }

        private void InitializeComponent()
        {
            this.labelTitle = new GALVOTIX.Graphics.Controls.Label();
            this.labelQuestion = new GALVOTIX.Graphics.Controls.Label();
            this.buttonOk = new GALVOTIX.Graphics.Controls.Button();
            this.buttonCancel = new GALVOTIX.Graphics.Controls.Button();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.labelTitle.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(10, 10);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(430, 35);
            this.labelTitle.TextColor = System.Drawing.Color.White;
            this.labelTitle.TextValue = "DELETE PLAYER";
            // 
            // labelQuestion
            // 
            this.labelQuestion.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelQuestion.BackColor = System.Drawing.Color.Transparent;
            this.labelQuestion.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.labelQuestion.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelQuestion.Location = new System.Drawing.Point(10, 55);
            this.labelQuestion.Name = "labelQuestion";
            this.labelQuestion.Size = new System.Drawing.Size(430, 70);
            this.labelQuestion.TextColor = System.Drawing.Color.White;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOk.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonOk.BText = "OK";
            this.buttonOk.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonOk.Location = new System.Drawing.Point(230, 140);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(100, 45);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonCancel.BText = "CANCEL";
            this.buttonCancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonCancel.Location = new System.Drawing.Point(340, 140);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 45);
            this.buttonCancel.TabIndex = 1;
            // 
            // EventPlayerDelete
            // 
            this.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelQuestion);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Name = "EventPlayerDelete";
            this.Size = new System.Drawing.Size(450, 195);
            this.ResumeLayout(false);
        }
    }
}
