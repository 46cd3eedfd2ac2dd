/*
 * Returns the "ConnectionString" setting, caching it under its own key on top of the caching that
 * ConfigBase.GetConfig already does, and reading it fresh whenever the cache yields null.
 */
using Common;

namespace Peltatia.Config
{
	/// <summary>
	/// DBConfig 的摘要说明
	/// </summary>
	public class DBConfig
	{
        public static string ApplicationString
        {
            get
            {
                if (CacheHelper.IsNull("ConnectionStrings_Collect"))
                {
                    CacheHelper.SetCache("ConnectionStrings_Collect", ConfigBase.GetConfig("ConnectionString"), 120);
                }
                return (string)CacheHelper.GetCache("ConnectionStrings_Collect") ?? ConfigBase.GetConfig("ConnectionString");
            }
        }
	}
}
