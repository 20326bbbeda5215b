// Stand-in for the monitoring server, not the server itself: the real one commands the employees'
// machines and is not rebuilt here. It keeps the manager client's log messages in memory and answers
// its paged queries, so that the server store (LogFlag other than "1") can run.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using Remote.Base.Helper;
using Remote.Model;
using Remote.Model.Log;

namespace RemoteServer
{
    /// <summary>
    /// 监控服务器的替身：dotnet run --project stubs/RemoteServer -- http://127.0.0.1:PORT/
    /// </summary>
    public class Program
    {
        /// <summary>
        /// 每种消息一张表，表名为实体类名
        /// </summary>
        public static readonly DataSet Store = new DataSet();

        public static void Main(string[] args)
        {
            foreach (Type type in new[] { typeof(EmployeeLogInfo), typeof(ManagerLogInfo), typeof(OperateRecord), typeof(ManagerOperateLog) })
            {
                DataTable table = Store.Tables.Add(type.Name);
                foreach (PropertyInfo property in type.GetProperties())
                {
                    table.Columns.Add(property.Name, property.PropertyType);
                }
            }

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            Console.WriteLine("RemoteServer (stand-in for the monitoring server) listening on " + args[0]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string method = context.Request.Url.Segments.Last();
                string reply;
                try
                {
                    using (StreamReader reader = new StreamReader(context.Request.InputStream))
                    {
                        reply = Handle(method, reader.ReadToEnd());
                    }
                    context.Response.StatusCode = reply == null ? 404 : 200;
                }
                catch (Exception ex)
                {
                    reply = ex.Message;
                    context.Response.StatusCode = 500;
                }
                Console.WriteLine(method + ": " + context.Response.StatusCode);
                byte[] bytes = Encoding.UTF8.GetBytes(reply ?? string.Empty);
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private static string Handle(string method, string body)
        {
            switch (method)
            {
                case "Send_Manager_InsertEmployeeLog":
                    return Insert(JsonHelper.ToObject<EmployeeLogInfo>(body));
                case "Send_Manager_UpdateEmployeeLog":
                    EmployeeLogInfo employeeLog = JsonHelper.ToObject<EmployeeLogInfo>(body);
                    return SetLogOutTime("EmployeeLogInfo", "EID", employeeLog.EID, employeeLog.LogOutTime);
                case "Send_Manager_InsertManagerLogInfo":
                    return Insert(JsonHelper.ToObject<ManagerLogInfo>(body));
                case "Send_Manager_UpdateManagerLogInfo":
                    ManagerLogInfo managerLog = JsonHelper.ToObject<ManagerLogInfo>(body);
                    return SetLogOutTime("ManagerLogInfo", "LoginName", managerLog.LoginName, managerLog.LogOutTime);
                case "Send_Manager_InsertOperateRecord":
                    return Insert(JsonHelper.ToObject<OperateRecord>(body));
                case "Send_Manager_InsertOperateRecordBat":
                    OperateRecordBat bat = JsonHelper.ToObject<OperateRecordBat>(body);
                    foreach (string code in bat.ECodes.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        Insert(new OperateRecord
                        {
                            Code = Guid.NewGuid().ToString(),
                            ManagerCode = bat.MCode,
                            EmployeeCode = code,
                            OperateTypeCode = bat.OperateTypeCode,
                            Comment = bat.Comment,
                            OperateTime = DateTime.Now,
                        });
                    }
                    return "true";
                case "Send_Manager_InsertManagerOpLog":
                    return Insert(JsonHelper.ToObject<ManagerOperateLog>(body));
                case "Query_Employee_OnLineRecord":
                    return Query("EmployeeLogInfo", "LoginTime", body);
                case "Query_Manager_OnLineRecord":
                    return Query("ManagerLogInfo", "LoginTime", body);
                case "Query_Manager_OpRecord":
                    return Query("OperateRecord", "OperateTime", body);
            }
            return null;
        }

        private static string Insert(object item)
        {
            DataTable table = Store.Tables[item.GetType().Name];
            DataRow row = table.NewRow();
            foreach (DataColumn column in table.Columns)
            {
                row[column] = item.GetType().GetProperty(column.ColumnName).GetValue(item) ?? DBNull.Value;
            }
            table.Rows.Add(row);
            return "true";
        }

        /// <summary>
        /// 该员工/经理最新的一条登陆记录写入退出时间
        /// </summary>
        private static string SetLogOutTime(string tableName, string keyColumn, object key, DateTime logOutTime)
        {
            DataRow row = Store.Tables[tableName].Rows.Cast<DataRow>().LastOrDefault(r => r[keyColumn].Equals(key));
            if (row != null)
            {
                row["LogOutTime"] = logOutTime;
            }
            return "true";
        }

        /// <summary>
        /// 按Filter查询，时间倒序，返回第StartIndex至EndIndex-1条
        /// </summary>
        private static string Query(string tableName, string timeColumn, string body)
        {
            PagerModel pm = JsonHelper.ToObject<PagerModel>(body);
            DataTable table = Store.Tables[tableName];
            DataRow[] rows = table.Select(pm.Filter, timeColumn + " desc");
            DataTable page = table.Clone();
            DataSet ds = new DataSet();
            ds.Tables.Add(page);
            foreach (DataRow row in rows.Skip(pm.StartIndex - 1).Take(pm.EndIndex - pm.StartIndex))
            {
                page.ImportRow(row);
            }
            pm.TotalCount = rows.Length;
            pm.DS = DSHelper.Compress(ds);
            return JsonHelper.ToJsonString(pm);
        }
    }
}
