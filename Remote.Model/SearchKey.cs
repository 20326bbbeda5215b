using System;
namespace Remote.Model
{
    /// <summary>
    /// 用户搜索关键词
    /// </summary>
    public class SearchKey
    {
        public int Id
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
        /// 关键词
        /// </summary>
        public string Keyword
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

        /// <summary>
        /// 员工ID
        /// </summary>
        public int Eid
        {
            get;
            set;
        }
    }
}
