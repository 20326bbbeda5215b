using Remote.Model;

namespace Remote.Contract.Enums
{
    /// <summary>
    /// 录音方式
    /// </summary>
    public enum MonitorAudioType
    {
        /// <summary>
        /// Values 0, 1, 2 in declared order become GetDescriptDictionary keys.
        /// </summary>
        [EnumDescript("不录音")]
        None,
        [EnumDescript("麦克风")]
        Microphone,
        [EnumDescript("系统声音")]
        System
    }
}
