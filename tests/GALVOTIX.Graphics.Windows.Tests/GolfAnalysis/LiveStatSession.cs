using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;

namespace GALVOTIX.Graphics.Windows.Tests.GolfAnalysis
{
    /// <summary>
    /// A live session as BackgroundForm's workflow runs it once the start menu is passed: RadarAdjustTarget, the session
    /// type's settings and the live form opened by FormManager. The radar stand-in reports no licence, so a live form with the usage check ends
    /// the session with its "Time usage has expired" message (others are ended by END); the two shots played back meanwhile
    /// reach the live form and are persisted when it closes. Find your distance's message comes over its club chooser: the load
    /// goes on, the session takes the shots (the form, no longer listening, shows none) and END persists them. The session is
    /// then opened offline in its statistics form, as ShowHistory does.
    /// </summary>
    internal class LiveStatSession
    {
        public List<Stroke> Strokes = new List<Stroke>();
        public Stroke LiveStroke;
        public string Expired;
        public FormManager.FormNavigation Aimed;
        public BaseForm Stat;
        public List<string> StatBallSpeeds;
        public List<string> SeriesBallSpeeds;
        public List<string> ExpectedBallSpeeds = new List<string>();
        public List<string> StatCarries;
        public List<string> ExpectedCarries = new List<string>();
        public List<string> OptimalRow;
        public OptimalGolfStroke LiveOptimal;
        public bool LiveOptimalInViews;
        public OptimalGolfStroke StatOptimal;

        public LiveStatSession(SessionType session, FormManager.FormType liveType, FormManager.FormType statType)
        {
            FormManager forms = FormManager.Instance;
            StrokeManager strokeManager = StrokeManager.Instance;
            Context context = Context.Instance;
            forms.KillForm(FormManager.FormType.All);
            // ShowRadarAdjustTarget: with a camera interface the radar is aimed first (the picture starts after a
            // moment), then NEXT.
            FormManager.FormResult aimed = new FormManager.FormResult(FormManager.FormNavigation.NEXT);
            if (strokeManager.CameraInterface != null)
            {
                GolfProgram.Drive(() => aimed = forms.ShowForm(FormManager.FormType.RadarAdjustTarget, null), GolfProgram.Aim("btnNext"));
            }
            Aimed = aimed.NavigationType;
            context.SetCurrentApplicationSettings(session);
            BaseForm live = forms.GetForm(liveType);
            // Find your distance and gap fitting (LiveFindYourDistance) ask for the club first: the player keeps the current one (PREV).
            Func<bool> club = live is LiveFindYourDistance ? GolfProgram.ChooseAfterExpiry("ManagementClub", m => Expired = m, "btnPrev") : () => true;
            GolfProgram.Drive(() => forms.ShowForm(liveType, null), club,
                () =>
                {
                    if (!live.Visible)
                        return false;
                    GolfProgram.WriteStroke(60f, 150f);
                    GolfProgram.WriteStroke(65f, 170f);
                    return true;
                },
                () =>
                {
                    // A live form whose load the expiry ended listens no more: the session takes the strokes, the form shows none.
                    if (strokeManager.StrokesList.Count < 2 || (live.IsListenersConnected && GolfProgram.Member(live, "currentStroke") != strokeManager.StrokesList[1]))
                        return false;
                    Strokes.AddRange(strokeManager.StrokesList);
                    LiveStroke = (Stroke)GolfProgram.Member(live, "currentStroke");
                    if (live is LiveClubFitting)
                    {
                        tvoOptimalData overlay = (tvoOptimalData)GolfProgram.Member(live, "tvoOptimal");
                        LiveOptimal = overlay.OptimalStrokeData;
                        LiveOptimalInViews = Array.TrueForAll(new[] { "trajectoryView_side", "trajectoryView_top" },
                            view => ((TrajectoryView)GolfProgram.Member(live, view)).GetTrajectoryViewObjects().Contains(overlay));
                    }
                    MsgBox message = (MsgBox)GolfProgram.OpenForm("MsgBox");
                    if (message != null)
                    {
                        Expired = message.Message;
                        message.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        GolfProgram.Later(live, "CloseApp");
                    }
                    return true;
                },
                () =>
                {
                    // END (a form without the usage check): the closing question is answered yes.
                    return GolfProgram.AnswerYes() || !live.Visible;
                });

            context.IsOffline = true;
            strokeManager.NewSession();
            strokeManager.Load("IdentifierData_SessionGuid IN ('" + Strokes[0].SessionGuid + "')", " IdentifierData_DateTimeInfo_DateTime ", true);
            strokeManager.SetConditionsFromStroke(strokeManager.StrokesList[0]);
            GolfProgram.Drive(() => forms.ShowForm(statType, null),
                () =>
                {
                    Stat = GolfProgram.OpenForm(statType.ToString());
                    if (Stat == null)
                        return false;
                    Application.DoEvents();
                    StatBallSpeeds = BallSpeeds(Stat, "strokesStatsGrid1");
                    SeriesBallSpeeds = BallSpeeds(Stat, "seriesStatsGrid1");
                    StatCarries = BallSpeeds(Stat, "strokesStatsGrid1", "FlatCarryR");
                    if (Stat is StatClubFitting)
                    {
                        SeriesOptimalStatsGrid optimal = (SeriesOptimalStatsGrid)GolfProgram.Member(Stat, "seriesOptimalStatsGrid1");
                        StatOptimal = optimal.OptimalStrokeData;
                        OptimalRow = new List<string>();
                        foreach (DataGridViewCell cell in ((DataGridView)GolfProgram.Member(optimal, "dataGridView1")).Rows[0].Cells)
                            OptimalRow.Add(cell.OwningColumn.DataPropertyName + " " + cell.FormattedValue);
                    }
                    foreach (Stroke stroke in Strokes)
                    {
                        ExpectedBallSpeeds.Add(strokeManager.getStrokeValFormated(stroke, "BallSpeed"));
                        ExpectedCarries.Add(strokeManager.getStrokeValFormated(stroke, "FlatCarryR"));
                    }
                    GolfProgram.Later(Stat, "CloseApp");
                    return true;
                });
            strokeManager.Clear();
            context.IsOffline = false;
        }

        /// <summary>The ball speeds (or another field's values) a statistics grid of the form shows (its rows as formatted).</summary>
        internal static List<string> BallSpeeds(BaseForm form, string grid, string field = "BallSpeed")
        {
            List<string> shown = new List<string>();
            DataGridView rows = (DataGridView)GolfProgram.Member(GolfProgram.Member(form, grid), "dgDataPages");
            foreach (DataGridViewRow row in rows.Rows)
                foreach (DataGridViewCell cell in row.Cells)
                    if (rows.Columns[cell.ColumnIndex].DataPropertyName == field)
                        shown.Add(cell.FormattedValue as string);
            return shown;
        }
    }
}
