/*
 * Records actions a manager performs on employees. Like EmployeeLogHelper, it picks a server or
 * local SQLite store once, from the current manager's LogFlag, and every static method uses that
 * shared instance. Comment text is built from ManagerInfo.CurrentManagerInfo.Name and the
 * employee's remark, MAC address and IP address. Of the two batch overloads, the one given a
 * comment hands the whole list to the store. The one without a comment writes one record per
 * employee, each with its own text, and pauses between them.
 */
using System.Collections.Generic;
using System.Data;
using Remote.Model;
using Remote.CacheData.Info;
using Remote.Interface;
using Remote.Database.SQLite.Helper;
using Remote.Comm.Handler;
using Remote.Base.Utils;

namespace Remote.Comm.Log
{
    /// <summary>
    /// 操作记录帮助类
    /// </summary>
    public class OperateRecordHelper
    {
        /// <summary>
        /// Store chosen in the constructor and kept for the life of the shared instance.
        /// </summary>
        private IOperateRecordHelper _Helper;
        /// <summary>
        /// Built on the first Instance access and reused afterwards.
        /// </summary>
        private static OperateRecordHelper _OperateRecordHelperInstace = null;

        public OperateRecordHelper()
        {
            // "1" selects the local store. "0", any other value, and null select the server store.
            // CurrentManagerInfo must already be set.
            if (ManagerInfo.CurrentManagerInfo.LogFlag == "0")
            {
                _Helper = new OperateRecordHelperServer();
            }
            else if (ManagerInfo.CurrentManagerInfo.LogFlag == "1")
            {
                _Helper = new OperateRecordHelperLocal();
            }
            else
            {
                _Helper = new OperateRecordHelperServer();
            }
        }

        public static OperateRecordHelper Instance
        {
            get
            {
                if (_OperateRecordHelperInstace == null)
                {
                    _OperateRecordHelperInstace = new OperateRecordHelper();
                }
                return OperateRecordHelper._OperateRecordHelperInstace;
            }
        }

        /// <summary>
        /// 插入一条记录
        /// </summary>
        public static void InsertLog(Employee employee, string operateTypeCode)
        {
            OperateRecordHelper.Instance._Helper.InsertLog(employee, operateTypeCode);
        }

        /// <summary>
        /// 插入一条记录
        /// </summary>
        public static void InsertLog(Employee employee, string operateTypeCode, string comments)
        {
            OperateRecordHelper.Instance._Helper.InsertLog(employee, operateTypeCode, comments);
        }

        /// <summary>
        /// 写经理操作日志{管理相关的}
        /// </summary>
        /// <param name="remark"></param>
        public static void InsertManagerOpLog(string remark)
        {
            OperateRecordHelper.Instance._Helper.InsertManagerOpLog(remark);
        }

        /// <summary>
        /// 批量操作员工状态
        /// </summary>
        public static void InsertLogBat(List<Employee> employeeList, string operateTypeCode, string comment)
        {
            OperateRecordHelper.Instance._Helper.InsertLogBat(employeeList, operateTypeCode, comment);
        }

        /// <summary>
        /// 批量操作员工状态
        /// </summary>
        public static void InsertLogBat(List<Employee> employeeList, string operateTypeCode)
        {
            // A null list writes nothing. An empty list also writes nothing, because the loop does
            // not run.
            if (employeeList == null)
            {
                return ;
            }

            foreach (Employee item in employeeList)
            {
                // Each employee gets its own comment, and each goes through the single-record
                // path, so the server store sends one message per employee here rather than one
                // batch.
                OperateRecordHelper.Instance._Helper.InsertLog(item, operateTypeCode, OperateRecordHelper.GetCommentPrefix(item, operateTypeCode));
                
                // Each employee adds a 100 ms pause on the calling thread. For 20 employees that
                // is about 2 seconds.
                System.Threading.Thread.Sleep(100);
            }

        }

        /// <summary>
        /// 获得前缀
        /// </summary>
        public static string GetCommentPrefix(Employee employee, string operateTypeCode)
        {
            // The manager named in the text is the current manager, not a parameter. Otherwise the
            // text matches EmployeeLogHelper.GetCommentPrefix.
            string comment = string.Format("经理[{0}]对员工[备注:{1},Mac地址:{2},IP地址:{3}]进行了{4}操作。"
                , ManagerInfo.CurrentManagerInfo.Name, employee.Remark, employee.MacAddress, employee.IPAddress, OperateRecordTypes.GetByKey(operateTypeCode));
            return comment;
        }

        /// <summary>
        /// 获得前缀
        /// </summary>
        public static string GetCommentPrefix(Employee employee, string operateTypeCode,string aid)
        {
            // aid is placeholder {5} and appears in brackets before the operation name {4}.
            string comment = string.Format("经理[{0}]对员工[备注:{1},Mac地址:{2},IP地址:{3}] [{5}] 进行了{4}操作。"
                , ManagerInfo.CurrentManagerInfo.Name, employee.Remark, employee.MacAddress, employee.IPAddress, OperateRecordTypes.GetByKey(operateTypeCode), aid);
            return comment;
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
            // totalCount is passed by ref and filled in by the chosen store.
            return OperateRecordHelper.Instance._Helper.GetListByPage(strWhere, startIndex, pageSize, ref totalCount);
        }
    }
}
