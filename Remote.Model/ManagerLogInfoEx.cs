using System;

namespace Remote.Model
{
    /// <summary>
    /// LoginTime and LogOutTime are nullable, so a record can hold a login with no logout yet.
    /// </summary>
    [Serializable]
    public class ManagerLogInfoEx
    {
        public string Code { get; set; }
        public string ManagerCode { get; set; }
        public string IPAddress { get; set; }
        public DateTime? LoginTime { get; set; }
        public DateTime? LogOutTime { get; set; }
        public bool IsGD { get; set; }
        public string Remark { get; set; }
    }
}
