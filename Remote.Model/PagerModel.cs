using System;

namespace Remote.Model
{
    /// <summary>
    /// 分页查询
    /// </summary>
    [Serializable]
    public class PagerModel
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        public string Filter { get; set; }
        /// <summary>
        /// 开始序号（从1开始）
        /// </summary>
        public int StartIndex { get; set; }
        /// <summary>
        /// 结束序号（不包含）
        /// </summary>
        public int EndIndex { get; set; }
        /// <summary>
        /// 符合条件的总记录数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 当前页数据（压缩的DataSet，见DSHelper）
        /// </summary>
        public byte[] DS { get; set; }
    }
}
