/*
 * Reads appSettings values by key, optionally caching each one in CacheHelper under the key
 * prefixed with config_. The one-argument overload always takes the cached path.
 */
using System.Configuration;
using System.Web;
using Common;

namespace Configuration
{
    /// <summary>
    /// ConfigBase 配置基类
    /// </summary>
    public class ConfigBase
    {
        private const string configCacheEx = "config_";

        #region  获取配置信息
        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <param name="key">属性名称</param>
        /// <returns></returns>
        public static string GetConfig(string key)
        {
            return GetConfig(key, true);
        }
        #endregion

        #region  获取配置信息
        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <param name="key">属性名称</param>
        /// <param name="isCached">是否缓存</param>
        /// <returns></returns>
        public static string GetConfig(string key, bool isCached)
        {
            if (!isCached)
            {
                // With caching off, AppSettings is read directly, and an absent key gives null.
                return ConfigurationManager.AppSettings[key];
            }
            else
            {
                // On a miss, the current value is stored with the argument 120; for key WebDAL the
                // entry is config_WebDAL.
                if (CacheHelper.IsNull(configCacheEx + key))
                {
                    CacheHelper.SetCache(configCacheEx + key, ConfigurationManager.AppSettings[key], 120);
                }
                // If the cache returns null, ?? falls back to a fresh AppSettings read.
                return (string)CacheHelper.GetCache(configCacheEx + key) ?? ConfigurationManager.AppSettings[key];
            }
        }
        #endregion


    }
}
