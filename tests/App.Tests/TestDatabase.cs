using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    /// <summary>
    /// Points the program at a fresh database, made by the program's own recovery, in a folder of
    /// the test's own.
    /// </summary>
    public static class TestDatabase
    {
        public static string Create()
        {
            string directory = Path.Combine(Path.GetTempPath(), "AppTests", Guid.NewGuid().ToString());
            Directory.CreateDirectory(directory);
            AppDomain.CurrentDomain.SetData("DataDirectory", directory);
            string location = Path.Combine(directory, "CarTracker.sdf");
            Maintenance.MoveAndAggregateData.AggregateData(location);
            return location;
        }
    }
}
