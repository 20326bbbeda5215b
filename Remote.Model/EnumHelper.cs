using System;
using System.Collections.Generic;
using System.Reflection;

namespace Remote.Model
{
    /// <summary>
    /// 枚举辅助类
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// 获取枚举对性的特性描述
        /// </summary>
        /// <param name="descriptEnum">类型如：DescriptEnum.Sunny</param>
        /// <returns>特性的描述</returns>
        public static string GetDescript(Enum descriptEnum)
        {
            // If the field has no EnumDescriptAttribute, this empty string is what the method
            // returns.
            string descript = string.Empty;
            Type t = descriptEnum.GetType();//获取descriptEnum枚举对象的类型
            // ToString gives a single member name only for a defined value. An undefined number,
            // or a combination such as "A, B", finds no field, so the method returns empty. A null
            // argument throws NullReferenceException on GetType.
            FieldInfo fi = t.GetField(descriptEnum.ToString());//得到descriptEnum对象的公共字段
            if (fi == null)
            {
                return string.Empty;
            }
            object[] objs = fi.GetCustomAttributes(typeof(EnumDescriptAttribute), true);//获取字段上所有自定义特性，true表明同时查找其祖先的特性
            // If several attributes are present, the last one read wins.
            foreach (EnumDescriptAttribute attr in objs)
            {
                descript = attr.Descript;//attr.Descript:descripEnum获取对应的描述
            }
            return descript;
        }


        /// <summary>
        /// 获取该类型所有特性描述（按定义顺序）
        /// </summary>
        /// <param name="descriptType">DescriptEnum</param>
        /// <returns>描述列表</returns>
        public static Dictionary<int, string> GetDescriptDictionary(Type descriptType)
        {
            Dictionary<int, string> dictionary = new Dictionary<int, string>();
            // For an enum this creates its default boxed value. The enum members are static
            // fields, so GetValue ignores this instance.
            object obj = descriptType.Assembly.CreateInstance(descriptType.FullName);
            // GetFields also returns the instance field value__. It has no EnumDescriptAttribute,
            // so the loop skips it.
            FieldInfo[] fields = descriptType.GetFields();
            foreach (FieldInfo field in fields)
            {
                object[] objs = field.GetCustomAttributes(typeof(EnumDescriptAttribute), true);//获取字段上所有自定义属性
                // Add throws ArgumentException when two described members share a value.
                // Convert.ToInt32 throws OverflowException for long or uint values above
                // int.MaxValue.
                foreach (EnumDescriptAttribute attr in objs)
                {
                    //field.GetValue:是获取obj对象（descriptType所有字段依次赋对象之值）字段之值
                    dictionary.Add(Convert.ToInt32(field.GetValue(obj)), attr.Descript);
                }
            }
            return dictionary;
        }
        /// <summary>
        /// 获取该类型所有特性描述（List,按定义顺序）
        /// </summary>
        public static List<string> GetDescriptList(Type descriptType)
        {
            List<string> list = new List<string>();
            // Members without a description are skipped, so list positions need not match enum
            // values. For example, if the member with value 0 is undescribed, index 0 holds the
            // description of the next member.
            FieldInfo[] fields = descriptType.GetFields();

            foreach (FieldInfo field in fields)
            {
                object[] objs = field.GetCustomAttributes(typeof(EnumDescriptAttribute), true);
                foreach (EnumDescriptAttribute attr in objs)
                {
                    list.Add(attr.Descript);
                }
            }
            return list;
        }




    }
}
