/*
 * Lays out a fixed panel of labels, radio buttons, two distance text boxes and a shot-count combo,
 * and exposes them through properties. The unit radios and the distance label texts are kept in
 * step by the DistanceUnitString setter, which both the unit radio handlers and Reset go through.
 * The ranking radios are kept mutually exclusive by RankingFields and the carry handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// Settings panel for a nearest-the-pin contest: ranking by carry or total, shots per player,
    /// the distance to the pin and the green's diameter, and the distance unit. The event builder
    /// binds the two distances to the event settings.
    /// </summary>
    public class NTPConditionsControl : GUIBase, IGameConditionsControl
    {
        private Label labelPinDistance;
        private Label labelGreenDiameter;
        private Label labelShots;
        private Label labelRank;
        private Label labelUnit;
        private TextBox pinDistanceBox;
        private TextBox greenDiameterBox;
        private ComboBoxGALVOTIX shotsPerPlayerBox;
        private RadioButton carryRadio;
        private RadioButton totalRadio;
        private RadioButton meterRadio;
        private RadioButton yardsRadio;

        public NTPConditionsControl()
        {
            InitializeComponent();
            // As in LDCConditionsControl: index 0 is "UNLIMITED", indices 1 to 6 are the shot count.
            shotsPerPlayerBox.Items.Add("UNLIMITED");
            // Counts are added as integers after the text entry, so a selected index equals the
            // shot count it shows.
            for (int shots = 1; shots <= 6; shots++)
                shotsPerPlayerBox.Items.Add(shots);
        }

        public TextBox PinDistanceTextBox
        {
            get { return pinDistanceBox; }
        }

        public TextBox GreenDiameterTextBox
        {
            get { return greenDiameterBox; }
        }

        public ComboBoxGALVOTIX ShotsPerPlayerBox
        {
            get { return shotsPerPlayerBox; }
        }

        /// <summary>
        /// The combo index: 0 means unlimited, 3 means three shots.
        /// </summary>
        public int ShotsPerPlayer
        {
            get { return shotsPerPlayerBox.SelectedIndex; }
            set { shotsPerPlayerBox.SelectedIndex = value; }
        }

        public bool MetersRadio
        {
            get { return meterRadio.Checked; }
        }

        public EventSettings.RankingFields RankingFields
        {
            // With neither radio checked, the getter reports Total.
            get { return carryRadio.Checked ? EventSettings.RankingFields.Carry : EventSettings.RankingFields.Total; }
            set
            {
                carryRadio.Checked = value == EventSettings.RankingFields.Carry;
                totalRadio.Checked = !carryRadio.Checked;
            }
        }

        /// <summary>
        /// "yds" selects yards, any other unit meters.
        /// </summary>
        public string DistanceUnitString
        {
            set
            {
                // The unit text prefixes both labels, so "m" gives "m TO THE PIN"; the match with
                // "yds" is exact and case-sensitive.
                labelPinDistance.TextValue = value + " TO THE PIN";
                labelGreenDiameter.TextValue = value + " GREEN DIAMETER";
                yardsRadio.Checked = value == "yds";
                meterRadio.Checked = !yardsRadio.Checked;
            }
        }

        /// <summary>
        /// Restores the defaults: unlimited shots and ranking by total.
        /// </summary>
        public void Reset()
        {
            shotsPerPlayerBox.SelectedIndex = 0;
            // After a reset, the unit comes from the application's current distance setting, not
            // from the radios.
            DistanceUnitString = UnitConverter.GetMetricsString(Context.Instance.Distance);
            RankingFields = EventSettings.RankingFields.Total;
        }

        private void yardsRadio_CheckChanged(object sender, EventArgs e)
        {
            // The handlers act only when their radio becomes checked, so unchecking one never
            // rewrites the labels.
            if (yardsRadio.Checked)
                DistanceUnitString = "yds";
        }

        private void meterRadio_CheckChanged(object sender, EventArgs e)
        {
            if (meterRadio.Checked)
                DistanceUnitString = "m";
        }

        private void carryRadio_CheckChanged(object sender, EventArgs e)
        {
            // Total always takes the opposite of carry, keeping exactly one ranking radio on after
            // a carry change.
            totalRadio.Checked = !carryRadio.Checked;
        }

        private static RadioButton NewRadio(string name, Rectangle bounds)
        {
            RadioButton radio = new RadioButton();
            radio.Bounds = bounds;
            radio.Name = name;
            return radio;
        }

        /// <summary>
        /// Each control sits at fixed pixel bounds in the 440 by 235 panel, and the distance boxes
        /// are right-aligned; only the carry and unit radios get check handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelRank = ControlFactory.NewLabel("labelRank", "RANK BY    CARRY        TOTAL", new Rectangle(10, 10, 420, 35));
            this.carryRadio = NewRadio("carryRadio", new Rectangle(175, 12, 30, 30));
            this.totalRadio = NewRadio("totalRadio", new Rectangle(330, 12, 30, 30));
            this.labelShots = ControlFactory.NewLabel("labelShots", "SHOTS PER PLAYER", new Rectangle(10, 55, 250, 35));
            this.shotsPerPlayerBox = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.labelPinDistance = ControlFactory.NewLabel("labelPinDistance", "TO THE PIN", new Rectangle(10, 100, 250, 35));
            this.pinDistanceBox = ControlFactory.NewTextBox("pinDistanceBox", 1, new Rectangle(270, 100, 120, 35));
            this.labelGreenDiameter = ControlFactory.NewLabel("labelGreenDiameter", "GREEN DIAMETER", new Rectangle(10, 145, 250, 35));
            this.greenDiameterBox = ControlFactory.NewTextBox("greenDiameterBox", 2, new Rectangle(270, 145, 120, 35));
            this.pinDistanceBox.TextAlign = HorizontalAlignment.Right;
            this.greenDiameterBox.TextAlign = HorizontalAlignment.Right;
            this.labelUnit = ControlFactory.NewLabel("labelUnit", "METERS      YARDS", new Rectangle(10, 190, 420, 35));
            this.meterRadio = NewRadio("meterRadio", new Rectangle(130, 192, 30, 30));
            this.yardsRadio = NewRadio("yardsRadio", new Rectangle(270, 192, 30, 30));
            this.SuspendLayout();
            // 
            // shotsPerPlayerBox
            // 
            this.shotsPerPlayerBox.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.shotsPerPlayerBox.Location = new System.Drawing.Point(270, 55);
            this.shotsPerPlayerBox.Mode = ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            this.shotsPerPlayerBox.Name = "shotsPerPlayerBox";
            this.shotsPerPlayerBox.Size = new System.Drawing.Size(160, 35);
            this.shotsPerPlayerBox.TabIndex = 0;
            this.carryRadio.CheckChanged += new ChangedEventHandler(this.carryRadio_CheckChanged);
            this.meterRadio.CheckChanged += new ChangedEventHandler(this.meterRadio_CheckChanged);
            this.yardsRadio.CheckChanged += new ChangedEventHandler(this.yardsRadio_CheckChanged);
            // 
            // NTPConditionsControl
            // 
            this.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.Controls.Add(this.carryRadio);
            this.Controls.Add(this.totalRadio);
            this.Controls.Add(this.labelRank);
            this.Controls.Add(this.shotsPerPlayerBox);
            this.Controls.Add(this.labelShots);
            this.Controls.Add(this.pinDistanceBox);
            this.Controls.Add(this.labelPinDistance);
            this.Controls.Add(this.greenDiameterBox);
            this.Controls.Add(this.labelGreenDiameter);
            this.Controls.Add(this.meterRadio);
            this.Controls.Add(this.yardsRadio);
            this.Controls.Add(this.labelUnit);
            this.Name = "NTPConditionsControl";
            this.Size = new System.Drawing.Size(440, 235);
            this.ResumeLayout(false);
        }
    }
}
