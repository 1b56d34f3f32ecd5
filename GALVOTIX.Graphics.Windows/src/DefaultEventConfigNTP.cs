/*
 * Builds a nearest-the-pin event from the conditions control's input. NEXT creates a new event
 * row, fills it with the serialized settings, adds it to the event table and activates it, then
 * lets the base navigate to NEXT. The distance unit goes into the context before the distances are
 * read, because GetMeters converts by that unit.
 */
namespace GALVOTIX.Graphics.Windows
{
    using System;
    using GALVOTIX.Data;
    using GALVOTIX.Data.Storage;
    using GALVOTIX.Graphics.Controls;
    using GALVOTIX.SyvaTro.Data.Conditions;

    /// <summary>
    /// Default nearest-the-pin event: pin distance, green diameter, shots per player and ranking
    /// from the NTPConditionsControl; NEXT saves it as a new event and makes it the active one
    /// (as DefaultEventConfigLDC does for the longest drive).
    /// </summary>
    public class DefaultEventConfigNTP : DefaultEventConfigBase
    {
        private GALVOTIX.Graphics.Controls.NTPConditionsControl ntpConditionsControl1;

        public DefaultEventConfigNTP()
        {
            // The control is added in the constructor after the base InitializeComponent, so
            // titleLabel already exists for the title change.
            this.ntpConditionsControl1 = new GALVOTIX.Graphics.Controls.NTPConditionsControl();
            this.ntpConditionsControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ntpConditionsControl1.Location = new System.Drawing.Point(286, 160);
            this.ntpConditionsControl1.Size = new System.Drawing.Size(505, 291);
            this.ntpConditionsControl1.Name = "ntpConditionsControl1";
            this.Controls.Add(this.ntpConditionsControl1);
            this.titleLabel.TextValue = "NEAREST THE PIN";
            this.Name = "DefaultEventConfigNTP";
            this.Text = "DefaultEventConfigNTP";
        }

        protected override void OnShown(EventArgs e)
        {
            // The inputs are reset on every show, and the default event type is set before the
            // base shown logic runs.
            this.ntpConditionsControl1.Reset();
            EventManager.Instance.DefaultEventType = EventSettings.EventTypeID.NearestThePin;
            base.OnShown(e);
        }

        /// <summary>
        /// Text in the distance boxes, in metres (yards are converted); the default on bad text.
        /// </summary>
        private float GetMeters(string text, float defaultMeters)
        {
            float value;
            // Text that does not parse keeps the default, which is the value a fresh
            // EventSettingsNearestThePin holds.
            if (!float.TryParse(text, out value))
                return defaultMeters;
            // When the unit is not metres the value is multiplied by 0.9144, so "120" becomes
            // 109.728.
            return this.context.Distance != UnitMetrics.Meters ? value * 0.9144f : value;
        }

        protected override void nextButton_Click(object sender, EventArgs e)
        {
            EventManager e_manager = EventManager.Instance;
            EventListProvider list_provider = e_manager.EventListProvider;

            EventDS.EventTableRow evnt = list_provider.GetNewEvent(e_manager.EventTable);
            // All field writes on the new row sit between BeginEdit and EndEdit.
            evnt.BeginEdit();

            // This must come before the GetMeters calls, since those read context.Distance.
            this.context.Distance = this.ntpConditionsControl1.MetersRadio ? UnitMetrics.Meters : UnitMetrics.Feet;

            EventSettingsNearestThePin ntp = new EventSettingsNearestThePin();
            ntp.ShotsPerPlayer = this.ntpConditionsControl1.ShotsPerPlayer;
            ntp.RankingFieldIndicator = this.ntpConditionsControl1.RankingFields;
            ntp.DistanceToPin = GetMeters(this.ntpConditionsControl1.PinDistanceTextBox.Text, ntp.DistanceToPin);
            ntp.GridWidth = GetMeters(this.ntpConditionsControl1.GreenDiameterTextBox.Text, ntp.GridWidth);

            // The event row stores the settings as a byte array.
            evnt.EventSettings = ntp.GetAsByteArray();
            evnt.EventName = "Nearest The Pin Contest";
            evnt.EndEdit();

            // AddNewEvent returns the table that replaces EventTable. The event is tied to the
            // current user's Guid and made active only after it has been added.
            e_manager.EventTable = list_provider.AddNewEvent(((IUserConditions)Context.Instance.UserManager.CurrentUser).Guid, e_manager.EventTable, evnt);
            EventManager.Instance.SetActiveEvent(evnt.EventGuid);

            base.nextButton_Click(sender, e);
        }
    }
}
