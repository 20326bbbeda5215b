using System;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using Remote.Base.Helper;
using Remote.Model;
using Remote.Model.Log;

namespace Remote.Comm.Handler
{
    /// <summary>
    /// 经理端发往服务器的消息：消息体以Json POST到ServerUrl + 方法名
    /// </summary>
    public class HandlerSendM2S
    {
        /// <summary>
        /// A single client is shared by every post.
        /// </summary>
        private static readonly HttpClient _Client = new HttpClient();

        /// <summary>
        /// 服务器地址（如 http://host:port/），程序启动时设置
        /// </summary>
        public static string ServerUrl { get; set; }

        public static HandlerSendM2S Instance { get; } = new HandlerSendM2S();

        /// <summary>
        /// 发送消息，返回服务器的应答；失败时写日志并返回null
        /// </summary>
        internal static string Post(object body, [CallerMemberName] string method = null)
        {
            try
            {
                StringContent content = new StringContent(JsonHelper.ToJsonString(body), Encoding.UTF8, "application/json");
                // Waits synchronously, so the calling thread blocks until the server answers.
                using (HttpResponseMessage response = _Client.PostAsync(ServerUrl + method, content).GetAwaiter().GetResult())
                {
                    // A non-success status throws here. It is then logged and returns null, the
                    // same as a network error.
                    response.EnsureSuccessStatusCode();
                    return response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                }
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog("Method:HandlerSendM2S-" + method + "|Message:" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// These methods report true whenever a reply body arrived. The body's content is never
        /// inspected.
        /// </summary>
        public bool Send_Manager_InsertEmployeeLog(EmployeeLogInfo employeeLogInfo)
        {
            return Post(employeeLogInfo) != null;
        }

        public bool Send_Manager_UpdateEmployeeLog(EmployeeLogInfo employeeLogInfo)
        {
            return Post(employeeLogInfo) != null;
        }

        public bool Send_Manager_InsertManagerLogInfo(ManagerLogInfo managerLogInfo)
        {
            return Post(managerLogInfo) != null;
        }

        public bool Send_Manager_UpdateManagerLogInfo(ManagerLogInfo managerLogInfo)
        {
            return Post(managerLogInfo) != null;
        }

        public bool Send_Manager_InsertOperateRecord(OperateRecord operateRecord)
        {
            return Post(operateRecord) != null;
        }

        public bool Send_Manager_InsertOperateRecordBat(OperateRecordBat operateRecordBat)
        {
            return Post(operateRecordBat) != null;
        }

        public bool Send_Manager_InsertManagerOpLog(ManagerOperateLog managerOperateLog)
        {
            return Post(managerOperateLog) != null;
        }
    }
}
