using System;
using System.IO;
using System.Reflection;
using Remote.CacheData.Info;
using Remote.Comm.Log;
using Remote.Database.SQLite.Helper;
using Remote.Model;
using Xunit;

namespace Remote.Tests
{
    public class StoreRuleTests : LocalStoreTest
    {
        [Theory]
        [InlineData("1", typeof(EmployeeLogHelperLocal))]
        [InlineData("0", typeof(EmployeeLogHelperServer))]
        [InlineData("2", typeof(EmployeeLogHelperServer))]
        public void OnlyLogFlagOneChoosesTheLocalStore(string logFlag, Type expected)
        {
            ManagerInfo.CurrentManagerInfo.LogFlag = logFlag;

            // Only LogFlag "1" selects the local store; any other value goes to the server.
            Assert.IsType(expected, new EmployeeLogHelper()._Helper);
        }

        [Fact]
        public void ManagerLogBeforeLoginGoesToTheServer()
        {
            ManagerInfo.CurrentManagerInfo = null;

            // _Helper is non-public on ManagerLogHelper, so it is read by reflection.
            object helper = typeof(ManagerLogHelper).GetField("_Helper", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(new ManagerLogHelper());

            Assert.IsType<ManagerLogHelperServer>(helper);
        }

        [Fact]
        public void LocalStoreThatCannotOpenLogsInsteadOfThrowing()
        {
            string log = Path.Combine(AppContext.BaseDirectory, "Log", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            // Size before the call, so only text this test appends is searched.
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            // Points at a fresh directory that is never created, so opening the database fails.
            DBHelperSQLite.ConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "no.db");

            EmployeeLogHelper.InsertLog(new EmployeeLogInfo { EID = 1, LoginTime = DateTime.Now });

            Assert.Contains("|Message:", File.ReadAllText(log).Substring((int)before));
        }
    }
}
