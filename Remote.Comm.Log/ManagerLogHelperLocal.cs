/*
 * Keeps manager login records in the local SQLite table ManagerLogInfo, matched by login name
 * rather than by a numeric key. InsertLog reports success as a bool. result starts false and
 * becomes true only when ExecuteSql runs and reports at least one affected row, so anything that
 * stops the lambda first leaves false. Logout updates the newest row for the name. Both reads sort
 * newest login first.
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
    /// 经理登陆情况帮助类
    /// </summary>
    public class ManagerLogHelperLocal : IManagerLogHelper
    {
        /// <summary>
        /// 插入服务器停止服务情况时间
        /// </summary>
        /// <param name="managerLogInfo"></param>
        public bool InsertLog(ManagerLogInfo managerLogInfo)
        {
            bool result = false;
            CommonUtil.TryCatch(() =>
            {
                string sql = @"insert into ManagerLogInfo(loginname,IPAddress,CreateTime,Remark,IsGD,LoginTime,LogOutTime) values(@loginname,@IPAddress,@CreateTime,@Remark,@IsGD,@LoginTime,@LogOutTime)";
                SQLiteParameter[] parameters = new SQLiteParameter[]{
                        new SQLiteParameter("@loginname", DbType.String, 50),
                        new SQLiteParameter("@IPAddress", DbType.String, 100),
                        new SQLiteParameter("@CreateTime", DbType.DateTime, 20),
                        new SQLiteParameter("@Remark", DbType.String, 300),
                        new SQLiteParameter("@IsGD", DbType.String, 1),
                        new SQLiteParameter("@LoginTime", DbType.DateTime, 20),
                        new SQLiteParameter("@LogOutTime", DbType.DateTime, 20),
                };
                parameters[0].Value = managerLogInfo.LoginName;
                parameters[1].Value = managerLogInfo.IPAddress;
                // CreateTime is the local clock at the moment of insertion, not a value from
                // managerLogInfo.
                parameters[2].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                parameters[3].Value = managerLogInfo.Remark;
                parameters[4].Value = "0";
                // LoginTime is stored as "yyyy-MM-dd HH:mm:ss" text, like the other time columns
                // in these tables.
                parameters[5].Value = managerLogInfo.LoginTime.ToString("yyyy-MM-dd HH:mm:ss");
                // LogOutTime is passed as the object's own value, without the text formatting
                // applied to LoginTime.
                parameters[6].Value = managerLogInfo.LogOutTime;

                // ExecuteSql returns the affected-row count, so a single successful insert gives 1
                // and result becomes true.
                result = DBHelperSQLite.ExecuteSql(sql, parameters) > 0;

            }, "");
            return result;
        }

        /// <summary>
        /// 更新退出时间
        /// </summary>
        /// <param name="managerLogInfo"></param>
        public void UpdateLogOutTime(ManagerLogInfo managerLogInfo)
        {
            CommonUtil.TryCatch(() =>
            {
                // For example, if manager "a" has rows with ID 5 and ID 9, only row 9 gets the
                // logout time. A name with no rows matches nothing.
                string sql = @"update ManagerLogInfo set LogOutTime=@LogOutTime where LoginName=@LoginName and ID=(select Max(ID) from ManagerLogInfo where LoginName=@LoginName)";
                SQLiteParameter[] parameters = new SQLiteParameter[]{
                        new SQLiteParameter("@LogOutTime", DbType.DateTime, 20),
                        new SQLiteParameter("@LoginName", DbType.String, 50)
                };
                parameters[0].Value = managerLogInfo.LogOutTime.ToString("yyyy-MM-dd HH:mm:ss");
                parameters[1].Value = managerLogInfo.LoginName;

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
            // Rows come newest login first. strWhere is passed through as the filter, and
            // totalCount is set by DBHelperSQLite.
            return DBHelperSQLite.GetListByPage("ManagerLogInfo", strWhere, "LoginTime desc", startIndex, pageSize, ref totalCount);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string strWhere)
        {
            return DBHelperSQLite.GetList("ManagerLogInfo", strWhere, "LoginTime desc");
        }
    }
}
