/*
 * Formats nullable values for display, printing No Value when empty, and supplies float unit
 * conversions that return boxed results.
 */
using System;

namespace GALVOTIX.SyvaTro.Data
{
    static class NullableHelper
    {
        internal static string ToString<T>(Nullable<T> value, string format) where T : struct
        {
            if (!value.HasValue) return "No Value";

            return string.Format("{0}", value);
        }

        internal static string ToString<T>(Nullable<T> value, string format, ConversionDelegate<T> conversion) where T : struct
        {
            if (value.HasValue)
            {
                object converted;
                if (conversion != null)
                    converted = conversion(value.Value);
                else
                    converted = value.Value;

                // Builds a composite format from the caller's format: for example, "F1" gives
                // "{0:F1}", so 3.14159 prints as 3.1 after any conversion.
                string formatString = string.Format("{{0:{0}}}", format);
                return string.Format(formatString, converted);
            }
            return "No Value";
        }

        /// <summary>
        /// Unit factors: 10 m/s gives about 22.37 mph, π rad gives 180 degrees, and 2 Hz gives 120
        /// rpm.
        /// </summary>
        internal static object mps2mph(float value) { return value * 2.23700; }
        internal static object rad2deg(float value) { return value * 180 / Math.PI; }
        internal static object hz2rpm(float value) { return value * 60.00f; }
    }
}
