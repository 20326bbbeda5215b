/*
 * Sends operation records to the server instead of writing them locally. Single records go out as
 * an OperateRecord keyed by the employee's Code and the current manager's Code, with a fresh GUID.
 * A batch goes out as one OperateRecordBat listing all employee codes. Manager-only entries go out
 * as a ManagerOperateLog carrying the current manager's MID and IP address. Reads page through
 * Query_Manager_OpRecord and unpack the compressed data set it returns.
 */
using System;
using System.Collections.Generic;
using Remote.Model;
using System.Data;
using Remote.CacheData.Info;
using Remote.Comm.Handler;
using Remote.Interface;
using Remote.Base.Helper;
using Remote.Model.Log;

namespace Remote.Comm.Log
{
    /// <summary>
    /// 操作记录帮助类
    /// </summary>
    public class OperateRecordHelperServer : IOperateRecordHelper
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        public void InsertLog(Employee employee, string operateTypeCode, string comments)
        {
            // A new GUID is generated for every call, so sending the same action twice creates two
            // records.
            OperateRecord orl = new OperateRecord()
            {
                Code = Guid.NewGuid().ToString(),//新增时用
                Comment = comments,
                EmployeeCode = employee.Code,
                ManagerCode = ManagerInfo.CurrentManagerInfo.Code,
                OperateTime = DateTime.Now,
                OperateTypeCode = operateTypeCode,
                IsGD = "0",
            };

            HandlerSendM2S.Instance.Send_Manager_InsertOperateRecord(orl);
        }

        /// <summary>
        /// 批量操作员工状态
        /// </summary>
        public void InsertLogBat(List<Employee> employeeList, string operateTypeCode, string comment)
        {
            // For employees with codes "a", "b" and "c", codes becomes "a,b,c", and an empty list
            // gives "". There is no null check here, so callers must pass a non-null list.
            string codes = string.Join(",", employeeList.ConvertAll(item => item.Code));

            // The batch carries one shared comment and type code for all employees, and sets no
            // time or GUID.
            OperateRecordBat orb = new OperateRecordBat();
            orb.ECodes = codes;
            orb.MCode = ManagerInfo.CurrentManagerInfo.Code;
            orb.OperateTypeCode = operateTypeCode;
            orb.Comment = comment;

            // A single message covers the whole batch, unlike the local store's loop with pauses.
            HandlerSendM2S.Instance.Send_Manager_InsertOperateRecordBat(orb);
        }

        /// <summary>
        /// 插入一条记录
        /// </summary>
        public void InsertLog(Employee employee, string operateTypeCode)
        {
            // Uses this class's own prefix method, which produces the same text as
            // OperateRecordHelper.GetCommentPrefix.
            string comment = GetCommentPrefix(employee, operateTypeCode);
            this.InsertLog(employee, operateTypeCode, comment);
        }

        /// <summary>
        /// 获得前缀
        /// </summary>
        public string GetCommentPrefix(Employee employee, string operateTypeCode)
        {
            string comment = string.Format("经理[{0}]对员工[备注:{1},Mac地址:{2},IP地址:{3}]进行了{4}操作。"
                , ManagerInfo.CurrentManagerInfo.Name, employee.Remark, employee.MacAddress, employee.IPAddress, OperateRecordTypes.GetByKey(operateTypeCode));
            return comment;
        }

        /// <summary>
        /// 获得前缀
        /// </summary>
        public string GetCommentPrefix(Employee employee, string operateTypeCode,string aid)
        {
            // aid is inserted in brackets before the operation name.
            string comment = string.Format("经理[{0}]对员工[备注:{1},Mac地址:{2},IP地址:{3}] [{5}] 进行了{4}操作。"
                , ManagerInfo.CurrentManagerInfo.Name, employee.Remark, employee.MacAddress, employee.IPAddress, OperateRecordTypes.GetByKey(operateTypeCode), aid);
            return comment;
        }

        /// <summary>
        /// 写经理操作日志{管理相关的}
        /// </summary>
        /// <param name="remark"></param>
        public void InsertManagerOpLog(string remark)
        {
            // MID is cast to int, and IsGD is a bool here rather than the "0" string used for the
            // other records.
            ManagerOperateLog orl = new ManagerOperateLog()
            {
                mid = (int)ManagerInfo.CurrentManagerInfo.MID,
                IsGD = false,//新增时用
                IPAddress = ManagerInfo.CurrentManagerInfo.IPAddress,
                Remark = remark,//备注
                CreateTime = DateTime.Now,
            };

            // Sent directly, with no local write.
            HandlerSendM2S.Instance.Send_Manager_InsertManagerOpLog(orl);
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
            // EndIndex is start plus page size. For example, start 1 and size 15 give EndIndex 16.
            pm.EndIndex = pageSize + startIndex;

            try
            {
                pm = HandlerQueryM2S.Instance.Query_Manager_OpRecord(pm);
                if (pm != null)
                {
                    // Only the first table of the unpacked data set is returned. A null reply or
                    // an exception leaves dt null and totalCount unchanged.
                    dt = DSHelper.DeCompress(pm.DS).Tables[0];
                    totalCount = pm.TotalCount;
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:OperateRecordHelperServer-GetListByPage|Message:" + ex.Message);
            }

            return dt;
        }
    }
}
