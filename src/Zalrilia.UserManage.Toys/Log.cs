/*
 * Appends timestamped lines to one file per day, named yyyy-MM-dd.log in the Log folder under the
 * program's base directory. WriteSystemErrorLog formats an error into a single line and goes
 * through WriteLog.
 */
using System;
using System.IO;

namespace Zalrilia.UserManage.Toys
{
    /// <summary>
    /// 日志：按天写入程序目录下的 Log 文件夹；SDK 线程也会调用，所以写入时加锁
    /// </summary>
    public static class Log
    {
        private static readonly object _Lock = new object();

        public static void WriteLog(string msg)
        {
            // Any failure while writing is swallowed, so logging never throws to the caller.
            try
            {
                // The lock makes folder creation and appends from several threads run one at a
                // time.
                lock (_Lock)
                {
                    string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                    Directory.CreateDirectory(folder);
                    File.AppendAllText(Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                        string.Format("{0:HH:mm:ss.fff} {1}{2}", DateTime.Now, msg, Environment.NewLine));
                }
            }
            catch
            {
            }
        }

        public static void WriteSystemErrorLog(string source, string name, string method, string detail)
        {
            WriteLog(string.Format("[Error] {0} {1} {2}: {3}", source, name, method, detail));
        }
    }
}
