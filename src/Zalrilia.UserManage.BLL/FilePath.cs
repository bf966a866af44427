/*
 * Builds the program's folder and file paths under the application base directory and recomputes
 * them on every read. It can also delete the temp folder and everything in it.
 */
using System;
using System.IO;

namespace Zalrilia.UserManage.BLL
{
    /// <summary>
    /// 程序使用的文件夹和文件
    /// </summary>
    public static class FilePath
    {
        private static string BaseFolder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// 语言文件夹
        /// </summary>
        public static string LanguageFolder
        {
            get { return Path.Combine(BaseFolder, "Language"); }
        }

        /// <summary>
        /// 临时文件夹（本次运行使用，退出时清除）
        /// </summary>
        public static string TempFolder
        {
            get { return Path.Combine(BaseFolder, "Temp"); }
        }

        /// <summary>
        /// 登录配置文件
        /// </summary>
        public static string LoginConfigFile
        {
            // The file sits in a Config subfolder, which may not exist yet;
            // LoginConfigBLL.WriteMod creates that folder before it writes.
            get { return Path.Combine(Path.Combine(BaseFolder, "Config"), "LoginConfig.xml"); }
        }

        /// <summary>
        /// 清除临时文件夹
        /// </summary>
        public static void ClearUserPath()
        {
            // The existence check avoids DirectoryNotFoundException when no temp folder was ever
            // made. The recursive delete removes files and subfolders, but it can still throw if a
            // file inside is in use.
            if (Directory.Exists(TempFolder))
            {
                Directory.Delete(TempFolder, true);
            }
        }
    }
}
