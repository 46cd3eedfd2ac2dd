/*
 * Reads and writes the same HttpRuntime.Cache as CacheHelper but sets no expiry. One key used by
 * both classes is therefore one shared entry.
 */
using System.Web;

namespace Common
{
    /// <summary>
    /// DataCache 不过期的数据缓存(HttpRuntime.Cache)
    /// </summary>
    public class DataCache
    {
        /// <summary>
        /// 读取缓存，不存在时为null
        /// </summary>
        public static object GetCache(string key)
        {
            return HttpRuntime.Cache[key];
        }

        /// <summary>
        /// 写入缓存；null值不写入
        /// </summary>
        public static void SetCache(string key, object value)
        {
            if (value == null)
                return;
            HttpRuntime.Cache.Insert(key, value);
        }
    }
}
