using System;

namespace Remote.Model
{
    /// <summary>EmployeeBlackADlist数据实体对象
    /// </summary>
    [Serializable]
    public class EmployeeBlackADlist
    {
        /// <summary>
        /// EID
        /// </summary>
        private int _eid;
        /// <summary>
        /// EmployeeBlackADlist数据实体构造函数
        /// </summary>
        public EmployeeBlackADlist()
        {
        }
        /// <summary>
        /// EID is the only member, so each instance marks one employee id; the default is 0.
        /// </summary>
        public int EID
        {
            get { return _eid; }
            set { _eid = value; }
        }
    }
}
