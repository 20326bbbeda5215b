namespace Remote.Model
{
    /// <summary>
    /// MID is an int, whereas MCode is a string code.
    /// </summary>
    public class SubManager
    {
        /// <summary>
        /// manager渠道编码
        /// </summary>
        public string MCode { get; set; }

        /// <summary>
        /// 登陆名
        /// </summary>
        public string LoginName { get; set; }

        /// <summary>
        /// 主管理员渠道
        /// </summary>
        public int MID { get; set; }
    }
}
