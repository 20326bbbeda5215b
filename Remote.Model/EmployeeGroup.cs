using System;

namespace Remote.Model
{
    /// <summary> EmployeeGroup数据实体对象
    /// </summary>
    [Serializable]
    public class EmployeeGroup
    {
        /// <summary>
        /// id
        /// </summary>
        private int _id;
        /// <summary>
        /// MCode
        /// </summary>
        private string _mcode;
        /// <summary>
        /// Name
        /// </summary>
        private string _name;
        /// <summary>
        /// EmployeeGroup数据实体构造函数
        /// </summary>
        public EmployeeGroup()
        {
        }
        /// <summary>
        /// Groups belong to a manager through MCode. An unset id is 0, which callers may need to
        /// tell apart from a real group.
        /// </summary>
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string MCode
        {
            get { return _mcode; }
            set { _mcode = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
