using System;

namespace Remote.Model
{
    /// <summary>EmployeeOld数据实体对象
    /// </summary>
    [Serializable]
    public class EmployeeOld
    {
        public EmployeeOld() { }

        /// <summary>
        /// 客户编号
        /// </summary>
        private string _code;
        /// <summary>
        /// 客户机唯一标识(mac)
        /// </summary>
        private string _macaddress;
        private string _country;
        /// <summary>
        /// 是否启用
        /// </summary>
        private bool _validstatus;
        /// <summary>
        /// 计算机名
        /// </summary>
        private string _computername;
        /// <summary>
        /// 操作系统
        /// </summary>
        private string _operatesystem;
        /// <summary>
        /// 处理器
        /// </summary>
        private string _processor;
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? _createtime;
        /// <summary>
        /// 用户名
        /// </summary>
        private string _username;
        /// <summary>
        /// Several defaults differ from the type defaults. AutorunType starts at 1 rather than
        /// null, IsSetHomePage starts true, while IsUpdate, IsShowNotify and IsSettingInfo start
        /// false. A new object therefore already sets home page on, and changing these initialisers
        /// changes how every newly created employee behaves.
        /// </summary>
        private Boolean _issettinginfo = false;
        /// <summary>
        /// 客户端的ip地址
        /// </summary>
        private string _ipaddress;
        /// <summary>
        /// 任务栏名称
        /// </summary>
        private string _position;
        /// <summary>
        /// 处理器信息
        /// </summary>
        private string _processorinfo;
        /// <summary>
        /// 显卡信息
        /// </summary>
        private string _multimediainfo;
        /// <summary>
        /// 自动升级类型
        /// </summary>
        private int? _autoruntype = 1;
        /// <summary>
        /// 是否自动升级
        /// </summary>
        private bool _isupdate = false;
        /// <summary>
        /// 升级时间
        /// </summary>
        private DateTime? _uptime;
        /// <summary>
        /// 升级客户端版本
        /// </summary>
        private string _upversion;
        /// <summary>
        /// 备注添加广西哪些ip等
        /// </summary>
        private string _Remark;

        private string _onlineStatus;
        /// <summary>
        /// 分组ID
        /// </summary>
        private int _gid;
        /// <summary>
        /// 在线提醒处理
        /// </summary>
        private bool _isonlinetip;
        /// <summary>
        /// 当前员工分组的名称
        /// </summary>
        private string _gname;

        /// <summary>
        /// 内存
        /// </summary>
        private string _ram;

        /// <summary>
        /// 硬盘
        /// </summary>
        private string _harddisk;
        /// <summary>
        /// 手机号
        /// </summary>
        private string _mnumber;
        /// <summary>
        /// Separate from Code; EID is the numeric key used by the other employee tables such as
        /// EmployeeSoftList.EId and PhonePosition.EID.
        /// </summary>
        private int _eid;

        /// <summary>
        /// IE首页是否设置为本系统
        /// </summary>
        private bool _issethomepage = true;

        /// <summary>
        /// 是否显示通知框
        /// </summary>
        private bool _isshownotify = false ;
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        public string MacAddress
        {
            get { return _macaddress; }
            set { _macaddress = value; }
        }
        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }
        public bool ValidStatus
        {
            get { return _validstatus; }
            set { _validstatus = value; }
        }
        public string ComputerName
        {
            get { return _computername; }
            set { _computername = value; }
        }
        public string OperateSystem
        {
            get { return _operatesystem; }
            set { _operatesystem = value; }
        }
        public string Processor
        {
            get { return _processor; }
            set { _processor = value; }
        }
        public DateTime? CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        public string UserName
        {
            get { return _username; }
            set { _username = value; }
        }
        public bool IsSettingInfo
        {
            get { return _issettinginfo; }
            set { _issettinginfo = value; }
        }
        public string IPAddress
        {
            get { return _ipaddress; }
            set { _ipaddress = value; }
        }
        public string Position
        {
            get { return _position; }
            set { _position = value; }
        }
        public string ProcessorInfo
        {
            get { return _processorinfo; }
            set { _processorinfo = value; }
        }
        public string MultimediaInfo
        {
            get { return _multimediainfo; }
            set { _multimediainfo = value; }
        }
        public int? AutorunType
        {
            get { return _autoruntype; }
            set { _autoruntype = value; }
        }
        public bool IsUpdate
        {
            get { return _isupdate; }
            set { _isupdate = value; }
        }
        public DateTime? UpTime
        {
            get { return _uptime; }
            set { _uptime = value; }
        }
        public string UpVersion
        {
            get { return _upversion; }
            set { _upversion = value; }
        }
        public string Remark
        {
            // Never returns null: a null or empty stored value comes back as string.Empty, so
            // callers can concatenate without checks. The setter still stores null, so the field
            // and the property can differ.
            get { return string.IsNullOrEmpty(_Remark) ? string.Empty : _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// A string, not a bool; the values it can take are set elsewhere.
        /// </summary>
        public string OnlineStatus
        {
            get { return _onlineStatus; }
            set { _onlineStatus = value; }
        }

        /// <summary>
        /// GID and GName are stored separately and are not kept in step by this class.
        /// </summary>
        public int GID
        {
            get { return _gid; }
            set { _gid = value; }
        }

        public bool IsOnlineTip
        {
            get { return _isonlinetip; }
            set { _isonlinetip = value; }
        }

        public string GName
        {
            get { return _gname; }
            set { _gname = value; }
        }


        public string RAM
        {
            get { return _ram; }
            set { _ram = value; }
        }


        public string HardDisk
        {
            get { return _harddisk; }
            set { _harddisk = value; }
        }

        public string MNumber
        {
            get { return _mnumber; }
            set { _mnumber = value; }
        }

        public int EID
        {
            get { return _eid; }
            set { _eid = value; }
        }

        /// <summary>
        /// IE首页是否设置为本系统
        /// </summary>
        public bool IsSetHomePage
        {
            get { return _issethomepage; }
            set { _issethomepage = value; }
        }

        public bool IsShowNotify
        {
            get { return _isshownotify; }
            set { _isshownotify = value; }
        }

        /// <summary>
        /// 电脑是否绑定域
        /// </summary>
        public bool IsAd
        {
            // IsAd and LastLogTime are auto-properties without initialisers, so they start as
            // false and null. LastLogTime is text, not a DateTime.
            get;
            set;
        }


        /// <summary>
        /// 最近登录时间
        /// </summary>
        public string LastLogTime
        {
            get;
            set;
        }  
    }
}
