using System;

namespace Remote.Model
{
    /// <summary>
    /// 枚举字段的描述特性，见EnumHelper
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumDescriptAttribute : Attribute
    {
        /// <summary>
        /// Fields only; EnumHelper returns an empty string for undefined enum values.
        /// </summary>
        public EnumDescriptAttribute(string descript)
        {
            Descript = descript;
        }

        /// <summary>
        /// 描述
        /// </summary>
        public string Descript { get; private set; }
    }
}
