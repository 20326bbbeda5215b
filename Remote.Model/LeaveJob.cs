using System;
namespace Remote.Model
{
    /// <summary>
    /// 离职辞职关键词
    /// </summary>
    public class LeaveJob
    {
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// 员工ID
        /// </summary>
        public int Eid
        {
            get;
            set;
        }

        /// <summary>
        /// 网站名
        /// </summary>
        public string WebName
        {
            get;
            set;
        }

        /// <summary>
        /// 次数
        /// </summary>
        public int Cnt
        {
            get;
            set;
        }

        /// <summary>
        /// 记录日期
        /// </summary>
        public DateTime RecordDate
        {
            get;
            set;
        }
    }
}
