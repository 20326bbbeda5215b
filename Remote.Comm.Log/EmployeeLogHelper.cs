/*
 * Routes employee login records to one of two stores and builds the text of employee operation
 * records. The store is chosen once, from the current manager's LogFlag, when the shared instance
 * is first built. Every static method then goes through that instance, so later changes to LogFlag
 * have no effect. The employee overload of InsertLog sends its comment through
 * OperateRecordHelper, which chooses its own store. InsertManagerOpLog skips both stores and sends
 * straight through HandlerSendM2S.
 */
using System;
using Remote.Model;
using Remote.CacheData.Info;
using System.Data;
using Remote.Interface;
using Remote.Comm.Handler;
using Remote.Base.Utils;
using Remote.Base.Helper;

namespace Remote.Comm.Log
{
    /// <summary>
    /// 员工登陆情况帮助类
    /// </summary>
    public class EmployeeLogHelper
    {
        /// <summary>
        /// Store picked by the constructor: the server version or the local SQLite version. It is
        /// never reassigned after construction.
        /// </summary>
        public IEmployeeLogHelper _Helper;
        /// <summary>
        /// Created on first use of Instance and kept for the life of the process.
        /// </summary>
        private static EmployeeLogHelper _EmployeeLogHelperInstace = null;

        public EmployeeLogHelper()
        {
            // ManagerInfo.CurrentManagerInfo must be set before first use, because its LogFlag is
            // read here. "1" selects the local store. "0", any other value, and null (which equals
            // neither string) select the server store.
            if (ManagerInfo.CurrentManagerInfo.LogFlag == "0")
            {
                _Helper = new EmployeeLogHelperServer();
            }
            else if (ManagerInfo.CurrentManagerInfo.LogFlag == "1")
            {
                _Helper = new EmployeeLogHelperLocal();
            }
            else
            {
                _Helper = new EmployeeLogHelperServer();
            }
        }

        public static EmployeeLogHelper Instance
        {
            get
            {
                // Only the first access constructs the instance, so the store is fixed by the
                // LogFlag seen at that moment.
                if (_EmployeeLogHelperInstace == null)
                {
                    _EmployeeLogHelperInstace = new EmployeeLogHelper();
                }
                return EmployeeLogHelper._EmployeeLogHelperInstace;
            }
        }

        /// <summary>
        /// 插入一条登陆情况记录
        /// </summary>
        /// <param name="employeeLogInfo"></param>
        public static void InsertLog(EmployeeLogInfo employeeLogInfo)
        {
            EmployeeLogHelper.Instance._Helper.InsertLog(employeeLogInfo);
        }

        /// <summary>
        /// 更新退出时间
        /// </summary>
        /// <param name="employeeLogInfo"></param>
        public static void UpdateLogOutTime(EmployeeLogInfo employeeLogInfo)
        {
            EmployeeLogHelper.Instance._Helper.UpdateLogOutTime(employeeLogInfo);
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
            // totalCount is passed by ref and filled in by the chosen store. On the server path it
            // is left unchanged when the query returns nothing or fails.
            return EmployeeLogHelper.Instance._Helper.GetListByPage(strWhere, startIndex, pageSize, ref totalCount);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static  DataTable GetList(string strWhere)
        {
            return EmployeeLogHelper.Instance._Helper.GetList(strWhere);
        }

        /// <summary>
        /// 写员工非登陆情况记录
        /// </summary>
        public static void InsertLog(Employee employee, string operateTypeCode,string managername)
        {
            // The comment names the manager passed in, not the current manager.
            // OperateRecordHelper then writes it to whichever store its own LogFlag check picked.
            string comment = GetCommentPrefix(employee, operateTypeCode,managername);
            OperateRecordHelper.InsertLog(employee, operateTypeCode, comment);
        }

        /// <summary>
        /// 写经理操作日志{管理相关的}
        /// </summary>
        /// <param name="remark"></param>
        public static void InsertManagerOpLog(string managercode, string remark)
        {
            // The GUID gives each record a fresh Code. EmployeeCode is empty and OperateTypeCode
            // is not set, because the entry concerns the manager rather than an employee.
            OperateRecord orl = new OperateRecord()
            {
                Code = Guid.NewGuid().ToString(),//新增时用
                OperateTime = DateTime.Now,
                ManagerCode = managercode,
                EmployeeCode = "",
                Comment = remark,//备注
            };
            // The record is sent to the server whatever LogFlag says.
            HandlerSendM2S.Instance.Send_Manager_InsertOperateRecord(orl);
            
        }

        /// <summary>
        /// 获得前缀
        /// </summary>
        public static string GetCommentPrefix(Employee employee, string operateTypeCode, string managername)
        {
            // With managername "A", remark "r", MAC "m", IP "i", and a type whose GetByKey text is
            // "X", the result is 经理[A]对员工[备注:r,Mac地址:m,IP地址:i]进行了X操作。
            string comment = string.Format("经理[{0}]对员工[备注:{1},Mac地址:{2},IP地址:{3}]进行了{4}操作。"
                , managername, employee.Remark, employee.MacAddress, employee.IPAddress, OperateRecordTypes.GetByKey(operateTypeCode));
            return comment;
        }

        /// <summary>
        /// 获得前缀
        /// </summary>
        internal static string GetCommentPrefix(Employee employee, string operateTypeCode,string aid,string managername)
        {
            // Placeholder {5} (aid) comes before {4} (the operation name), so aid appears in
            // brackets between the employee details and "进行了".
            string comment = string.Format("经理[{0}]对员工[备注:{1},Mac地址:{2},IP地址:{3}] [{5}] 进行了{4}操作。"
                , managername, employee.Remark, employee.MacAddress, employee.IPAddress, OperateRecordTypes.GetByKey(operateTypeCode),aid);
            return comment;
        }

    }
}
