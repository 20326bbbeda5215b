using System;
using System.Data;
using System.Linq;
using Remote.Comm.Log;
using Remote.Model;
using Xunit;

namespace Remote.Tests
{
    public class LogHelperLocalTests : LocalStoreTest
    {
        /// <summary>
        /// Fixed March 2026 dates keep the ordering deterministic; the hour defaults to 8.
        /// </summary>
        private static DateTime Day(int day, int hour = 8)
        {
            return new DateTime(2026, 3, day, hour, 0, 0);
        }

        [Fact]
        public void EmployeeLogoutGoesToThatEmployeesNewestLogin()
        {
            EmployeeLogHelper.InsertLog(new EmployeeLogInfo { EID = 101, IPAddress = "10.0.0.1", LoginTime = Day(1) });
            EmployeeLogHelper.InsertLog(new EmployeeLogInfo { EID = 101, IPAddress = "10.0.0.1", LoginTime = Day(2) });
            EmployeeLogHelper.InsertLog(new EmployeeLogInfo { EID = 102, IPAddress = "10.0.0.2", LoginTime = Day(3) });

            // Only EID 101's later login on day 2 should get the logout; the day 1 row and EID 102
            // stay null.
            EmployeeLogHelper.UpdateLogOutTime(new EmployeeLogInfo { EID = 101, LogOutTime = Day(2, 18) });

            DataTable rows = EmployeeLogHelper.GetList("eid in (101,102)");
            // Only the middle login has a logout, whichever way GetList sorts these three.
            Assert.Equal(new object[] { DBNull.Value, Day(2, 18), DBNull.Value }, rows.Rows.Cast<DataRow>().Select(r => r["LogOutTime"]));
            // mid comes from CurrentManagerInfo (7) and is read back from SQLite as a long.
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal(7L, r["mid"]));
        }

        [Fact]
        public void EmployeeLogPageHasTotalAndNewestLoginFirst()
        {
            // Inserted out of order to show the page is sorted by LoginTime, not by insertion.
            foreach (int day in new[] { 2, 3, 1 })
            {
                EmployeeLogHelper.InsertLog(new EmployeeLogInfo { EID = 201, IPAddress = "10.0.0.3", LoginTime = Day(day) });
            }

            int total = 0;
            // Start at row 2 and take two: of days 3, 2, 1 that gives days 2 and 1.
            DataTable page = EmployeeLogHelper.GetListByPage("eid=201", 2, 2, ref total);

            Assert.Equal(3, total);
            Assert.Equal(new object[] { Day(2), Day(1) }, page.Rows.Cast<DataRow>().Select(r => r["LoginTime"]));
            // GetList ignores paging and returns all three.
            Assert.Equal(3, EmployeeLogHelper.GetList("eid=201").Rows.Count);
        }

        [Fact]
        public void ManagerLogoutGoesToThatNamesNewestLogin()
        {
            Assert.True(ManagerLogHelper.InsertLog(new ManagerLogInfo { LoginName = "boss", IPAddress = "10.0.0.7", LoginTime = Day(4) }));
            Assert.True(ManagerLogHelper.InsertLog(new ManagerLogInfo { LoginName = "boss", IPAddress = "10.0.0.7", LoginTime = Day(5) }));

            ManagerLogHelper.UpdateLogOutTime(new ManagerLogInfo { LoginName = "boss", LogOutTime = Day(5, 18) });

            DataTable rows = ManagerLogHelper.GetList("LoginName='boss'");
            // Row 0 is the day 5 login, so GetList lists the newest first.
            Assert.Equal(Day(5, 18), rows.Rows[0]["LogOutTime"]);
            Assert.NotEqual(Day(5, 18), rows.Rows[1]["LogOutTime"]);
        }

        [Fact]
        public void ManagerLogPageHasTotalAndNewestLoginFirst()
        {
            foreach (int day in new[] { 7, 6 })
            {
                ManagerLogHelper.InsertLog(new ManagerLogInfo { LoginName = "deputy", IPAddress = "10.0.0.8", Remark = "r", LoginTime = Day(day) });
            }

            int total = 0;
            // A page of one gives day 7, although day 7 was inserted first.
            DataTable page = ManagerLogHelper.GetListByPage("LoginName='deputy'", 1, 1, ref total);

            Assert.Equal(2, total);
            Assert.Equal(Day(7), Assert.Single(page.Rows.Cast<DataRow>())["LoginTime"]);
            Assert.Equal(2, ManagerLogHelper.GetList("LoginName='deputy'").Rows.Count);
        }
    }
}
