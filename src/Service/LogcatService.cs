using System;
using System.IO;

namespace MI610ThirdEdition.Service
{
    /// <summary>
    /// 异常日志，追加到程序目录下的 Logcat.txt。
    /// </summary>
    public class LogcatService
    {
        private static string mLogcatPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Logcat.txt";
        private static object mLockObject = new object();

        public static void WriteLogcat(Exception ex)
        {
            // Any failure to write the log is swallowed, so logging never throws into the caller.
            try
            {
                // Serializes appends from threads in this process.
                lock (mLockObject)
                {
                    File.AppendAllText(mLogcatPath, "[ " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " ] " + ex + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
