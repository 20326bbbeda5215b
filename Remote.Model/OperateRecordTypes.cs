using System.Collections.Generic;

namespace Remote.Model
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public static class OperateRecordTypes
    {
        /// <summary>
        /// Keys are OperateTypeCode values; a name goes into generated comments, e.g. "SetHomePage"
        /// gives "进行了设置IE首页操作。".
        /// </summary>
        private static readonly Dictionary<string, string> _Types = new Dictionary<string, string>
        {
            { "Enable", "启用" },
            { "Disable", "停用" },
            { "ChangeGroup", "修改分组" },
            { "EditRemark", "修改备注" },
            { "Upgrade", "升级客户端" },
            { "SetHomePage", "设置IE首页" },
            { "ShowNotify", "显示通知框" },
            { "ProcessBlackList", "设置进程黑名单" },
            { "UDiskPermission", "设置U盘权限" },
            { "MonitorSetting", "监控设置" },
        };

        /// <summary>
        /// 获取操作类型的名称，未知的类型返回空字符串
        /// </summary>
        public static string GetByKey(string key)
        {
            string name;
            // A null key throws; an unknown code gives an empty name, so the comment reads
            // "进行了操作".
            if (_Types.TryGetValue(key, out name))
            {
                return name;
            }
            return string.Empty;
        }
    }
}
