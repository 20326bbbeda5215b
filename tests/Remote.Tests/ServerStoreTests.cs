using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Remote.CacheData.Info;
using Remote.Comm.Handler;
using Remote.Comm.Log;
using Remote.Model;
using Xunit;

namespace Remote.Tests
{
    public class ServerStoreTests : IClassFixture<StandInServer>
    {
        public ServerStoreTests(StandInServer server)
        {
            // LogFlag "0" sends the static helpers to the server instead of SQLite.
            ManagerInfo.CurrentManagerInfo = new ManagerInfo { LogFlag = "0", MID = 8, Code = "M8", Name = "赵六", IPAddress = "10.0.0.8" };
            HandlerSendM2S.ServerUrl = server.Url;
        }

        private static DateTime Day(int day, int hour = 8)
        {
            return new DateTime(2026, 4, day, hour, 0, 0);
        }

        private static IEnumerable<DataRow> Rows(DataTable table)
        {
            return table.Rows.Cast<DataRow>();
        }

        [Fact]
        public void EmployeeLogoutGoesToNewestLoginAndIsListed()
        {
            EmployeeLogHelperServer helper = new EmployeeLogHelperServer();
            helper.InsertLog(new EmployeeLogInfo { EID = 11, IPAddress = "10.0.3.11", LoginTime = Day(1) });
            helper.InsertLog(new EmployeeLogInfo { EID = 11, IPAddress = "10.0.3.11", LoginTime = Day(2) });
            helper.InsertLog(new EmployeeLogInfo { EID = 12, IPAddress = "10.0.3.12", LoginTime = Day(3) });

            helper.UpdateLogOutTime(new EmployeeLogInfo { EID = 11, LogOutTime = Day(2, 18) });

            int total = 0;
            // Start at row 2 of 2: the older login from day 1.
            DataRow older = Assert.Single(Rows(helper.GetListByPage("EID=11", 2, 1, ref total)));
            Assert.Equal(2, total);
            Assert.Equal(Day(1), older["LoginTime"]);
            // Newest first; the older login was never logged out, so here it holds
            // DateTime.MinValue, not DBNull.
            Assert.Equal(new object[] { Day(2, 18), DateTime.MinValue }, Rows(helper.GetList("EID=11")).Select(r => r["LogOutTime"]));
        }

        [Fact]
        public void ManagerLogoutGoesToNewestLoginAndIsListed()
        {
            ManagerLogHelperServer helper = new ManagerLogHelperServer();
            Assert.True(helper.InsertLog(new ManagerLogInfo { LoginName = "chief", LoginTime = Day(4) }));
            Assert.True(helper.InsertLog(new ManagerLogInfo { LoginName = "chief", LoginTime = Day(5) }));

            helper.UpdateLogOutTime(new ManagerLogInfo { LoginName = "chief", LogOutTime = Day(5, 18) });

            int total = 0;
            DataRow newest = Assert.Single(Rows(helper.GetListByPage("LoginName='chief'", 1, 1, ref total)));
            Assert.Equal(2, total);
            Assert.Equal(Day(5, 18), newest["LogOutTime"]);
            Assert.Equal(2, helper.GetList("LoginName='chief'").Rows.Count);
        }

        [Fact]
        public void OperationRecordsReachTheServer()
        {
            OperateRecordHelperServer helper = new OperateRecordHelperServer();
            // No IPAddress, so the generated comment ends with an empty "IP地址:".
            Employee first = new Employee { Code = "E-a", MacAddress = "AA-0a" };
            Employee second = new Employee { Code = "E-b", MacAddress = "AA-0b" };

            helper.InsertLog(first, "Enable");
            helper.InsertLog(second, "Disable", "手工");
            helper.InsertLogBat(new List<Employee> { first, second }, "ShowNotify", "批量通知");
            helper.InsertManagerOpLog("改了密码");

            int total = 0;
            // Two single records plus one row per employee from the batch make four under manager
            // code M8.
            DataTable page = helper.GetListByPage("ManagerCode='M8'", 1, 10, ref total);
            Assert.Equal(4, total);
            Assert.Equal(new[] { "E-a|批量通知", "E-a|经理[赵六]对员工[备注:,Mac地址:AA-0a,IP地址:]进行了启用操作。", "E-b|手工", "E-b|批量通知" },
                Rows(page).Select(r => r["EmployeeCode"] + "|" + r["Comment"]).OrderBy(s => s, StringComparer.Ordinal));
            DataRow opLog = Assert.Single(Rows(RemoteServer.Program.Store.Tables["ManagerOperateLog"]), r => (string)r["Remark"] == "改了密码");
            Assert.Equal(8, opLog["mid"]);
        }

        [Fact]
        public void ManagerOpLogByCodeBecomesAnOperationRecord()
        {
            // With a code argument, the static helper writes an OperateRecord, found below under
            // that ManagerCode.
            EmployeeLogHelper.InsertManagerOpLog("M-op", "导出了报表");

            int total = 0;
            DataRow row = Assert.Single(Rows(new OperateRecordHelperServer().GetListByPage("ManagerCode='M-op'", 1, 10, ref total)));
            Assert.Equal("导出了报表", row["Comment"]);
        }

        [Fact]
        public void NoServerAnsweringGivesFalseAndNoPage()
        {
            // A free port that nobody listens on.
            HandlerSendM2S.ServerUrl = "http://127.0.0.1:" + StandInServer.FreePort() + "/";

            // A failed connection gives false instead of throwing, and a null page with total left
            // unchanged.
            Assert.False(new ManagerLogHelperServer().InsertLog(new ManagerLogInfo { LoginName = "chief" }));
            int total = 42;
            Assert.Null(new EmployeeLogHelperServer().GetListByPage("EID=11", 1, 10, ref total));
            Assert.Equal(42, total);
        }
    }
}
