using System;
using System.Collections.Generic;

namespace Remote.Model
{
    /// <summary>
    /// USize is nullable, so an unknown size stays null rather than 0.
    /// </summary>
    [Serializable]
    public class Manager_UDsic
    {
        public string Guid { get; set; }

        public int MangerID { get; set; }

        public int Index { get; set; }

        public string UDiscID { get; set; }

        public string UName { get; set; }

        public int? USize { get; set; }

        public string Memo { get; set; }
    }


    /// <summary>
    /// Public fields rather than properties, so binding or serializers that read only properties
    /// will miss them. state appears to use the same codes as URule.defaultAction.
    /// </summary>
    [Serializable]
    public class UDevice
    {
        public string letter;
        public string label;
        public long totalSize;
        public long freeSize;
        public string unique;
        public int state;
    }

    [Serializable]
    public class UDeviceQueryModel
    {
        public List<UDevice> UDevices;
        /// <summary>
        /// Starts at 0; UDevices is not initialised and may be null.
        /// </summary>
        public int defaultState = 0;
    }

    /**
     * 用户设置的规则
     */
    [Serializable]
    public class URule
    {
        /**
         * 默认状态
         * 0 关闭 禁用 全不可用
         * 1 开启 只读 禁止写入
         * 2 开启 读写 完全可用
         */
        public int defaultAction;
        /**
         * 例外处理列表,继承默认规则
         */
        public List<RuleItem> excepts = new List<RuleItem>();
    }
    /**
     * 规则项
     */
    [Serializable]
    public class RuleItem
    {
        /// <summary>
        /// Uses the same 0/1/2 codes as defaultAction and applies to the device whose unique
        /// matches.
        /// </summary>
        public int action; //操作
        public string unique; //设备唯一编号
    }
}
