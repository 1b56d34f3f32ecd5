/*
 * Provides a wizard page that sets up a longest drive contest through a hosted LDC conditions
 * control. Showing the page resets that control and the default event type. On Next, the handler
 * copies the control's values into an EventSettingsLongDrive and serializes it into a new event
 * row. It then saves the row for the current user and makes it active before base navigation runs.
 * The fairway width getter depends on context.Distance, so the handler sets the unit first.
 */
namespace GALVOTIX.Graphics.Windows
{
    using System;
    using System.ComponentModel;
    using GALVOTIX.Data;
    using GALVOTIX.Data.Storage;
    using GALVOTIX.Graphics.Controls;
    using GALVOTIX.SyvaTro.Data.Conditions;
    using GALVOTIX.SyvaTro.Sensor.Interface;

    public class DefaultEventConfigLDC : DefaultEventConfigBase
    {
        private System.ComponentModel.IContainer components;
        private GALVOTIX.Graphics.Controls.LDCConditionsControl ldcConditionsControl1;

        public DefaultEventConfigLDC()
        {
            this.InitializeComponent();
            // The subscription has to follow InitializeComponent, because that is where the
            // control field gets its instance.
            this.ldcConditionsControl1.OnFinalSelection += new LDCConditionsControl.FinalSelectionMade(this.ldcConditionsControl1_OnFinalSelection);
        }

        private void ldcConditionsControl1_OnFinalSelection()
        {
            // Once the conditions control reports a final selection, focus moves straight to the
            // Next button.
            this.nextButton.Focus();
        }

        /// <summary>
        /// The control and the default event type are reset before base.OnShown, and focus goes to
        /// the width box after it.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            this.ldcConditionsControl1.Reset();
            EventManager.Instance.DefaultEventType = 0;

            base.OnShown(e);

            this.ldcConditionsControl1.FairwayWidthTextBox.Focus();
        }

        #region Accessors

        public float FairwayWidth
        {
            get
            {
                // Empty or non-numeric text keeps this 60 instead of throwing, and the unit
                // conversion below still applies to it.
                float metersvalue = 60.0f;
                try
                {
                    // float.Parse reads the text with the current culture, so the decimal
                    // separator it accepts depends on the machine's settings.
                    metersvalue = float.Parse(this.ldcConditionsControl1.FairwayWidthTextBox.Text);

                }
                catch
                { }
                // Non-meter input is multiplied by 0.9144 to store meters: 100 becomes 91.44, and
                // the 60 default becomes 54.864.
                if (this.context.Distance != UnitMetrics.Meters)
                {
                    metersvalue *= (float)0.9144;
                }
                return metersvalue;
            }
        }


        #endregion

        #region Events
        protected override void nextButton_Click(object sender, EventArgs e)
        {
            EventManager e_manager = EventManager.Instance;
            EventListProvider list_provider = e_manager.EventListProvider;

            // GET THE NEW DATASET EVENT
            EventDS.EventTableRow evnt = list_provider.GetNewEvent(e_manager.EventTable);

            // BeginEdit and EndEdit bracket all the field assignments on the row.
            evnt.BeginEdit();

            // LongDrive
            EventSettingsLongDrive ldc = new EventSettingsLongDrive();

            // The unit must be set before FairwayWidth is read below, because that getter converts
            // based on context.Distance.
            if (this.ldcConditionsControl1.MetersRadio)
            {
                
                this.context.Distance = UnitMetrics.Meters;
                 
            }
            else
            {
                this.context.Distance = UnitMetrics.Feet;
            }

            ldc.ShotsPerPlayer = this.ldcConditionsControl1.ShotsPerPlayer;
            ldc.RankingFieldIndicator = this.ldcConditionsControl1.RankingFields;
            ldc.GridWidth = this.FairwayWidth;

            // The settings are serialized here, so every ldc field has to be assigned before this
            // line.
            evnt.EventSettings = ldc.GetAsByteArray();

            // Event Details
            evnt.EventName = "Longest Drive Contest";

            evnt.EndEdit();

            // SAVE THE EVENT
            e_manager.EventTable = list_provider.AddNewEvent(((IUserConditions)Context.Instance.UserManager.CurrentUser).Guid, e_manager.EventTable, evnt);

            // SET THE NEW EVENT ACTIVE
            EventManager.Instance.SetActiveEvent(evnt.EventGuid);

            // Base navigation runs only after the event is saved and set active.
            base.nextButton_Click(sender, e);
        }

        #endregion


        /// <summary>
        /// The designer container is disposed only when it exists, and the base form then disposes
        /// everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The conditions control is placed at child index 0, which puts it in front of the base
        /// page's own controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.ldcConditionsControl1 = new GALVOTIX.Graphics.Controls.LDCConditionsControl();
            this.SuspendLayout();
            // 
            // ldcConditionsControl1
            // 
            this.ldcConditionsControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ldcConditionsControl1.AutoResize = false;
            this.ldcConditionsControl1.AutoUpdate = true;
            this.ldcConditionsControl1.BackColor = System.Drawing.Color.DarkGreen;
            this.ldcConditionsControl1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.ldcConditionsControl1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.ldcConditionsControl1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.ldcConditionsControl1.Hidden = false;
            this.ldcConditionsControl1.InternalBackgroundGradientAngle = 90F;
            this.ldcConditionsControl1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ldcConditionsControl1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ldcConditionsControl1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.ldcConditionsControl1.Location = new System.Drawing.Point(286, 160);
            this.ldcConditionsControl1.MouseShow = true;
            this.ldcConditionsControl1.Name = "ldcConditionsControl1";
            this.ldcConditionsControl1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ldcConditionsControl1.ObjectGroup = null;
            this.ldcConditionsControl1.ObjectIsArrangeable = false;
            this.ldcConditionsControl1.ObjectIsHidden = false;
            this.ldcConditionsControl1.ObjectIsScalable = false;
            this.ldcConditionsControl1.ObjectOrder = 0;
            this.ldcConditionsControl1.RankingFields = GALVOTIX.Data.EventSettings.RankingFields.None;
            this.ldcConditionsControl1.ShotsPerPlayer = -1;
            this.ldcConditionsControl1.Size = new System.Drawing.Size(505, 291);
            this.ldcConditionsControl1.TabIndex = 56;
            this.ldcConditionsControl1.UseInternalBackgroundGradient = false;
            this.ldcConditionsControl1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            // 
            // DefaultEventConfigLDC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 771);
            this.Controls.Add(this.ldcConditionsControl1);
            this.Name = "DefaultEventConfigLDC";
            this.Text = "DefaultEventConfigLDC";
            this.Controls.SetChildIndex(this.ldcConditionsControl1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
