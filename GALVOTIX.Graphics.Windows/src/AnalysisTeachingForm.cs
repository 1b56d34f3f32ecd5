/*
 * Shows a teaching analysis of one stroke series. A selector lists every series, and the first
 * selected one feeds both a paged grid of 15 data fields and an optimal-value lookup; the lookup's
 * optimal values are then passed back into the grid. OnLoad builds the field list and the pages on
 * the first load only, and later loads refresh the series and title units. A field button opens
 * that field's notes file in WordPad and waits for WordPad to exit. Back records the navigation
 * and hides the form instead of closing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using System.Diagnostics;
using static GALVOTIX.Graphics.Controls.PagerGALVOTIX;
using static GALVOTIX.Graphics.Controls.SeriesStatsGrid;

namespace GALVOTIX.Graphics.Windows
{
    public class AnalysisTeachingForm : BaseForm
    {
        #region Fields (5) 

        /// <summary>
        /// Set at the end of the first OnLoad and never cleared here, so it lasts for the life of
        /// the instance.
        /// </summary>
        private bool loadedBefore;

        private String[] fields = { "SwingPlaneHorizontal",
                                    "AngleOfAttackVertical",
                                    "SmashFactor",
                                    "FaceAngle",
                                    "ClubSpeed",
                                    "BallSpeed",
                                    "BallVerticalLaunchAngle",
                                    "BallHorizontalLaunchAngle",
                                    "SpinRate",
                                    "SpinAxisVertical",
                                    "FlatCarryR",
                                    "FlatCarryZ",
                                    "FlatVerticalAngle",
                                    "TotalCarryR", 
                                    String.Empty};
        /// <summary>
        /// Has 15 entries, one for each position in fields, including the empty last entry.
        /// </summary>
        private String[] titles = {    "H. SP", 
									"V. AOA",
									"SMASH FACTOR", 
									"FACE ANGLE", 
									"CLUB SPEED",
									"BALL SPEED", 
									"VERT\nLAUNCH", 
									"HORIZ\nLAUNCH", 
									"SPIN", 
									"SPIN\nAXIS", 
									"CARRY", 
									"SIDE", 
									"LANDING ANGLE", 
									"TOTAL", 
									String.Empty};

        /// <summary>
        /// Holds five entries for each of the three group names, in the same order as the three
        /// pages built in OnLoad.
        /// </summary>
        private string[] groups = { "CLUB DELIVERY", "CLUB DELIVERY", "CLUB DELIVERY", "CLUB DELIVERY", "CLUB DELIVERY", "BALL LAUNCH", "BALL LAUNCH", "BALL LAUNCH", "BALL LAUNCH", "BALL LAUNCH", "LANDING", "LANDING", "LANDING", "LANDING", "LANDING"};

        private IContainer components;
        private SeriesTeachingAnalysisGrid seriesTeachingAnalysisGrid1;
        private SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1;
        private GALVOTIX.Graphics.Controls.Button btnBack;
        /// <summary>
        /// Created with label1 as its parent, so it is positioned inside that label rather than on
        /// the form itself.
        /// </summary>
        private SeriesTeachingOptimalSeriesLookup seriesTeachingOptimalSeriesLookup1;
        private GALVOTIX.Graphics.Controls.Label label1;
        #endregion Fields 

        #region Constructors (1) 

        public AnalysisTeachingForm()
        {
            InitializeComponent();
        }
        #endregion Constructors 

        #region Methods (10) 

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Fields and pages are built once per instance; later loads only refresh the series
            // lists, units and selection.
            if (!loadedBefore)
            {
                seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
                seriesSelectorGALVOTIX1.SeriesFields = strokeManager.SeriesFieldsList;
                SetAllSeriesVisible();

                // The capacity equals fields.Length, which is 15.
                List<DataField> dataFields = new List<DataField>(fields.Length);
                for (int i = 0; i < fields.Length; i++)
                {
                    // Add creates slot i so the indexer on the next line can use it; that line
                    // replaces the placeholder, leaving exactly one DataField per entry.
                    dataFields.Add(new DataField());
                    dataFields[i] = new DataField();
                    // The index suffix keeps field names unique even if a field repeats, e.g.
                    // "SmashFactor-2"; the trailing empty entry becomes "-14".
                    dataFields[i].fieldName = fields[i] + String.Format("-{0}", i);
                    // Holds the raw name without the index suffix, so the empty last entry gets an
                    // empty identifier.
                    dataFields[i].dataFieldIdentifier = fields[i];
                    // Header text and group come from strokeManager, not from the titles and
                    // groups arrays.
                    dataFields[i].columnHeaderText = strokeManager.GetGridTitleName(fields[i]);
                    dataFields[i].groupName = strokeManager.getGroupName(fields[i]);                   
                }
                // 15 fields at the grid's 5 items per page fill exactly these three pages, in the
                // same order as the field list.
                List<Page> pages = new List<Page>();
                pages.Add(new Page("CLUB DELIVERY"));
                pages.Add(new Page("BALL LAUNCH"));
                pages.Add(new Page("LANDING"));
                
                // Update the grid fields with our selections
                seriesTeachingAnalysisGrid1.DataFields = dataFields;
                seriesTeachingAnalysisGrid1.Pages = pages;
                // The lookup gets the same field list as the grid, and Init runs only after it is
                // set.
                seriesTeachingOptimalSeriesLookup1.DataFields = dataFields;
                seriesTeachingOptimalSeriesLookup1.Init();
                // Runs the selection handler by hand with every series so the grid has data on
                // first show; it must come after DataFields, Pages and Init are set.
                seriesSelectorGALVOTIX1_OnSeriesSelectionChanged(this, new SeriesSelectionChangedEventArgs(
                    strokeManager.SeriesList.ToArray()));
                loadedBefore = true;
            }
            else
            {
                seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
                seriesSelectorGALVOTIX1.SeriesFields = strokeManager.SeriesFieldsList;
                // Runs before the manual selection call below, so the selector already holds every
                // series when the grid is filled.
                SetAllSeriesVisible();
                // Back hid the form, so this branch makes it visible again before refreshing.
                this.Visible = true;
                // Recomputes the title units; the first-load branch does not call this.
                seriesTeachingAnalysisGrid1.UpdateTitleUnits();
                seriesSelectorGALVOTIX1_OnSeriesSelectionChanged(this, new SeriesSelectionChangedEventArgs(
                    strokeManager.SeriesList.ToArray()));
            }
        }

        /// <summary>
        /// Marks every series visible and selects them all; a null list leaves the selection
        /// unchanged.
        /// </summary>
        public void SetAllSeriesVisible()
        {
            // With no list, the method returns before touching either the series or the selector.
            if (strokeManager.SeriesList == null)
            {
                return;
            }
            foreach (StrokeSeries series in strokeManager.SeriesList)
            {
                // Each series is flagged visible first, and only then is the selection replaced.
                series.Visible = true;
            }
            List<StrokeSeries> seriesLastState = new List<StrokeSeries>();
            // The selector gets its own copy, not the manager's list.
            seriesLastState.AddRange(strokeManager.SeriesList);
            seriesSelectorGALVOTIX1.SelectedSeries = seriesLastState;
        }



        private void seriesSelectorGALVOTIX1_OnSeriesSelectionChanged(object sender, 
            SeriesSelectionChangedEventArgs e)
        {
            try
            {
                // Only the first selected series feeds the grid and the lookup; with nothing
                // selected the index throws, the catch absorbs it, and both keep their previous
                // series.
                seriesTeachingAnalysisGrid1.Series = e.seriesSelected[0];
                // The lookup gets the same series object as the grid, so both describe one series.
                seriesTeachingOptimalSeriesLookup1.SelectedSeries = e.seriesSelected[0];
                // Repaints the form after both controls have their new series.
                Refresh();
            } catch 
            {

            }
        }

        /// <summary>
        /// Wired in InitializeComponent; the list goes straight to the grid, which then shows the
        /// lookup's optimal values next to the series data.
        /// </summary>
        private void seriesTeachingOptimalSeriesLookup1_OnOptimalFieldValuesChanged(List<TeachingFieldValues> fv)
        {
            seriesTeachingAnalysisGrid1.OptimalFieldValues = fv;
        }

        private void seriesTeachingAnalysisGrid1_OnDataFieldButtonPressed(string dataFieldName)
        {
            // GetNotes maps a field name to a FileInfo; the file's existence is checked before it
            // is opened.
            System.IO.FileInfo fi = context.UserManager.DataFieldNotesHelper.GetNotes(dataFieldName);
            // A missing notes file is first created from the "empty" template, then looked up
            // again so fi points at the new file.
            if (!fi.Exists)
            {
                fi = context.UserManager.DataFieldNotesHelper.GetNotes("empty");
                // CopyTo without an overwrite flag only creates the target; the Exists check above
                // means the target is absent at this point.
                fi.CopyTo(context.UserManager.DataFieldNotesHelper.GetNotes(dataFieldName).FullName);
                fi = context.UserManager.DataFieldNotesHelper.GetNotes(dataFieldName);
            }

            string quoteCharacter = "\"";

            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = "wordpad.exe";
            // Quotes keep a path with spaces as one argument.
            psi.Arguments = quoteCharacter + fi.FullName + quoteCharacter;
            psi.WindowStyle = ProcessWindowStyle.Normal;

            // when the process is launched block all other forms from getting clicks
            // until the process arrogantly resumes as the top process
            Process p = Process.Start(psi);
            // WaitForExit runs on the UI thread, so this handler does not return until WordPad
            // closes.
            p.WaitForExit();
            // Close frees this Process object's resources and does not affect the editor, which
            // has already exited.
            p.Close();
        }



        private void btnBack_Click(object sender, EventArgs e)
        {
            // Records BACK as the navigation result before the form hides.
            FormResult.NavigationType = FormManager.FormNavigation.BACK;
            // Hide keeps this instance and loadedBefore, so a later load takes the refresh branch.
            this.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates the five controls, sets their layout, and wires the four event handlers used
        /// above. The grid's ItemsPerPage of 5 is what makes the 15 fields fill exactly the three
        /// pages built in OnLoad. The selector runs in MultiChoice mode, yet only the first
        /// selected series is used.
        /// </summary>
        private void InitializeComponent()
        {
            this.seriesTeachingAnalysisGrid1 = new GALVOTIX.Graphics.Controls.SeriesTeachingAnalysisGrid();
            this.seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
            this.btnBack = new GALVOTIX.Graphics.Controls.Button();
            this.seriesTeachingOptimalSeriesLookup1 = new GALVOTIX.Graphics.Controls.SeriesTeachingOptimalSeriesLookup();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.label1.SuspendLayout();
            this.SuspendLayout();
            // 
            // seriesTeachingAnalysisGrid1
            // 
            this.seriesTeachingAnalysisGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.seriesTeachingAnalysisGrid1.AutoResize = false;
            this.seriesTeachingAnalysisGrid1.AutoUpdate = true;
            this.seriesTeachingAnalysisGrid1.BackColor = System.Drawing.Color.Transparent;
            this.seriesTeachingAnalysisGrid1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.seriesTeachingAnalysisGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.seriesTeachingAnalysisGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.seriesTeachingAnalysisGrid1.DataFields = null;
            this.seriesTeachingAnalysisGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seriesTeachingAnalysisGrid1.Hidden = false;
            this.seriesTeachingAnalysisGrid1.ItemsPerPage = 5;
            this.seriesTeachingAnalysisGrid1.Location = new System.Drawing.Point(1, 121);
            this.seriesTeachingAnalysisGrid1.MouseShow = true;
            this.seriesTeachingAnalysisGrid1.Name = "seriesTeachingAnalysisGrid1";
            this.seriesTeachingAnalysisGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.seriesTeachingAnalysisGrid1.ObjectGroup = null;
            this.seriesTeachingAnalysisGrid1.ObjectIsArrangeable = false;
            this.seriesTeachingAnalysisGrid1.ObjectIsHidden = false;
            this.seriesTeachingAnalysisGrid1.ObjectIsScalable = false;
            this.seriesTeachingAnalysisGrid1.ObjectOrder = 0;
            this.seriesTeachingAnalysisGrid1.OptimalFieldValues = null;
            this.seriesTeachingAnalysisGrid1.Pages = null;
            this.seriesTeachingAnalysisGrid1.Series = null;
            this.seriesTeachingAnalysisGrid1.Size = new System.Drawing.Size(1020, 256);
            this.seriesTeachingAnalysisGrid1.TabIndex = 1;
            this.seriesTeachingAnalysisGrid1.OnDataFieldButtonPressed += new GALVOTIX.Graphics.Controls.DataFieldButtonPressed(this.seriesTeachingAnalysisGrid1_OnDataFieldButtonPressed);
            // 
            // seriesSelectorGALVOTIX1
            // 
            this.seriesSelectorGALVOTIX1.AutoResize = false;
            this.seriesSelectorGALVOTIX1.AutoUpdate = true;
            this.seriesSelectorGALVOTIX1.BackColor = System.Drawing.Color.Transparent;
            this.seriesSelectorGALVOTIX1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.seriesSelectorGALVOTIX1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seriesSelectorGALVOTIX1.Hidden = false;
            this.seriesSelectorGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.Location = new System.Drawing.Point(2, 2);
            this.seriesSelectorGALVOTIX1.Mode = GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX.SeriesSelectorMode.MultiChoice;
            this.seriesSelectorGALVOTIX1.MouseShow = true;
            this.seriesSelectorGALVOTIX1.MultiChoiceLabel = "SELECTED:";
            this.seriesSelectorGALVOTIX1.Name = "seriesSelectorGALVOTIX1";
            this.seriesSelectorGALVOTIX1.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.seriesSelectorGALVOTIX1.ObjectGroup = null;
            this.seriesSelectorGALVOTIX1.ObjectIsArrangeable = false;
            this.seriesSelectorGALVOTIX1.ObjectIsHidden = false;
            this.seriesSelectorGALVOTIX1.ObjectIsScalable = false;
            this.seriesSelectorGALVOTIX1.ObjectOrder = 0;
            this.seriesSelectorGALVOTIX1.Padding = new System.Windows.Forms.Padding(2);
            this.seriesSelectorGALVOTIX1.SelectedSeries = null;
            this.seriesSelectorGALVOTIX1.SeriesFields = null;
            this.seriesSelectorGALVOTIX1.SeriesList = null;
            this.seriesSelectorGALVOTIX1.ShowHistorical = true;
            this.seriesSelectorGALVOTIX1.Size = new System.Drawing.Size(400, 40);
            this.seriesSelectorGALVOTIX1.TabIndex = 0;
            this.seriesSelectorGALVOTIX1.OnSeriesSelectionChanged += new GALVOTIX.Graphics.Controls.SeriesSelectionChanged(this.seriesSelectorGALVOTIX1_OnSeriesSelectionChanged);
            // 
            // btnBack
            // 
            this.btnBack.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.AutoResize = false;
            this.btnBack.AutoUpdate = true;
            this.btnBack.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBack.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnBack.BText = "BACK";
            this.btnBack.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.Hidden = false;
            this.btnBack.Highlight = false;
            this.btnBack.Location = new System.Drawing.Point(897, 721);
            this.btnBack.MouseShow = true;
            this.btnBack.Name = "btnBack";
            this.btnBack.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnBack.ObjectGroup = "0";
            this.btnBack.ObjectIsArrangeable = true;
            this.btnBack.ObjectIsHidden = false;
            this.btnBack.ObjectIsScalable = false;
            this.btnBack.ObjectOrder = 0;
            this.btnBack.Padding = new System.Windows.Forms.Padding(3);
            this.btnBack.Size = new System.Drawing.Size(125, 45);
            this.btnBack.TabIndex = 4;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // seriesTeachingOptimalSeriesLookup1
            // 
            this.seriesTeachingOptimalSeriesLookup1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.seriesTeachingOptimalSeriesLookup1.AutoResize = false;
            this.seriesTeachingOptimalSeriesLookup1.AutoUpdate = true;
            this.seriesTeachingOptimalSeriesLookup1.BackColor = System.Drawing.Color.Transparent;
            this.seriesTeachingOptimalSeriesLookup1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.seriesTeachingOptimalSeriesLookup1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.seriesTeachingOptimalSeriesLookup1.DataFields = null;
            this.seriesTeachingOptimalSeriesLookup1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seriesTeachingOptimalSeriesLookup1.Hidden = false;
            this.seriesTeachingOptimalSeriesLookup1.Location = new System.Drawing.Point(41, 36);
            this.seriesTeachingOptimalSeriesLookup1.MouseShow = true;
            this.seriesTeachingOptimalSeriesLookup1.Name = "seriesTeachingOptimalSeriesLookup1";
            this.seriesTeachingOptimalSeriesLookup1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.seriesTeachingOptimalSeriesLookup1.ObjectGroup = "";
            this.seriesTeachingOptimalSeriesLookup1.ObjectIsArrangeable = false;
            this.seriesTeachingOptimalSeriesLookup1.ObjectIsHidden = false;
            this.seriesTeachingOptimalSeriesLookup1.ObjectIsScalable = false;
            this.seriesTeachingOptimalSeriesLookup1.ObjectOrder = 0;
            this.seriesTeachingOptimalSeriesLookup1.SelectedSeries = null;
            this.seriesTeachingOptimalSeriesLookup1.Size = new System.Drawing.Size(523, 207);
            this.seriesTeachingOptimalSeriesLookup1.TabIndex = 3;
            this.seriesTeachingOptimalSeriesLookup1.OnOptimalFieldValuesChanged += new GALVOTIX.Graphics.Controls.OptimalFieldValuesChanged(this.seriesTeachingOptimalSeriesLookup1_OnOptimalFieldValuesChanged);
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.label1.Controls.Add(this.seriesTeachingOptimalSeriesLookup1);
            this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Hidden = false;
            this.label1.Location = new System.Drawing.Point(215, 440);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.label1.ObjectGroup = "";
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(607, 280);
            this.label1.TabIndex = 4;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "";
            this.label1.UseShadowedText = false;
            // 
            // AnalysisTeachingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.seriesSelectorGALVOTIX1);
            this.Controls.Add(this.seriesTeachingAnalysisGrid1);
            this.Name = "AnalysisTeachingForm";
            this.Text = "AnalysisTeachingForm";
            this.label1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Methods 
    }
}
