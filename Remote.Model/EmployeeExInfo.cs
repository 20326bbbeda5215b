using System;

namespace Remote.Model
{
    /// <summary>EmployeeExInfo数据实体对象
    /// </summary>
    [Serializable]
    public class EmployeeExInfo
    {
        /// <summary>
        /// id
        /// </summary>
        private int _id;
        /// <summary>
        /// eid
        /// </summary>
        private int _eid;
        /// <summary>
        /// 磁盘信息
        /// </summary>
        private string _diskinfo;
        /// <summary>
        /// 网卡信息
        /// </summary>
        private string _netcardinfo;
        /// <summary>
        /// 主板信息
        /// </summary>
        private string _mainboardinfo;
        /// <summary>
        /// 声卡信息
        /// </summary>
        private string _soundcardinfo;
        /// <summary>
        /// 显卡信息
        /// </summary>
        private string _vediocardinfo;
        /// <summary>
        /// 补丁信息
        /// </summary>
        private string _patchs;
        /// <summary>
        /// 进程黑名管理
        /// </summary>
        private string _processblacklist;
        /// <summary>
        /// 是否已取过员工信息了
        /// </summary>
        private bool _isold;
        /// <summary>
        /// 计划信息
        /// </summary>
        private string _plans;
        /// <summary>
        /// 文件监控信息
        /// </summary>
        private string _filemonitorpath;
        /// <summary>
        /// 注册信息
        /// </summary>
        private string _regmonitorpath;
        /// <summary>
        /// EmployeeExInfo数据实体构造函数
        /// </summary>
        public EmployeeExInfo()
        {
        }
        /// <summary>
        /// Several columns hold free-form strings whose format is set by whatever writes them; this
        /// class does not parse them. isold defaults to false, so a new record counts as not yet
        /// fetched. Property casing follows the columns as they stand, such as eid and patchs.
        /// </summary>
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public int eid
        {
            get { return _eid; }
            set { _eid = value; }
        }
        public string DiskInfo
        {
            get { return _diskinfo; }
            set { _diskinfo = value; }
        }
        public string NetCardInfo
        {
            get { return _netcardinfo; }
            set { _netcardinfo = value; }
        }
        public string MainBoardInfo
        {
            get { return _mainboardinfo; }
            set { _mainboardinfo = value; }
        }
        public string SoundCardInfo
        {
            get { return _soundcardinfo; }
            set { _soundcardinfo = value; }
        }
        public string VedioCardInfo
        {
            get { return _vediocardinfo; }
            set { _vediocardinfo = value; }
        }
        public string patchs
        {
            get { return _patchs; }
            set { _patchs = value; }
        }
        /// <summary>
        /// Stored as a single string, so adding or removing entries means rewriting the whole
        /// value.
        /// </summary>
        public string ProcessBlackList
        {
            get { return _processblacklist; }
            set { _processblacklist = value; }
        }
        public bool isold
        {
            get { return _isold; }
            set { _isold = value; }
        }
        public string Plans
        {
            get { return _plans; }
            set { _plans = value; }
        }
        public string FileMonitorPath
        {
            get { return _filemonitorpath; }
            set { _filemonitorpath = value; }
        }
        public string RegMonitorPath
        {
            get { return _regmonitorpath; }
            set { _regmonitorpath = value; }
        }
    }
}
