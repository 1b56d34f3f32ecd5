/*
 * Runs a ten-stroke approach game on top of the live form base. ShowDistanceDialog builds the
 * Score used to turn each stroke's flat distance from the pin into points. OnNewStroke passes each
 * measured stroke to StrokeCompleted, which updates the running total, the handicap in the score
 * view and the stroke's processed data. OnWorkflow shows the results once ten strokes are counted,
 * and RestartGame then either ends there or resets every shared counter and view for a new round.
 */
namespace GALVOTIX.Graphics.Windows
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using GALVOTIX.Data;
    using GALVOTIX.Graphics.Controls;
    using GALVOTIX.SyvaTro.Data;
    using GALVOTIX.SyvaTro.Sensor.Interface;

    public partial class LiveApproachTest : BaseFormLive
    {
        public bool rehitOnInvalidStroke = true;
        /// <summary>
        /// Counts kept strokes, including invalid ones taken at zero points; it is also the next
        /// write index into pointsArray, so OnWorkflow must stop the game before it reaches 10.
        /// </summary>
        private int strokeCount = 0;
        private readonly int maxStrokeCount = 10;
        /// <summary>
        /// Running point total for the round; StrokeCompleted adds to it, and ShowDistanceDialog
        /// and RestartGame reset it to zero.
        /// </summary>
        private int points = 0;
        /// <summary>
        /// Replaced by ShowDistanceDialog with a Score built from the chosen distance; this initial
        /// value stays only if that form cannot be obtained.
        /// </summary>
        private Score score = new Score(100);
        private List<Stroke> strokes = new List<Stroke>();
        private double[] pointsArray = new double[10];
        /// <summary>
        /// Stays false until OnLoad has wired the views and series, so OnWorkflow refuses to
        /// continue before then.
        /// </summary>
        private bool allowStartTracking = false;
        /// <summary>
        /// Set when the player chooses to rehit an invalid stroke; StrokeCompleted then writes no
        /// processed data to that stroke.
        /// </summary>
        private bool bStrokeRemoved = false;
        
        public LiveApproachTest() : base()
        {
            this.InitializeComponent();
        }
        public void ShowResults()
        {
            Results res = new Results();

            // Checks the stroke manager's list, not the local strokes list, so a round with no
            // recorded strokes shows placeholders.
            if (0 >= strokeManager.StrokesList.Count)
            {
                res.Score = "---";
                res.HCP = "---";
                res.AVG = "---";
            }
            else
            {
                res.Score = points.ToString() + " POINTS";

                // Calculate and show the handicap:
                double hcp = score.Points2HCP(points);
                // Positive values get a leading plus and others have their sign flipped: 2.34
                // shows "+2.3" and -1.5 shows "1.5".
                if(hcp > 0)
                    res.HCP = "+" + hcp.ToString("F1");
                else
                    res.HCP = (-hcp).ToString("F1");

                // Weighted mean of the per-series averages: series of 3 strokes averaging 4.0 and
                // 1 stroke averaging 8.0 give (12 + 8) / 4 = 5.0.
                UnitConverter strokeAvg2 = new UnitConverter(0.0, context.Distance);
                int iStrokeSum = 0;
                foreach (StrokeSeries strokeSeries in strokeManager.SeriesList) 
                {
                    UnitConverter sc = new UnitConverter(strokeSeries.AvgNumeric("CalculatedFlatDistFromPin", context.StrokeDataType), context.Distance);
                    strokeAvg2.Number += sc.Number * strokeSeries.Strokes.Count;
                    iStrokeSum += strokeSeries.Strokes.Count;
                }

                // Guards against dividing by zero when no series holds strokes.
                if (0 != iStrokeSum)
                {
                    strokeAvg2.Number = strokeAvg2.Number / iStrokeSum;
                    res.AVG = strokeAvg2.GetValueStr() + " " + strokeAvg2.GetMetricsString();
                }
                else
                {
                    res.AVG = "---";
                }
            }

            // Modal; RestartGame reads the result type chosen in this dialog only after it closes.
            res.ShowDialog(this);
            this.RestartGame(res);
        }

        protected override void OnInitObjects()
        {
            base.OnInitObjects();
            this.InitStat(FormManager.FormType.StatApproachTest);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Radar tracking is stopped before the distance dialog and the view setup below;
            // RestartGame restarts it.
            this.StopRadarTracking();
            this.trajectoryControl = this.trajectoryControl1;
            this.trajectoryControl.ChangeVisibilityEvent += this.StopTrajectories;
            this.ShowDistanceDialog();
            this.strokeManager.UpdateStrokeConditions();
            // Course management sessions align trajectories to the teeing area, other sessions to
            // the tee.
            if (this.IsCourseManagement())
            {
                this.topView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.TeeingArea;
                this.sideView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.TeeingArea;
            }
            else
            {
                this.topView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Tee;
                this.sideView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Tee;
            }


            // In the default measurement mode the hardware mode label drops to an 11 pt font in
            // the same face and style.
            if (this.context.MeasurementMode == default(MeasurementMode))
                this.radarHardwareMode1.Font = new Font(this.radarHardwareMode1.Font.Name, 11, this.radarHardwareMode1.Font.Style);

            this.seriesSelectorGALVOTIX1.SeriesList = this.strokeManager.SeriesList;
            this.seriesSelectorGALVOTIX1.SeriesFields = this.strokeManager.SeriesFieldsList;
            this.UpdateSeriesSelectorFromUserManager();

            this.ConditionalRefreshTrajectories();
            // Set after the series are wired and just before RestartWorkflow, so OnWorkflow can
            // return true from here on.
            this.allowStartTracking = true;
            RestartWorkflow();

            this.BringToFront();
            ShowRadarModeTime();
            OnDialogClosed();
            OnViewMenuSelected(context.DefaultView2D);
        }

        private void ShowRadarModeTime()
        {
            if (this.strokeManager.IsUsageTimeLimited)
            {
            }
        }

        private bool IsCourseManagement()
        {
            return this.context.CurrentSessionType == SessionType.CourseManagement;
        }

        protected override string[] OnInitStrokeManager(out SessionType newSessionType)
        {
            // Approach sessions start with no series fields, so null is returned.
            newSessionType = SessionType.ApproachStatictics;
            return null;
        }

        private void ShowDistanceDialog()
        {
            SelectApproachDistance form = formManager.GetForm(FormManager.FormType.SelectApproachDistance) as SelectApproachDistance;

            // When the form is null, the previous score and point total stay unchanged.
            if (form != null)
            {
                form.SetTrajectoryView(topView21);
                form.ShowDialog(this);

                this.ShowTrajectoryView(false);
                this.BringToFront();

                // Only the score and total are reset here; strokeCount and the stroke lists are
                // reset by RestartGame.
                score = new Score(form.Distance);
                points = 0;
            }
        }

        protected override List<ComboField> OnInitComboFields()
        {
            // Each field is bound to a stroke data key; the points field reads the
            // ProcessedDataPoints value that StrokeCompleted writes.
            comboField_Carry_Flat.Init(this.strokeManager, "FlatCarryR", null, null, null);
            comboField_SideFlat.Init(this.strokeManager, "FlatCarryZ", null, null, null);
            comboField_FromPin.Init(this.strokeManager, "FlatDistFromPin", null, null, null);
            comboField_Points.Init(this.strokeManager, "ProcessedDataPoints", null, null, null);
            return base.OnInitComboFields();  
        }

        protected override void OnNewStroke(Stroke stroke)
        {
            StrokeCompleted(stroke);
        }
     
        private void StrokeCompleted(Stroke stroke)
        {
            bool valid = stroke.StrokeDataGolf.FlatData.IsValid;
            bStrokeRemoved = false;
            // This local holds the current stroke's points; this.points is the round total.
            int points;
            if (valid)
            {
                points = score.PointFromDistance(stroke.FlatDistFromPin);
                this.points += points;
                this.strokes.Add(stroke);
                this.pointsArray[strokeCount] = points;
                strokeCount++;
            }
            else
            {
                points = 0;
                // OK means rehit: the stroke is removed from the manager and not counted. Cancel
                // counts it at zero points.
                MsgBox box = new MsgBox(MsgType.INFO, MsgButton.OK_CANCEL);
                box.Message = "NOT ENOUGH DATA. \n\nPRESS OK TO REHIT SHOT \n  OR\nCANCEL TO TAKE 0 POINTS?";
                DialogResult msbRes = box.ShowDialog(this);
                this.BringToFront();

                if (msbRes == DialogResult.OK)
                {
                    this.comboField_Points.ShowData = false;
                    bStrokeRemoved = true;
                    this.ConditionalRefreshTrajectories();
                    this.strokeManager.RemoveStroke(stroke);
                }
                else
                {
                    comboField_Points.ShowData = true;
                    this.strokes.Add(stroke);
                    this.pointsArray[strokeCount] = points;
                    strokeCount++;
                }
            }

            // Shows this stroke's points, which are 0 after an invalid stroke whether it is rehit
            // or kept.
            comboField_Points.DataValue = points;
            comboField_Points.Refresh();
            double vgHCP;
            // Projects the total onto ten strokes: 3 strokes totalling 24 points give 10 * 24 / 3
            // = 80. With no kept strokes this is 0 / 0 in double arithmetic, and the next line
            // falls back to 0.
            vgHCP = ((double)maxStrokeCount * (double)this.points) / (double)strokeCount;
            

            double dHCP = (strokeCount > 0) ? score.Points2HCP(vgHCP) : 0;
            // Adding 0.5 before truncation rounds positive handicaps to the nearest integer, so
            // 3.6 becomes 4.
            scoreView1.Score = (int)(0.5 + dHCP);
            scoreView1.BallNo = strokeCount;
            scoreView1.Invalidate();
            // Only kept strokes get their points and course details; the handicap is rewritten on
            // every stroke in the manager so all show the latest value.
            if(!bStrokeRemoved)
            { 
                stroke["ProcessedDataPoints"] = points.ToString();
                foreach (Stroke item in this.strokeManager.StrokesList)
                {
                    item["ProcessedDataHCP"] = dHCP.ToString();
                }
                stroke.StrokeConditionsGolf.Course.Name = this.context.CourseManager.CourseHole.CourseName;
                stroke.StrokeConditionsGolf.Course.Hole = (uint)this.context.CourseManager.CourseHole.HoleNo;
            }
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            ShowMenuLive();
        }

        private void RestartGame(Results r)
        {
            // NEWDISTANCE asks for a distance again and then resets like REDO; any other result
            // leaves the game state unchanged.
            if (r.resultType == Results.ResultType.NEWDISTANCE)
                this.ShowDistanceDialog();

            if (r.resultType == Results.ResultType.NEWDISTANCE || r.resultType == Results.ResultType.REDO)
            {
                // The finished session is persisted before a new session ID is issued and the
                // lists are cleared.
                this.strokeManager.Persist();
                this.strokeManager.UpdateSessionID(this.strokeManager.NewSession(SessionType.ApproachStatictics).ToString());
                this.strokeManager.StrokesList.Clear();
                this.strokeManager.SeriesList.Clear();
                strokeCount = 0;
                this.strokes.Clear();
                this.bStrokeRemoved = false;
                pointsArray = new double[10];

                ConditionalRefreshTrajectories();

                // The series columns are copied before Clear and added back, so the emptied
                // manager keeps the same fields.
                string[] columns = this.strokeManager.SeriesFieldsList.ToArray();
                this.strokeManager.Clear();
                this.strokeManager.AddSeriesFields(columns);

                this.topView21.Clear();
                this.topView21.ForceRedrawOnPaint();
                this.sideView21.Clear();
                this.sideView21.ForceRedrawOnPaint();
                this.sideView21.Refresh();
                this.topView21.Refresh();

                comboField_Carry_Flat.SetValue(false, 0);
                comboField_SideFlat.SetValue(false, 0);
                comboField_FromPin.SetValue(false, 0);
                comboField_Points.SetValue(false, 0);

                // Resets the score view and the total together so the next round starts from zero.
                this.scoreView1.score = 0;
                this.points = 0;
                this.scoreView1.BallNo = 0;
                // Tracking resumes only after all counters, views and fields are cleared, so the
                // next stroke is scored from a clean state.
                this.StartRadarTracking();
                this.trajectoryControl.ClearTrajectoryCache();
                this.OnViewMenuSelected(this.context.DefaultView2D);
            }
        }

        protected override bool OnWorkflow()
        {
            if (!this.allowStartTracking)
                return false;

            // Once ten strokes are counted, the results dialog is shown and the workflow does not
            // continue.
            if (maxStrokeCount <= strokeCount)
            {
                this.ShowResults();
                return false;
            }

            return true;
        }

        protected override void UpdatedLicenseTimeLabel()
        {
            ShowHardwareModeAndRemainingTime();
        }

        private void ShowHardwareModeAndRemainingTime()
        {
            if (!context.SimulatorMode) 
            {
                if (this.strokeManager.IsUsageTimeLimited)
                {
                    // Threshold of 180 minutes; remaining time below three hours turns the label
                    // red.
                    TimeSpan lowUseSeccond = new TimeSpan(0, 0, 180, 0);
                    TimeSpan timeUse = this.strokeManager.GetRemainingUsageTime(context.MeasurementMode);
                    if (timeUse.TotalMinutes < lowUseSeccond.TotalMinutes)
                    {
                        this.radarHardwareMode1.TextColor = Color.Red;
                    }
                    // The first five characters of the default TimeSpan text give hours and
                    // minutes, e.g. "02:15:30" shows "02:15".
                    this.radarHardwareMode1.TextValue = context.SetNiceTextFromHardwareMode(context.MeasurementMode) + " " + this.strokeManager.GetRemainingUsageTime(context.MeasurementMode).ToString().Substring(0, 5);
                    // When no usage time remains, the application is closed.
                    if(this.strokeManager.GetRemainingUsageTime(context.MeasurementMode).TotalSeconds <= 0)
                    {
                        TimeExpiredCloseApp();
                    }
                }
            }
        }
    }
}
