using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;
using GALVOTIX.SyvaTro.Sensor;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Data
{
    /// <summary>Field names, titles, units and formats; cell styles; ranking, averages and normalization.</summary>
    public partial class StrokeManager
    {
        #region Fields
        public string GetGridTitleName(string field)
        {
            StrokeFields.Field f = StrokeFields.Get(field);
            return f == null ? field : f.Title;
        }

        public string GetComboFieldTitleName(string field)
        {
            return GetGridTitleName(field);
        }

        public string getGroupName(string field)
        {
            StrokeFields.Field f = StrokeFields.Get(field);
            return f == null ? string.Empty : f.Group;
        }

        public string getSpeechName(string field)
        {
            return GetGridTitleName(field).ToLower(CultureInfo.InvariantCulture).Replace(".", string.Empty);
        }

        /// <summary>The unit a field is shown in: the user's unit of its quantity.</summary>
        public UnitMetrics getUnitMetrics(string field)
        {
            StrokeFields.Field f = StrokeFields.Get(field);
            if (f == null)
                return UnitMetrics.None;
            switch (f.Unit)
            {
                case UnitType.Distance:
                    return Context.Instance.Distance;
                case UnitType.Velocity:
                    return Context.Instance.Velocity;
                case UnitType.Angle:
                    return Context.Instance.Angle;
                case UnitType.Rotation:
                    return UnitMetrics.Rpm;
                case UnitType.Time:
                    return UnitMetrics.Seconds;
                default:
                    return UnitMetrics.None;
            }
        }

        public NumberFormatting getNumberFormat(string field)
        {
            StrokeFields.Field f = StrokeFields.Get(field);
            return f == null ? NumberFormatting.Standard2 : f.Format;
        }

        /// <summary>
        /// A field value as text in the field's number format; "---" without a value. With
        /// fromSI the value is an SI value and is shown in the field's unit first.
        /// </summary>
        public object GetFormatVal(object value, string field, bool fromSI)
        {
            if (value == null || value == DBNull.Value)
                return "---";
            double number;
            if (value is string)
            {
                if (!double.TryParse((string)value, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                    return value;
            }
            else if (value is IConvertible)
                number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            else
                return value;
            if (double.IsNaN(number))
                return "---";
            UnitConverter converter = new UnitConverter(0, getUnitMetrics(field));
            converter.NumberFormatting = getNumberFormat(field);
            if (fromSI)
                converter.SetValue(number);
            else
                converter.SetValue(UnitConverter.ToSI(converter.UnitMetrics, number));
            return converter.GetValueStr();
        }

        public object GetFormatVal(DataGridView grid, DataGridViewCellFormattingEventArgs e, bool fromSI)
        {
            string field = grid.Columns[e.ColumnIndex].DataPropertyName;
            if (StrokeFields.Get(field) == null)
                return e.Value;
            return GetFormatVal(e.Value, field, fromSI);
        }

        public string getStrokeValFormated(Stroke stroke, string field)
        {
            return GetFormatVal(stroke.GetValueAsDouble(field), field, true).ToString();
        }
        #endregion

        #region Cell styles
        private static DataGridViewCellStyle Styled(DataGridViewCellFormattingEventArgs e, Color foreColor)
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle(e.CellStyle);
            style.ForeColor = foreColor;
            style.SelectionForeColor = foreColor;
            return style;
        }

        private StrokeSeries VisibleSeries(int rowIndex)
        {
            List<StrokeSeries> visible = seriesList.FindAll(s => s.Visible);
            return rowIndex >= 0 && rowIndex < visible.Count ? visible[rowIndex] : null;
        }

        /// <summary>Series grids: each row in the colour of its series (the visible series in order).</summary>
        public DataGridViewCellStyle GetStrokeSeriesCellStyle(DataGridView grid, DataGridViewCellFormattingEventArgs e, bool onlyVisible)
        {
            StrokeSeries series = onlyVisible ? VisibleSeries(e.RowIndex)
                : e.RowIndex >= 0 && e.RowIndex < seriesList.Count ? seriesList[e.RowIndex] : null;
            return series == null ? e.CellStyle : Styled(e, series.SeriesGUI.ForeColor);
        }

        /// <summary>Find-your-distance grids: each column in the colour of its series (sortedSeries in column order).</summary>
        public DataGridViewCellStyle GetFYDCellStyle(DataGridView grid, DataGridViewCellFormattingEventArgs e, List<StrokeSeries> sortedSeries)
        {
            int index = e.ColumnIndex - (grid.ColumnCount - sortedSeries.Count);
            if (index < 0 || index >= sortedSeries.Count)
                return e.CellStyle;
            return Styled(e, sortedSeries[index].SeriesGUI.ForeColor);
        }

        /// <summary>Stroke grids: each row in the colour of the series of its stroke; strokes left out of statistics greyed.</summary>
        public DataGridViewCellStyle GetStrokesCellStyle(DataGridView grid, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= strokesList.Count)
                return e.CellStyle;
            Stroke stroke = strokesList[e.RowIndex];
            if (stroke.StrokeConditions != null && !stroke.StrokeConditions.UseInStatistics)
                return Styled(e, Color.Gray);
            return stroke.StrokeSeries == null ? e.CellStyle : Styled(e, stroke.StrokeSeries.SeriesGUI.ForeColor);
        }

        /// <summary>Approach grids: as the stroke grids, the best (nearest the pin) stroke highlighted.</summary>
        public DataGridViewCellStyle GetApproachGridCellStyle(DataGridView grid, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewCellStyle style = GetStrokesCellStyle(grid, e);
            if (e.RowIndex < 0 || e.RowIndex >= strokesList.Count)
                return style;
            Stroke best = null;
            foreach (Stroke stroke in strokesList)
            {
                double d = stroke.FlatDistFromPin;
                if (!double.IsNaN(d) && (best == null || d < best.FlatDistFromPin))
                    best = stroke;
            }
            if (best != null && best.Equals(strokesList[e.RowIndex]))
            {
                style = new DataGridViewCellStyle(style);
                style.Font = new Font(style.Font ?? grid.Font, FontStyle.Bold);
            }
            return style;
        }
        #endregion

        #region Ranking, averages, normalization
        /// <summary>Ranks the strokes used in scoring by their distance from the pin, nearest first.</summary>
        public void RankStrokesList(List<Stroke> strokes)
        {
            List<Stroke> ranked = strokes.FindAll(s => s.ScoringValid && !double.IsNaN(s.FlatDistFromPin));
            ranked.Sort((a, b) => a.FlatDistFromPin.CompareTo(b.FlatDistFromPin));
            rankedStrokesList = ranked;
        }

        /// <summary>The stroke of the series nearest its average carry (the series' typical stroke).</summary>
        public Stroke GetAverageStroke(StrokeSeries series)
        {
            if (series == null || series.Strokes.Count == 0)
                return null;
            double avg = series.AvgNumeric("FlatCarryR", StrokeDataType.ACTUAL);
            Stroke nearest = series.Strokes[0];
            foreach (Stroke stroke in series.Strokes)
            {
                if (Math.Abs(stroke.FlatCarryR - avg) < Math.Abs(nearest.FlatCarryR - avg))
                    nearest = stroke;
            }
            return nearest;
        }

        /// <summary>The normalized strokes (CalculateStrokeFields) of the manager's strokes.</summary>
        public void UpdateNormalizedStrokeData()
        {
            List<Stroke> normalized = new List<Stroke>();
            foreach (Stroke stroke in strokesList)
            {
                CalculateStrokeFields(stroke);
                normalized.Add(stroke.Normalized);
            }
            normalizedStrokesList = normalized;
        }

        /// <summary>
        /// The stroke's normalized stroke: its measured launch flown by the radar SDK's launch optimizer under the
        /// normalizer's conditions (SetupNormalization's weather and course), with the stroke's own identity, session,
        /// items and target. A stroke without golf data is its own normalized stroke.
        /// </summary>
        public void CalculateStrokeFields(Stroke stroke)
        {
            Stroke normalized = stroke;
            if (stroke.StrokeDataGolf != null && stroke.StrokeConditionsGolf != null)
            {
                GolfConditions normalizer = Context.Instance.StrokeConditionsGolfNormalizer;
                GolfConditions conditions = new GolfConditions(stroke.StrokeConditionsGolf);
                conditions.Weather = new WeatherConditions(normalizer.Weather);
                conditions.Course = new CourseConditions(normalizer.Course);
                launchOptimizer.Conditions = normalizer;
                normalized = new Stroke();
                normalized.InitStroke(launchOptimizer.CalculateSimulatedStroke(stroke.StrokeDataGolf), conditions, stroke.ApplicationMode);
                normalized.SetConditions(conditions);
                normalized.StrokeGuid = stroke.StrokeGuid;
                normalized.TargetPoint = stroke.TargetPoint;
            }
            stroke.Normalized = normalized;
            normalized.IsNormalized = true;
        }

        /// <summary>Fields a stroke takes from the session rather than from the radar: the target.</summary>
        public void SetAdditionalStrokeFields(Stroke stroke)
        {
            if (Context.Instance.TargetPosition != null)
                stroke.TargetPoint = Context.Instance.TargetPosition;
        }

        /// <summary>
        /// The optimal stroke the launch optimizer (the radar's; here the radar stand-in's) works
        /// out from the golf strokes of a series used in statistics, by the club fitting's
        /// optimization method; kept as the series' OptimalStrokeData. Null without a series or
        /// strokes, or when the method is NoOptimization.
        /// </summary>
        public OptimalGolfStroke CalculateOptimalStrokeData(StrokeSeries series)
        {
            if (series == null)
                return null;
            LaunchOptimizationMethod method = Context.Instance.ClubFittingOptimizationMethod;
            List<GolfStroke> strokes = new List<GolfStroke>();
            foreach (Stroke stroke in series.Strokes)
            {
                if (stroke.StrokeDataGolf != null && (stroke.StrokeConditions == null || stroke.StrokeConditions.UseInStatistics))
                    strokes.Add(stroke.StrokeDataGolf);
            }
            OptimalGolfStroke optimal = null;
            if (method != LaunchOptimizationMethod.NoOptimization && strokes.Count > 0)
            {
                launchOptimizer.OptimizeMethod = method;
                launchOptimizer.Conditions = series.StrokeConditions;
                optimal = launchOptimizer.CalculateOptimalStroke(strokes.ToArray());
            }
            series.OptimalStrokeData = optimal;
            return optimal;
        }
        #endregion

        /// <summary>
        /// The series as XML for the reports: per series its items, the average of every field and,
        /// with withStrokes, the strokes' fields.
        /// </summary>
        public StringBuilder getAsSeriesXML(string indent, bool visibleOnly, bool withStrokes, bool withAverage, bool ballDataOnly, bool withOptimal)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(indent).AppendLine("<series>");
            foreach (StrokeSeries series in seriesList)
            {
                if (visibleOnly && !series.Visible)
                    continue;
                sb.Append(indent).AppendFormat("  <serie id=\"{0}\" player=\"{1}\" club=\"{2}\" ball=\"{3}\" reference=\"{4}\">",
                    series.ID,
                    System.Security.SecurityElement.Escape(series.GolfPlayer == null ? string.Empty : series.GolfPlayer.Name),
                    System.Security.SecurityElement.Escape(series.GolfClub == null ? string.Empty : series.GolfClub.Name),
                    System.Security.SecurityElement.Escape(series.GolfBall == null ? string.Empty : series.GolfBall.Name),
                    series.IsReference).AppendLine();
                foreach (string field in StrokeFields.Names)
                {
                    StrokeFields.Field f = StrokeFields.Get(field);
                    if (ballDataOnly && f.Group == "CLUB")
                        continue;
                    if (withAverage)
                    {
                        double avg = series.AvgNumeric(field, StrokeDataType.ACTUAL);
                        if (!double.IsNaN(avg))
                            sb.Append(indent).AppendFormat(CultureInfo.InvariantCulture, "    <avg field=\"{0}\">{1}</avg>", field, avg).AppendLine();
                    }
                }
                if (withStrokes)
                {
                    foreach (Stroke stroke in series.Strokes)
                        sb.Append(stroke.GetAsXML(false, "stroke", true)).AppendLine();
                }
                if (withOptimal && series.OptimalStrokeData != null)
                {
                    Stroke optimal = Stroke.NewStroke();
                    optimal.InitStroke(series.OptimalStrokeData, series.StrokeConditions, Context.Instance.ApplicationMode);
                    sb.Append(optimal.GetAsXML(false, "optimal", true)).AppendLine();
                }
                sb.Append(indent).AppendLine("  </serie>");
            }
            sb.Append(indent).AppendLine("</series>");
            return sb;
        }
    }
}
