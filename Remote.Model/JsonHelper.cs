using Newtonsoft.Json;

namespace Remote.Model
{
    /// <summary>
    /// Json辅助类
    /// </summary>
    public static class JsonHelper
    {
        /// <summary>
        /// 对象转为Json字符串
        /// </summary>
        public static string ToJsonString(object obj)
        {
            // Null properties are written, not dropped; DateTime has no zone, e.g.
            // "2026-03-01T08:00:00".
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// Json字符串转为对象
        /// </summary>
        public static T ToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
