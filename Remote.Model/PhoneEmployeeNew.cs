using System;

namespace Remote.Model
{
    /// <summary>
    /// ValidStatus is an int here, not a bool as in other employee models. GID refers to a group
    /// id.
    /// </summary>
    [Serializable]
    public class PhoneEmployeeNew
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string password { get; set; }
        public int ValidStatus { get; set; }
        public bool online { get; set; }
        public int GID{ get; set; }
        public string Remark { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
