using Remote.Model;
using Remote.CacheData.Info;
using System.Data;
using Remote.Interface;
using Remote.Comm.Handler;
using Remote.Base.Utils;

namespace Remote.Comm.Log
{
    /// <summary>
    /// 经理登陆情况帮助类
    /// </summary>
    public class ManagerLogHelper
    {
        private IManagerLogHelper _Helper;
        private static ManagerLogHelper _ManagerLogHelperInstace = null;

        public ManagerLogHelper()
        {
            // With no manager session yet, for example before login, the server store is used.
            if (ManagerInfo.CurrentManagerInfo == null)
            {
                _Helper = new ManagerLogHelperServer();
                return;
            }

            // Only "1" selects local. Unlike the other helpers, this one tolerates a null
            // CurrentManagerInfo.
            if (ManagerInfo.CurrentManagerInfo.LogFlag == "1")
            {
                _Helper = new ManagerLogHelperLocal();
            }
            else
            {
                _Helper = new ManagerLogHelperServer();
            }
        }

        public static ManagerLogHelper Instance
        {
            get
            {
                // Lazy creation with no lock. The helper chosen on first use is kept for the rest
                // of the process.
                if (_ManagerLogHelperInstace == null)
                {
                    _ManagerLogHelperInstace = new ManagerLogHelper();
                }
                return ManagerLogHelper._ManagerLogHelperInstace;
            }
        }

        /// <summary>
        /// 插入服务器停止服务情况时间
        /// </summary>
        /// <param name="managerLogInfo"></param>
        public static bool InsertLog(ManagerLogInfo managerLogInfo)
        {
            // The return value depends on the store: the local store reports whether the row was
            // inserted, while the server returns the send result.
            return ManagerLogHelper.Instance._Helper.InsertLog(managerLogInfo);
        }

        /// <summary>
        /// 更新退出时间
        /// </summary>
        /// <param name="managerLogInfo"></param>
        public static void UpdateLogOutTime(ManagerLogInfo managerLogInfo)
        {
            ManagerLogHelper.Instance._Helper.UpdateLogOutTime(managerLogInfo);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="startIndex">返回记录开始序号</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="totalCount">输出参数</param>
        /// <returns></returns>
        public static DataTable GetListByPage(string strWhere, int startIndex, int pageSize, ref int totalCount)
        {
            return ManagerLogHelper.Instance._Helper.GetListByPage(strWhere, startIndex, pageSize, ref totalCount);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static  DataTable GetList(string strWhere)
        {
            return ManagerLogHelper.Instance._Helper.GetList(strWhere);
        }
    }
}
