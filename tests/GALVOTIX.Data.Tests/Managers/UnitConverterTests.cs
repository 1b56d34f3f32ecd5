/*
 * Checks unit conversions with a fixed factor and with a temperature offset, the round trip of a
 * value toggled from metric to imperial and back, and parsing of the feet-and-inches text form.
 */
using Xunit;

namespace GALVOTIX.Data.Tests.Managers
{
    public class UnitConverterTests
    {
        [Fact]
        public void ConvertsBetweenMetricAndImperialUnits()
        {
            // The last argument is the number of decimal places compared: 100 m × 1.09361 yd/m
            // gives 109.361 yd, and 10 m/s × 2.23694 gives 22.369 mph.
            Assert.Equal(109.361, UnitConverter.Convert(UnitMetrics.Meters, UnitMetrics.Yards, 100), 3);
            Assert.Equal(22.369, UnitConverter.Convert(UnitMetrics.MetersPerSecond, UnitMetrics.Mph, 10), 3);
            // Temperatures have an offset: 20 °C is 68 °F and 293.15 K.
            Assert.Equal(68.0, UnitConverter.Convert(UnitMetrics.TemperatureCelsius, UnitMetrics.TemperatureFahrenheit, 20), 6);
            Assert.Equal(293.15, UnitConverter.Convert(UnitMetrics.TemperatureCelsius, UnitMetrics.Kelvin, 20), 6);
        }

        [Fact]
        public void ToggleShowsTheSameValueInTheOtherSystem()
        {
            UnitConverter converter = new UnitConverter(100.0, UnitMetrics.Meters);
            converter.ToggleMetrics();
            Assert.Equal(UnitMetrics.Yards, converter.UnitMetrics);
            // 109.361 yd is shown with one decimal as "109.4", and parsing the longer text
            // "109.3613" returns the value in meters again, 100.
            Assert.Equal("109.4", converter.GetValueStr());
            Assert.Equal(100.0, converter.SetNumberFromFormattedValue("109.3613"), 3);
        }

        [Fact]
        public void ReadsFeetAndInchesAsSetupBaseballsDefaultsWriteThem()
        {
            UnitConverter converter = new UnitConverter(0, UnitMetrics.Feet);
            // 60 ft 6 in, the pitcher to batter default, is 18.44 m.
            Assert.Equal(18.4404, converter.SetNumberFromFormattedValue("60'6''"), 4);
            // Zero feet and zero inches must parse to zero rather than fail.
            Assert.Equal(0.0, converter.SetNumberFromFormattedValue("0'0''"), 6);
        }
    }
}
