using System.Data;
using Remote.Model;

namespace Remote.Interface
{
    /// <summary>
    /// 经理登陆情况（本地或服务器）
    /// </summary>
    public interface IManagerLogHelper
    {
        /// <summary>
        /// Unlike the employee interface, InsertLog here returns a bool that tells whether it
        /// succeeded.
        /// </summary>
        bool InsertLog(ManagerLogInfo managerLogInfo);
        void UpdateLogOutTime(ManagerLogInfo managerLogInfo);
        DataTable GetListByPage(string strWhere, int startIndex, int pageSize, ref int totalCount);
        DataTable GetList(string strWhere);
    }
}
