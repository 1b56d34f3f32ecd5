/*
 * Runs a report-setup dialog. On load it lists the application's reports in cboReportType, loads
 * the first report's default part selections into six boolean flags, shows or hides each part
 * according to what that report allows, and picks preview images by session type. The flags hold
 * the dialog's working state: checkbox handlers toggle them, UpdateCheckboxes pushes them into the
 * boxes and recomputes the check-all box, and UpdateSelected makes the preview pictures follow
 * them. Changing the report type reloads the flags from that report, and for items whose text is
 * EVENT or PLAYER it shows the group picker. OK or CANCEL only records a FormResult and hides the
 * form, so the caller reads the results from the still-live instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Graphics.Windows.Properties;
using LabelControl = GALVOTIX.Graphics.Controls.Label;

// ReSharper disable once CheckNamespace
namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Lets the user choose the report type, the parts to include and, for contest sessions, the
    /// player group. The choices are exposed through properties after the form hides.
    /// </summary>
    public class ReportPartsSelector : BaseForm
    {
        #region private
        /// <summary>
        /// These defaults match the designer's initial check states: only summary starts checked.
        /// </summary>
        private bool bSummary = true;
        /// <summary>
        /// Like the other part flags here, this is the dialog's working value for one report part.
        /// Load overwrites the flags from the chosen report, so values set before the form loads do
        /// not last.
        /// </summary>
        private bool bTrajectory = false;
        private bool bBall = false;
        private bool bDetails = false;
        private bool bNotes = false;
        /// <summary>
        /// Only the check-all catch-all branch and the benchmarking box handler can set this true.
        /// While it is true, UpdateCheckboxes requires all six flags before it checks chkAll.
        /// </summary>
        private bool bBenchmarking = false;
        /// <summary>
        /// Null until OK is pressed with at least one group listed. A caller may preset it, and
        /// that value survives OK when the group list is empty.
        /// </summary>
        private string eventGroupName;
        /// <summary>
        /// Starts as an empty list, so the parameterless constructor's group scan finds nothing.
        /// The setter stores the caller's list itself.
        /// </summary>
        private List<Stroke> selectedStrokes = new List<Stroke>();
        /// <summary>
        /// Null until Load runs FillReportType. UpdateCheckboxes, UpdatePictures and the check-all
        /// handler all dereference it, so none of them may run before Load.
        /// </summary>
        private IApplicationReportSettings currentApplicationReportSettings;
        #endregion

        #region control variables
        private Controls.CheckBox chkSummary;
        private LabelControl lblSummary;
        private LabelControl lblBallDispersion;
        private Controls.CheckBox chkBallDispersion;
        private LabelControl lblTrajectoryDispersion;
        private Controls.CheckBox chkTrajectoryDispersion;
        private LabelControl lblShotDetails;
        private Controls.CheckBox chkShotDetails;
        /// <summary>
        /// Title label across the top of the form.
        /// </summary>
        private LabelControl label6;
        /// <summary>
        /// The OK button. Its click handler records OK and reads the chosen group.
        /// </summary>
        private Controls.Button button1;
        private PictureBox picSummary;
        private PictureBox picDetails;
        private PictureBox picBallDispersion;
        private PictureBox picTrajecory;
        private Controls.Button btnClose;
        private LabelControl lblNotes;
        private Controls.CheckBox chkNotes;
        /// <summary>
        /// Framed label that contains the part checkboxes, their labels and the preview pictures.
        /// </summary>
        private LabelControl label1;
        private Controls.CheckBox chkBenchmarking;
        private LabelControl lblBenchmarking;
        /// <summary>
        /// Check-all box in the top strip. Its checked state is recomputed by UpdateCheckboxes from
        /// the flags.
        /// </summary>
        private Controls.CheckBox chkAll;
        private LabelControl label9;
        /// <summary>
        /// Framed label that holds the check-all box and the report-type and group pickers.
        /// </summary>
        private LabelControl label10;
        private LabelControl lblReportType;
        /// <summary>
        /// Its items are the report settings objects themselves, so the displayed text and the
        /// EVENT/PLAYER test both come from their ToString.
        /// </summary>
        private ComboBoxGALVOTIX cboReportType;
        private LabelControl lblGroupType;
        /// <summary>
        /// Hidden by the designer. Only a committed report-type selection can show it.
        /// </summary>
        private ComboBoxGALVOTIX cboGroup;
        #endregion

        #region Public
        /// <summary>
        /// Used when no strokes are given. If the group picker is filled here, it gets no entries.
        /// </summary>
        public ReportPartsSelector()
        {
            InitializeComponent();

            // Here the group list is built from the initially empty stroke list.
            UpdateComboBoxGroup();
        }

        /// <summary>
        /// Constructor that takes in the selected strokes to perform group search on			
        /// </summary>
        /// <param name="lstSelectedStrokes"></param>
        public ReportPartsSelector(List<Stroke> lstSelectedStrokes)
        {
            InitializeComponent();

            // The setter keeps this exact list. A null argument therefore leaves SelectedStrokes
            // null, and the group scan below throws when it iterates it for a contest session.
            SelectedStrokes = lstSelectedStrokes;
            // This must run after SelectedStrokes is assigned, because the group names are taken
            // from those strokes.
            UpdateComboBoxGroup();
        }

        /// <summary>
        /// Returns the strokes that are currently selected in this dialog
        /// </summary>
        public List<Stroke> SelectedStrokes
        {
            // Returns the same list instance that was passed in, not a copy.
            get { return selectedStrokes; }
            set { selectedStrokes = value; }
        }

        /// <summary>
        /// Returns the report settings that are currently selected in this dialog
        /// </summary>
        public IApplicationReportSettings ReportSettings
        {
            // Read-only. It is set by FillReportType and by each report-type change, and it stays
            // null if the form never loads.
            get { return currentApplicationReportSettings; }
        }

        /// <summary>
        /// Turns on or off the 'Summary' report option
        /// </summary>
        public bool ShowReportSummary
        {
            // Setting this after Load changes only the flag. The checkbox is not updated here, and
            // UpdateSelected must be called to refresh the picture.
            get { return bSummary; }
            set { bSummary = value; }
        }

        /// <summary>
        /// Turns on or off the 'Ball Competition' report option
        /// </summary>
        public bool ShowReportBall
        {
            get { return bBall; }
            set { bBall = value; }
        }

        /// <summary>
        /// This is set when OK is pressed and the group list is not empty.
        /// </summary>
        public string EventGroupName
        {
            get { return eventGroupName; }
            set { eventGroupName = value; }
        }

        /// <summary>
        /// Turns on or off the 'Trajectory Competition' report option
        /// </summary>
        public bool ShowReportTrajectory
        {
            get { return bTrajectory; }
            set { bTrajectory = value; }
        }

        /// <summary>
        /// Turns on or off the 'Details' report option
        /// </summary>
        public bool ShowReportDetails
        {
            get { return bDetails; }
            set { bDetails = value; }
        }

        /// <summary>
        /// Turns on or off the 'Notes' report option
        /// </summary>
        public bool ShowReportNotes
        {
            get { return bNotes; }
            set { bNotes = value; }
        }

        /// <summary>
        /// Turns on or off the 'Benchmarking' report option
        /// </summary>
        public bool ShowReportBenchmarking
        {
            get { return bBenchmarking; }
            set { bBenchmarking = value; }
        }

        /// <summary>
        /// Updates pictures to indicate if options are selected
        /// </summary>
        public void UpdateSelected()
        {
            // Visible is assigned only when it differs. Notes and benchmarking have no preview
            // picture.
            if (picSummary.Visible != bSummary)
                picSummary.Visible = bSummary;

            // Checkbox states are not touched here. UpdateCheckboxes is the counterpart that
            // pushes the flags into the boxes.
            if (picBallDispersion.Visible != bBall)
                picBallDispersion.Visible = bBall;

            if (picTrajecory.Visible != bTrajectory)
                picTrajecory.Visible = bTrajectory;

            if (picDetails.Visible != bDetails)
                picDetails.Visible = bDetails;
        }
        #endregion Public

        #region Private

        /// <summary>
        /// Pushes the six flags into their boxes and sets chkAll from them. ReportSettings must be
        /// non-null, because its Name picks the rule.
        /// </summary>
        private void UpdateCheckboxes()
        {
            SetCheckbox(chkSummary, bSummary);
            SetCheckbox(chkTrajectoryDispersion, bTrajectory);
            SetCheckbox(chkBallDispersion, bBall);
            SetCheckbox(chkShotDetails, bDetails);
            SetCheckbox(chkNotes, bNotes);
            SetCheckbox(chkBenchmarking, bBenchmarking);

            // Which parts count toward "all" depends on the report. With benchmarking on, all six
            // flags must be set. For EVENT, only summary and trajectory count. For PLAYER, only
            // summary counts. Otherwise the five parts other than benchmarking count. For example,
            // an EVENT report with summary and trajectory checked but ball off still shows chkAll
            // checked.
            bool bAllSelected = bSummary && bTrajectory && bBall && bDetails && bNotes;

            // Contains is a case-sensitive substring test, and EVENT is tested before PLAYER, so a
            // name holding both follows the EVENT rule. For a PLAYER report with benchmarking off,
            // summary alone decides: summary on with every other part off still checks chkAll.
            if (bBenchmarking)
                bAllSelected = bSummary && bTrajectory && bBall && bDetails && bNotes && bBenchmarking;
            else if (ReportSettings.Name.Contains("EVENT"))
                bAllSelected = bSummary && bTrajectory;
            else if (ReportSettings.Name.Contains("PLAYER"))
                bAllSelected =  bSummary;

            // Assigned on every call, unlike the part boxes, which SetCheckbox skips when they
            // already match.
            chkAll.Checked = bAllSelected;
        }

        /// <summary>
        /// Public, so a caller that replaces SelectedStrokes after construction can call it again
        /// to rebuild the picker. It reads the session type from Context.Instance, while
        /// UpdatePictures reads it from context.CurrentApplicationSettings.
        /// </summary>
        public void UpdateComboBoxGroup()
        {
            // Groups are offered only for closest-to-target and longest-drive sessions. For other
            // session types, cboGroup stays empty, so OK leaves EventGroupName unchanged.
            if (Context.Instance.CurrentSessionType == SessionType.NTPClosestToTarget || Context.Instance.CurrentSessionType == SessionType.LDCLongestDriveContest)
            {
                // Clearing first keeps repeated calls from duplicating entries.
                cboGroup.Items.Clear();

                cboGroup.Items.AddRange(GetGroupsNames().ToArray());

                // Selecting the first name gives OK a group to read even if the user never opens
                // the picker.
                cboGroup.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns the distinct GroupName values in first-seen order. For example, strokes in
        /// groups A, B, A give A, B. A null GroupName is kept once like any other value.
        /// </summary>
        private List<string> GetGroupsNames()
        {
            // List.Contains compares strings by value and case, so A and a become two groups. Each
            // check scans the names found so far.
            List<string> lstGroups = new List<string>();
            // SelectedStrokes must not be null here, or the foreach throws.
            foreach (Stroke stroke in SelectedStrokes)
            {
                if (!lstGroups.Contains(stroke.GroupName))
                {
                    lstGroups.Add(stroke.GroupName);
                }

            }

            return lstGroups;
        }

        /// <summary>
        /// For the pictures, only the Enabled state set here lasts, because UpdateSelected later
        /// resets their Visible from the flags. Checkboxes and labels keep both states set here.
        /// </summary>
        private void UpdatePictures()
        {
            // Hides and disables each part the selected report does not allow. Notes and
            // benchmarking pass null because they have no preview picture.
            OptionAvailable(currentApplicationReportSettings.PartSelectionsDispersionAllowed, chkBallDispersion, lblBallDispersion, picBallDispersion);
            OptionAvailable(currentApplicationReportSettings.PartSelectionsNotesAllowed, chkNotes, lblNotes, null);
            OptionAvailable(currentApplicationReportSettings.PartSelectionsShotDetailsAllowed, chkShotDetails, lblShotDetails, picDetails);
            OptionAvailable(currentApplicationReportSettings.PartSelectionsSummaryAllowed, chkSummary, lblSummary, picSummary);
            OptionAvailable(currentApplicationReportSettings.PartSelectionsTrajectoryAllowed, chkTrajectoryDispersion, lblTrajectoryDispersion, picTrajecory);
            // Benchmarking is never offered, whatever the report settings say.
            OptionAvailable(false, chkBenchmarking, lblBenchmarking, null);

            // Session types not listed here keep the designer's SA_ images.
            if (context.CurrentApplicationSettings.SessionType == SessionType.Fitting)
            {
                // Images are chosen from context.CurrentApplicationSettings.SessionType, not from
                // the Context.Instance value that UpdateComboBoxGroup uses.
                picTrajecory.BackgroundImage = Resources.FYD_Trajectory;
                picBallDispersion.BackgroundImage = Resources.FYD_Dispersion;
                picDetails.BackgroundImage = Resources.FYD_Shot_Details;
                picSummary.BackgroundImage = Resources.FYD_Summary;
            }
            else if (SessionType.Demo == context.CurrentApplicationSettings.SessionType)
            {
                picTrajecory.BackgroundImage = Resources.CM_Trajectory;
                picBallDispersion.BackgroundImage = Resources.CM_Dispersion;
                picDetails.BackgroundImage = Resources.CM_Shot_Details;
                picSummary.BackgroundImage = Resources.CM_Summary;
            }
            else if (SessionType.CombinePartner == context.CurrentApplicationSettings.SessionType || SessionType.CombineProfessional == context.CurrentApplicationSettings.SessionType)
            {
                picTrajecory.BackgroundImage = Resources.GA_Trajectory;
                picBallDispersion.BackgroundImage = Resources.GA_Dispersion;
                picDetails.BackgroundImage = Resources.GA_Shot_Details;
                picSummary.BackgroundImage = Resources.GA_Summary;
            }
            else if (SessionType.NTPClosestToTarget == context.CurrentApplicationSettings.SessionType)
            {
                // EVENT and PLAYER variants replace only some previews. The remaining pictures
                // keep whatever image they had before, either the designer's SA_ image or one from
                // an earlier report selection.
                if (ReportSettings.Name.Contains("EVENT"))
                {
                    // A report Name that contains both EVENT and PLAYER takes this branch, because
                    // EVENT is tested first.
                    picTrajecory.BackgroundImage = Resources.NTPC_EventTrajectory;
                    picSummary.BackgroundImage = Resources.NTPC_EventLeaderboard;

                }
                else if (ReportSettings.Name.Contains("PLAYER"))
                {
                    picSummary.BackgroundImage = Resources.NTPC_Player;

                }
                else
                {
                    // Any other report Name in this session replaces all four previews.
                    picTrajecory.BackgroundImage = Resources.NTPC_Trajectory;
                    picBallDispersion.BackgroundImage = Resources.NTPC_Dispersion;
                    picDetails.BackgroundImage = Resources.NTPC_Shot_Details;
                    picSummary.BackgroundImage = Resources.NTPC_Summary;
                }
            }
            else if (SessionType.LDCLongestDriveContest == context.CurrentApplicationSettings.SessionType)
            {
                // Same branching as the closest-to-target case, using the longest-drive image set.
                if (ReportSettings.Name.Contains("EVENT"))
                {
                    picTrajecory.BackgroundImage = Resources.LDC_EventTrajectory;
                    picSummary.BackgroundImage = Resources.LDC_EventLeaderboard;
                }
                else if (ReportSettings.Name.Contains("PLAYER"))
                {
                    picSummary.BackgroundImage = Resources.LDC_Player;

                }
                else
                {
                    picTrajecory.BackgroundImage = Resources.LDC_Trajectory;
                    picBallDispersion.BackgroundImage = Resources.LDC_Dispersion;
                    picDetails.BackgroundImage = Resources.LDC_Shot_Details;
                    picSummary.BackgroundImage = Resources.LDC_Summary;
                }
            }

        }

        /// <summary>
        /// Lists every report in cboReportType and makes the first one current. Load then copies
        /// that report's defaults into the flags through UpdateCurrentApplicationReportSettings.
        /// </summary>
        private void FillReportType()
        {
            // An empty report list throws here, so everything after it can index Reports[0].
            if (0 >= currentApplicationSettings.Reports.Count)
                throw new ApplicationReportDoesNotExistException();

            // Clearing first lets a second call rebuild the list without duplicates.
            cboReportType.Items.Clear();

            // The declared loop type makes foreach cast each entry to ApplicationReportSettings,
            // so an entry of any other implementing type would throw InvalidCastException.
            foreach (ApplicationReportSettings reportSettings in currentApplicationSettings.Reports)
            {
                cboReportType.Items.Add(reportSettings);
            }

            // Update settings
            cboReportType.SelectedIndex = 0;
            // Assigned directly so that ReportSettings is valid before
            // UpdateCurrentApplicationReportSettings copies its defaults into the flags.
            currentApplicationReportSettings = currentApplicationSettings.Reports[0];

            cboReportType.Enabled = (0 < currentApplicationSettings.Reports.Count);
        }

        /// <summary>
        /// Makes the combo's selected report current and resets all six flags to its checked
        /// defaults, discarding whatever the user had ticked.
        /// </summary>
        private void UpdateCurrentApplicationReportSettings()
        {
            if (0 >= currentApplicationSettings.Reports.Count)
                throw new ApplicationReportDoesNotExistException();

            // A SelectedIndex of -1 (nothing selected) is clamped to 0, so the first report is
            // used.
            int nIndex = Math.Max(0, cboReportType.SelectedIndex);

            // Relies on SelectedIndex staying below Reports.Count. That holds while the combo's
            // items are exactly the list FillReportType added.
            currentApplicationReportSettings = currentApplicationSettings.Reports[nIndex];

            bSummary = currentApplicationReportSettings.PartSelectionsSummaryChecked;
            bTrajectory = currentApplicationReportSettings.PartSelectionsTrajectoryChecked;
            bBall = currentApplicationReportSettings.PartSelectionsDispersionChecked;
            bDetails = currentApplicationReportSettings.PartSelectionsShotDetailsChecked;
            bNotes = currentApplicationReportSettings.PartSelectionsNotesChecked;
            // Benchmarking is not stored in the report settings, so every report change turns it
            // off.
            bBenchmarking = false; // Default to false.
        }

        #region method for setting the control divs
        /// <summary>
        /// Assigns only when the value differs, so a box that already matches is left untouched.
        /// </summary>
        private static void SetCheckbox(Controls.CheckBox cb, bool bVal)
        {
            if (cb.Checked != bVal)
            {
                cb.Checked = bVal;
            }
        }

        /// <summary>
        /// pictureBox may be null for options without a preview. The checkbox and label must not be
        /// null.
        /// </summary>
        private static void OptionAvailable(bool bAvailable, Control checkBox, Control label, Control pictureBox)
        {
            checkBox.Enabled = bAvailable;
            checkBox.Visible = bAvailable;

            label.Enabled = bAvailable;
            label.Visible = bAvailable;

            if (pictureBox != null)
            {
                pictureBox.Enabled = bAvailable;
                pictureBox.Visible = bAvailable;
            }
        }
        #endregion method for setting the control divs
        #endregion Private

        #region Event Handlers

        /// <summary>
        /// WinForms raises Load once, before the form is first shown. A later Show after Hide does
        /// not repeat it, so the flags persist between showings.
        /// </summary>
        private void ReportPartsSelector_Load(object sender, EventArgs e)
        {
            // The order matters. FillReportType picks the report, its checked defaults are then
            // loaded, and UpdatePictures needs the report's allowed parts and Name.
            // UpdateCheckboxes pushes the flags into the boxes, and UpdateSelected runs last so
            // picture visibility ends up matching the flags.
            FillReportType();
            UpdateCurrentApplicationReportSettings();
            UpdatePictures();
            UpdateCheckboxes();
            UpdateSelected();
            this.BringToFront();
        }

        private void chkSummary_checkChanged(object sender, EventArgs e)
        {
            // Each handler flips its flag instead of reading the box, so the flag must always
            // equal the box's state. Code that changes a box must set the matching flag too, or
            // every later toggle is inverted.
            bSummary = !bSummary;
            // Only this part's picture is refreshed. chkAll is not recomputed on a single toggle,
            // so it can disagree with the parts until UpdateCheckboxes runs again.
            UpdateSelected();
        }

        private void chkBallDispersion_checkChanged(object sender, EventArgs e)
        {
            bBall = !bBall;
            UpdateSelected();
        }

        private void chkTrajectoryDispersion_checkChanged(object sender, EventArgs e)
        {
            bTrajectory = !bTrajectory;
            UpdateSelected();
        }

        private void chkShotDetails_checkChanged(object sender, EventArgs e)
        {
            bDetails = !bDetails;
            UpdateSelected();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            FormResult = new FormManager.FormResult(FormManager.FormNavigation.OK);

            // The group is read only when the list has entries. Otherwise EventGroupName keeps
            // whatever value it had.
            if (cboGroup.Items.Count > 0)
            {
                // The group is read even while cboGroup is hidden for reports that are neither
                // EVENT nor PLAYER, so those reports still return the selected group.
                eventGroupName = cboGroup.SelectedItem.ToString();
            }

            // Hide rather than Close keeps the instance undisposed, so the caller can still read
            // the selected flags, ReportSettings and EventGroupName.
            Hide();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // CANCEL leaves every flag and EventGroupName as the user last set them. The caller
            // must check FormResult to know whether to ignore them.
            FormResult = new FormManager.FormResult(FormManager.FormNavigation.CANCEL);
            Hide();
        }

        private void chkNotes_checkChanged(object sender, EventArgs e)
        {
            bNotes = !bNotes;
            UpdateSelected();
        }

        /// <summary>
        /// Call when Benchmarking CheckBox is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkBenchmarking_CheckChanged(object sender, EventArgs e)
        {
            // Benchmarking has no preview picture, so UpdateSelected changes nothing visible for
            // this toggle.
            bBenchmarking = !bBenchmarking;
            UpdateSelected();
        }

        /// <summary>
        /// When PartSelectionsEnabled is false, nothing happens, so chkAll stays in its new state
        /// while every part keeps its own.
        /// </summary>
        private void chkAll_CheckChanged(object sender, EventArgs e)
        {

            if (currentApplicationReportSettings.PartSelectionsEnabled)
            {
                // event summary and event trajectory only
                if (ReportSettings.Name.Contains("EVENT"))
                {
                    // Only summary and trajectory follow chkAll here. Ball, details, notes and
                    // benchmarking keep their values.
                    bSummary = chkAll.Checked;
                    chkSummary.Checked = bSummary;
                    bTrajectory = chkAll.Checked;
                    chkTrajectoryDispersion.Checked = bTrajectory;
                }
                // player place summary only
                else if (ReportSettings.Name.Contains("PLAYER"))
                {
                    // Summary is flipped from its own box rather than copied from chkAll. The
                    // result matches chkAll only if the two boxes agreed before the click, and
                    // single part toggles do not recompute chkAll.
                    bSummary = !chkSummary.Checked;
                    chkSummary.Checked = bSummary;
                }
                else
                {
                    // Other reports copy chkAll into every part, including benchmarking, which
                    // UpdatePictures always hides.
                    bSummary = chkAll.Checked;
                    bTrajectory = chkAll.Checked;
                    bBall = chkAll.Checked;
                    bDetails = chkAll.Checked;
                    bNotes = chkAll.Checked;
                    bBenchmarking = chkAll.Checked;
                }

                // UpdateCheckboxes then recomputes chkAll by the same report-name rules, and
                // UpdateSelected refreshes the pictures.
                UpdateCheckboxes();
                UpdateSelected();
            }
        }

        /// <summary>
        /// Same refresh sequence as Load but without FillReportType, so the user's ticks are
        /// replaced by the new report's defaults.
        /// </summary>
        private void cboReportType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateCurrentApplicationReportSettings();
            UpdatePictures();
            UpdateCheckboxes();
            UpdateSelected();

            // The group picker appears only when the item's text is exactly EVENT or PLAYER. The
            // picture and checkbox logic elsewhere uses Contains on the report Name instead.
            if (cboReportType.SelectedItem.ToString() == "EVENT" || cboReportType.SelectedItem.ToString() == "PLAYER")
            {
                cboGroup.Visible = true;
                lblGroupType.Visible = true;
                // At 200 wide, the box starting at x 427 ends at 627, just left of the group label
                // at x 637. At 430 wide it would run to 857 over the group controls, which is
                // acceptable only while they are hidden.
                cboReportType.Size = new Size(200, 45);
            }
            else
            {
                // Hiding the group picker neither clears its items nor resets EventGroupName.
                cboGroup.Visible = false;
                lblGroupType.Visible = false;
                cboReportType.Size = new Size(430, 45);
            }
        }

        /// <summary>
        /// Responds to key press for certain control inputs
        /// </summary>
        /// <param name="e">
        /// Key press event parameters
        /// </param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Escape behaves like CANCEL unless another handler has already marked the key as
            // handled.
            if ((e.KeyCode == Keys.Escape) && (!e.Handled))
            {
                FormResult = new FormManager.FormResult(FormManager.FormNavigation.CANCEL);
                Hide();
            }
        }
        #endregion Event Handlers

        #region Windows Designer Code

        #region private
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases components when disposing, then lets the base form release its controls.
        /// Because OK, CANCEL and Escape only hide the form, it is disposed only when something
        /// else closes or disposes it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
          if (disposing && (components != null))
          {
            components.Dispose();
          }
          base.Dispose(disposing);
        }
        #endregion private

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSummary = new GALVOTIX.Graphics.Controls.Label();
            this.lblBallDispersion = new GALVOTIX.Graphics.Controls.Label();
            this.lblTrajectoryDispersion = new GALVOTIX.Graphics.Controls.Label();
            this.lblShotDetails = new GALVOTIX.Graphics.Controls.Label();
            this.label6 = new GALVOTIX.Graphics.Controls.Label();
            this.button1 = new GALVOTIX.Graphics.Controls.Button();
            this.btnClose = new GALVOTIX.Graphics.Controls.Button();
            this.picSummary = new System.Windows.Forms.PictureBox();
            this.picTrajecory = new System.Windows.Forms.PictureBox();
            this.picBallDispersion = new System.Windows.Forms.PictureBox();
            this.picDetails = new System.Windows.Forms.PictureBox();
            this.chkShotDetails = new GALVOTIX.Graphics.Controls.CheckBox();
            this.chkTrajectoryDispersion = new GALVOTIX.Graphics.Controls.CheckBox();
            this.chkBallDispersion = new GALVOTIX.Graphics.Controls.CheckBox();
            this.chkSummary = new GALVOTIX.Graphics.Controls.CheckBox();
            this.lblNotes = new GALVOTIX.Graphics.Controls.Label();
            this.chkNotes = new GALVOTIX.Graphics.Controls.CheckBox();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.chkBenchmarking = new GALVOTIX.Graphics.Controls.CheckBox();
            this.label10 = new GALVOTIX.Graphics.Controls.Label();
            this.cboGroup = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.lblGroupType = new GALVOTIX.Graphics.Controls.Label();
            this.cboReportType = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.lblReportType = new GALVOTIX.Graphics.Controls.Label();
            this.chkAll = new GALVOTIX.Graphics.Controls.CheckBox();
            this.label9 = new GALVOTIX.Graphics.Controls.Label();
            this.lblBenchmarking = new GALVOTIX.Graphics.Controls.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTrajecory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBallDispersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDetails)).BeginInit();
            this.label1.SuspendLayout();
            this.label10.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSummary
            // 
            this.lblSummary.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSummary.AutoResize = false;
            this.lblSummary.AutoUpdate = true;
            this.lblSummary.BackColor = System.Drawing.Color.Transparent;
            this.lblSummary.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblSummary.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.lblSummary.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblSummary.Hidden = false;
            this.lblSummary.InternalBackgroundGradientAngle = 90F;
            this.lblSummary.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSummary.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSummary.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblSummary.Location = new System.Drawing.Point(74, 130);
            this.lblSummary.MouseShow = true;
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSummary.ObjectGroup = null;
            this.lblSummary.ObjectIsArrangeable = false;
            this.lblSummary.ObjectIsHidden = false;
            this.lblSummary.ObjectIsScalable = false;
            this.lblSummary.ObjectOrder = 0;
            this.lblSummary.ShadowColor = System.Drawing.Color.Black;
            this.lblSummary.Size = new System.Drawing.Size(358, 40);
            this.lblSummary.TabIndex = 1;
            this.lblSummary.TextColor = System.Drawing.Color.White;
            this.lblSummary.TextValue = "SUMMARY";
            this.lblSummary.UseInternalBackgroundGradient = false;
            this.lblSummary.UseShadowedText = false;
            // 
            // lblBallDispersion
            // 
            this.lblBallDispersion.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBallDispersion.AutoResize = false;
            this.lblBallDispersion.AutoUpdate = true;
            this.lblBallDispersion.BackColor = System.Drawing.Color.Transparent;
            this.lblBallDispersion.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblBallDispersion.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.lblBallDispersion.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblBallDispersion.Hidden = false;
            this.lblBallDispersion.InternalBackgroundGradientAngle = 90F;
            this.lblBallDispersion.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblBallDispersion.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblBallDispersion.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblBallDispersion.Location = new System.Drawing.Point(74, 284);
            this.lblBallDispersion.MouseShow = true;
            this.lblBallDispersion.Name = "lblBallDispersion";
            this.lblBallDispersion.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBallDispersion.ObjectGroup = null;
            this.lblBallDispersion.ObjectIsArrangeable = false;
            this.lblBallDispersion.ObjectIsHidden = false;
            this.lblBallDispersion.ObjectIsScalable = false;
            this.lblBallDispersion.ObjectOrder = 0;
            this.lblBallDispersion.ShadowColor = System.Drawing.Color.Black;
            this.lblBallDispersion.Size = new System.Drawing.Size(358, 40);
            this.lblBallDispersion.TabIndex = 4;
            this.lblBallDispersion.TextColor = System.Drawing.Color.White;
            this.lblBallDispersion.TextValue = "BALL DISPERSION";
            this.lblBallDispersion.UseInternalBackgroundGradient = false;
            this.lblBallDispersion.UseShadowedText = false;
            // 
            // lblTrajectoryDispersion
            // 
            this.lblTrajectoryDispersion.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTrajectoryDispersion.AutoResize = false;
            this.lblTrajectoryDispersion.AutoUpdate = true;
            this.lblTrajectoryDispersion.BackColor = System.Drawing.Color.Transparent;
            this.lblTrajectoryDispersion.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblTrajectoryDispersion.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.lblTrajectoryDispersion.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblTrajectoryDispersion.Hidden = false;
            this.lblTrajectoryDispersion.InternalBackgroundGradientAngle = 90F;
            this.lblTrajectoryDispersion.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTrajectoryDispersion.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTrajectoryDispersion.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblTrajectoryDispersion.Location = new System.Drawing.Point(74, 207);
            this.lblTrajectoryDispersion.MouseShow = true;
            this.lblTrajectoryDispersion.Name = "lblTrajectoryDispersion";
            this.lblTrajectoryDispersion.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTrajectoryDispersion.ObjectGroup = null;
            this.lblTrajectoryDispersion.ObjectIsArrangeable = false;
            this.lblTrajectoryDispersion.ObjectIsHidden = false;
            this.lblTrajectoryDispersion.ObjectIsScalable = false;
            this.lblTrajectoryDispersion.ObjectOrder = 0;
            this.lblTrajectoryDispersion.ShadowColor = System.Drawing.Color.Black;
            this.lblTrajectoryDispersion.Size = new System.Drawing.Size(358, 40);
            this.lblTrajectoryDispersion.TabIndex = 6;
            this.lblTrajectoryDispersion.TextColor = System.Drawing.Color.White;
            this.lblTrajectoryDispersion.TextValue = "TRAJECTORY DISPERSION";
            this.lblTrajectoryDispersion.UseInternalBackgroundGradient = false;
            this.lblTrajectoryDispersion.UseShadowedText = false;
            // 
            // lblShotDetails
            // 
            this.lblShotDetails.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblShotDetails.AutoResize = false;
            this.lblShotDetails.AutoUpdate = true;
            this.lblShotDetails.BackColor = System.Drawing.Color.Transparent;
            this.lblShotDetails.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblShotDetails.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.lblShotDetails.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblShotDetails.Hidden = false;
            this.lblShotDetails.InternalBackgroundGradientAngle = 90F;
            this.lblShotDetails.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblShotDetails.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblShotDetails.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblShotDetails.Location = new System.Drawing.Point(74, 361);
            this.lblShotDetails.MouseShow = true;
            this.lblShotDetails.Name = "lblShotDetails";
            this.lblShotDetails.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblShotDetails.ObjectGroup = null;
            this.lblShotDetails.ObjectIsArrangeable = false;
            this.lblShotDetails.ObjectIsHidden = false;
            this.lblShotDetails.ObjectIsScalable = false;
            this.lblShotDetails.ObjectOrder = 0;
            this.lblShotDetails.ShadowColor = System.Drawing.Color.Black;
            this.lblShotDetails.Size = new System.Drawing.Size(358, 40);
            this.lblShotDetails.TabIndex = 8;
            this.lblShotDetails.TextColor = System.Drawing.Color.White;
            this.lblShotDetails.TextValue = "SHOT DETAILS";
            this.lblShotDetails.UseInternalBackgroundGradient = false;
            this.lblShotDetails.UseShadowedText = false;
            // 
            // label6
            // 
            this.label6.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoResize = false;
            this.label6.AutoUpdate = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label6.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.label6.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Hidden = false;
            this.label6.InternalBackgroundGradientAngle = 90F;
            this.label6.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.GALVOTIXFont = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(1, 32);
            this.label6.MouseShow = true;
            this.label6.Name = "label6";
            this.label6.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.label6.ObjectGroup = "";
            this.label6.ObjectIsArrangeable = false;
            this.label6.ObjectIsHidden = false;
            this.label6.ObjectIsScalable = false;
            this.label6.ObjectOrder = 0;
            this.label6.ShadowColor = System.Drawing.Color.Black;
            this.label6.Size = new System.Drawing.Size(1022, 101);
            this.label6.TabIndex = 9;
            this.label6.TextColor = System.Drawing.Color.White;
            this.label6.TextValue = "SELECT REPORT ELEMENTS";
            this.label6.UseInternalBackgroundGradient = false;
            this.label6.UseShadowedText = false;
            // 
            // button1
            // 
            this.button1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button1.AutoResize = false;
            this.button1.AutoUpdate = true;
            this.button1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button1.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED;
            this.button1.BText = "OK";
            this.button1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.button1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button1.Hidden = false;
            this.button1.Highlight = false;
            this.button1.InternalBackgroundGradientAngle = 90F;
            this.button1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(766, 721);
            this.button1.MouseShow = true;
            this.button1.Name = "button1";
            this.button1.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.button1.ObjectGroup = "Group1";
            this.button1.ObjectIsArrangeable = true;
            this.button1.ObjectIsHidden = false;
            this.button1.ObjectIsScalable = false;
            this.button1.ObjectOrder = 1;
            this.button1.Padding = new System.Windows.Forms.Padding(2);
            this.button1.Size = new System.Drawing.Size(125, 45);
            this.button1.TabIndex = 12;
            this.button1.UseInternalBackgroundGradient = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.AutoResize = false;
            this.btnClose.AutoUpdate = true;
            this.btnClose.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnClose.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED;
            this.btnClose.BText = "CANCEL";
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnClose.Hidden = false;
            this.btnClose.Highlight = false;
            this.btnClose.InternalBackgroundGradientAngle = 90F;
            this.btnClose.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClose.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClose.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnClose.Location = new System.Drawing.Point(897, 721);
            this.btnClose.MouseShow = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnClose.ObjectGroup = "Group1";
            this.btnClose.ObjectIsArrangeable = true;
            this.btnClose.ObjectIsHidden = false;
            this.btnClose.ObjectIsScalable = false;
            this.btnClose.ObjectOrder = 0;
            this.btnClose.Padding = new System.Windows.Forms.Padding(2);
            this.btnClose.Size = new System.Drawing.Size(125, 45);
            this.btnClose.TabIndex = 17;
            this.btnClose.UseInternalBackgroundGradient = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // picSummary
            // 
            this.picSummary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.picSummary.BackgroundImage = global::GALVOTIX.Graphics.Windows.Properties.Resources.SA_Summary;
            this.picSummary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSummary.Location = new System.Drawing.Point(402, 119);
            this.picSummary.Name = "picSummary";
            this.picSummary.Size = new System.Drawing.Size(275, 194);
            this.picSummary.TabIndex = 13;
            this.picSummary.TabStop = false;
            // 
            // picTrajecory
            // 
            this.picTrajecory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.picTrajecory.BackgroundImage = global::GALVOTIX.Graphics.Windows.Properties.Resources.SA_Trajectory;
            this.picTrajecory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picTrajecory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTrajecory.Location = new System.Drawing.Point(683, 119);
            this.picTrajecory.Name = "picTrajecory";
            this.picTrajecory.Size = new System.Drawing.Size(275, 194);
            this.picTrajecory.TabIndex = 16;
            this.picTrajecory.TabStop = false;
            // 
            // picBallDispersion
            // 
            this.picBallDispersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.picBallDispersion.BackgroundImage = global::GALVOTIX.Graphics.Windows.Properties.Resources.SA_Dispersion;
            this.picBallDispersion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picBallDispersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBallDispersion.Location = new System.Drawing.Point(402, 320);
            this.picBallDispersion.Name = "picBallDispersion";
            this.picBallDispersion.Size = new System.Drawing.Size(275, 194);
            this.picBallDispersion.TabIndex = 15;
            this.picBallDispersion.TabStop = false;
            // 
            // picDetails
            // 
            this.picDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.picDetails.BackgroundImage = global::GALVOTIX.Graphics.Windows.Properties.Resources.SA_Shot_Details;
            this.picDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picDetails.Location = new System.Drawing.Point(683, 320);
            this.picDetails.Name = "picDetails";
            this.picDetails.Size = new System.Drawing.Size(275, 194);
            this.picDetails.TabIndex = 14;
            this.picDetails.TabStop = false;
            // 
            // chkShotDetails
            // 
            this.chkShotDetails.AutoResize = false;
            this.chkShotDetails.AutoUpdate = true;
            this.chkShotDetails.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkShotDetails.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED;
            this.chkShotDetails.Checked = false;
            this.chkShotDetails.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkShotDetails.Hidden = false;
            this.chkShotDetails.ID = "";
            this.chkShotDetails.InternalBackgroundGradientAngle = 90F;
            this.chkShotDetails.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkShotDetails.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkShotDetails.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkShotDetails.Location = new System.Drawing.Point(28, 361);
            this.chkShotDetails.MouseShow = true;
            this.chkShotDetails.Name = "chkShotDetails";
            this.chkShotDetails.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkShotDetails.ObjectGroup = null;
            this.chkShotDetails.ObjectIsArrangeable = false;
            this.chkShotDetails.ObjectIsHidden = false;
            this.chkShotDetails.ObjectIsScalable = false;
            this.chkShotDetails.ObjectOrder = 0;
            this.chkShotDetails.Size = new System.Drawing.Size(40, 40);
            this.chkShotDetails.TabIndex = 7;
            this.chkShotDetails.UseInternalBackgroundGradient = false;
            this.chkShotDetails.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkShotDetails_checkChanged);
            // 
            // chkTrajectoryDispersion
            // 
            this.chkTrajectoryDispersion.AutoResize = false;
            this.chkTrajectoryDispersion.AutoUpdate = true;
            this.chkTrajectoryDispersion.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkTrajectoryDispersion.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED;
            this.chkTrajectoryDispersion.Checked = false;
            this.chkTrajectoryDispersion.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkTrajectoryDispersion.Hidden = false;
            this.chkTrajectoryDispersion.ID = "";
            this.chkTrajectoryDispersion.InternalBackgroundGradientAngle = 90F;
            this.chkTrajectoryDispersion.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkTrajectoryDispersion.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkTrajectoryDispersion.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkTrajectoryDispersion.Location = new System.Drawing.Point(28, 207);
            this.chkTrajectoryDispersion.MouseShow = true;
            this.chkTrajectoryDispersion.Name = "chkTrajectoryDispersion";
            this.chkTrajectoryDispersion.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTrajectoryDispersion.ObjectGroup = null;
            this.chkTrajectoryDispersion.ObjectIsArrangeable = false;
            this.chkTrajectoryDispersion.ObjectIsHidden = false;
            this.chkTrajectoryDispersion.ObjectIsScalable = false;
            this.chkTrajectoryDispersion.ObjectOrder = 0;
            this.chkTrajectoryDispersion.Size = new System.Drawing.Size(40, 40);
            this.chkTrajectoryDispersion.TabIndex = 5;
            this.chkTrajectoryDispersion.UseInternalBackgroundGradient = false;
            this.chkTrajectoryDispersion.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkTrajectoryDispersion_checkChanged);
            // 
            // chkBallDispersion
            // 
            this.chkBallDispersion.AutoResize = false;
            this.chkBallDispersion.AutoUpdate = true;
            this.chkBallDispersion.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkBallDispersion.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED;
            this.chkBallDispersion.Checked = false;
            this.chkBallDispersion.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkBallDispersion.Hidden = false;
            this.chkBallDispersion.ID = "";
            this.chkBallDispersion.InternalBackgroundGradientAngle = 90F;
            this.chkBallDispersion.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkBallDispersion.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkBallDispersion.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkBallDispersion.Location = new System.Drawing.Point(28, 284);
            this.chkBallDispersion.MouseShow = true;
            this.chkBallDispersion.Name = "chkBallDispersion";
            this.chkBallDispersion.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBallDispersion.ObjectGroup = null;
            this.chkBallDispersion.ObjectIsArrangeable = false;
            this.chkBallDispersion.ObjectIsHidden = false;
            this.chkBallDispersion.ObjectIsScalable = false;
            this.chkBallDispersion.ObjectOrder = 0;
            this.chkBallDispersion.Size = new System.Drawing.Size(40, 40);
            this.chkBallDispersion.TabIndex = 3;
            this.chkBallDispersion.UseInternalBackgroundGradient = false;
            this.chkBallDispersion.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkBallDispersion_checkChanged);
            // 
            // chkSummary
            // 
            this.chkSummary.AutoResize = false;
            this.chkSummary.AutoUpdate = true;
            this.chkSummary.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkSummary.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED;
            this.chkSummary.Checked = true;
            this.chkSummary.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkSummary.Hidden = false;
            this.chkSummary.ID = "";
            this.chkSummary.InternalBackgroundGradientAngle = 90F;
            this.chkSummary.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkSummary.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkSummary.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkSummary.Location = new System.Drawing.Point(28, 130);
            this.chkSummary.MouseShow = true;
            this.chkSummary.Name = "chkSummary";
            this.chkSummary.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSummary.ObjectGroup = null;
            this.chkSummary.ObjectIsArrangeable = false;
            this.chkSummary.ObjectIsHidden = false;
            this.chkSummary.ObjectIsScalable = false;
            this.chkSummary.ObjectOrder = 0;
            this.chkSummary.Size = new System.Drawing.Size(40, 40);
            this.chkSummary.TabIndex = 0;
            this.chkSummary.UseInternalBackgroundGradient = false;
            this.chkSummary.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkSummary_checkChanged);
            // 
            // lblNotes
            // 
            this.lblNotes.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNotes.AutoResize = false;
            this.lblNotes.AutoUpdate = true;
            this.lblNotes.BackColor = System.Drawing.Color.Transparent;
            this.lblNotes.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblNotes.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.lblNotes.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblNotes.Hidden = false;
            this.lblNotes.InternalBackgroundGradientAngle = 90F;
            this.lblNotes.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNotes.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNotes.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblNotes.Location = new System.Drawing.Point(74, 438);
            this.lblNotes.MouseShow = true;
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNotes.ObjectGroup = null;
            this.lblNotes.ObjectIsArrangeable = false;
            this.lblNotes.ObjectIsHidden = false;
            this.lblNotes.ObjectIsScalable = false;
            this.lblNotes.ObjectOrder = 0;
            this.lblNotes.ShadowColor = System.Drawing.Color.Black;
            this.lblNotes.Size = new System.Drawing.Size(358, 40);
            this.lblNotes.TabIndex = 19;
            this.lblNotes.TextColor = System.Drawing.Color.White;
            this.lblNotes.TextValue = "SHOT NOTES";
            this.lblNotes.UseInternalBackgroundGradient = false;
            this.lblNotes.UseShadowedText = false;
            // 
            // chkNotes
            // 
            this.chkNotes.AutoResize = false;
            this.chkNotes.AutoUpdate = true;
            this.chkNotes.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkNotes.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED;
            this.chkNotes.Checked = false;
            this.chkNotes.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkNotes.Hidden = false;
            this.chkNotes.ID = "";
            this.chkNotes.InternalBackgroundGradientAngle = 90F;
            this.chkNotes.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkNotes.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkNotes.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkNotes.Location = new System.Drawing.Point(28, 438);
            this.chkNotes.MouseShow = true;
            this.chkNotes.Name = "chkNotes";
            this.chkNotes.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkNotes.ObjectGroup = null;
            this.chkNotes.ObjectIsArrangeable = false;
            this.chkNotes.ObjectIsHidden = false;
            this.chkNotes.ObjectIsScalable = false;
            this.chkNotes.ObjectOrder = 0;
            this.chkNotes.Size = new System.Drawing.Size(40, 40);
            this.chkNotes.TabIndex = 18;
            this.chkNotes.UseInternalBackgroundGradient = false;
            this.chkNotes.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkNotes_checkChanged);
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED;
            this.label1.Controls.Add(this.chkBenchmarking);
            this.label1.Controls.Add(this.label10);
            this.label1.Controls.Add(this.picSummary);
            this.label1.Controls.Add(this.picTrajecory);
            this.label1.Controls.Add(this.picBallDispersion);
            this.label1.Controls.Add(this.picDetails);
            this.label1.Controls.Add(this.chkSummary);
            this.label1.Controls.Add(this.chkNotes);
            this.label1.Controls.Add(this.lblNotes);
            this.label1.Controls.Add(this.lblSummary);
            this.label1.Controls.Add(this.chkBallDispersion);
            this.label1.Controls.Add(this.lblBallDispersion);
            this.label1.Controls.Add(this.chkTrajectoryDispersion);
            this.label1.Controls.Add(this.lblTrajectoryDispersion);
            this.label1.Controls.Add(this.chkShotDetails);
            this.label1.Controls.Add(this.lblShotDetails);
            this.label1.Controls.Add(this.lblBenchmarking);
            this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Hidden = false;
            this.label1.InternalBackgroundGradientAngle = 90F;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(22, 130);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = "MiddleCenter";
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(983, 585);
            this.label1.TabIndex = 0;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "";
            this.label1.UseInternalBackgroundGradient = true;
            this.label1.UseShadowedText = false;
            // 
            // chkBenchmarking
            // 
            this.chkBenchmarking.AutoResize = false;
            this.chkBenchmarking.AutoUpdate = true;
            this.chkBenchmarking.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkBenchmarking.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED;
            this.chkBenchmarking.Checked = false;
            this.chkBenchmarking.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkBenchmarking.Hidden = false;
            this.chkBenchmarking.ID = "";
            this.chkBenchmarking.InternalBackgroundGradientAngle = 90F;
            this.chkBenchmarking.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkBenchmarking.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkBenchmarking.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkBenchmarking.Location = new System.Drawing.Point(28, 511);
            this.chkBenchmarking.MouseShow = true;
            this.chkBenchmarking.Name = "chkBenchmarking";
            this.chkBenchmarking.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBenchmarking.ObjectGroup = null;
            this.chkBenchmarking.ObjectIsArrangeable = false;
            this.chkBenchmarking.ObjectIsHidden = false;
            this.chkBenchmarking.ObjectIsScalable = false;
            this.chkBenchmarking.ObjectOrder = 0;
            this.chkBenchmarking.Size = new System.Drawing.Size(40, 40);
            this.chkBenchmarking.TabIndex = 20;
            this.chkBenchmarking.UseInternalBackgroundGradient = false;
            this.chkBenchmarking.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkBenchmarking_CheckChanged);
            // 
            // label10
            // 
            this.label10.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.AutoResize = false;
            this.label10.AutoUpdate = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label10.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED;
            this.label10.Controls.Add(this.cboGroup);
            this.label10.Controls.Add(this.lblGroupType);
            this.label10.Controls.Add(this.cboReportType);
            this.label10.Controls.Add(this.lblReportType);
            this.label10.Controls.Add(this.chkAll);
            this.label10.Controls.Add(this.label9);
            this.label10.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label10.Hidden = false;
            this.label10.InternalBackgroundGradientAngle = -90F;
            this.label10.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label10.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label10.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(13, 16);
            this.label10.MouseShow = true;
            this.label10.Name = "label10";
            this.label10.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label10.ObjectGroup = null;
            this.label10.ObjectIsArrangeable = false;
            this.label10.ObjectIsHidden = false;
            this.label10.ObjectIsScalable = false;
            this.label10.ObjectOrder = 0;
            this.label10.ShadowColor = System.Drawing.Color.Black;
            this.label10.Size = new System.Drawing.Size(956, 78);
            this.label10.TabIndex = 18;
            this.label10.TextColor = System.Drawing.Color.White;
            this.label10.TextValue = "";
            this.label10.UseInternalBackgroundGradient = false;
            this.label10.UseShadowedText = false;
            // 
            // cboGroup
            // 
            this.cboGroup.ArrowText = "▼";
            this.cboGroup.AutoResize = false;
            this.cboGroup.AutoUpdate = true;
            this.cboGroup.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cboGroup.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED;
            this.cboGroup.FitToFont = false;
            this.cboGroup.FloatingPanelLines = 4;
            this.cboGroup.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cboGroup.Hidden = false;
            this.cboGroup.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cboGroup.InitialText = "";
            this.cboGroup.InternalBackgroundGradientAngle = 90F;
            this.cboGroup.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboGroup.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboGroup.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cboGroup.Location = new System.Drawing.Point(741, 12);
            this.cboGroup.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cboGroup.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.SELECT;
            this.cboGroup.MouseShow = true;
            this.cboGroup.Multiline = false;
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cboGroup.ObjectGroup = null;
            this.cboGroup.ObjectIsArrangeable = false;
            this.cboGroup.ObjectIsHidden = false;
            this.cboGroup.ObjectIsScalable = false;
            this.cboGroup.ObjectOrder = 0;
            this.cboGroup.PasswordChar = '\0';
            this.cboGroup.Required = false;
            this.cboGroup.SelectedIndex = -1;
            this.cboGroup.SelectedItem = null;
            this.cboGroup.Size = new System.Drawing.Size(208, 45);
            this.cboGroup.Sort = System.Windows.Forms.SortOrder.None;
            this.cboGroup.TabIndex = 29;
            this.cboGroup.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboGroup.UseInternalBackgroundGradient = false;
            this.cboGroup.ValidationMessage = "";
            this.cboGroup.ValidationString = "";
            this.cboGroup.Visible = false;
            this.cboGroup.WordWrap = true;
            // 
            // lblGroupType
            // 
            this.lblGroupType.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGroupType.AutoResize = false;
            this.lblGroupType.AutoUpdate = true;
            this.lblGroupType.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupType.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblGroupType.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.lblGroupType.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblGroupType.Hidden = false;
            this.lblGroupType.InternalBackgroundGradientAngle = 90F;
            this.lblGroupType.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblGroupType.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblGroupType.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblGroupType.Location = new System.Drawing.Point(637, 17);
            this.lblGroupType.MouseShow = true;
            this.lblGroupType.Name = "lblGroupType";
            this.lblGroupType.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGroupType.ObjectGroup = null;
            this.lblGroupType.ObjectIsArrangeable = false;
            this.lblGroupType.ObjectIsHidden = false;
            this.lblGroupType.ObjectIsScalable = false;
            this.lblGroupType.ObjectOrder = 0;
            this.lblGroupType.ShadowColor = System.Drawing.Color.Black;
            this.lblGroupType.Size = new System.Drawing.Size(102, 40);
            this.lblGroupType.TabIndex = 27;
            this.lblGroupType.TextColor = System.Drawing.Color.White;
            this.lblGroupType.TextValue = "GROUP:";
            this.lblGroupType.UseInternalBackgroundGradient = false;
            this.lblGroupType.UseShadowedText = false;
            this.lblGroupType.Visible = false;
            // 
            // cboReportType
            // 
            this.cboReportType.ArrowText = "▼";
            this.cboReportType.AutoResize = false;
            this.cboReportType.AutoUpdate = true;
            this.cboReportType.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cboReportType.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED;
            this.cboReportType.FitToFont = false;
            this.cboReportType.FloatingPanelLines = 4;
            this.cboReportType.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cboReportType.Hidden = false;
            this.cboReportType.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cboReportType.InitialText = "";
            this.cboReportType.InternalBackgroundGradientAngle = 90F;
            this.cboReportType.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboReportType.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboReportType.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cboReportType.Location = new System.Drawing.Point(427, 12);
            this.cboReportType.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cboReportType.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.SELECT;
            this.cboReportType.MouseShow = true;
            this.cboReportType.Multiline = false;
            this.cboReportType.Name = "cboReportType";
            this.cboReportType.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cboReportType.ObjectGroup = null;
            this.cboReportType.ObjectIsArrangeable = false;
            this.cboReportType.ObjectIsHidden = false;
            this.cboReportType.ObjectIsScalable = false;
            this.cboReportType.ObjectOrder = 0;
            this.cboReportType.PasswordChar = '\0';
            this.cboReportType.Required = false;
            this.cboReportType.SelectedIndex = -1;
            this.cboReportType.SelectedItem = null;
            this.cboReportType.Size = new System.Drawing.Size(430, 45);
            this.cboReportType.Sort = System.Windows.Forms.SortOrder.None;
            this.cboReportType.TabIndex = 28;
            this.cboReportType.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboReportType.UseInternalBackgroundGradient = false;
            this.cboReportType.ValidationMessage = "";
            this.cboReportType.ValidationString = "";
            this.cboReportType.WordWrap = true;
            this.cboReportType.SelectionChangeCommitted += new System.EventHandler(this.cboReportType_SelectionChangeCommitted);
            // 
            // lblReportType
            // 
            this.lblReportType.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lblReportType.AutoResize = false;
            this.lblReportType.AutoUpdate = true;
            this.lblReportType.BackColor = System.Drawing.Color.Transparent;
            this.lblReportType.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblReportType.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.lblReportType.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblReportType.Hidden = false;
            this.lblReportType.InternalBackgroundGradientAngle = 90F;
            this.lblReportType.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblReportType.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblReportType.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblReportType.Location = new System.Drawing.Point(316, 17);
            this.lblReportType.MouseShow = true;
            this.lblReportType.Name = "lblReportType";
            this.lblReportType.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblReportType.ObjectGroup = null;
            this.lblReportType.ObjectIsArrangeable = false;
            this.lblReportType.ObjectIsHidden = false;
            this.lblReportType.ObjectIsScalable = false;
            this.lblReportType.ObjectOrder = 0;
            this.lblReportType.ShadowColor = System.Drawing.Color.Black;
            this.lblReportType.Size = new System.Drawing.Size(109, 40);
            this.lblReportType.TabIndex = 26;
            this.lblReportType.TextColor = System.Drawing.Color.White;
            this.lblReportType.TextValue = "TYPE:";
            this.lblReportType.UseInternalBackgroundGradient = false;
            this.lblReportType.UseShadowedText = false;
            // 
            // chkAll
            // 
            this.chkAll.AutoResize = false;
            this.chkAll.AutoUpdate = true;
            this.chkAll.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkAll.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED;
            this.chkAll.Checked = false;
            this.chkAll.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkAll.Hidden = false;
            this.chkAll.ID = "";
            this.chkAll.InternalBackgroundGradientAngle = 90F;
            this.chkAll.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkAll.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkAll.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkAll.Location = new System.Drawing.Point(17, 17);
            this.chkAll.MouseShow = true;
            this.chkAll.Name = "chkAll";
            this.chkAll.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAll.ObjectGroup = null;
            this.chkAll.ObjectIsArrangeable = false;
            this.chkAll.ObjectIsHidden = false;
            this.chkAll.ObjectIsScalable = false;
            this.chkAll.ObjectOrder = 0;
            this.chkAll.Size = new System.Drawing.Size(40, 40);
            this.chkAll.TabIndex = 22;
            this.chkAll.UseInternalBackgroundGradient = false;
            this.chkAll.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkAll_CheckChanged);
            // 
            // label9
            // 
            this.label9.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.AutoResize = false;
            this.label9.AutoUpdate = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label9.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.label9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label9.Hidden = false;
            this.label9.InternalBackgroundGradientAngle = 90F;
            this.label9.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label9.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label9.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(63, 17);
            this.label9.MouseShow = true;
            this.label9.Name = "label9";
            this.label9.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label9.ObjectGroup = null;
            this.label9.ObjectIsArrangeable = false;
            this.label9.ObjectIsHidden = false;
            this.label9.ObjectIsScalable = false;
            this.label9.ObjectOrder = 0;
            this.label9.ShadowColor = System.Drawing.Color.Black;
            this.label9.Size = new System.Drawing.Size(358, 40);
            this.label9.TabIndex = 23;
            this.label9.TextColor = System.Drawing.Color.White;
            this.label9.TextValue = "CHECK/UN-CHECK ALL";
            this.label9.UseInternalBackgroundGradient = false;
            this.label9.UseShadowedText = false;
            // 
            // lblBenchmarking
            // 
            this.lblBenchmarking.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBenchmarking.AutoResize = false;
            this.lblBenchmarking.AutoUpdate = true;
            this.lblBenchmarking.BackColor = System.Drawing.Color.Transparent;
            this.lblBenchmarking.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblBenchmarking.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.lblBenchmarking.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblBenchmarking.Hidden = false;
            this.lblBenchmarking.InternalBackgroundGradientAngle = 90F;
            this.lblBenchmarking.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblBenchmarking.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblBenchmarking.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblBenchmarking.Location = new System.Drawing.Point(74, 511);
            this.lblBenchmarking.MouseShow = true;
            this.lblBenchmarking.Name = "lblBenchmarking";
            this.lblBenchmarking.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBenchmarking.ObjectGroup = null;
            this.lblBenchmarking.ObjectIsArrangeable = false;
            this.lblBenchmarking.ObjectIsHidden = false;
            this.lblBenchmarking.ObjectIsScalable = false;
            this.lblBenchmarking.ObjectOrder = 0;
            this.lblBenchmarking.ShadowColor = System.Drawing.Color.Black;
            this.lblBenchmarking.Size = new System.Drawing.Size(358, 40);
            this.lblBenchmarking.TabIndex = 21;
            this.lblBenchmarking.TextColor = System.Drawing.Color.White;
            this.lblBenchmarking.TextValue = "BENCHMARKING";
            this.lblBenchmarking.UseInternalBackgroundGradient = false;
            this.lblBenchmarking.UseShadowedText = false;
            // 
            // ReportPartsSelector
            // 
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label6);
            this.Name = "ReportPartsSelector";
            this.Load += new System.EventHandler(this.ReportPartsSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTrajecory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBallDispersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDetails)).EndInit();
            this.label1.ResumeLayout(false);
            this.label10.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code
        #endregion Windows Designer Code
    }
}
