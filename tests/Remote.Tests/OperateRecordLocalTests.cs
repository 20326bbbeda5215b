using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using Remote.Comm.Log;
using Remote.Database.SQLite.Helper;
using Remote.Model;
using Xunit;

namespace Remote.Tests
{
    public class OperateRecordLocalTests : LocalStoreTest
    {
        private static Employee Worker(int eid, string mac)
        {
            return new Employee { EID = eid, Code = "E" + eid, Remark = "前台", MacAddress = mac, IPAddress = "10.0.1." + eid };
        }

        private static List<string> Comments(string filter)
        {
            int total = 0;
            // Only the first ten matches are seen; sorting keeps the assertions independent of row
            // order.
            return OperateRecordHelper.GetListByPage(filter, 1, 10, ref total).Rows.Cast<DataRow>()
                .Select(r => (string)r["Comment"]).OrderBy(c => c).ToList();
        }

        [Fact]
        public void OneOperationGetsItsComment()
        {
            Employee worker = Worker(31, "AA-31");

            OperateRecordHelper.InsertLog(worker, "Enable");
            // A given comment replaces the generated one entirely.
            OperateRecordHelper.InsertLog(worker, "Disable", "手工备注");
            // This overload puts the named manager in the comment, but the row still carries MID
            // 7.
            EmployeeLogHelper.InsertLog(worker, "EditRemark", "李四");

            Assert.Equal(new[]
            {
                "手工备注",
                "经理[张三]对员工[备注:前台,Mac地址:AA-31,IP地址:10.0.1.31]进行了启用操作。",
                "经理[李四]对员工[备注:前台,Mac地址:AA-31,IP地址:10.0.1.31]进行了修改备注操作。",
            }, Comments("EID=31 and MID=7"));
        }

        [Fact]
        public void BatchWritesOneRowPerEmployee()
        {
            List<Employee> workers = new List<Employee> { Worker(41, "AA-41"), Worker(42, "AA-42") };

            OperateRecordHelper.InsertLogBat(workers, "ChangeGroup", "批量分组");
            OperateRecordHelper.InsertLogBat(workers, "Upgrade");
            // A null list writes nothing, with or without a comment; the Comment='无' check
            // confirms the latter.
            OperateRecordHelper.InsertLogBat(null, "Upgrade");
            OperateRecordHelper.InsertLogBat(null, "Upgrade", "无");

            Assert.Equal(new[]
            {
                "批量分组",
                "批量分组",
                "经理[张三]对员工[备注:前台,Mac地址:AA-41,IP地址:10.0.1.41]进行了升级客户端操作。",
                "经理[张三]对员工[备注:前台,Mac地址:AA-42,IP地址:10.0.1.42]进行了升级客户端操作。",
            }, Comments("EID in (41,42)"));
            Assert.Empty(Comments("Comment='无'"));
        }

        [Fact]
        public void ManagerOwnOperationHasNoEmployee()
        {
            // No employee, so EID is stored as NULL; MID comes from the current manager.
            OperateRecordHelper.InsertManagerOpLog("清理了日志");

            int total = 0;
            DataRow row = Assert.Single(OperateRecordHelper.GetListByPage("Comment='清理了日志'", 1, 10, ref total).Rows.Cast<DataRow>());
            Assert.Equal(DBNull.Value, row["EID"]);
            Assert.Equal(7L, row["MID"]);
        }

        [Fact]
        public void OperationPageHasTotalAndNewestFirst()
        {
            OperateRecordHelper.InsertLog(Worker(51, "AA-51"), "Enable", "新");
            // The older row is written after the newer one, so only the time order can put "新"
            // first.
            DBHelperSQLite.ExecuteSql("insert into OperateRecord(EID,Comment,OperateTime) values(51,'旧',@OperateTime)",
                new SQLiteParameter("@OperateTime", "2020-01-01 08:00:00"));

            int total = 0;
            DataTable page = OperateRecordHelper.GetListByPage("EID=51", 1, 1, ref total);

            Assert.Equal(2, total);
            Assert.Equal("新", Assert.Single(page.Rows.Cast<DataRow>())["Comment"]);
        }
    }
}
