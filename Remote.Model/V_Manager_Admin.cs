using System;

namespace Remote.Model
{
    /// <summary>
    /// Serializable so admin records can be copied by binary serialization. Nearly every value type
    /// here is nullable, so null means "not set" and callers must check HasValue before comparing
    /// or doing arithmetic.
    /// </summary>
    [Serializable]
    public class V_Manager_Admin
    {
        /// <summary>
        /// 渠道编号加工作商返回
        /// </summary>
        public string Code
        {
            get;
            set;
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// 联系手机
        /// </summary>
        public string Phone
        {
            get;
            set;
        }
        /// <summary>
        /// 登录用户名
        /// </summary>
        public string LoginName
        {
            get;
            set;
        }
        /// <summary>
        /// 任务栏名称
        /// </summary>
        public string Position
        {
            get;
            set;
        }
        /// <summary>
        /// 允许上网员工个数
        /// </summary>
        public int? AllowOnlineCount
        {
            // The allowed and already-used counts come in pairs (online, controlled employees).
            // Both may be null, so compute remaining capacity only when both have values, e.g. 10
            // allowed minus 7 used leaves 3.
            get;
            set;
        }
        /// <summary>
        /// 已经上网员工
        /// </summary>
        public int? AlreadyOnlineCount
        {
            get;
            set;
        }
        /// <summary>
        /// 允许控制员工个数
        /// </summary>
        public int? AllowOperateEmployeeCount
        {
            get;
            set;
        }
        /// <summary>
        /// 已经控制员工个数
        /// </summary>
        public int? AlreadyOperateEmployeeCount
        {
            get;
            set;
        }
        /// <summary>
        /// 备注信息
        /// </summary>
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// 任务栏名称可以绑定的个数
        /// </summary>
        public int? PositionCount
        {
            // Binding limits. Null is a separate state from zero, and this class does not say what
            // either means.
            get;
            set;
        }
        /// <summary>
        /// Mac地址可以绑定的个数
        /// </summary>
        public int? MacAddressCount
        {
            get;
            set;
        }
        /// <summary>
        /// 隐藏管理员的渠道编号
        /// </summary>
        public string hideManagerCode
        {
            get;
            set;
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime? CreateTime
        {
            get;
            set;
        }
        /// <summary>
        /// 最后登录日期
        /// </summary>
        public DateTime? LastLoginTime
        {
            get;
            set;
        }
        /// <summary>
        /// 是否同步数据在线
        /// </summary>
        public bool? IsOnline
        {
            // Nullable flags have three states; code testing "== true" treats null the same as
            // false.
            get;
            set;
        }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool? ValidStatus
        {
            get;
            set;
        }
        /// <summary>
        /// 限制代其它项目操作次数
        /// </summary>
        public int? OperatedLimitDisabled
        {
            get;
            set;
        }
        /// <summary>
        /// 有效截止时间
        /// </summary>
        public DateTime? EndTime
        {
            // Nullable; this class does not define how a null end time is handled.
            get;
            set;
        }
    }
}
