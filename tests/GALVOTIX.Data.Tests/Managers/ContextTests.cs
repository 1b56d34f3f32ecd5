/*
 * Checks that settings written by one Context to an XML file are read back by a second Context
 * built on the same path. The per-session-type application settings are included. The test uses a
 * unique temp file and deletes it in finally.
 */
using System;
using System.IO;
using Xunit;

namespace GALVOTIX.Data.Tests.Managers
{
    public class ContextTests
    {
        [Fact]
        public void PersistedSettingsAreReadBackByANewContext()
        {
            // The Guid in "N" format makes the file name unique, so the first Context starts
            // without settings from an earlier run.
            string file = Path.Combine(Path.GetTempPath(), "syvatro-settings-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                Context context = new Context(file);
                context.Distance = UnitMetrics.Meters;
                context.VoiceEnable = true;
                context.ApplicationMenu = "BASEBALL";
                context.SetCurrentApplicationSettings(SessionType.GapFitting);
                context.CurrentApplicationSettings.ClubSelectorShowStrokes = true;
                context.PersistSettings();

                Context reloaded = new Context(file);
                Assert.Equal(UnitMetrics.Meters, reloaded.Distance);
                Assert.True(reloaded.VoiceEnable);
                // The menu string "BASEBALL" comes back as
                // InternalApplicationMode.InternalBaseball, so the stored menu value decides the
                // mode after loading.
                Assert.Equal(InternalApplicationMode.InternalBaseball, reloaded.InternalApplicationMode);
                // Application settings are kept per session type.
                Assert.False(reloaded.CurrentApplicationSettings.ClubSelectorShowStrokes);
                reloaded.SetCurrentApplicationSettings(SessionType.GapFitting);
                Assert.True(reloaded.CurrentApplicationSettings.ClubSelectorShowStrokes);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
