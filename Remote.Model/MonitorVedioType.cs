using Remote.Model;

namespace Remote.Contract.Enums
{
    /// <summary>
    /// 录屏画质
    /// </summary>
    public enum MonitorVedioType
    {
        /// <summary>
        /// GetDescriptList returns these descriptions in declaration order.
        /// </summary>
        [EnumDescript("流畅")]
        Smooth,
        [EnumDescript("标清")]
        Standard,
        [EnumDescript("高清")]
        High
    }
}
