using System;

namespace Remote.Model
{
    /// <summary>
    /// 批量操作记录
    /// </summary>
    [Serializable]
    public class OperateRecordBat
    {
        /// <summary>
        /// 员工编号，以","分隔
        /// </summary>
        public string ECodes { get; set; }
        public string MCode { get; set; }
        public string OperateTypeCode { get; set; }
        /// <summary>
        /// One comment shared by every employee listed in ECodes.
        /// </summary>
        public string Comment { get; set; }
    }
}
