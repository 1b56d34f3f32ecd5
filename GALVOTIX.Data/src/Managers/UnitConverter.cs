/*
 * Converts between SI values and display units using a factor table and, for Celsius and
 * Fahrenheit, an offset. The static methods convert single numbers. An instance holds one SI value
 * together with a display unit and a formatting choice, and turns it into text and back.
 * SetNumberFromFormattedValue and GetValueStr both go through the current unit, and ToggleMetrics
 * changes only that unit, never the stored SI value.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace GALVOTIX.Data
{
    /// <summary>
    /// Converts values between the units the program offers. Values are held in SI units
    /// (m, m/s, rad, rad/s, K, Pa, s); a unit's value is SI * conversions[unit] + offsets[unit].
    /// </summary>
    public class UnitConverter
    {
        /// <summary>Units per SI unit, indexed by (int)UnitMetrics.</summary>
        public static readonly double[] conversions =
        {
            1.0,                    // None
            1.0,                    // Meters
            1.0 / 0.9144,           // Yards
            1.0 / 0.3048,           // Feet
            1.0 / 0.3048,           // feetAndInches
            100.0,                  // CENTIMETER
            1.0,                    // MetersPerSecond
            3.6,                    // KM_PER_H
            3600.0 / 1609.344,      // Mph
            180.0 / Math.PI,        // Degrees
            60.0 / (2.0 * Math.PI), // Rpm
            1.0 / (2.0 * Math.PI),  // RevPerSec
            1.0,                    // Kelvin
            1.0,                    // TemperatureCelsius
            1.8,                    // TemperatureFahrenheit
            1.0,                    // Pascal
            0.01,                   // PressurePrimaryUnit (hPa)
            1.0e-5,                 // PressureBar
            0.01,                   // PressuremBar
            1.0 / 3386.389,         // PressureInchMercury
            1.0 / 133.322368,       // PressureMillimeterMercuryTorr
            1.0 / 1333.22368,       // PressureStandardCMAtmosphere (cmHg)
            1.0 / 101325.0,         // PressureInMerquirAtmosphere (atm)
            1.0,                    // Seconds
            1.0,                    // Sec2
            1.0,                    // TempCrace
            1.0,                    // Metric
            1.0,                    // English
            1.0,                    // Custom1
            1.0,                    // US0
            1.0,                    // US1
            1.0,                    // SyvaTro
        };

        /// <summary>
        /// Indexed like conversions by (int)UnitMetrics, so both arrays need an entry at the same
        /// position for every UnitMetrics member; a member past the end throws
        /// IndexOutOfRangeException. Units with "" show no suffix.
        /// </summary>
        private static readonly string[] metricsStrings =
        {
            "", "m", "yd", "ft", "ft", "cm", "m/s", "km/h", "mph", "deg", "rpm", "rps", "K", "°C", "°F",
            "Pa", "hPa", "bar", "mbar", "inHg", "mmHg", "cmHg", "atm", "s", "s²", "", "", "", "", "", "", "",
        };

        /// <summary>
        /// Always held in SI units; the display unit is applied only when reading or formatting.
        /// </summary>
        private double number;
        private UnitMetrics unitMetrics;
        private UnitType unitType;
        private NumberFormatting numberFormatting = NumberFormatting.OneDecimal;
        /// <summary>
        /// A custom .NET format string; when set, it overrides both the feet-and-inches layout and
        /// numberFormatting in GetValueStr.
        /// </summary>
        private string numberFormat;

        public UnitConverter(double number)
            : this(number, UnitMetrics.None)
        {
        }

        public UnitConverter(double number, UnitMetrics unitMetrics)
        {
            this.number = number;
            this.unitMetrics = unitMetrics;
        }

        /// <summary>The value in SI units.</summary>
        public double Number
        {
            get { return number; }
            set { number = value; }
        }

        public UnitMetrics UnitMetrics
        {
            get { return unitMetrics; }
            set { unitMetrics = value; }
        }

        public UnitType UnitType
        {
            get { return unitType; }
            set { unitType = value; }
        }

        public NumberFormatting NumberFormatting
        {
            get { return numberFormatting; }
            set
            {
                numberFormatting = value;
                // Choosing a NumberFormatting clears any string from SetNumberFormatting, so set
                // that string after the formatting.
                numberFormat = null;
            }
        }

        public static double GetFactor2SI(UnitMetrics unitMetrics)
        {
            // Returns the factor FromSI multiplies an SI value by, for example 1/0.9144 for Yards.
            return conversions[(int)unitMetrics];
        }

        /// <summary>
        /// Only Celsius and Fahrenheit have an offset; Kelvin and every other unit return 0.
        /// </summary>
        private static double GetOffset(UnitMetrics unitMetrics)
        {
            switch (unitMetrics)
            {
                case UnitMetrics.TemperatureCelsius: return -273.15;
                case UnitMetrics.TemperatureFahrenheit: return -459.67;
                default: return 0.0;
            }
        }

        public static double FromSI(UnitMetrics unitMetrics, double value)
        {
            // 293.15 K to Fahrenheit is 293.15 × 1.8 − 459.67 = 68, and to Celsius is 293.15 −
            // 273.15 = 20. 40 m/s gives 40 × 3600/1609.344 ≈ 89.5 mph.
            return value * GetFactor2SI(unitMetrics) + GetOffset(unitMetrics);
        }

        public static double ToSI(UnitMetrics unitMetrics, double value)
        {
            // Inverts FromSI: 68 °F gives (68 + 459.67) / 1.8 = 293.15 K, and 3000 rpm gives 3000
            // / (60/2π) ≈ 314.16 rad/s.
            return (value - GetOffset(unitMetrics)) / GetFactor2SI(unitMetrics);
        }

        public static double Convert(UnitMetrics from, UnitMetrics to, double value)
        {
            // Goes through SI: 100 yd becomes 91.44 m, then 300 ft.
            return FromSI(to, ToSI(from, value));
        }

        public static string GetMetricsString(UnitMetrics unitMetrics)
        {
            return metricsStrings[(int)unitMetrics];
        }

        public string GetMetricsString()
        {
            return GetMetricsString(unitMetrics);
        }

        /// <summary>The value in the current unit.</summary>
        public double GetValue()
        {
            return FromSI(unitMetrics, number);
        }

        public void SetValue(double siValue)
        {
            number = siValue;
        }

        public void SetNumberFormatting(string format)
        {
            numberFormat = format;
        }

        /// <summary>
        /// Parses text in the current unit, or feet and inches as written by SetupBaseball's defaults (60'6'')
        /// and GetValueStr (60' 6"), keeps it as the SI value and returns that.
        /// </summary>
        public double SetNumberFromFormattedValue(string text)
        {
            double value;
            // Matches an optional minus, whole feet, an apostrophe, inches with optional decimals
            // and an optional '' or " mark, with spaces allowed between parts. "60'" without
            // inches does not match, falls through to the plain number parse and fails there.
            Match feetAndInches = Regex.Match(text, "^\\s*(-?)(\\d+)'\\s*(\\d+(?:\\.\\d+)?)\\s*(''|\")?\\s*$");
            if (feetAndInches.Success)
            {
                value = double.Parse(feetAndInches.Groups[2].Value, CultureInfo.InvariantCulture)
                        + double.Parse(feetAndInches.Groups[3].Value, CultureInfo.InvariantCulture) / 12.0;
                // Feet-and-inches text is taken as feet whatever the current unit: 60'6'' is 60.5
                // ft, and dividing by 1/0.3048 gives 18.4404 m.
                number = (feetAndInches.Groups[1].Value == "-" ? -value : value) / conversions[(int)UnitMetrics.Feet];
                return number;
            }
            // Parses with the current culture, so "1,5" is one and a half under a German locale.
            // On failure the exception leaves number unchanged.
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
                throw new ArgumentException("Not a number: " + text);
            number = ToSI(unitMetrics, value);
            return number;
        }

        public string GetValueStr()
        {
            double value = GetValue();
            // Formatting priority is the custom format first, then feet and inches, then
            // NumberFormatting.
            if (numberFormat != null)
                return value.ToString(numberFormat);
            if (unitMetrics == UnitMetrics.feetAndInches)
            {
                double feet = Math.Floor(Math.Abs(value));
                double inches = (Math.Abs(value) - feet) * 12.0;
                // 60.5 ft gives feet 60 and inches 6, written as 60' 6", which
                // SetNumberFromFormattedValue reads back. The sign is added separately because
                // feet and inches come from the absolute value.
                return (value < 0 ? "-" : "") + feet.ToString("F0") + "' " + inches.ToString("F0") + "\"";
            }
            switch (numberFormatting)
            {
                case NumberFormatting.NoDecimals: return value.ToString("F0");
                case NumberFormatting.TwoDecimals:
                case NumberFormatting.Standard2:
                case NumberFormatting.Crace2: return value.ToString("F2");
                case NumberFormatting.THREE_DECIMALS: return value.ToString("F3");
                case NumberFormatting.Signed0Decimals: return value.ToString("+0;-0;0");
                // The sections give the positive, negative and zero forms: 2.5 becomes "+2.5", -3
                // becomes "-3.0" and 0 becomes "0.0".
                case NumberFormatting.Signed1Decimals: return value.ToString("+0.0;-0.0;0.0");
                case NumberFormatting.Signed2Decimals: return value.ToString("+0.00;-0.00;0.00");
                case NumberFormatting.Signed3Decimals: return value.ToString("+0.000;-0.000;0.000");
                // -3.24 gives "3.2 L", 3.24 gives "3.2 R", and 0 gives "0.0" with no side.
                case NumberFormatting.OneDecimalLeftRight: return Math.Abs(value).ToString("F1") + (value < 0 ? " L" : value > 0 ? " R" : "");
                case NumberFormatting.InchTwoDecNosign: return Math.Abs(value).ToString("F2");
                // OneDecimal and any value not listed above end here with one decimal.
                default: return value.ToString("F1");
            }
        }

        /// <summary>Switches between the metric and the imperial unit of the same quantity.</summary>
        public void ToggleMetrics()
        {
            // Only the display unit changes; number keeps the same SI value. Meters go to Yards,
            // but every length unit goes back to Meters, so toggling never reaches Feet. m/s and
            // km/h go to mph, and mph goes back to km/h. Kelvin and Celsius go to Fahrenheit, and
            // Fahrenheit goes back to Celsius. Units not listed, such as Degrees or the pressure
            // units, stay as they are.
            switch (unitMetrics)
            {
                case UnitMetrics.Meters: unitMetrics = UnitMetrics.Yards; break;
                case UnitMetrics.Yards:
                case UnitMetrics.Feet:
                case UnitMetrics.feetAndInches: unitMetrics = UnitMetrics.Meters; break;
                case UnitMetrics.MetersPerSecond:
                case UnitMetrics.KM_PER_H: unitMetrics = UnitMetrics.Mph; break;
                case UnitMetrics.Mph: unitMetrics = UnitMetrics.KM_PER_H; break;
                case UnitMetrics.Kelvin:
                case UnitMetrics.TemperatureCelsius: unitMetrics = UnitMetrics.TemperatureFahrenheit; break;
                case UnitMetrics.TemperatureFahrenheit: unitMetrics = UnitMetrics.TemperatureCelsius; break;
                case UnitMetrics.Metric: unitMetrics = UnitMetrics.English; break;
                case UnitMetrics.English: unitMetrics = UnitMetrics.Metric; break;
            }
        }
    }
}
