using System;
using Remote.Base.Helper;

namespace Remote.Base.Utils
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class CommonUtil
    {
        /// <summary>
        /// 执行action，异常写入日志，不再抛出
        /// </summary>
        public static void TryCatch(Action action, string message)
        {
            // Any exception from action is written to the log after message and then swallowed, so
            // the caller never sees the failure.
            try
            {
                action();
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog(message + "|Message:" + ex.Message);
            }
        }
    }
}
