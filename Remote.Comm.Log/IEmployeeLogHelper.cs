using System.Data;
using Remote.Model;

namespace Remote.Interface
{
    /// <summary>
    /// 员工登陆情况（本地或服务器）
    /// </summary>
    public interface IEmployeeLogHelper
    {
        void InsertLog(EmployeeLogInfo employeeLogInfo);
        void UpdateLogOutTime(EmployeeLogInfo employeeLogInfo);
        /// <summary>
        /// totalCount is passed by ref. Implementations set it from the query and may leave it
        /// unchanged when the query fails.
        /// </summary>
        DataTable GetListByPage(string strWhere, int startIndex, int pageSize, ref int totalCount);
        DataTable GetList(string strWhere);
    }
}
