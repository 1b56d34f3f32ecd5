/*
 * Builds a settings panel for game conditions: fairway width, shots per player, whether players
 * are ranked by carry or total, and the distance unit. Reset seeds these fields from the shared
 * context's distance unit. The unit radios route through DistanceUnitString, which relabels the
 * width field and sets both unit radios together, while their change handlers convert the width
 * value between yards and meters. Entering or leaving the width box clamps its number, and Enter
 * in the shots box moves focus to the ranking radios, where Return raises OnFinalSelection.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using GALVOTIX.Data;

using GALVOTIX.Graphics;

namespace GALVOTIX.Graphics.Controls
{
    public class LDCConditionsControl : GUIBase, IGameConditionsControl
    {
        /// <summary>
        /// Raised from rankRadio_OnKeyDown when Return is pressed on either ranking radio and a
        /// handler is attached.
        /// </summary>
        public delegate void FinalSelectionMade();
        public event FinalSelectionMade OnFinalSelection;

        private System.ComponentModel.IContainer components;
        private Label label20;
        private RadioButton totalRadio;
        private RadioButton carryRadio;
        private Label label9;
        private Label fairwayLabel;
        private TextBox fairwayWidthBox;
        private Label label1;
        private Label label18;
        private Label fairwayMinMaxLabel;
        private ComboBoxGALVOTIX shotsPerPlayerBox;
        private Label label2;
        private Label label3;
        private RadioButton yardsRadio;
        private RadioButton meterRadio;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;

        public LDCConditionsControl()
        {
            InitializeComponent();
            // Index 0 holds the "UNLIMITED" string and indexes 1 to 6 hold the matching integers,
            // so a selected index equals the shot count, with 0 meaning unlimited.
            shotsPerPlayerBox.Items.Clear();
            string unl = "UNLIMITED";
            shotsPerPlayerBox.Items.Add(unl);
            shotsPerPlayerBox.Items.Add(1);
            shotsPerPlayerBox.Items.Add(2);
            shotsPerPlayerBox.Items.Add(3);
            shotsPerPlayerBox.Items.Add(4);
            shotsPerPlayerBox.Items.Add(5);
            shotsPerPlayerBox.Items.Add(6);

            fairwayMinMaxLabel.Hidden = true;
        }
        public TextBox FairwayWidthTextBox
        {
            get
            {
                return fairwayWidthBox;
            }
        }
        /// <summary>
        /// Selects UNLIMITED, picks the default width for the context unit (40 for yards, 37
        /// otherwise) and writes the range hint, e.g. "(min: 10yds max: 60yds)" when the unit
        /// string is "yds".
        /// </summary>
        public void Reset()
        {
            shotsPerPlayerBox.SelectedIndex = 0;

            // A singular YARD unit in the context is replaced with YARDS before anything else
            // reads it.
            if(context.Distance == UnitMetrics.YARD)
            {
                this.DistanceUnitString = "yds";
                context.Distance = UnitMetrics.YARDS;
                this.yardsRadio.Checked = true;
            }
            else
                this.DistanceUnitString = UnitConverter.GetMetricsString(Context.Instance.Distance);

            carryRadio.Checked = false;
            totalRadio.Checked = true;
            // The unit string is applied again from the context here, so whatever either branch
            // above set is overwritten.
            string unitString = UnitConverter.GetMetricsString(Context.Instance.Distance);
            this.DistanceUnitString = unitString;
            if(context.Distance == UnitMetrics.YARDS || context.Distance == UnitMetrics.YARD)
                this.fairwayWidthBox.Text = "40";
            else
                this.fairwayWidthBox.Text = "37";
            this.fairwayMinMaxLabel.TextValue = "(min: 10" + unitString + " max: 60" + unitString + ")";
          
        }
        /// <summary>
        /// Reads and writes the raw combo index: 3 means three shots, 0 means unlimited.
        /// </summary>
        public int ShotsPerPlayer
        {
            get
            {
                return shotsPerPlayerBox.SelectedIndex;
            }
            set
            {
                shotsPerPlayerBox.SelectedIndex = value;
            }
        }
        public bool MetersRadio
        {
            get
            {
                return meterRadio.Checked;
            }
        }
        public bool YardsRadio
        {
            get
            {
                return yardsRadio.Checked;
            }        
        }
        public EventSettings.RankingFields RankingFields
        {
            get
            {
                // Only a checked carry radio reports Carry; every other state, including neither
                // radio checked, reports Total.
                if(carryRadio.Checked)
                    return EventSettings.RankingFields.Carry;               
                return EventSettings.RankingFields.Total;
            }
            set
            {
                if(value == EventSettings.RankingFields.Carry)
                {
                    carryRadio.Checked = true;
                    totalRadio.Checked = false;
                }
                else
                {
                    carryRadio.Checked = false;
                    totalRadio.Checked = true;
                }
            }        
        }
        /// <summary>
        /// Only the exact string "yds" selects yards; any other value, such as "m", checks meters
        /// and produces the label "m FAIRWAY WIDTH".
        /// </summary>
        public string DistanceUnitString
        {
            set
            {
                fairwayLabel.TextValue = value + " FAIRWAY WIDTH";
                if(value == "yds")
                {
                    meterRadio.Checked = false;
                    yardsRadio.Checked = true;
                }
                else
                {
                    meterRadio.Checked = true;
                    yardsRadio.Checked = false;
                }
            }
        }
        public ComboBoxGALVOTIX ShotsPerPlayerBox
        {
            get
            {
                return shotsPerPlayerBox;
            }
        }
        //***************************EVENT HANDLERS***********************!

        private void fairwayWidthBox_OnEnterPressed(object sender, System.EventArgs e)
        {
            // Wired to both the box's Leave and OnEnterPressed events, so the clamp runs on
            // either.
            int shots = 0;
            try
            {
                shots = int.Parse(((TextBox)sender).Text);

            }
            catch
            {
                // Text that fails to parse becomes int.MaxValue so it clamps to the upper limit:
                // "abc" becomes 60 in yards.
                shots = int.MaxValue;
            }
            // Yards allow 10 to 60 and meters 10 to 55; for example 5 becomes 10 and 58 in meters
            // becomes 55.
            if(yardsRadio.Checked == true)
            {
                if(shots > 60)
                    shots = 60;
                else if (shots < 10)
                    shots = 10;
            }
            else
            {
                if(shots > 55)
                    shots = 55;
                else if (shots < 10)
                    shots = 10;
            }
            this.fairwayWidthBox.Text = shots.ToString();
        }

        private void shotsPerPlayerBox_OnEnterPressed(object sender, System.EventArgs e)
        {
            // Focus moves to whichever ranking radio is not checked; if neither is checked focus
            // stays put.
            if(carryRadio.Checked == true)
            {
                this.totalRadio.Focus();
            }
            else if (totalRadio.Checked == true)
            {
                this.carryRadio.Focus();
            }
        }

        private void rankRadio_OnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return && OnFinalSelection != null)
                    OnFinalSelection();
        }
        private void yardsRadio_checkChanged(object sender, System.EventArgs e)
        {      
            this.DistanceUnitString = "yds";
            this.meterRadio.Checked = false;
            // The current width is treated as meters and converted to yards; Convert.ToInt32
            // rounds halves to the nearest even integer.
            double enterTxt = UnitConverter.Convert(UnitMetrics.METER, UnitMetrics.YARDS, Double.Parse(fairwayWidthBox.Text));
            this.fairwayWidthBox.Text = Convert.ToInt32(enterTxt).ToString();

        }

        private void meterRadio_checkChanged(object sender, System.EventArgs e)
        {
            DistanceUnitString = "m";
            this.yardsRadio.Checked = false;
            // Mirror of the yards handler: the width is treated as yards and converted to meters.
            double enterTxt = UnitConverter.Convert(UnitMetrics.YARDS, UnitMetrics.METER, Double.Parse(fairwayWidthBox.Text));
            this.fairwayWidthBox.Text = Convert.ToInt32(enterTxt).ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Nests the widgets in bordered labels: label8 holds label3 (ranking), label7 (units) and
        /// label2 (width and shots), with the range hint inside fairwayLabel. Carry and yards start
        /// checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.label20 = new Label();
            this.totalRadio = new RadioButton();
            this.carryRadio = new RadioButton();
            this.label9 = new Label();
            this.fairwayLabel = new Label();
            this.fairwayMinMaxLabel = new Label();
            this.fairwayWidthBox = new TextBox();
            this.label1 = new Label();
            this.label18 = new Label();
            this.shotsPerPlayerBox = new ComboBoxGALVOTIX();
            this.label2 = new Label();
            this.label3 = new Label();
            this.yardsRadio = new RadioButton();
            this.meterRadio = new RadioButton();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.fairwayLabel.SuspendLayout();
            this.label2.SuspendLayout();
            this.label3.SuspendLayout();
            this.label7.SuspendLayout();
            this.label8.SuspendLayout();
            this.SuspendLayout();
            // 
            // label20
            // 
            this.label20.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.AutoResize = false;
            this.label20.AutoUpdate = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.label20.BorderType = BorderType.none;
            this.label20.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label20.Hidden = false;
            this.label20.InternalBackgroundGradientAngle = 90F;
            this.label20.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label20.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label20.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(47, 83);
            this.label20.MouseShow = true;
            this.label20.Name = "label20";
            this.label20.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label20.ObjectGroup = null;
            this.label20.ObjectIsArrangeable = false;
            this.label20.ObjectIsHidden = false;
            this.label20.ObjectIsScalable = false;
            this.label20.ObjectOrder = 0;
            this.label20.ShadowColor = System.Drawing.Color.Black;
            this.label20.Size = new System.Drawing.Size(87, 31);
            this.label20.TabIndex = 71;
            this.label20.TextColor = System.Drawing.Color.White;
            this.label20.TextValue = "TOTAL";
            this.label20.UseInternalBackgroundGradient = false;
            this.label20.UseShadowedText = false;
            // 
            // totalRadio
            // 
            this.totalRadio.AutoResize = false;
            this.totalRadio.AutoUpdate = true;
            this.totalRadio.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.totalRadio.BorderType = BorderType.full;
            this.totalRadio.Checked = false;
            this.totalRadio.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.totalRadio.Hidden = false;
            this.totalRadio.InternalBackgroundGradientAngle = 90F;
            this.totalRadio.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.totalRadio.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.totalRadio.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.totalRadio.Location = new System.Drawing.Point(7, 79);
            this.totalRadio.MouseShow = true;
            this.totalRadio.Name = "totalRadio";
            this.totalRadio.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.totalRadio.ObjectGroup = null;
            this.totalRadio.ObjectIsArrangeable = false;
            this.totalRadio.ObjectIsHidden = false;
            this.totalRadio.ObjectIsScalable = false;
            this.totalRadio.ObjectOrder = 0;
            this.totalRadio.Size = new System.Drawing.Size(35, 35);
            this.totalRadio.TabIndex = 70;
            this.totalRadio.UseInternalBackgroundGradient = false;
            this.totalRadio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rankRadio_OnKeyDown);
            // 
            // carryRadio
            // 
            this.carryRadio.AutoResize = false;
            this.carryRadio.AutoUpdate = true;
            this.carryRadio.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.carryRadio.BorderType = BorderType.full;
            this.carryRadio.Checked = true;
            this.carryRadio.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.carryRadio.Hidden = false;
            this.carryRadio.InternalBackgroundGradientAngle = 90F;
            this.carryRadio.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.carryRadio.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.carryRadio.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.carryRadio.Location = new System.Drawing.Point(7, 39);
            this.carryRadio.MouseShow = true;
            this.carryRadio.Name = "carryRadio";
            this.carryRadio.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.carryRadio.ObjectGroup = null;
            this.carryRadio.ObjectIsArrangeable = false;
            this.carryRadio.ObjectIsHidden = false;
            this.carryRadio.ObjectIsScalable = false;
            this.carryRadio.ObjectOrder = 0;
            this.carryRadio.Size = new System.Drawing.Size(35, 35);
            this.carryRadio.TabIndex = 69;
            this.carryRadio.UseInternalBackgroundGradient = false;
            this.carryRadio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rankRadio_OnKeyDown);
            // 
            // label9
            // 
            this.label9.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.AutoResize = false;
            this.label9.AutoUpdate = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.label9.BorderType = BorderType.none;
            this.label9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label9.Hidden = false;
            this.label9.InternalBackgroundGradientAngle = 90F;
            this.label9.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label9.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label9.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(172, 74);
            this.label9.MouseShow = true;
            this.label9.Name = "label9";
            this.label9.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label9.ObjectGroup = null;
            this.label9.ObjectIsArrangeable = false;
            this.label9.ObjectIsHidden = false;
            this.label9.ObjectIsScalable = false;
            this.label9.ObjectOrder = 0;
            this.label9.ShadowColor = System.Drawing.Color.Black;
            this.label9.Size = new System.Drawing.Size(226, 31);
            this.label9.TabIndex = 66;
            this.label9.TextColor = System.Drawing.Color.White;
            this.label9.TextValue = "SHOTS PER PLAYER";
            this.label9.UseInternalBackgroundGradient = false;
            this.label9.UseShadowedText = false;
            // 
            // fairwayLabel
            // 
            this.fairwayLabel.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.fairwayLabel.AutoResize = false;
            this.fairwayLabel.AutoUpdate = true;
            this.fairwayLabel.BackColor = System.Drawing.Color.Transparent;
            this.fairwayLabel.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.fairwayLabel.BorderType = BorderType.none;
            this.fairwayLabel.Controls.Add(this.fairwayMinMaxLabel);
            this.fairwayLabel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.fairwayLabel.Hidden = false;
            this.fairwayLabel.InternalBackgroundGradientAngle = 90F;
            this.fairwayLabel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.fairwayLabel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.fairwayLabel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.fairwayLabel.Location = new System.Drawing.Point(60, 12);
            this.fairwayLabel.MouseShow = true;
            this.fairwayLabel.Name = "fairwayLabel";
            this.fairwayLabel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.fairwayLabel.ObjectGroup = null;
            this.fairwayLabel.ObjectIsArrangeable = false;
            this.fairwayLabel.ObjectIsHidden = false;
            this.fairwayLabel.ObjectIsScalable = false;
            this.fairwayLabel.ObjectOrder = 0;
            this.fairwayLabel.ShadowColor = System.Drawing.Color.Black;
            this.fairwayLabel.Size = new System.Drawing.Size(228, 31);
            this.fairwayLabel.TabIndex = 77;
            this.fairwayLabel.TextColor = System.Drawing.Color.White;
            this.fairwayLabel.TextValue = "FAIRWAY WIDTH";
            this.fairwayLabel.UseInternalBackgroundGradient = false;
            this.fairwayLabel.UseShadowedText = false;
            // 
            // fairwayMinMaxLabel
            // 
            this.fairwayMinMaxLabel.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.fairwayMinMaxLabel.AutoResize = false;
            this.fairwayMinMaxLabel.AutoUpdate = true;
            this.fairwayMinMaxLabel.BackColor = System.Drawing.Color.Transparent;
            this.fairwayMinMaxLabel.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.fairwayMinMaxLabel.BorderType = BorderType.none;
            this.fairwayMinMaxLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.fairwayMinMaxLabel.Hidden = false;
            this.fairwayMinMaxLabel.InternalBackgroundGradientAngle = 90F;
            this.fairwayMinMaxLabel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.fairwayMinMaxLabel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.fairwayMinMaxLabel.GALVOTIXFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.fairwayMinMaxLabel.Location = new System.Drawing.Point(187, 0);
            this.fairwayMinMaxLabel.MouseShow = true;
            this.fairwayMinMaxLabel.Name = "fairwayMinMaxLabel";
            this.fairwayMinMaxLabel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.fairwayMinMaxLabel.ObjectGroup = null;
            this.fairwayMinMaxLabel.ObjectIsArrangeable = false;
            this.fairwayMinMaxLabel.ObjectIsHidden = false;
            this.fairwayMinMaxLabel.ObjectIsScalable = false;
            this.fairwayMinMaxLabel.ObjectOrder = 0;
            this.fairwayMinMaxLabel.ShadowColor = System.Drawing.Color.Black;
            this.fairwayMinMaxLabel.Size = new System.Drawing.Size(200, 31);
            this.fairwayMinMaxLabel.TabIndex = 69;
            this.fairwayMinMaxLabel.TextColor = System.Drawing.Color.White;
            this.fairwayMinMaxLabel.TextValue = "(min: 10 max: 100)";
            this.fairwayMinMaxLabel.UseInternalBackgroundGradient = false;
            this.fairwayMinMaxLabel.UseShadowedText = false;
            // 
            // fairwayWidthBox
            // 
            this.fairwayWidthBox.AutoResize = false;
            this.fairwayWidthBox.AutoUpdate = true;
            this.fairwayWidthBox.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.fairwayWidthBox.BorderType = BorderType.full;
            this.fairwayWidthBox.FitToFont = true;
            this.fairwayWidthBox.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.fairwayWidthBox.ForeColor = System.Drawing.Color.White;
            this.fairwayWidthBox.Hidden = false;
            this.fairwayWidthBox.InitialText = "999";
            this.fairwayWidthBox.InternalBackgroundGradientAngle = 90F;
            this.fairwayWidthBox.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.fairwayWidthBox.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.fairwayWidthBox.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.fairwayWidthBox.Location = new System.Drawing.Point(8, 8);
            this.fairwayWidthBox.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.fairwayWidthBox.MouseShow = true;
            this.fairwayWidthBox.Multiline = false;
            this.fairwayWidthBox.Name = "fairwayWidthBox";
            this.fairwayWidthBox.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.fairwayWidthBox.ObjectGroup = null;
            this.fairwayWidthBox.ObjectIsArrangeable = false;
            this.fairwayWidthBox.ObjectIsHidden = false;
            this.fairwayWidthBox.ObjectIsScalable = false;
            this.fairwayWidthBox.ObjectOrder = 0;
            this.fairwayWidthBox.PasswordChar = '\0';
            this.fairwayWidthBox.Required = false;
            this.fairwayWidthBox.Size = new System.Drawing.Size(47, 35);
            this.fairwayWidthBox.TabIndex = 79;
            this.fairwayWidthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fairwayWidthBox.UseInternalBackgroundGradient = false;
            this.fairwayWidthBox.ValidationMessage = "";
            this.fairwayWidthBox.ValidationString = "";
            this.fairwayWidthBox.WordWrap = true;
            this.fairwayWidthBox.Leave += new System.EventHandler(this.fairwayWidthBox_OnEnterPressed);
            this.fairwayWidthBox.OnEnterPressed += new EnterPressed(this.fairwayWidthBox_OnEnterPressed);
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.label1.BorderType = BorderType.none;
            this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Hidden = false;
            this.label1.InternalBackgroundGradientAngle = 90F;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(47, 43);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = null;
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(87, 31);
            this.label1.TabIndex = 72;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "CARRY";
            this.label1.UseInternalBackgroundGradient = false;
            this.label1.UseShadowedText = false;
            // 
            // label18
            // 
            this.label18.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.AutoResize = false;
            this.label18.AutoUpdate = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.label18.BorderType = BorderType.none;
            this.label18.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label18.Hidden = false;
            this.label18.InternalBackgroundGradientAngle = 90F;
            this.label18.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label18.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label18.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(3, 3);
            this.label18.MouseShow = true;
            this.label18.Name = "label18";
            this.label18.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label18.ObjectGroup = null;
            this.label18.ObjectIsArrangeable = false;
            this.label18.ObjectIsHidden = false;
            this.label18.ObjectIsScalable = false;
            this.label18.ObjectOrder = 0;
            this.label18.ShadowColor = System.Drawing.Color.Black;
            this.label18.Size = new System.Drawing.Size(230, 32);
            this.label18.TabIndex = 84;
            this.label18.TextColor = System.Drawing.Color.White;
            this.label18.TextValue = "RANK PLAYERS BY:";
            this.label18.UseInternalBackgroundGradient = false;
            this.label18.UseShadowedText = false;
            // 
            // shotsPerPlayerBox
            // 
            this.shotsPerPlayerBox.ArrowText = "▼";
            this.shotsPerPlayerBox.AutoResize = false;
            this.shotsPerPlayerBox.AutoUpdate = true;
            this.shotsPerPlayerBox.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.shotsPerPlayerBox.BorderType = BorderType.full;
            this.shotsPerPlayerBox.FitToFont = true;
            this.shotsPerPlayerBox.FloatingPanelLines = 4;
            this.shotsPerPlayerBox.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.shotsPerPlayerBox.Hidden = false;
            this.shotsPerPlayerBox.HighLightColor = System.Drawing.Color.FromArgb(147, 113, 0);
            this.shotsPerPlayerBox.InitialText = "";
            this.shotsPerPlayerBox.InternalBackgroundGradientAngle = 90F;
            this.shotsPerPlayerBox.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.shotsPerPlayerBox.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.shotsPerPlayerBox.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.shotsPerPlayerBox.Location = new System.Drawing.Point(8, 70);
            this.shotsPerPlayerBox.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.shotsPerPlayerBox.Mode = ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            this.shotsPerPlayerBox.MouseShow = true;
            this.shotsPerPlayerBox.Multiline = false;
            this.shotsPerPlayerBox.Name = "shotsPerPlayerBox";
            this.shotsPerPlayerBox.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.shotsPerPlayerBox.ObjectGroup = null;
            this.shotsPerPlayerBox.ObjectIsArrangeable = false;
            this.shotsPerPlayerBox.ObjectIsHidden = false;
            this.shotsPerPlayerBox.ObjectIsScalable = false;
            this.shotsPerPlayerBox.ObjectOrder = 0;
            this.shotsPerPlayerBox.PasswordChar = '\0';
            this.shotsPerPlayerBox.Required = false;
            this.shotsPerPlayerBox.SelectedIndex = -1;
            this.shotsPerPlayerBox.SelectedItem = null;
            this.shotsPerPlayerBox.Size = new System.Drawing.Size(160, 35);
            this.shotsPerPlayerBox.Sort = System.Windows.Forms.SortOrder.None;
            this.shotsPerPlayerBox.TabIndex = 85;
            this.shotsPerPlayerBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.shotsPerPlayerBox.UseInternalBackgroundGradient = false;
            this.shotsPerPlayerBox.ValidationMessage = "";
            this.shotsPerPlayerBox.ValidationString = "";
            this.shotsPerPlayerBox.WordWrap = true;
            this.shotsPerPlayerBox.OnEnterPressed += new EnterPressed(this.shotsPerPlayerBox_OnEnterPressed);
            // 
            // label2
            // 
            this.label2.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoResize = false;
            this.label2.AutoUpdate = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderInteriorColor = System.Drawing.Color.Black;
            this.label2.BorderType = BorderType.full;
            this.label2.Controls.Add(this.fairwayLabel);
            this.label2.Controls.Add(this.shotsPerPlayerBox);
            this.label2.Controls.Add(this.label9);
            this.label2.Controls.Add(this.fairwayWidthBox);
            this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Hidden = false;
            this.label2.InternalBackgroundGradientAngle = 90F;
            this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label2.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(16, 143);
            this.label2.MouseShow = true;
            this.label2.Name = "label2";
            this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.ObjectGroup = null;
            this.label2.ObjectIsArrangeable = false;
            this.label2.ObjectIsHidden = false;
            this.label2.ObjectIsScalable = false;
            this.label2.ObjectOrder = 0;
            this.label2.ShadowColor = System.Drawing.Color.Black;
            this.label2.Size = new System.Drawing.Size(447, 116);
            this.label2.TabIndex = 86;
            this.label2.TextColor = System.Drawing.Color.White;
            this.label2.TextValue = "";
            this.label2.UseInternalBackgroundGradient = false;
            this.label2.UseShadowedText = false;
            // 
            // label3
            // 
            this.label3.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.label3.AutoResize = false;
            this.label3.AutoUpdate = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderInteriorColor = System.Drawing.Color.Black;
            this.label3.BorderType = BorderType.full;
            this.label3.Controls.Add(this.label18);
            this.label3.Controls.Add(this.carryRadio);
            this.label3.Controls.Add(this.totalRadio);
            this.label3.Controls.Add(this.label1);
            this.label3.Controls.Add(this.label20);
            this.label3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label3.Hidden = false;
            this.label3.InternalBackgroundGradientAngle = 90F;
            this.label3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label3.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(16, 14);
            this.label3.MouseShow = true;
            this.label3.Name = "label3";
            this.label3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.ObjectGroup = null;
            this.label3.ObjectIsArrangeable = false;
            this.label3.ObjectIsHidden = false;
            this.label3.ObjectIsScalable = false;
            this.label3.ObjectOrder = 0;
            this.label3.ShadowColor = System.Drawing.Color.Black;
            this.label3.Size = new System.Drawing.Size(234, 124);
            this.label3.TabIndex = 87;
            this.label3.TextColor = System.Drawing.Color.White;
            this.label3.TextValue = "";
            this.label3.UseInternalBackgroundGradient = false;
            this.label3.UseShadowedText = false;
            // 
            // yardsRadio
            // 
            this.yardsRadio.AutoResize = false;
            this.yardsRadio.AutoUpdate = true;
            this.yardsRadio.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.yardsRadio.BorderType = BorderType.full;
            this.yardsRadio.Checked = true;
            this.yardsRadio.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.yardsRadio.Hidden = false;
            this.yardsRadio.InternalBackgroundGradientAngle = 90F;
            this.yardsRadio.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.yardsRadio.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.yardsRadio.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.yardsRadio.Location = new System.Drawing.Point(7, 38);
            this.yardsRadio.MouseShow = true;
            this.yardsRadio.Name = "yardsRadio";
            this.yardsRadio.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.yardsRadio.ObjectGroup = null;
            this.yardsRadio.ObjectIsArrangeable = false;
            this.yardsRadio.ObjectIsHidden = false;
            this.yardsRadio.ObjectIsScalable = false;
            this.yardsRadio.ObjectOrder = 0;
            this.yardsRadio.Size = new System.Drawing.Size(35, 35);
            this.yardsRadio.TabIndex = 88;
            this.yardsRadio.UseInternalBackgroundGradient = false;
            this.yardsRadio.CheckChanged += new ChangedEventHandler(this.yardsRadio_checkChanged);
            // 
            // meterRadio
            // 
            this.meterRadio.AutoResize = false;
            this.meterRadio.AutoUpdate = true;
            this.meterRadio.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.meterRadio.BorderType = BorderType.full;
            this.meterRadio.Checked = false;
            this.meterRadio.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.meterRadio.Hidden = false;
            this.meterRadio.InternalBackgroundGradientAngle = 90F;
            this.meterRadio.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.meterRadio.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.meterRadio.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.meterRadio.Location = new System.Drawing.Point(7, 79);
            this.meterRadio.MouseShow = true;
            this.meterRadio.Name = "meterRadio";
            this.meterRadio.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.meterRadio.ObjectGroup = null;
            this.meterRadio.ObjectIsArrangeable = false;
            this.meterRadio.ObjectIsHidden = false;
            this.meterRadio.ObjectIsScalable = false;
            this.meterRadio.ObjectOrder = 0;
            this.meterRadio.Size = new System.Drawing.Size(35, 35);
            this.meterRadio.TabIndex = 89;
            this.meterRadio.UseInternalBackgroundGradient = false;
            this.meterRadio.CheckChanged += new ChangedEventHandler(this.meterRadio_checkChanged);
            // 
            // label4
            // 
            this.label4.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.AutoResize = false;
            this.label4.AutoUpdate = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.label4.BorderType = BorderType.none;
            this.label4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Hidden = false;
            this.label4.InternalBackgroundGradientAngle = 90F;
            this.label4.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label4.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label4.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(48, 41);
            this.label4.MouseShow = true;
            this.label4.Name = "label4";
            this.label4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.ObjectGroup = null;
            this.label4.ObjectIsArrangeable = false;
            this.label4.ObjectIsHidden = false;
            this.label4.ObjectIsScalable = false;
            this.label4.ObjectOrder = 0;
            this.label4.ShadowColor = System.Drawing.Color.Black;
            this.label4.Size = new System.Drawing.Size(87, 31);
            this.label4.TabIndex = 90;
            this.label4.TextColor = System.Drawing.Color.White;
            this.label4.TextValue = "YARDS";
            this.label4.UseInternalBackgroundGradient = false;
            this.label4.UseShadowedText = false;
            // 
            // label5
            // 
            this.label5.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.AutoResize = false;
            this.label5.AutoUpdate = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.label5.BorderType = BorderType.none;
            this.label5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label5.Hidden = false;
            this.label5.InternalBackgroundGradientAngle = 90F;
            this.label5.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label5.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label5.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(47, 84);
            this.label5.MouseShow = true;
            this.label5.Name = "label5";
            this.label5.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.ObjectGroup = null;
            this.label5.ObjectIsArrangeable = false;
            this.label5.ObjectIsHidden = false;
            this.label5.ObjectIsScalable = false;
            this.label5.ObjectOrder = 0;
            this.label5.ShadowColor = System.Drawing.Color.Black;
            this.label5.Size = new System.Drawing.Size(105, 31);
            this.label5.TabIndex = 91;
            this.label5.TextColor = System.Drawing.Color.White;
            this.label5.TextValue = "METERS";
            this.label5.UseInternalBackgroundGradient = false;
            this.label5.UseShadowedText = false;
            // 
            // label6
            // 
            this.label6.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.AutoResize = false;
            this.label6.AutoUpdate = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.label6.BorderType = BorderType.none;
            this.label6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label6.Hidden = false;
            this.label6.InternalBackgroundGradientAngle = 90F;
            this.label6.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label6.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label6.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(3, 3);
            this.label6.MouseShow = true;
            this.label6.Name = "label6";
            this.label6.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.ObjectGroup = null;
            this.label6.ObjectIsArrangeable = false;
            this.label6.ObjectIsHidden = false;
            this.label6.ObjectIsScalable = false;
            this.label6.ObjectOrder = 0;
            this.label6.ShadowColor = System.Drawing.Color.Black;
            this.label6.Size = new System.Drawing.Size(87, 31);
            this.label6.TabIndex = 91;
            this.label6.TextColor = System.Drawing.Color.White;
            this.label6.TextValue = "UNITS:";
            this.label6.UseInternalBackgroundGradient = false;
            this.label6.UseShadowedText = false;
            // 
            // label7
            // 
            this.label7.Alignment = System.Drawing.ContentAlignment.TopRight;
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoResize = false;
            this.label7.AutoUpdate = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.BorderInteriorColor = System.Drawing.Color.Black;
            this.label7.BorderType = BorderType.full;
            this.label7.Controls.Add(this.label6);
            this.label7.Controls.Add(this.yardsRadio);
            this.label7.Controls.Add(this.label5);
            this.label7.Controls.Add(this.meterRadio);
            this.label7.Controls.Add(this.label4);
            this.label7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label7.Hidden = false;
            this.label7.InternalBackgroundGradientAngle = 90F;
            this.label7.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label7.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label7.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(255, 14);
            this.label7.MouseShow = true;
            this.label7.Name = "label7";
            this.label7.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.ObjectGroup = null;
            this.label7.ObjectIsArrangeable = false;
            this.label7.ObjectIsHidden = false;
            this.label7.ObjectIsScalable = false;
            this.label7.ObjectOrder = 0;
            this.label7.ShadowColor = System.Drawing.Color.Black;
            this.label7.Size = new System.Drawing.Size(208, 124);
            this.label7.TabIndex = 92;
            this.label7.TextColor = System.Drawing.Color.White;
            this.label7.TextValue = "";
            this.label7.UseInternalBackgroundGradient = false;
            this.label7.UseShadowedText = false;
            // 
            // label8
            // 
            this.label8.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.AutoResize = false;
            this.label8.AutoUpdate = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.label8.BorderType = BorderType.full;
            this.label8.Controls.Add(this.label2);
            this.label8.Controls.Add(this.label7);
            this.label8.Controls.Add(this.label3);
            this.label8.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label8.Hidden = false;
            this.label8.InternalBackgroundGradientAngle = 90F;
            this.label8.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label8.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label8.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(11, 10);
            this.label8.MouseShow = true;
            this.label8.Name = "label8";
            this.label8.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.ObjectGroup = null;
            this.label8.ObjectIsArrangeable = false;
            this.label8.ObjectIsHidden = false;
            this.label8.ObjectIsScalable = false;
            this.label8.ObjectOrder = 0;
            this.label8.ShadowColor = System.Drawing.Color.Black;
            this.label8.Size = new System.Drawing.Size(483, 271);
            this.label8.TabIndex = 93;
            this.label8.TextColor = System.Drawing.Color.White;
            this.label8.TextValue = "";
            this.label8.UseInternalBackgroundGradient = false;
            this.label8.UseShadowedText = false;
            // 
            // LDCConditionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label8);
            this.InternalBackgroundGradientColor1 = System.Drawing.Color.DarkGreen;
            this.InternalBackgroundGradientColor2 = System.Drawing.Color.DarkGreen;
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "LDCConditionsControl";
            this.Size = new System.Drawing.Size(505, 291);
            this.fairwayLabel.ResumeLayout(false);
            this.label2.ResumeLayout(false);
            this.label3.ResumeLayout(false);
            this.label7.ResumeLayout(false);
            this.label8.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
