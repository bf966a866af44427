/*
 * Gives the program one entry point to the static MIFrame.Resources.Local localisation service.
 * Status, folder scanning, the change event, and string and image lookups are passed straight
 * through. This class adds a fallback for when a culture cannot be activated, and a helper that
 * joins several strings.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace Zalrilia.UserManage.Toys
{
    /// <summary>
    /// 本地化：程序各处使用的 MIFrame.Resources.Local 的入口
    /// </summary>
    public static class Local
    {
        public static bool IsActived
        {
            get { return MIFrame.Resources.Local.IsActived; }
        }

        public static void ScanPath(string path)
        {
            MIFrame.Resources.Local.ScanPath(path);
        }

        /// <summary>
        /// 设置当前语言；没有该语言（及其父语言）的文件时，使用扫描到的第一种语言
        /// </summary>
        public static CultureInfo ActiveCultrue
        {
            set
            {
                try
                {
                    MIFrame.Resources.Local.Active = value;
                }
                catch (NotImplementedException)
                {
                    // The fallback needs scanned cultures; when ScanPath found none, the original
                    // exception is rethrown.
                    if (MIFrame.Resources.Local.CultureInfoCollection.Count == 0)
                        throw;
                    MIFrame.Resources.Local.Active = MIFrame.Resources.Local.CultureInfoCollection[0];
                }
            }
        }

        public static event EventHandler Event_ActiveCultrueChanged
        {
            // Handlers are attached to the library's ActiveChanged event itself, so removing one
            // needs the same delegate instance.
            add { MIFrame.Resources.Local.ActiveChanged += value; }
            remove { MIFrame.Resources.Local.ActiveChanged -= value; }
        }

        public static string GetString(string key)
        {
            return MIFrame.Resources.Local.GetString(key);
        }

        /// <summary>
        /// 依次取出各个标识符的字符串并连接起来
        /// </summary>
        public static string GetString(string[] keys)
        {
            StringBuilder sb = new StringBuilder();
            // An empty array gives an empty string; for {"a","b"} the result is GetString("a")
            // followed by GetString("b") with no separator.
            foreach (string key in keys)
            {
                sb.Append(GetString(key));
            }
            return sb.ToString();
        }

        public static Image GetImage(string key)
        {
            return MIFrame.Resources.Local.GetImage(key);
        }
    }
}
