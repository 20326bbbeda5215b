using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Remote.CacheData.Info;
using Remote.Comm.Handler;
using Remote.Comm.Log;
using Remote.Contract.Enums;
using Remote.Database.SQLite.Helper;
using Remote.Model;

namespace Remote.Example
{
    /// <summary>
    /// dotnet run --project example -- local FILE.db
    /// dotnet run --project example -- server http://127.0.0.1:PORT/
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            // "local" writes to the SQLite file in args[1]; anything else sends to the server URL
            // in args[1].
            bool local = args[0] == "local";
            if (local)
            {
                DBHelperSQLite.ConnectionString = "Data Source=" + args[1];
            }
            else
            {
                HandlerSendM2S.ServerUrl = args[1];
            }
            // The static log helpers pick their store from LogFlag, so it must match the branch
            // above.
            ManagerInfo.CurrentManagerInfo = new ManagerInfo { LogFlag = local ? "1" : "0", MID = 1, Code = "M001", Name = "张经理", IPAddress = "10.0.0.1" };

            // Must run after CurrentManagerInfo is set, since the helpers read the manager's MID,
            // code and name from it.
            ManagerLogHelper.InsertLog(new ManagerLogInfo { LoginName = "zhang", IPAddress = "10.0.0.1", Remark = "example", LoginTime = DateTime.Now });

            Employee first = new Employee { EID = 1, Code = "E001", Remark = "前台", MacAddress = "00-11-22-33-44-01", IPAddress = "10.0.0.21" };
            Employee second = new Employee { EID = 2, Code = "E002", Remark = "财务", MacAddress = "00-11-22-33-44-02", IPAddress = "10.0.0.22" };
            EmployeeLogHelper.InsertLog(new EmployeeLogInfo { EID = first.EID, IPAddress = first.IPAddress, LoginTime = DateTime.Now });
            EmployeeLogHelper.InsertLog(new EmployeeLogInfo { EID = second.EID, IPAddress = second.IPAddress, LoginTime = DateTime.Now });
            // Sets LogOutTime on employee 1's newest login only; employee 2 stays without one.
            EmployeeLogHelper.UpdateLogOutTime(new EmployeeLogInfo { EID = first.EID, LogOutTime = DateTime.Now });

            OperateRecordHelper.InsertLog(first, "Disable");
            OperateRecordHelper.InsertLogBat(new List<Employee> { first, second }, "ShowNotify", "批量显示通知框");
            OperateRecordHelper.InsertManagerOpLog("导出了员工列表");

            ManagerLogHelper.UpdateLogOutTime(new ManagerLogInfo { LoginName = "zhang", LogOutTime = DateTime.Now });

            // Each GetListByPage call overwrites total, so every Print gets its own count.
            int total = 0;
            // Start at row 1 and take 10: the first ten rows, newest first.
            Print("Employee logins", EmployeeLogHelper.GetListByPage("", 1, 10, ref total), total);
            Print("Manager logins", ManagerLogHelper.GetListByPage("", 1, 10, ref total), total);
            Print("Operation records", OperateRecordHelper.GetListByPage("", 1, 10, ref total), total);

            Console.WriteLine("MonitorVedioType:");
            foreach (KeyValuePair<int, string> item in EnumHelper.GetDescriptDictionary(typeof(MonitorVedioType)))
            {
                Console.WriteLine("  " + item.Key + " " + item.Value);
            }

            EmployeeMonitorDataModel settings = new EmployeeMonitorDataModel
            {
                EmployeeId = first.EID, GroupId = 1, IP = first.IPAddress, MonitorWeekDays = "1,2,3,4,5",
                HasLoopVideo = true, VideoHourFrom = 9, VideoHourEnd = 18, VideoType = MonitorVedioType.Standard,
                AudioType = MonitorAudioType.None, HasLoopImg = true, ImgSecond = 30,
            };
            // Convert splits the flat settings into VideoModel and ImgModel before serializing.
            Console.WriteLine("Monitor settings: " + JsonHelper.ToJsonString(settings.Convert()));
        }

        private static void Print(string title, DataTable table, int total)
        {
            Console.WriteLine(title + " (first page, total " + total + "):");
            // A header line of column names, then one line per row.
            Console.WriteLine("  " + string.Join(" | ", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            foreach (DataRow row in table.Rows)
            {
                Console.WriteLine("  " + string.Join(" | ", row.ItemArray));
            }
        }
    }
}
