using System;

namespace Remote.Model
{
    /// <summary>
    /// 操作记录
    /// </summary>
    [Serializable]
    public class OperateRecord
    {
        public string Code { get; set; }
        public string ManagerCode { get; set; }
        public string EmployeeCode { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// 操作类型，见OperateRecordTypes
        /// </summary>
        public string OperateTypeCode { get; set; }
        /// <summary>
        /// A string here, unlike the bool of the same name in ManagerOperateLog.
        /// </summary>
        public string IsGD { get; set; }
        public DateTime OperateTime { get; set; }
    }
}
