using System;

namespace Remote.Model.Log
{
    /// <summary>
    /// 经理操作日志{管理相关的}
    /// </summary>
    [Serializable]
    public class ManagerOperateLog
    {
        /// <summary>
        /// JSON keeps the lower-case name "mid", as ModelTests expects.
        /// </summary>
        public int mid { get; set; }
        public bool IsGD { get; set; }
        public string IPAddress { get; set; }
        public string Remark { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
