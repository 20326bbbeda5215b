using System;
using System.IO;

namespace Remote.Base.Helper
{
    /// <summary>
    /// 日志：程序目录下Log文件夹，每天一个文件
    /// </summary>
    public static class LoggerHelper
    {
        private static readonly object _Lock = new object();

        /// <summary>
        /// 写一行带时间的日志
        /// </summary>
        public static void WriteLog(string message)
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Log");
            // The time is read before taking the lock. A line written just after midnight can
            // therefore still go into the previous day's file.
            DateTime now = DateTime.Now;
            // The lock stops threads in this process from writing to the file at the same moment.
            lock (_Lock)
            {
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, now.ToString("yyyy-MM-dd") + ".log"),
                    now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
            }
        }
    }
}
