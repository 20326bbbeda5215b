/*
 * Sends employee login and logout records to the server through HandlerSendM2S, and reads them
 * back page by page through HandlerQueryM2S. Query results arrive as a compressed data set, which
 * DSHelper unpacks; the first table becomes the result.
 */
using System;
using Remote.Comm.Handler;
using Remote.Model;
using Remote.Base.Helper;
using System.Data;
using Remote.Interface;

namespace Remote.Comm.Log
{
    /// <summary>
    /// 员工登陆情况帮助类
    /// </summary>
    public class EmployeeLogHelperServer : IEmployeeLogHelper
    {
        /// <summary>
        /// 插入一条登陆情况记录
        /// </summary>
        /// <param name="employeeLogInfo"></param>
        public void InsertLog(EmployeeLogInfo employeeLogInfo)
        {
            HandlerSendM2S.Instance.Send_Manager_InsertEmployeeLog(employeeLogInfo);
        }

        /// <summary>
        /// 更新退出时间
        /// </summary>
        /// <param name="employeeLogInfo"></param>
        public void UpdateLogOutTime(EmployeeLogInfo employeeLogInfo)
        {
            HandlerSendM2S.Instance.Send_Manager_UpdateEmployeeLog(employeeLogInfo);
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
            DataTable dt = null;

            PagerModel pm = new PagerModel();
            pm.Filter = strWhere;
            pm.StartIndex = startIndex;
            // EndIndex is the start plus the page size. For example, start 1 and size 10 give
            // EndIndex 11.
            pm.EndIndex = pageSize + startIndex;

            try
            {
                pm = HandlerQueryM2S.Instance.Query_Employee_OnLineRecord(pm);
                // If the query returns null, dt stays null and totalCount keeps its old value. A
                // thrown exception is logged and the method also returns null.
                if (pm != null)
                {
                    dt = DSHelper.DeCompress(pm.DS).Tables[0];
                    totalCount = pm.TotalCount;
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:EmployeeLogHelperServer-GetListByPage|Message:" + ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string strWhere)
        {
            int _total = 0;
            // The first call fetches a 10-row page only to learn the total. The second call asks
            // for that many rows starting at 1. If the first call fails, _total stays 0 and the
            // second call requests a zero-size page.
            this.GetListByPage(strWhere, 1, 10, ref _total);
            return this.GetListByPage(strWhere, 1, _total, ref _total);
        }
    }
}
