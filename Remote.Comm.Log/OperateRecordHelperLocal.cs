/*
 * Writes operation records to the local SQLite table OperateRecord and reads them back newest
 * first. Employee records carry the employee's EID, the current manager's MID, a type code and a
 * comment. Manager-only records carry just MID and a remark. The batch method calls the single
 * insert once per employee with the same comment, pausing between calls. Every write runs inside
 * CommonUtil.TryCatch.
 */
using System;
using System.Collections.Generic;
using Remote.Model;
using Remote.CacheData.Info;
using System.Data;
using Remote.Database.SQLite.Helper;
using Remote.Comm.Handler;
using System.Data.SQLite;
using Remote.Base.Utils;
using Remote.Interface;

namespace Remote.Comm.Log
{
    /// <summary>
    /// 操作记录帮助类
    /// </summary>
    public class OperateRecordHelperLocal : IOperateRecordHelper
    {

        /// <summary>
        /// 插入一条记录
        /// </summary>
        public void InsertLog(Employee employee, string operateTypeCode, string comments)
        {
            CommonUtil.TryCatch(() =>
            {
                // Every employee record gets IsGD "0" and a timestamp taken at insertion time.
                string sql = @"insert into OperateRecord(EID,MID,OperateTypeCode,Comment,OperateTime,IsGD) values(@EID,@MID,@OperateTypeCode,@Comment,@OperateTime,@IsGD)";
                SQLiteParameter[] parameters = new SQLiteParameter[]{
                        new SQLiteParameter("@EID", DbType.Int32, 4),
                        new SQLiteParameter("@MID", DbType.Int32, 4),
                        new SQLiteParameter("@OperateTypeCode", DbType.String, 50),
                        new SQLiteParameter("@Comment", DbType.String, 1000),
                        new SQLiteParameter("@OperateTime", DbType.DateTime, 20),
                        new SQLiteParameter("@IsGD", DbType.String, 1),
                };
                // The employee is identified by EID here. The server store uses the employee's
                // Code instead.
                parameters[0].Value = employee.EID;
                // The manager key always comes from the logged-in manager, not from a parameter.
                parameters[1].Value = ManagerInfo.CurrentManagerInfo.MID;//当前登陆的经理主键
                parameters[2].Value = operateTypeCode;
                parameters[3].Value = comments;
                // OperateTime is stored as "yyyy-MM-dd HH:mm:ss" text, so the "OperateTime desc"
                // sort in GetListByPage follows real time order.
                parameters[4].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                parameters[5].Value = "0";

                DBHelperSQLite.ExecuteSql(sql, parameters);
            }, "");
        }

        /// <summary>
        /// 批量操作员工状态
        /// </summary>
        public void InsertLogBat(List<Employee> employeeList, string operateTypeCode, string comment)
        {
            // A null list writes nothing.
            if (employeeList == null)
            {
                return;
            }

            foreach (Employee item in employeeList)
            {
                // Every employee in the batch gets the same comment text. The facade's batch
                // overload without a comment builds separate text for each employee instead.
                this.InsertLog(item, operateTypeCode, comment);

                // The pause adds 100 ms per employee. For example, 50 employees take at least 5
                // seconds in total.
                System.Threading.Thread.Sleep(100);
            }

        }

        /// <summary>
        /// 插入一条记录
        /// </summary>
        public void InsertLog(Employee employee, string operateTypeCode)
        {
            // Builds the text with OperateRecordHelper's static prefix, which names the current
            // manager.
            string comment = OperateRecordHelper.GetCommentPrefix(employee, operateTypeCode);
            this.InsertLog(employee, operateTypeCode, comment);
        }

        /// <summary>
        /// 写经理操作日志{管理相关的}
        /// </summary>
        /// <param name="remark"></param>
        public void InsertManagerOpLog(string remark)
        {
            CommonUtil.TryCatch(() =>
            {
                // EID and OperateTypeCode are not supplied, which marks these rows as manager
                // actions rather than actions on an employee.
                string sql = @"insert into OperateRecord(MID,Comment,OperateTime,IsGD) values(@MID,@Comment,@OperateTime,@IsGD)";
                SQLiteParameter[] parameters = new SQLiteParameter[]{
                        new SQLiteParameter("@MID", DbType.Int32, 4),
                        new SQLiteParameter("@Comment", DbType.String, 1000),
                        new SQLiteParameter("@OperateTime", DbType.DateTime, 20),
                        new SQLiteParameter("@IsGD", DbType.String, 1),
                };
                parameters[0].Value = ManagerInfo.CurrentManagerInfo.MID;
                parameters[1].Value = remark;
                parameters[2].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                parameters[3].Value = "0";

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
            // Rows come newest operation first, and DBHelperSQLite fills totalCount.
            return DBHelperSQLite.GetListByPage("OperateRecord", strWhere, "OperateTime desc", startIndex, pageSize, ref totalCount);
        }
    }
}
