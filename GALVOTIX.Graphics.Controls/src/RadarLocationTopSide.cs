/*
 * Hosts two stacked trajectory views, a side view on top and a top view below, and keeps the ball
 * and radar calibration points in step with the shared context's football calibration toolset.
 * Init takes the context singleton, then either restores the saved ball, radar, goal size and
 * player settings or builds defaults and saves them. It then hands both points to each view.
 * Refresh first finds the distance at which the radar height fits the top view, then redraws both
 * views.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Data;


namespace GALVOTIX.Graphics.Controls
{
    public class RadarLocationTopSide : UserControl
    {
        private GALVOTIX.Data.Context context;
        /// <summary>
        /// Goal size presets. SetDefaults applies the football one through GoalSize.
        /// </summary>
        public static SizeF FootballGoalSize = new SizeF(7.44f, 2.44f); // Width, Height
        public static SizeF HandballGoalSize = new SizeF(3f, 2f); // Width, Height
        public static SizeF Football11ASideGoalSize = new SizeF(6.4f, 2.1f); // Width, Height
        private SizeF goalSize;
        private readonly IContainer components = null;
        protected TrajectoryView trajectoryViewTOP;
        protected TrajectoryView trajectoryViewSIDE;
        /// <summary>
        /// Stays null until Init loads saved state or builds defaults, so views and scaling need
        /// Init to have run first.
        /// </summary>
        RadarLocationPoint3D radarLocation = null;
        [Browsable(false)]
        public RadarLocationPoint3D RadarLocation
        {
            get { return radarLocation; }
            set { radarLocation = value; }
        }
        BallLocationPoint3D ballLocation = null;
        [Browsable(false)]
        public BallLocationPoint3D BallLocation
        {
            get { return ballLocation; }
            set { ballLocation = value; }
        }
        PlayerSettings playerSettings;
        [Browsable(false)]
        public PlayerSettings PlayerSettings
        {
            get { return playerSettings; }
            set { playerSettings = value; }
        }

        /// <summary>
        /// Exposes the ball as a diameter while storing a radius: setting 0.22 stores radius 0.11,
        /// and reading gives 0.22 back. Reads return 0 and writes are dropped while no ball
        /// location exists.
        /// </summary>
        [Browsable(false)]
        public double BallSize
        {
            get
            {
                if (ballLocation != null)
                    return 2 * ballLocation.BallRadium;
                else
                    return 0;
            }
            set
            {
                if (ballLocation != null)
                    ballLocation.BallRadium = GetBallRadium(value);
            }
        }

        [Browsable(false)]
        public SizeF GoalSize
        {
            get { return goalSize; }
            // Copies width and height one by one into the backing field that GoalHeight and
            // GoalWidth also edit.
            set
            {
                goalSize.Width = value.Width;
                goalSize.Height = value.Height;
            }
        }
        public float GoalHeight
        {
            get { return goalSize.Height; }
            set { goalSize.Height = value; }
        }
        public float GoalWidth
        {
            get { return goalSize.Width; }
            set { goalSize.Width = value; }
        }

        public RadarLocationTopSide()
        {
            InitializeComponent();
        }

        #region Protected Members and Properties
        public TrajectoryView SideView
        {
            get { return trajectoryViewSIDE; }
            set { trajectoryViewSIDE = value; }
        }
        public TrajectoryView TopView
        {
            get { return trajectoryViewTOP; }
            set { trajectoryViewTOP = value; }
        }
        #endregion Protected Members and Properties

        /// <summary>
        /// Called from parent to intitialize
        /// </summary>
        public virtual void Init()
        {
            // The context must be assigned before LoadFromContext, which reads the toolset through
            // it.
            context = GALVOTIX.Data.Context.Instance;
            // This starting target stands only until SaveToContext runs. If defaults are built,
            // that call replaces it with the ball location before the views read it.
            context.TargetPosition = new GALVOTIX.SyvaTro.Data.Point3D(50f, 0f, 0f);
            LoadFromContext();
            SetUpTrajectoriViews();
        }

        #region Trajectory Views

        /// <summary>
        /// Clears each view's objects before adding the ball and then the radar, so calling this
        /// again does not add duplicates.
        /// </summary>
        public void SetUpTrajectoriViews()
        {
            // TOP View
            trajectoryViewTOP.Distance = context.TargetPosition;
            trajectoryViewTOP.CourseHole = context.CourseManager.CourseHole;
            trajectoryViewTOP.ClearTVO();
            trajectoryViewTOP.AddTVO(ballLocation);
            trajectoryViewTOP.AddTVO(radarLocation);

            // SIDE View
            trajectoryViewSIDE.Distance = context.TargetPosition;
            trajectoryViewSIDE.CourseHole = context.CourseManager.CourseHole;
            trajectoryViewSIDE.ClearTVO();
            trajectoryViewSIDE.AddTVO(ballLocation);
            trajectoryViewSIDE.AddTVO(radarLocation);
        }
        #endregion Trajectory Views


        /// <summary>
        /// Called from parent user control parent
        /// </summary>
        public void SetDefaults()
        {
            GALVOTIX.Data.PlayerSettings ps = new GALVOTIX.Data.PlayerSettings();
            // The diameter 21.96340 / 100 = 0.219634 is halved to a radius of 0.109817.
            ballLocation = new BallLocationPoint3D(11f, GetBallRadium(21.96340d / 100.0), 0.0f);
            radarLocation = new RadarLocationPoint3D(ballLocation, ps.ShootingFoot);

            // Changes to these player settings are passed on to the radar point.
            ps.OnPlayerSettingsChanged += new PlayerSettingsChanged(radarLocation.playerSettings_OnPlayerSettingsChanged);
            PlayerSettings = ps;
            GoalSize = FootballGoalSize;
            // Marks the toolset as saved, so the next LoadFromContext restores this state instead
            // of rebuilding defaults.
            SaveToContext();
        }

        /// <summary>
        /// Simply call thsi method from teh parent as it will handle the defaults for you
        /// </summary>
        public void LoadFromContext()
        {
            // Falls back to SetDefaults, which also saves, when nothing has been saved yet.
            if (context.FootballCalibrationToolset.OnceSaved)
            {
                ballLocation = context.FootballCalibrationToolset.BallLocationPoint3D;
                radarLocation = context.FootballCalibrationToolset.RadarLocationPoint3D;
                GoalSize = context.FootballCalibrationToolset.GoalSize;
                PlayerSettings = context.FootballCalibrationToolset.PlayerSettings;
            }
            else
                SetDefaults();
        }
        static double GetBallRadium(double ballDiameter)
        {
            return (ballDiameter / 2);
        }
        /// <summary>
        /// Called when all required properties are accounted for
        /// </summary>
        public override void Refresh()
        {
            // Scaling comes first so that both redraws use the distance it settled on.
            ScaleTrayectoryViews();
            trajectoryViewTOP.ForceRedraw();
            trajectoryViewSIDE.ForceRedraw();
            base.Refresh();
        }
        /// <summary>
        /// Handles proper scaling of the trajectory views.
        /// </summary>
        private void ScaleTrayectoryViews()
        {
            // Starts from the radar X, raised to the setback point's X when it lies below it.
            float initialView = (float)RadarLocation.X;
            if (initialView < RadarLocation.GetSetbackPoint().X)
                initialView = RadarLocation.GetSetbackPoint().X; //making sure that the radar distance wont be under standard setback

            SyvaTro.Data.Point3D distance = new SyvaTro.Data.Point3D();
            trajectoryViewTOP.Distance = distance;
            trajectoryViewSIDE.Distance = distance;
            float trajectoryViewRelevantHeight = trajectoryViewTOP.Height;
            float radarHeigth = (float)RadarLocation.Z;
            float scaleX = 0;

            // Undone by the first increment in the loop, so the first pass tests the starting
            // distance itself.
            initialView--;

            // Moves the distance out 1 unit per pass and recomputes only the top view's matrix,
            // until the radar height times its X scale fits in half the top view's height. For
            // example, with a height of 490 the limit is 245; a radar Z of 2 at scale 150 gives
            // 300 and continues, while scale 120 gives 240 and stops. The side view gets the same
            // distance.
            do
            {
                initialView++;
                distance.X = initialView;
                trajectoryViewTOP.Distance = distance;
                trajectoryViewTOP.CalculateMatrix(true);
                trajectoryViewSIDE.Distance = distance;
                // When no matrix exists, scaleX keeps its last value. Before any matrix that value
                // is 0, which ends the loop.
                if (trajectoryViewTOP.TrajectoryMatrix != null)
                    scaleX = trajectoryViewTOP.TrajectoryMatrix.ScaleX;
            }
            while((Math.Abs(radarHeigth * scaleX) > (trajectoryViewRelevantHeight / 2)));

        }

        public void SaveToContext()
        {
            // The ball location also becomes the context's target position.
            context.FootballCalibrationToolset.OnceSaved = true;
            context.FootballCalibrationToolset.BallLocationPoint3D = ballLocation;
            context.FootballCalibrationToolset.RadarLocationPoint3D = radarLocation;
            context.FootballCalibrationToolset.GoalSize = goalSize;
            context.FootballCalibrationToolset.PlayerSettings = playerSettings;
            context.TargetPosition = ballLocation;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.trajectoryViewTOP = new GALVOTIX.Graphics.Controls.TrajectoryView();
            this.trajectoryViewSIDE = new GALVOTIX.Graphics.Controls.TrajectoryView();
            this.SuspendLayout();
            // 
            // trajectoryViewTOP
            // 
            this.trajectoryViewTOP.AutoResize = false;
            this.trajectoryViewTOP.AutoUpdate = true;
            this.trajectoryViewTOP.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.trajectoryViewTOP.BorderType = BorderType.full;
            this.trajectoryViewTOP.CourseHole = null;
            this.trajectoryViewTOP.Distance = new SyvaTro.Data.Point3D();
            this.trajectoryViewTOP.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.trajectoryViewTOP.GridMaxHeight = 80;
            this.trajectoryViewTOP.GridMaxWidth = 300;
            this.trajectoryViewTOP.Hidden = false;
            this.trajectoryViewTOP.Location = new System.Drawing.Point(3, 207);
            this.trajectoryViewTOP.MouseShow = true;
            this.trajectoryViewTOP.Name = "trajectoryViewTOP";
            this.trajectoryViewTOP.ShowBallDispersion = true;
            this.trajectoryViewTOP.ShowLiveData = false;
            this.trajectoryViewTOP.ShowOnlyLatestBallDispersion = false;
            this.trajectoryViewTOP.ShowOnlyLatestTrajectory = false;
            this.trajectoryViewTOP.ShowTrajectoryDispersion = false;
            this.trajectoryViewTOP.ShowTrajectoryID = "";
            this.trajectoryViewTOP.Size = new System.Drawing.Size(733, 490);
            this.trajectoryViewTOP.TabIndex = 0;
            this.trajectoryViewTOP.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.LongitudinalAndVerticalParallel;
            this.trajectoryViewTOP.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.kicked;
            this.trajectoryViewTOP.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.topView;
            this.trajectoryViewTOP.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Center;
            this.trajectoryViewTOP.UnitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
            // 
            // trajectoryViewSIDE
            // 
            this.trajectoryViewSIDE.AutoResize = false;
            this.trajectoryViewSIDE.AutoUpdate = true;
            this.trajectoryViewSIDE.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.trajectoryViewSIDE.BorderType = BorderType.full;
            this.trajectoryViewSIDE.CourseHole = null;
            this.trajectoryViewSIDE.Distance = new SyvaTro.Data.Point3D();
            this.trajectoryViewSIDE.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.trajectoryViewSIDE.GridMaxHeight = 80;
            this.trajectoryViewSIDE.GridMaxWidth = 300;
            this.trajectoryViewSIDE.Hidden = false;
            this.trajectoryViewSIDE.Location = new System.Drawing.Point(4, 4);
            this.trajectoryViewSIDE.MouseShow = true;
            this.trajectoryViewSIDE.Name = "trajectoryViewSIDE";
            this.trajectoryViewSIDE.ShowBallDispersion = true;
            this.trajectoryViewSIDE.ShowLiveData = true;
            this.trajectoryViewSIDE.ShowOnlyLatestBallDispersion = false;
            this.trajectoryViewSIDE.ShowOnlyLatestTrajectory = false;
            this.trajectoryViewSIDE.ShowTrajectoryDispersion = false;
            this.trajectoryViewSIDE.ShowTrajectoryID = "";
            this.trajectoryViewSIDE.Size = new System.Drawing.Size(732, 197);
            this.trajectoryViewSIDE.TabIndex = 1;
            this.trajectoryViewSIDE.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.LongitudinalAndVerticalParallel;
            this.trajectoryViewSIDE.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.kicked;
            this.trajectoryViewSIDE.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.sideView;
            this.trajectoryViewSIDE.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Center;
            this.trajectoryViewSIDE.UnitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
            // 
            // RadarLocationTopSide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.trajectoryViewSIDE);
            this.Controls.Add(this.trajectoryViewTOP);
            this.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Name = "RadarLocationTopSide";
            this.Size = new System.Drawing.Size(739, 700);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
