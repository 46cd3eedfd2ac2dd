/*
 * Reads string settings from appSettings, either directly or through CacheHelper under the key
 * "config_" plus the setting name, stored with a lifetime argument of 120. The one-argument
 * overload always takes the cached path, and the other configuration classes read their values
 * through it.
 */
using System.Configuration;
using Common;

namespace Peltatia.Config
{
    public class ConfigBase
    {
        private const string configCacheEx = "config_";

        /// <summary>
        /// 获取配置，已经缓存
        /// </summary>
        /// <param name="key">配置Key</param>
        /// <returns></returns>
        public static string GetConfig(string key)
        {
            return GetConfig(key, true);
        }

        /// <summary>
        /// 获取配置，可选缓存
        /// </summary>
        /// <param name="key">配置key</param>
        /// <param name="isCached">是否缓存</param>
        /// <returns></returns>
        public static string GetConfig(string key, bool isCached)
        {
            if (!isCached)
            {
                return ConfigurationManager.AppSettings[key];
            }
            else
            {
                if (CacheHelper.IsNull(configCacheEx + key))
                {
                    CacheHelper.SetCache(configCacheEx + key, ConfigurationManager.AppSettings[key], 120);
                }
                // If the cache read comes back null, for example because the entry was dropped
                // after the check above, the value is read straight from appSettings again instead
                // of returning null.
                return (string)CacheHelper.GetCache(configCacheEx + key) ?? ConfigurationManager.AppSettings[key];
            }
        }
    }
}
