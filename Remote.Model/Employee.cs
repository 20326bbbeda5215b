using System;

namespace Remote.Model
{
    /// <summary>
    /// 员工数据实体对象（字段见EmployeeOld）
    /// </summary>
    [Serializable]
    public class Employee : EmployeeOld
    {
    }
}
