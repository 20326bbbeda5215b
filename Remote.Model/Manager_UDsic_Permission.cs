using System;

namespace Remote.Model
{
    /// <summary>
    /// OnlyRead, OnlyWrite and Forbid are independent bools, so this type does not stop them from
    /// being combined.
    /// </summary>
    [Serializable]
    public class Manager_UDsic_Permission
    {
        public string Guid { get; set; }

        public string UDiscGuid { get; set; }

        public string UDiscID { get; set; }

        public int Eid { get; set; }

        public bool OnlyRead { get; set; }

        public bool OnlyWrite { get; set; }
        /// <summary>
        /// 是否禁止使用
        /// </summary>
        public bool Forbid { get; set; }
    }
}
