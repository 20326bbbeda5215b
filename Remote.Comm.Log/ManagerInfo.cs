namespace Remote.CacheData.Info
{
    /// <summary>
    /// 当前登陆的经理
    /// </summary>
    public class ManagerInfo
    {
        /// <summary>
        /// 登陆时由调用方设置，登陆前为null
        /// </summary>
        public static ManagerInfo CurrentManagerInfo { get; set; }

        /// <summary>
        /// 日志存放位置："1"本地SQLite，其他为服务器
        /// </summary>
        public string LogFlag { get; set; }
        /// <summary>
        /// 经理主键
        /// </summary>
        public long MID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string IPAddress { get; set; }
    }
}
