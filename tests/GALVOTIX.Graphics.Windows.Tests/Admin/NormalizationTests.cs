/*
 * Opens StatShotAnalysis on a session loaded offline and calls its ShowNormalization. In
 * SetupNormalization it enters 30 degrees, picks hard ground, turns normalization on and presses
 * OK, then closes the form. Afterwards the test puts Context back as it found it and checks the
 * normalizer's conditions, that the data type became NORMALIZED, that exactly one change
 * notification was raised, and that the loaded stroke's Normalized copy carries the entered
 * conditions. The steps depend on order: strokes are loaded and conditions set before the form
 * opens, and the stroke is captured before Clear empties the list.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Windows.Tests.GolfAnalysis;
using GALVOTIX.Graphics.Windows.Tests.Management;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using Xunit;

namespace GALVOTIX.Graphics.Windows.Tests.Admin
{
    /// <summary>
    /// NORMALIZATION from a statistics form's menu (BaseForm.ShowNormalization), in the program GolfProgram starts: what the
    /// user enters in SetupNormalization becomes the conditions the strokes are normalized to, and the open forms are told.
    /// </summary>
    [Collection("017 forms")]
    public class NormalizationTests
    {
        [Fact]
        public void NormalizationSetupReachesTheNormalizerConditions()
        {
            GolfProgram.Run(() =>
            {
                LiveStatSession session = new LiveStatSession(SessionType.ShotAnalysis, FormManager.FormType.LiveShotAnalysis,
                    FormManager.FormType.StatShotAnalysis);
                FormManager forms = FormManager.Instance;
                StrokeManager strokeManager = StrokeManager.Instance;
                Context context = Context.Instance;
                // Saved so the shared Context's data type can be restored at the end.
                StrokeDataType dataType = context.StrokeDataType;
                int notified = 0;
                // Counts how often the normalized parameters are announced. The handler is removed
                // once the forms have closed.
                ChangedNormalizedParameters count = (s, e) => notified++;
                context.OnNormalizedParametersChanged += count;
                context.IsOffline = true;
                strokeManager.NewSession();
                // Loads only this session's strokes, ordered by their date and time.
                strokeManager.Load("IdentifierData_SessionGuid IN ('" + session.Strokes[0].SessionGuid + "')", " IdentifierData_DateTimeInfo_DateTime ", true);
                strokeManager.SetConditionsFromStroke(strokeManager.StrokesList[0]);
                BaseForm stat = null;
                Stroke measured = null;
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.StatShotAnalysis, null),
                    () =>
                    {
                        stat = GolfProgram.OpenForm("StatShotAnalysis");
                        if (stat == null)
                            return false;
                        // ShowNormalization is called on the form by name instead of directly.
                        GolfProgram.Later(stat, "ShowNormalization");
                        return true;
                    },
                    () =>
                    {
                        BaseForm setup = GolfProgram.OpenForm("SetupNormalization");
                        if (setup == null)
                            return false;
                        // Typed into the temperature box and left (its Validating), HARD and ENABLE NORMALIZATION clicked, OK.
                        Control temperature = (Control)GolfProgram.Member(setup, "txtTemperature");
                        // Setting Text alone is not enough: the value is taken when the box is
                        // validated, which the next line simulates.
                        temperature.Text = "30";
                        Raise(temperature, "OnValidating", new CancelEventArgs());
                        Raise((Control)GolfProgram.Member(setup, "rbGroundHard"), "OnClick", EventArgs.Empty);
                        // A click toggles the check box, so it is clicked only when normalization
                        // is off. Either way it ends up on.
                        if (context.StrokeDataType != StrokeDataType.NORMALIZED)
                            Raise((Control)GolfProgram.Member(setup, "chkNormalize"), "OnClick", EventArgs.Empty);
                        Steps.Click(setup, "btnOK_Click");
                        return true;
                    },
                    () =>
                    {
                        // Waits until the setup form has closed, then captures the stroke before
                        // Clear empties the list.
                        if (GolfProgram.OpenForm("SetupNormalization") != null)
                            return false;
                        measured = strokeManager.StrokesList[0];
                        GolfProgram.Later(stat, "CloseApp");
                        return true;
                    });
                strokeManager.Clear();
                context.IsOffline = false;
                context.OnNormalizedParametersChanged -= count;
                // Read before the restore on the next line overwrites it.
                StrokeDataType normalized = context.StrokeDataType;
                context.StrokeDataType = dataType;

                // The normalizer holds the temperature in Kelvin. Converted to the context's
                // temperature unit, it must read 30 to 3 decimals, for example 303.15 K in
                // Celsius.
                Assert.Equal(30.0, UnitConverter.Convert(UnitMetrics.Kelvin, context.Temperature, context.StrokeConditionsGolfNormalizer.Weather.Temperature), 3);
                Assert.Equal(GroundType.Hard, context.StrokeConditionsGolfNormalizer.Course.GroundType);
                Assert.Equal(StrokeDataType.NORMALIZED, normalized);
                // One notification: the OK applies the new conditions once.
                Assert.Equal(1, notified);
                // The stroke's normalized stroke is flown (the launch optimizer) under the conditions entered.
                Assert.NotSame(measured, measured.Normalized);
                Assert.Equal(context.StrokeConditionsGolfNormalizer.Weather.Temperature, measured.Normalized.StrokeConditionsGolf.Weather.Temperature);
                Assert.Equal(GroundType.Hard, measured.Normalized.StrokeConditionsGolf.Course.GroundType);
                Assert.Equal(measured.SessionGuid, measured.Normalized.SessionGuid);
            });
        }

        /// <summary>What the control does on the user's input (a click, leaving the box).</summary>
        private static void Raise(Control control, string handler, EventArgs e)
        {
            // Handlers such as OnClick and OnValidating are protected, so they are invoked by name
            // through reflection.
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }
    }
}
