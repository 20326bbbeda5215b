using System;

namespace Remote.Model
{
    /// <summary>
    /// Permission row joined with the USB drive's note and the setter's name; the flags work as in
    /// Manager_UDsic_Permission.
    /// </summary>
    [Serializable]
    public class v_Manager_Udsic_Permission
    {
        public string Guid { get; set; }

        public string UDiscGuid { get; set; }

        public string UDiscID { get; set; }

        public int Eid { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// U盘备注
        /// </summary>
        public string UName { get; set; }

        public bool OnlyRead { get; set; }

        public bool OnlyWrite { get; set; }
        /// <summary>
        /// 是否禁止使用
        /// </summary>
        public bool Forbid { get; set; }

        /// <summary>
        /// 如果该条记录是代理商设置的权限，则存代理商名称
        /// </summary>
        public string ComputerName { get; set; }
    }
}
