using System;

namespace Remote.Model
{
    /// <summary>
    /// One row per employee machine listed under a manager. CreateTime is non-nullable, so a
    /// missing value becomes DateTime.MinValue.
    /// </summary>
    [Serializable]
    public class ManagerEmployeeList
    {
        public int EID { get; set; }
        public string ManagerCode { get; set; }
        public string MacAddress { get; set; }
        public string Country { get; set; }
        public string OperateSystem { get; set; }
        public string IPAddress { get; set; }
        public string Position { get; set; }
        public DateTime CreateTime { get; set; }
        public string Remark { get; set; }
        public string ComputerName { get; set; }
    }
}
