using System;
using System.IO;
using GALVOTIX.Data;
using Xunit;

// The controls share the data layer's singletons (Context, StrokeManager), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALVOTIX.Graphics.Controls.Tests
{
    /// <summary>The program's working folder, for the settings Context.Instance reads and writes, in a temporary folder.</summary>
    internal static class TestEnvironment
    {
        private static bool ready;

        public static void Init()
        {
            if (ready)
                return;
            string folder = Path.Combine(Path.GetTempPath(), "syvatro-controls-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            ApplicationInstanceManager.ApplicationInstanceWorkingFolder = folder;
            ready = true;
        }
    }
}
