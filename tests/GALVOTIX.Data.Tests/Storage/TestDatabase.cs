using System;
using System.IO;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Synch;
using Xunit;

// The data layer keeps its database in singletons (SyvaTroClientHelper, ConnectionManager), so
// the tests of this assembly run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALVOTIX.Data.Tests.Storage
{
    /// <summary>A new database from the schema in a folder of its own, made the program's database.</summary>
    public sealed class TestDatabase : IDisposable
    {
        public TestDatabase()
        {
            Folder = Path.Combine(Path.GetTempPath(), "syvatro-db-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            FilePath = Path.Combine(Folder, "TMOSynchronizationDB.sdf");
            DataBaseHelper.CreateDatabase(FilePath);
            SyvaTroClientHelper.Instance.DataBaseFilePath = FilePath;
        }

        public string Folder { get; }

        public string FilePath { get; }

        public void Dispose()
        {
            SQLCE.ConnectionManager.Instance.Disconnect();
            Directory.Delete(Folder, true);
        }
    }
}
