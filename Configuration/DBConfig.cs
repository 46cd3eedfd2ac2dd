/*
 * Exposes the DBConncetion connection string, cached under the fixed key
 * ConnectionStrings_Collect.
 */
using System.Configuration;
using Common;

namespace Configuration
{
    #region 数据库配置
    /// <summary>
    /// 数据库配置
    /// </summary>
    public class DBConfig
    {
        #region 数据库链接字符串
        /// <summary>
        /// 数据库链接字符串
        /// </summary>
        public static string ApplicationString
        {
            get
            {
                if (CacheHelper.IsNull("ConnectionStrings_Collect"))
                {
                    // If no DBConncetion entry exists, the ConnectionStrings indexer returns null
                    // and reading ConnectionString throws NullReferenceException.
                    CacheHelper.SetCache("ConnectionStrings_Collect", ConfigurationManager.ConnectionStrings["DBConncetion"].ConnectionString, 120);//获取连接符
                }
                // A null from the cache falls back to reading the configuration again.
                return (string)CacheHelper.GetCache("ConnectionStrings_Collect") ?? ConfigurationManager.ConnectionStrings["DBConncetion"].ConnectionString;

            }
        }
        #endregion

    }
    #endregion

}
