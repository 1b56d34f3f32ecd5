/*
 * Two status bars, one for golf and one for baseball, show the current selection on the left and
 * up to three selectors on the right. All three selectors are bound to the shared context. A
 * selector change writes the new value into the context and then raises its notification. The form
 * answers by calling the matching On*Changed method, which copies the context value back into the
 * control; updatingSelectors keeps that copy from being taken as a fresh user change. The
 * subclasses build the info text from item names through JoinNames, and LayoutSelectors places the
 * controls from right to left whenever the size or a Show* flag changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// The status bar of the statistics forms: on the left what is selected (a series, or a
    /// stroke with its row number), on the right the selectors the form shows: averages on or
    /// off, the normalization dialog, and the club fitting optimization method. The selectors
    /// change the context and raise its notifications; the form calls On*Changed back so the bar
    /// follows the context.
    /// </summary>
    public abstract class StatusBarBase : GUIBase
    {
        /// <summary>
        /// Gap in pixels around the bar's edges and between neighbouring selectors.
        /// </summary>
        private const int SPACING = 6;

        protected Label labelInfo;
        private CheckBox checkBoxAverage;
        private Label labelAverage;
        private Button buttonNormalize;
        private ComboBoxGALVOTIX comboBoxOptimize;

        private bool showAverageSelector = true;
        private bool showNormalizeSelector = true;
        private bool showOptimizeSelector = true;
        /// <summary>
        /// True only while an On*Changed method writes a context value into a selector, so the
        /// change handlers skip it and do not write the value back or notify again.
        /// </summary>
        private bool updatingSelectors;

        protected StatusBarBase()
        {
            // The combo box is created here, so the enum names can only be added after this call.
            // They are added as plain strings in declaration order, and
            // comboBoxOptimize_SelectionChangeCommitted turns them back into the enum with
            // Enum.Parse.
            InitializeComponent();
            foreach (string method in Enum.GetNames(typeof(LaunchOptimizationMethod)))
                comboBoxOptimize.Items.Add(method);
        }

        /// <summary>
        /// Each Show* setter lays the bar out again at once, so a hidden selector's width goes
        /// straight to the info label.
        /// </summary>
        public bool ShowAverageSelector
        {
            get { return showAverageSelector; }
            set
            {
                showAverageSelector = value;
                LayoutSelectors();
            }
        }

        public bool ShowNormalizeSelector
        {
            get { return showNormalizeSelector; }
            set
            {
                showNormalizeSelector = value;
                LayoutSelectors();
            }
        }

        public bool ShowOptimizeSelector
        {
            get { return showOptimizeSelector; }
            set
            {
                showOptimizeSelector = value;
                LayoutSelectors();
            }
        }

        public void ClearInfo()
        {
            labelInfo.TextValue = "";
        }

        public void OnShowAveragesChanged()
        {
            // Without a bound context there is nothing to mirror, and the checkbox keeps its
            // current state.
            if (context == null)
                return;
            // The guard stops checkBoxAverage_CheckChanged from writing the value back and calling
            // NotifyShowAverages again.
            updatingSelectors = true;
            checkBoxAverage.Checked = context.ShowAverages;
            updatingSelectors = false;
        }

        /// <summary>
        /// The normalize selector is highlighted while normalized data is shown.
        /// </summary>
        public void OnNormalizedParametersChanged()
        {
            if (context == null)
                return;
            buttonNormalize.Highlight = context.StrokeDataType == StrokeDataType.Normalized;
        }

        public void OnOptimizerParametersChanged()
        {
            if (context == null)
                return;
            // Same guard as for averages, so setting SelectedItem is not committed back into the
            // context.
            updatingSelectors = true;
            comboBoxOptimize.SelectedItem = context.ClubFittingOptimizationMethod.ToString();
            updatingSelectors = false;
        }

        /// <summary>
        /// "Player / club / ball" (or the baseball items) from the names given; missing items are
        /// left out.
        /// </summary>
        protected static string JoinNames(params string[] names)
        {
            // Null and empty names are dropped before joining, so ("Player", null, "Ball") gives
            // "Player / Ball" and all-missing input gives "".
            return string.Join(" / ", Array.FindAll(names, name => !string.IsNullOrEmpty(name)));
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The designer has no context. At run time the selectors are filled once from the
            // context when the control is created, because the notifications only cover later
            // changes.
            if (DesignMode)
                return;
            OnShowAveragesChanged();
            OnNormalizedParametersChanged();
            OnOptimizerParametersChanged();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutSelectors();
        }

        /// <summary>
        /// The shown selectors line up from the right edge; the info takes the rest.
        /// </summary>
        private void LayoutSelectors()
        {
            // There is nothing to place until InitializeComponent has created the controls.
            if (labelInfo == null)
                return;
            // Example with the 1024 × 50 default: right starts at 1018 and height is 38. The combo
            // box covers 818–1018, the button 652–812, the label 526–646 and the checkbox 488–526,
            // which leaves labelInfo 476 pixels wide starting at 6.
            int right = Width - SPACING;
            // The height is kept at 1 or more even when the bar is shorter than the two margins.
            int height = Math.Max(Height - 2 * SPACING, 1);

            comboBoxOptimize.Visible = showOptimizeSelector;
            if (showOptimizeSelector)
            {
                comboBoxOptimize.SetBounds(right - 200, SPACING, 200, height);
                right = comboBoxOptimize.Left - SPACING;
            }
            buttonNormalize.Visible = showNormalizeSelector;
            if (showNormalizeSelector)
            {
                buttonNormalize.SetBounds(right - 160, SPACING, 160, height);
                right = buttonNormalize.Left - SPACING;
            }
            checkBoxAverage.Visible = labelAverage.Visible = showAverageSelector;
            if (showAverageSelector)
            {
                labelAverage.SetBounds(right - 120, SPACING, 120, height);
                // The checkbox is a square as wide as the bar's inner height, placed directly left
                // of its label with no gap.
                checkBoxAverage.SetBounds(labelAverage.Left - height, SPACING, height, height);
                right = checkBoxAverage.Left - SPACING;
            }
            // The width never drops below 1, even when the selectors take up the whole bar.
            labelInfo.SetBounds(SPACING, SPACING, Math.Max(right - SPACING, 1), height);
        }

        private void checkBoxAverage_CheckChanged(object sender, EventArgs e)
        {
            if (updatingSelectors || context == null)
                return;
            // The value is stored before the notification is raised, so listeners read the new
            // state.
            context.ShowAverages = checkBoxAverage.Checked;
            context.NotifyShowAverages();
        }

        private void buttonNormalize_Click(object sender, EventArgs e)
        {
            if (context != null)
                context.NotifyShowNormalizationDialog();
        }

        private void comboBoxOptimize_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A commit with nothing selected is ignored.
            if (updatingSelectors || context == null || comboBoxOptimize.SelectedItem == null)
                return;
            // The items were filled from Enum.GetNames, so the parse gets one of the enum's own
            // names.
            context.ClubFittingOptimizationMethod =
                (LaunchOptimizationMethod)Enum.Parse(typeof(LaunchOptimizationMethod), comboBoxOptimize.SelectedItem.ToString());
            context.NotifyOptimizerParameters();
        }

        private void InitializeComponent()
        {
            this.labelInfo = new GALVOTIX.Graphics.Controls.Label();
            this.checkBoxAverage = new GALVOTIX.Graphics.Controls.CheckBox();
            this.labelAverage = new GALVOTIX.Graphics.Controls.Label();
            this.buttonNormalize = new GALVOTIX.Graphics.Controls.Button();
            this.comboBoxOptimize = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelInfo.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.labelInfo.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.TextColor = System.Drawing.Color.White;
            this.labelInfo.UseShadowedText = true;
            // 
            // checkBoxAverage
            // 
            this.checkBoxAverage.Checked = false;
            this.checkBoxAverage.Name = "checkBoxAverage";
            this.checkBoxAverage.CheckChanged += new ChangedEventHandler(this.checkBoxAverage_CheckChanged);
            // 
            // labelAverage
            // 
            this.labelAverage.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAverage.BackColor = System.Drawing.Color.Transparent;
            this.labelAverage.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.labelAverage.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelAverage.Name = "labelAverage";
            this.labelAverage.TextColor = System.Drawing.Color.White;
            this.labelAverage.TextValue = "AVERAGE";
            // 
            // buttonNormalize
            // 
            this.buttonNormalize.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonNormalize.BText = "NORMALIZE";
            this.buttonNormalize.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.buttonNormalize.Name = "buttonNormalize";
            this.buttonNormalize.Click += new System.EventHandler(this.buttonNormalize_Click);
            // 
            // comboBoxOptimize
            // 
            this.comboBoxOptimize.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboBoxOptimize.FitToFont = false;
            this.comboBoxOptimize.Mode = ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            this.comboBoxOptimize.Name = "comboBoxOptimize";
            this.comboBoxOptimize.SelectionChangeCommitted += new System.EventHandler(this.comboBoxOptimize_SelectionChangeCommitted);
            // 
            // StatusBarBase
            // 
            this.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 42, 0);
            this.BorderType = GALVOTIX.Graphics.Controls.BorderType.top;
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.checkBoxAverage);
            this.Controls.Add(this.labelAverage);
            this.Controls.Add(this.buttonNormalize);
            this.Controls.Add(this.comboBoxOptimize);
            this.Name = "StatusBar";
            this.Size = new System.Drawing.Size(1024, 50);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Status bar of the golf statistics: player, club and ball of the selection.
    /// </summary>
    public class StatusBarGolf : StatusBarBase
    {
        public void SetInfo(StrokeSeries series)
        {
            // A null series clears the label. A missing player, club or ball becomes null and is
            // then dropped by JoinNames.
            labelInfo.TextValue = series == null ? "" :
                JoinNames(series.GolfPlayer == null ? null : series.GolfPlayer.Name, series.GolfClub == null ? null : series.GolfClub.Name,
                          series.GolfBall == null ? null : series.GolfBall.Name);
        }

        public void SetInfo(string rowNo, Stroke stroke)
        {
            GALVOTIX.SyvaTro.Data.Conditions.Golf.GolfConditions conditions = stroke == null ? null : stroke.StrokeConditionsGolf;
            // The row number is always shown, so row "12" with no stroke gives "#12  ", and with
            // full conditions it gives "#12  Player / Club / Ball".
            labelInfo.TextValue = "#" + rowNo + "  " + (conditions == null ? "" :
                JoinNames(conditions.Player == null ? null : conditions.Player.Name, conditions.Club == null ? null : conditions.Club.Name,
                          conditions.Ball == null ? null : conditions.Ball.Name));
        }
    }

    /// <summary>
    /// Status bar of the baseball statistics: pitcher, batter, bat and ball of the selection.
    /// </summary>
    public class StatusBarBaseball : StatusBarBase
    {
        public void SetInfo(StrokeSeries series)
        {
            // Works like the golf version but with four items, in the order pitcher, batter, bat,
            // ball.
            labelInfo.TextValue = series == null ? "" :
                JoinNames(series.Pitcher == null ? null : series.Pitcher.Name, series.Batter == null ? null : series.Batter.Name,
                          series.BaseballBat == null ? null : series.BaseballBat.Name, series.BaseballBall == null ? null : series.BaseballBall.Name);
        }

        public void SetInfo(string rowNo, Stroke stroke)
        {
            GALVOTIX.SyvaTro.Data.Conditions.Baseball.BaseballConditions conditions = stroke == null ? null : stroke.StrokeConditionsBaseball;
            // The "#row" prefix stays even when the stroke or its baseball conditions are null.
            labelInfo.TextValue = "#" + rowNo + "  " + (conditions == null ? "" :
                JoinNames(conditions.Pitcher == null ? null : conditions.Pitcher.Name, conditions.Batter == null ? null : conditions.Batter.Name,
                          conditions.Bat == null ? null : conditions.Bat.Name, conditions.Ball == null ? null : conditions.Ball.Name));
        }
    }
}
