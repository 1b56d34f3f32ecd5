using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace GALVOTIX.Data
{
    /// <summary>
    /// The history window's filter on the StrokesSynch table: a date range from the date choice
    /// ("&lt;TODAY&gt;", "THIS WEEK", "LAST 7 DAYS"...), the session type and the entity names;
    /// "&lt;ALL&gt;" or empty means no filter.
    /// </summary>
    public abstract class HistoryFilter
    {
        protected const string All = "<ALL>";
        private const string DateColumn = "IdentifierData_DateTimeInfo_DateTime";
        private const string SessionTypeColumn = "IdentifierData_SessionType";

        private DateTime from = DateTime.MinValue;

        /// <summary>
        /// The values of the filter's SQL, by parameter name (@hf_ and the column): the callers hand
        /// only the SQL text to TMOGeneralDS.GetData, which takes the values from here.
        /// </summary>
        public static readonly Dictionary<string, object> SqlParameters = new Dictionary<string, object>();

        public string FilterDate { get; set; } = "<TODAY>";
        public string FilterSessionType { get; set; } = All;

        /// <summary>Column name -> filter value of the entities.</summary>
        protected abstract IEnumerable<KeyValuePair<string, string>> EntityFilters { get; }

        /// <summary>Computes the start of the date range from FilterDate and today.</summary>
        public void Recalculate()
        {
            DateTime today = DateTime.Today;
            switch (FilterDate)
            {
                case "<TODAY>": from = today; break;
                case "THIS WEEK": from = today.AddDays(-(((int)today.DayOfWeek + 6) % 7)); break;
                case "LAST 7 DAYS": from = today.AddDays(-7); break;
                case "THIS MONTH": from = new DateTime(today.Year, today.Month, 1); break;
                case "LAST 30 DAYS": from = today.AddDays(-30); break;
                case "LAST 6 MONTHS": from = today.AddMonths(-6); break;
                default: from = DateTime.MinValue; break;
            }
        }

        /// <summary>The whole query of the filtered strokes, newest first.</summary>
        public StringBuilder GetSQL(bool bWhere)
        {
            StringBuilder sql = new StringBuilder("SELECT * FROM StrokesSynch");
            sql.Append(GetSQL(bWhere, false, false, null));
            sql.AppendFormat(" ORDER BY {0} DESC", DateColumn);
            return sql;
        }

        /// <summary>
        /// The WHERE clause (starting with " WHERE " when bWhere, else " AND ") of the filter,
        /// leaving out the condition on excludedColumn; "" when nothing is filtered.
        /// </summary>
        public string GetSQL(bool bWhere, bool bDateOnly, bool bNoDate, string excludedColumn)
        {
            List<string> conditions = new List<string>();
            if (!bNoDate && from != DateTime.MinValue && excludedColumn != DateColumn)
                conditions.Add(Parameter(DateColumn, ">=", from.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)));
            if (!bDateOnly)
            {
                AddCondition(conditions, SessionTypeColumn, FilterSessionType, excludedColumn);
                foreach (KeyValuePair<string, string> filter in EntityFilters)
                    AddCondition(conditions, filter.Key, filter.Value, excludedColumn);
            }
            if (conditions.Count == 0)
                return "";
            return (bWhere ? " WHERE " : " AND ") + string.Join(" AND ", conditions.ToArray());
        }

        private static void AddCondition(List<string> conditions, string column, string value, string excludedColumn)
        {
            if (string.IsNullOrEmpty(value) || value == All || column == excludedColumn)
                return;
            conditions.Add(Parameter(column, "=", value));
        }

        private static string Parameter(string column, string comparison, string value)
        {
            lock (SqlParameters) SqlParameters["@hf_" + column] = value;
            return string.Format("{0} {1} @hf_{0}", column, comparison);
        }
    }

    public class HistoryFilterGolf : HistoryFilter
    {
        public string FilterPlayer { get; set; } = All;
        public string FilterClub { get; set; } = All;
        public string FilterBall { get; set; } = All;

        protected override IEnumerable<KeyValuePair<string, string>> EntityFilters
        {
            get
            {
                yield return new KeyValuePair<string, string>("IdentifierData_Entity1Name", FilterPlayer);
                yield return new KeyValuePair<string, string>("IdentifierData_Entity3Name", FilterClub);
                yield return new KeyValuePair<string, string>("IdentifierData_Entity4Name", FilterBall);
            }
        }
    }

    public class HistoryFilterBaseball : HistoryFilter
    {
        public string FilterPitcher { get; set; } = All;
        public string FilterBatter { get; set; } = All;
        public string FilterBat { get; set; } = All;
        public string FilterBaseballBall { get; set; } = All;

        protected override IEnumerable<KeyValuePair<string, string>> EntityFilters
        {
            get
            {
                yield return new KeyValuePair<string, string>("IdentifierData_Entity1Name", FilterPitcher);
                yield return new KeyValuePair<string, string>("IdentifierData_Entity2Name", FilterBatter);
                yield return new KeyValuePair<string, string>("IdentifierData_Entity3Name", FilterBat);
                yield return new KeyValuePair<string, string>("IdentifierData_Entity4Name", FilterBaseballBall);
            }
        }
    }
}
