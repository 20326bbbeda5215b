using System;

namespace Remote.Model
{
    /// <summary>
    /// 员工监控设置（录屏设置与截图设置分开）
    /// </summary>
    public class EmployeeMonitorModel
    {
        public int EmployeeId { get; set; }
        public int GroupId { get; set; }
        public string IP { get; set; }
        /// <summary>
        /// Comma-separated day numbers such as "1,2,3,4,5", copied unchanged by Convert.
        /// </summary>
        public String MonitorWeekDays { get; set; }
        public String OS { get; set; }
        public String Position { get; set; }
        public String UserName { get; set; }
        /// <summary>
        /// 截图设置
        /// </summary>
        public EmployeeImgModel ImgModel { get; set; }
        /// <summary>
        /// 录屏设置
        /// </summary>
        public EmployeeRecordModel VideoModel { get; set; }
    }
}
