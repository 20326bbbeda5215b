using System;

namespace Remote.Model
{
    /// <summary>
    /// Groups are keyed by id and tied to a manager through MCode.
    /// </summary>
    [Serializable]
    public class PhoneEmployeeGroup
    {
        public int id { get; set; }
        public string MCode { get; set; }
        public string Name { get; set; }
    }
}
