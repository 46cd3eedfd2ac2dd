/*
 * Wraps the application-wide HttpRuntime.Cache for existence checks, reads and timed writes.
 * Entries are shared by every request in the application and keyed by caller-chosen strings.
 */
using System;
using System.Web;
using System.Web.Caching;

namespace Common
{
    /// <summary>
    /// CacheHelper 缓存辅助类(HttpRuntime.Cache)
    /// </summary>
    public class CacheHelper
    {
        /// <summary>
        /// 缓存项是否不存在
        /// </summary>
        public static bool IsNull(string key)
        {
            return HttpRuntime.Cache[key] == null;
        }

        /// <summary>
        /// 读取缓存，不存在时为null
        /// </summary>
        public static object GetCache(string key)
        {
            return HttpRuntime.Cache[key];
        }

        /// <summary>
        /// 写入缓存，seconds秒后过期。缓存不接受null，所以null值不写入
        /// </summary>
        public static void SetCache(string key, object value, int seconds)
        {
            if (value == null)
                return;
            // Absolute expiry at local time now plus seconds. With no sliding window, reads do not
            // extend it, and Insert replaces any entry already under the key.
            HttpRuntime.Cache.Insert(key, value, null, DateTime.Now.AddSeconds(seconds), Cache.NoSlidingExpiration);
        }
    }
}
