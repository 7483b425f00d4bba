using System;
using System.IO;

namespace App.Data
{
    /// <summary>
    /// Tells whether the program's database can be written.
    /// </summary>
    public class AccessCheck
    {
        public bool IsAllowed()
        {
            string directory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? string.Empty;
            FileInfo database = new FileInfo(Path.Combine(directory, "CarTracker.sdf"));
            return database.Exists && !database.IsReadOnly;
        }
    }
}
