using System;

namespace Remote.Model
{
    /// <summary>EmployeeSoftList数据实体对象
    /// </summary>
    [Serializable]
    public class EmployeeSoftList
    {
        /// <summary>
        /// id
        /// </summary>
        private int _id;
        /// <summary>
        /// eId
        /// </summary>
        private int _eid;
        /// <summary>
        /// 软件列表json格式{name:'name1',version:1.0,uninstallstr:'',date:'2012-2-2'}
        /// </summary>
        private string _softstr;
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? _createtime;
        /// <summary>
        /// EmployeeSoftList数据实体构造函数
        /// </summary>
        public EmployeeSoftList()
        {
        }
        /// <summary>
        /// EId links a software list to one employee.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public int EId
        {
            get { return _eid; }
            set { _eid = value; }
        }
        /// <summary>
        /// Holds the whole installed-software list as one JSON-style string. It is not parsed here,
        /// so any format check happens where it is read.
        /// </summary>
        public string SoftStr
        {
            get { return _softstr; }
            set { _softstr = value; }
        }
        /// <summary>
        /// Nullable, so a row may have no recorded creation time.
        /// </summary>
        public DateTime? CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
    }
}
