using System;

namespace Remote.Model
{
    /// <summary>
    /// 员工登陆情况
    /// </summary>
    [Serializable]
    public class EmployeeLogInfo
    {
        /// <summary>
        /// 员工主键
        /// </summary>
        public int EID { get; set; }
        public string IPAddress { get; set; }
        public DateTime LoginTime { get; set; }
        /// <summary>
        /// Filled in later by UpdateLogOutTime, which matches on EID alone.
        /// </summary>
        public DateTime LogOutTime { get; set; }
    }
}
