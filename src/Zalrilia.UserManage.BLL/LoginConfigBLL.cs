/*
 * Stores the login settings in one XML file, read and rewritten as a whole with XmlSerializer.
 * Each helper loads the current settings, or starts from a new LoginConfigMod when the file is
 * absent, changes one value and saves. The lock covers each read and each write on its own, not a
 * helper's whole read-change-write sequence.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Zalrilia.UserManage.Mod.BaseMod;

namespace Zalrilia.UserManage.BLL
{
    /// <summary>
    /// 登录配置：服务器列表、记住的用户名等，保存在本地 XML 文件中
    /// </summary>
    public static class LoginConfigBLL
    {
        private static readonly object _Lock = new object();

        /// <summary>
        /// 读取登录配置；没有配置文件时返回 null
        /// </summary>
        public static LoginConfigMod ReadMod()
        {
            lock (_Lock)
            {
                // Callers treat null as "no settings yet" and fall back to a new LoginConfigMod.
                if (!File.Exists(FilePath.LoginConfigFile))
                {
                    return null;
                }
                using (FileStream fs = File.OpenRead(FilePath.LoginConfigFile))
                {
                    // A malformed file makes Deserialize throw InvalidOperationException, which
                    // reaches the caller.
                    return (LoginConfigMod)new XmlSerializer(typeof(LoginConfigMod)).Deserialize(fs);
                }
            }
        }

        public static void WriteMod(LoginConfigMod mod)
        {
            lock (_Lock)
            {
                // CreateDirectory does nothing when the folder exists; it is needed for the first
                // save, when Config may be missing.
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath.LoginConfigFile));
                // File.Create truncates any existing file, so the whole settings object is written
                // again on every save.
                using (FileStream fs = File.Create(FilePath.LoginConfigFile))
                {
                    new XmlSerializer(typeof(LoginConfigMod)).Serialize(fs, mod);
                }
            }
        }

        /// <summary>
        /// 记住一个用户名（已有的不重复），并作为上次登录的用户
        /// </summary>
        public static void AddUser(string user)
        {
            LoginConfigMod mod = ReadMod() ?? new LoginConfigMod();
            // A file without a user list, or a newly created LoginConfigMod, can leave Users null,
            // so the list is created before Contains is called.
            if (mod.Users == null)
            {
                mod.Users = new List<string>();
            }
            // String equality here is ordinal and case-sensitive, so "Admin" and "admin" are both
            // kept. A repeated name is not added twice, but it still becomes CheckedUser.
            if (!mod.Users.Contains(user))
            {
                mod.Users.Add(user);
            }
            mod.CheckedUser = user;
            WriteMod(mod);
        }

        /// <summary>
        /// 清除记住的用户名
        /// </summary>
        public static void ClearUsers()
        {
            LoginConfigMod mod = ReadMod() ?? new LoginConfigMod();
            mod.Users = new List<string>();
            mod.CheckedUser = null;
            WriteMod(mod);
        }

        public static void SetCheckedServer(int serverId)
        {
            LoginConfigMod mod = ReadMod() ?? new LoginConfigMod();
            mod.CheckedServer = serverId;
            WriteMod(mod);
        }

        public static void SetIsSave(bool isSave)
        {
            LoginConfigMod mod = ReadMod() ?? new LoginConfigMod();
            mod.IsSave = isSave;
            WriteMod(mod);
        }
    }
}
