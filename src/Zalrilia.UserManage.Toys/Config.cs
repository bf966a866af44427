/*
 * Reads on/off switches from the executable's appSettings. Each flag property looks up its key
 * through GetAppSetting and is on only when the stored value is exactly "1".
 */
using System.Configuration;

namespace Zalrilia.UserManage.Toys
{
    /// <summary>
    /// 配置工具类
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// 是否使用入出金方向
        /// </summary>
        public static bool UseInOutChargeType
        {
            get
            {
                KeyValueConfigurationElement kvce = GetAppSetting("UseInOutChargeType");
                // A missing key, or any value other than "1" such as "true" or " 1", leaves the
                // switch off.
                if (kvce == null || kvce.Value != "1")
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 是否启用功能权限
        /// </summary>
        public static bool UseMultifunctionRight
        {
            get
            {
                KeyValueConfigurationElement kvce = GetAppSetting("UseMultifunctionRight");
                if (kvce == null || kvce.Value != "1")
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 获得AppSetings的配置节点
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static KeyValueConfigurationElement GetAppSetting(string key)
        {
            if (!string.IsNullOrEmpty(key))
            {
                // Opens the executable's configuration again on every call instead of using
                // ConfigurationManager.AppSettings. An unknown key gives null from the Settings
                // indexer.
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                AppSettingsSection appSettingSection = config.AppSettings;
                return appSettingSection.Settings[key];
            }
            return null;
        }
    }
}
