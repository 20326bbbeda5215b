/*
 * Keeps employee login records in the local SQLite table EmployeeLogInfo. A login inserts a row
 * tagged with the current manager's MID and IsGD "0". A logout later fills LogOutTime on that
 * employee's newest row. The two writes run inside CommonUtil.TryCatch; the reads call
 * DBHelperSQLite directly.
 */
using System;
using System.Linq;
using Remote.Model;
using Remote.CacheData.Info;
using System.Data;
using Remote.Database.SQLite.Helper;
using Remote.Base.Utils;
using System.Data.SQLite;
using Remote.Interface;

namespace Remote.Comm.Log
{
    /// <summary>
    /// 员工登陆情况帮助类
    /// </summary>
    public class EmployeeLogHelperLocal : IEmployeeLogHelper
    {
        /// <summary>
        /// 插入一条登陆情况记录
        /// </summary>
        /// <param name="employeeLogInfo"></param>
        public void InsertLog(EmployeeLogInfo employeeLogInfo)
        {
            CommonUtil.TryCatch(() =>
                {
                    // LogOutTime is left out here. UpdateLogOutTime fills it in later.
                    string sql = @"insert into EmployeeLogInfo(mid,eid,IPAddress,LoginTime,IsGD) values(@mid,@eid,@IPAddress,@LoginTime,@IsGD)";
                    SQLiteParameter[] parameters = new SQLiteParameter[]{
                        new SQLiteParameter("@mid", DbType.Int32, 8),
                        new SQLiteParameter("@eid", DbType.Int32, 8),
                        new SQLiteParameter("@IPAddress", DbType.String, 100),
                        new SQLiteParameter("@LoginTime", DbType.DateTime, 20),
                        new SQLiteParameter("@IsGD", DbType.String, 1),
                };
                    // The manager key comes from the logged-in manager, not from employeeLogInfo.
                    parameters[0].Value = ManagerInfo.CurrentManagerInfo.MID;//当前登陆的经理主键
                    parameters[1].Value = employeeLogInfo.EID;
                    parameters[2].Value = employeeLogInfo.IPAddress;
                    // Times are stored as fixed-width 24-hour text. Sorting that text gives the
                    // same order as sorting by time, which the "LoginTime desc" reads below depend
                    // on.
                    parameters[3].Value = employeeLogInfo.LoginTime.ToString("yyyy-MM-dd HH:mm:ss");
                    // Every new row starts with IsGD "0".
                    parameters[4].Value = "0";

                    DBHelperSQLite.ExecuteSql(sql, parameters);
                }, "");
        }

        /// <summary>
        /// 更新退出时间
        /// </summary>
        /// <param name="employeeLogInfo"></param>
        public void UpdateLogOutTime(EmployeeLogInfo employeeLogInfo)
        {
            // If the employee has no rows, the Max(ID) subquery yields NULL and no row is updated.
            // If an employee logs in twice without logging out, only the later row gets the time
            // and the earlier one keeps an empty LogOutTime.
            CommonUtil.TryCatch(() =>
            {
                //由于员工登陆时候记录了一个时间，员工退出的时候也是记录了一个时间。
                //但是员工退出的时候只是知道那个员工退出了，但是怎么知道这个员工对应哪次登陆记录呢。可以根据时间然后倒序排下。
                //所以，该功能要求在找到那次登陆记录然后updte下的。这里没有按登陆时间来倒序，而是根据主键来倒序的。
                string sql = @"update EmployeeLogInfo set LogOutTime=@LogOutTime where eid=@eid and ID=(select Max(ID) from EmployeeLogInfo where eid=@eid)";
                SQLiteParameter[] parameters = new SQLiteParameter[]{
                        new SQLiteParameter("@LogOutTime", DbType.DateTime, 20),
                        new SQLiteParameter("@eid", DbType.Int32, 8)
                };
                // Uses the same text format as LoginTime so that both columns compare and sort
                // alike.
                parameters[0].Value = employeeLogInfo.LogOutTime.ToString("yyyy-MM-dd HH:mm:ss");
                parameters[1].Value = employeeLogInfo.EID;

                DBHelperSQLite.ExecuteSql(sql, parameters);
            }, "");
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="startIndex">返回记录开始序号</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="totalCount">输出参数</param>
        /// <returns></returns>
        public DataTable GetListByPage(string strWhere, int startIndex, int pageSize, ref int totalCount)
        {
            // strWhere is passed through unchanged as the filter. Rows come newest login first,
            // and DBHelperSQLite sets totalCount.
            return DBHelperSQLite.GetListByPage("EmployeeLogInfo", strWhere, "LoginTime desc", startIndex, pageSize, ref totalCount);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string strWhere)
        {
            // Same table and newest-first order, with no paging.
            return DBHelperSQLite.GetList("EmployeeLogInfo", strWhere, "LoginTime desc");
        }
    }
}
