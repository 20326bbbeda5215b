using System.Collections.Generic;
using System.Data;
using Remote.Model;

namespace Remote.Interface
{
    /// <summary>
    /// 操作记录（本地或服务器）
    /// </summary>
    public interface IOperateRecordHelper
    {
        /// <summary>
        /// This overload builds its own comment text. The three-argument overload stores the given
        /// comment as is.
        /// </summary>
        void InsertLog(Employee employee, string operateTypeCode);
        void InsertLog(Employee employee, string operateTypeCode, string comments);
        void InsertManagerOpLog(string remark);
        void InsertLogBat(List<Employee> employeeList, string operateTypeCode, string comment);
        DataTable GetListByPage(string strWhere, int startIndex, int pageSize, ref int totalCount);
    }
}
