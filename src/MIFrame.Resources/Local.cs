/*
 * Exposes process-wide localization from satellite files: ScanPath finds the files in one folder
 * and maps each culture to a file path, setting Active loads that culture's file as a ResourceSet,
 * and the GetString, GetImage and GetObject methods read entries from it. ScanPath must run before
 * Active is set, and a culture must be active before any lookup, or NotImplementedException is
 * thrown. All state is held in static fields, and ActiveChanged is raised after each successful
 * switch.
 */
using System;
using System.Collections.Generic;
using System.Text; 
using System.Drawing; 
using MIFrame.Resources.Properties; 
using System.Resources; 
using System.Globalization;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
namespace MIFrame.Resources
{
    /// <summary>
	/// 提供本地化功能
	/// </summary>
    public static class Local
    {
        /// <summary>
		/// 没有发现资源。
        /// </summary>
        public const String NotFoundString = "[NotFound]";
        /// <summary>
		/// 没有发现图片
		/// </summary>
        public static readonly Image NotFoundImage = Properties.Resources.NoFound;

        /// <summary>
        /// 内置的CultureInfo排序比较器
        /// </summary>
        private static readonly SortedList<CultureInfo, String> m_CultureInfos = new SortedList<CultureInfo, string>(new CultureInfoComparer());

        /// <summary>
        /// 获取或设置当前CultureInfo
        /// </summary>
        public static CultureInfo Active { get { return m_CurrentCulture; } set { if (m_CultureInfos.Count == 0) throw new NotImplementedException(); if (value == null) throw new ArgumentNullException("value"); if (m_CurrentCulture != value) { if (useParent) { if (!ApplyCulture(value)) { throw new NotImplementedException(); } } else { if (m_CultureInfos.ContainsKey(value)) { SetActive(value); } else { throw new NotImplementedException(); } } } } }
        /// <summary>
        /// Stays null until a culture is applied through SetActive; the Active setter does nothing
        /// when given the instance already stored here.
        /// </summary>
        private static CultureInfo m_CurrentCulture;
        /// <summary>
        /// Becomes true on the first successful SetActive and is never reset.
        /// </summary>
        private static Boolean isactived = false;
        
        /// <summary>
        /// 获取当前实例 是否处于激活状态
        /// </summary> 
        public static Boolean IsActived { get { return isactived; } } 
        
        /// <summary>
        /// The file is loaded before the culture and flag are stored, so if loading throws, the
        /// previous culture and flag are kept. The event is raised with a null sender.
        /// </summary>
        private static void SetActive(CultureInfo currentCulture) { Load(m_CultureInfos[currentCulture]); m_CurrentCulture = currentCulture; isactived = true;    if (ActiveChanged != null) ActiveChanged(null, EventArgs.Empty); }

