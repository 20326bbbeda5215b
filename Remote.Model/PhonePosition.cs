using System;

namespace Remote.Model
{
    /// <summary>
    /// CreateTime is kept as a string, so sorting compares text rather than time. lng and lat
    /// default to 0 when unset.
    /// </summary>
    [Serializable]
    public class PhonePosition
    {
        public int EID { get; set; }
        public double lng { get; set; }
        public double lat { get; set; }
        public string Address { get; set; }
        public string CreateTime { get; set; }
    }
}
