using System;
using System.Data;

namespace GALVOTIX.Data
{
    /// <summary>Helpers for the conditions of the strokes.</summary>
    public static class StrokeConditionsHelper
    {
        private static readonly WindDirection windDirection = new WindDirection();

        /// <summary>The wind directions offered in the setup, and the ones chosen.</summary>
        public static WindDirection WindDirectionInstance
        {
            get { return windDirection; }
        }

        /// <summary>
        /// The eight compass directions (North, North East, ...) with their angles (clockwise from
        /// North, 45 degrees apart) and the matching wind relative to a target to the North (HEAD,
        /// HEAD RIGHT, ...), plus "NA" for none; the absolute and the relative choice in force.
        /// </summary>
        public class WindDirection
        {
            private static readonly string[] compassNames = { "NA", "North", "North East", "East", "South East", "South", "South West", "West", "North West" };
            private static readonly string[] relativeNames = { "NA", "HEAD", "HEAD RIGHT", "RIGHT", "TAIL RIGHT", "TAIL", "TAIL LEFT", "LEFT", "HEAD LEFT" };

            private readonly DataTable table = new DataTable("WindDirection");

            public WindDirection()
            {
                table.Columns.Add("CompasWinddirectionName", typeof(string));
                table.Columns.Add("WinddirectionName", typeof(string));
                table.Columns.Add("Degrees", typeof(double));
                for (int i = 0; i < compassNames.Length; i++)
                    table.Rows.Add(compassNames[i], relativeNames[i], i == 0 ? 0.0 : (i - 1) * 45.0);
                AbsoluteWindSelectedName = "NA";
                SelectedName = "NA";
            }

            public DataTable WindDirectionDataTable
            {
                get { return table; }
            }

            /// <summary>The compass direction the wind comes from.</summary>
            public string AbsoluteWindSelectedName { get; set; }

            /// <summary>The wind relative to the target (HEAD, TAIL LEFT...).</summary>
            public string SelectedName { get; private set; }

            public void SetSelected(string relativeName)
            {
                SelectedName = relativeName;
            }

            /// <summary>The angle of a compass or relative direction name in degrees; 0 for "NA" or an unknown name.</summary>
            public double GetDegreeAngle(string name)
            {
                foreach (DataRow row in table.Rows)
                {
                    if ((string)row["CompasWinddirectionName"] == name || (string)row["WinddirectionName"] == name)
                        return (double)row["Degrees"];
                }
                return 0.0;
            }

            /// <summary>The angle of a direction name in radians.</summary>
            public double GetAngle(string name)
            {
                return GetDegreeAngle(name) * Math.PI / 180.0;
            }

            /// <summary>The angle of the chosen compass direction in radians.</summary>
            public double GetSelectedAngle()
            {
                return GetAngle(AbsoluteWindSelectedName);
            }
        }
    }
}