        private static ResourceSet m_set;
        private static String m_path;
        /// <summary>
        /// Defaults to true, so the Active setter falls back through parent cultures unless this is
        /// turned off.
        /// </summary>
        private static bool useParent = true;
        /// <summary>
        /// 获取或设置一个值，指示在发现当前区域性未实现时是否使用当前区域性的父区域性。当Active使用本方法赋值时返回或引发异常。
        /// </summary> 
        public static Boolean UseParent { get { return useParent; } set { useParent = value; } }
        /// <summary>
        /// Closes and disposes the previous set before opening the new file, so only one set is
        /// held open at a time.
        /// </summary>
        private static void Load(String filename) { if (m_set != null) { m_set.Close(); m_set.Dispose(); m_set = null; } m_set = new ResourceSet(filename); }
        private static Boolean ApplyCulture(CultureInfo cultureInfo)
        {
            Boolean load = false;
            if (m_CultureInfos.ContainsKey(cultureInfo))
            {
                load = true;
            }

            if (load)
            {
                SetActive(cultureInfo);
                return load;
            }
            else
            {
                // Walks up the culture chain. For example, "zh-CN" is not registered, so "zh" is
                // tried. The parent of "zh" is the invariant culture, whose name is empty, so the
                // walk returns false there and the invariant culture itself is never looked up.
                if (!String.IsNullOrEmpty(cultureInfo.Parent.Name))
                {
                    return ApplyCulture(cultureInfo.Parent);
                }
                else
                {
                    return load;
                }
            }
        }
        /// <summary>
        /// 获取一个支持的CultureInfo符号
        /// </summary> 
        public static ReadOnlyCollection<CultureInfo> CultureInfoCollection { get { return new ReadOnlyCollection<CultureInfo>(m_CultureInfos.Keys);}} 
        /// <summary>
        /// 扫描指定目录下的所有支持的本地化文件。
        /// </summary> 
		/// <param name="path">指定的目录路径</param> 
        public static void ScanPath(String path)
        {
            if (Directory.Exists(path))
            {
                // Only .dll files directly in the folder are considered; subfolders are ignored.
                var files = Directory.GetFiles(path, "*.dll", SearchOption.TopDirectoryOnly);
                if (files.Length != 0)
                {
                    // The old mapping is cleared only when at least one .dll exists, so scanning a
                    // folder with none keeps the previous cultures.
                    m_CultureInfos.Clear();
                    foreach (var item in files)
                    {
                        var cul = Path.GetFileNameWithoutExtension(item);
                        String code;
                        if (cul.Contains("."))
                        {
                            // The culture code is the text after the last dot of the file name.
                            // For example, "App.zh-CN.dll" gives "zh-CN", and "en.dll" gives "en".
                            code = cul.Substring(cul.LastIndexOf(".") + 1);
                        }
                        else
                        {
                            code = cul;
                        }
                        // A name ending in a dot yields an empty code and is skipped. This if
                        // governs the whole try statement below.
                        if (!String.IsNullOrEmpty(code))
                        try
                        {
                            // An unknown culture name throws CultureNotFoundException, an
                            // ArgumentException, which the catch below swallows so the file is
                            // simply skipped.
                            var info = new CultureInfo(code);
                            if (info != null)
                            {
                                // The comparer matches names without regard to case, so a second
                                // file for the same culture makes Add throw ArgumentException,
                                // which is swallowed. The file returned first by GetFiles wins.
                                m_CultureInfos.Add(info, item);
                            }
                        }
                        catch (ArgumentException)
                        {
                        }
                    } 
                    m_path = path;
                }
            }
            else
            {
                throw new DirectoryNotFoundException();
            }
        }
        /// <summary>
        /// 从本地化文件中获取指定标识符的字符串
        /// </summary> 
		/// <param name="name">标识符</param> 
        /// <returns>String</returns> 
        public static String GetString(String name) { return GetString(name, true); }
        /// <summary>
        /// 从本地化文件中获取指定标识符的字符串
        /// </summary> 
        /// <param name="name">标识符</param>
		/// <param name="ignoreCase">是否忽略大小写</param> 
        /// <returns>String</returns> 
        public static String GetString(String name, bool ignoreCase) { return GetString(name, ignoreCase, NotFoundString); }
        /// <summary>
        /// 从本地化文件中获取指定标识符的字符串
        /// </summary> 
        /// <param name="name">标识符</param> 
        /// <param name="defaultvalue">默认值</param>
        /// <returns>String</returns> 
        public static String GetString(String name, String defaultvalue) { return GetString(name, true, defaultvalue); }
        /// <summary>
        /// 从本地化文件中获取指定标识符的字符串
        /// </summary> 
		/// <param name="name">标识符</param> 
        /// <param name="ignoreCase">是否忽略大小写</param> 
        /// <param name="defaultvalue">默认值</param>
        /// <returns>String</returns> 
        public static String GetString(String name, bool ignoreCase, String defaultvalue) { ValidSource(); var str = m_set.GetString(name, ignoreCase); if (str == null) str = defaultvalue; return str; }

        /// <summary>
        /// m_set is set only by Load, so this guards every lookup until some culture has been
        /// activated.
        /// </summary>
        private static void ValidSource() { if (m_set == null) { throw new NotImplementedException(); } }
        /// <summary>
        /// 从本地化文件中获取指定标识符的图片
        /// </summary> 
		/// <param name="name">标识符</param> 
        /// <returns>Image</returns> 
        public static Image GetImage(String name) { return GetImage(name, true); }
        /// <summary>
        /// 从本地化文件中获取指定标识符的图片
        /// </summary> 
        /// <param name="name">标识符</param> 
        /// <param name="ignoreCase">是否忽略大小写</param> 
        /// <returns>Image</returns> 
        public static Image GetImage(String name, bool ignoreCase) { return GetImage(name, ignoreCase, NotFoundImage); }
        /// <summary>
        /// 从本地化文件中获取指定标识符的图片
        /// </summary> 
        /// <param name="name">标识符</param>
        /// <param name="defaultvalue">默认值</param> 
        /// <returns>Image</returns> 
        public static Image GetImage(String name, Image defaultvalue) { return GetImage(name, true, defaultvalue); }
        /// <summary>
        /// 从本地化文件中获取指定标识符的图片
        /// </summary> 
		/// <param name="name">标识符</param>
        /// <param name="ignoreCase">是否忽略大小写</param> 
        /// <param name="defaultvalue">默认值</param> 
        /// <returns>Image</returns> 
        public static Image GetImage(String name, bool ignoreCase, Image defaultvalue) { ValidSource(); var img = (Image)m_set.GetObject(name, ignoreCase); if (img == null) img = defaultvalue; return img; }

        /// <summary>
        /// Defaults to a case-insensitive lookup, like the other overloads.
        /// </summary>
        public static Object GetObject(String name) { return GetObject(name, true); }

        /// <summary>
        /// Unlike the string and image lookups, no default is substituted, so a missing name gives
        /// whatever ResourceSet returns (null).
        /// </summary>
        public static Object GetObject(String name, Boolean ignoreCase) { ValidSource(); return m_set.GetObject(name, ignoreCase); }

        /// <summary>
        /// Static event; handlers stay subscribed for the life of the process unless removed.
        /// </summary>
        public static event EventHandler ActiveChanged; 
    }

    /// <summary>
    /// Orders and matches cultures by name, ignoring case, for the SortedList keys.
    /// </summary>
    internal class CultureInfoComparer : IComparer<CultureInfo>
    {

        public int Compare(CultureInfo x, CultureInfo y)
        {
            // Assumes both arguments are non-null, since Name is read directly.
            return String.Compare(x.Name, y.Name,true);
        }
    }
}
