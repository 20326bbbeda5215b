namespace Remote.Model
{
    /// <summary>
    /// Not marked Serializable, unlike most models here, so binary serialization of this type
    /// fails. LoginPwd and ControlPwd are plain strings, so logging or serializing this object
    /// writes them as they stand.
    /// </summary>
    public class ManagerReg
    {
        public ManagerReg() { }
        /// <summary>
        /// 登录用户名
        /// </summary>
        public string LoginName
        {
            get;
            set;
        }
        /// <summary>
        /// 登录密码
        /// </summary>
        public string LoginPwd
        {
            get;
            set;
        }
        /// <summary>
        /// 控制密码
        /// </summary>
        public string ControlPwd
        {
            get;
            set;
        }
        /// <summary>
        /// QQ
        /// </summary>
        public string qq
        {
            get;
            set;
        }
        /// <summary>
        /// 手机
        /// </summary>
        public string MobileNumber
        {
            get;
            set;
        }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Mail
        {
            get;
            set;
        }
        /// <summary>
        /// 任务栏验证码
        /// </summary>
        public string Code
        {
            get;
            set;
        }
        /// <summary>
        /// 用于解密的信息，枚举类型
        /// </summary>
        public string CodecryptionStr
        {
            // Carried as a string even though the comment calls it an enum; any parsing happens
            // outside this class.
            get;
            set;
        }
    }
}
