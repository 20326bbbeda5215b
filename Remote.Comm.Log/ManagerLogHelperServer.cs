/*
 * Sends manager login and logout records to the server and reads them back page by page. InsertLog
 * returns the result of the send call. The paged read asks HandlerQueryM2S for a row range and
 * unpacks the compressed data set it gets back.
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
    /// 经理登陆情况帮助类
    /// </summary>
    public class ManagerLogHelperServer : IManagerLogHelper
    {
        /// <summary>
        /// 登陆成功
        /// </summary>
        /// <param name="managerLogInfo"></param>
        public bool InsertLog(ManagerLogInfo managerLogInfo)
        {
            // The bool reflects the send result, not a database row count as in the local store.
            return HandlerSendM2S.Instance.Send_Manager_InsertManagerLogInfo(managerLogInfo);
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="managerLogInfo"></param>
        public void UpdateLogOutTime(ManagerLogInfo managerLogInfo)
        {
            HandlerSendM2S.Instance.Send_Manager_UpdateManagerLogInfo(managerLogInfo);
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
            // EndIndex is start plus page size. For example, start 21 and size 20 give EndIndex
            // 41.
            pm.EndIndex = pageSize + startIndex;

            try
            {
                pm = HandlerQueryM2S.Instance.Query_Manager_OnLineRecord(pm);
                // A null reply leaves dt null and totalCount unchanged. Exceptions are logged and
                // also lead to a null return.
                if (pm != null)
                {
                    dt = DSHelper.DeCompress(pm.DS).Tables[0];
                    totalCount = pm.TotalCount;
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:ManagerLogHelperServer-GetListByPage|Message:" + ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string strWhere)
        {
            int _total = 0;
            // The first call learns the total from a 10-row page. The second fetches rows 1
            // through 1 plus that total. If the first call fails, _total stays 0 and the second
            // asks for an empty range.
            this.GetListByPage(strWhere, 1, 10, ref _total);
            return this.GetListByPage(strWhere, 1, _total, ref _total);
        }
    }
}
