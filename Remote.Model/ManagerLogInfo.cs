using System;

namespace Remote.Model
{
    /// <summary>
    /// 经理登陆情况
    /// </summary>
    [Serializable]
    public class ManagerLogInfo
    {
        /// <summary>
        /// 登录用户名
        /// </summary>
        public string LoginName { get; set; }
        public string IPAddress { get; set; }
        public string Remark { get; set; }
        public DateTime LoginTime { get; set; }
        /// <summary>
        /// Logout is matched by LoginName alone, so it lands on that name's newest login.
        /// </summary>
        public DateTime LogOutTime { get; set; }
    }
}
