using System;
using System.IO;
using Remote.CacheData.Info;
using Remote.Database.SQLite.Helper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Remote.Tests
{
    /// <summary>
    /// Logs manager 7 in with LogFlag "1" and points the local store at one fresh file for the test run.
    /// </summary>
    public abstract class LocalStoreTest
    {
        private static readonly string DbFile = Path.Combine(Path.GetTempPath(), "Remote.Tests-" + Guid.NewGuid() + ".db");

        protected LocalStoreTest()
        {
            ManagerInfo.CurrentManagerInfo = new ManagerInfo { LogFlag = "1", MID = 7, Code = "M7", Name = "张三", IPAddress = "10.0.0.7" };
            DBHelperSQLite.ConnectionString = "Data Source=" + DbFile;
        }
    }
}
