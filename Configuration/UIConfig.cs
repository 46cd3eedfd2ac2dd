/*
 * Exposes appSettings values as string properties and writes a minimal HTML error page to the
 * current response. Each property getter checks a CacheHelper key ending in _app and fills it from
 * ConfigBase.GetConfig on a miss. It then returns a second ConfigBase.GetConfig call for the same
 * setting, so the value handed back passes through ConfigBase's own config_-prefixed cache. Every
 * member is static except SqlTimeOutTime. The error page depends on an active HTTP request because
 * it writes through HttpContext.Current.
 */
using System.Data.SqlClient;
using System.Web;
using System.Configuration;
using System.Text;
using Common;

namespace Configuration
{
    /// <summary>
    /// Sealed, with only the implicit public constructor, which is needed just to read the instance
    /// property SqlTimeOutTime.
    /// </summary>
    public sealed class UIConfig
    {
        #region 数据访问层
        /// <summary>
        /// 数据访问层
        /// </summary>
        public static string WebDAL
        {
            get
            {
                // On a miss, WebDAL_app is stored with the argument 120. The getter's result still
                // comes from ConfigBase.GetConfig("WebDAL"), which reads or fills config_WebDAL,
                // so one miss can query AppSettings twice.
                if (CacheHelper.IsNull("WebDAL_app"))
                {
                    CacheHelper.SetCache("WebDAL_app", ConfigBase.GetConfig("WebDAL"), 120);
                }
                return ConfigBase.GetConfig("WebDAL");
            }
        }
        #endregion

        #region CrystalImageCleanerAutoStart
        /// <summary>
        /// CrystalImageCleaner 是否自动启动
        /// </summary>
        public static string CrystalImageCleanerAutoStart
        {
            get
            {
                // The hyphenated setting name is passed to AppSettings as written, and the result
                // stays a raw string, so callers parse it themselves.
                if (CacheHelper.IsNull("CrystalImageCleaner-AutoStart_app"))
                {
                    CacheHelper.SetCache("CrystalImageCleaner-AutoStart_app", ConfigBase.GetConfig("CrystalImageCleaner-AutoStart"), 120);
                }
                return ConfigBase.GetConfig("CrystalImageCleaner-AutoStart");
            }
        }
        #endregion

        #region CrystalImageCleanerSleep
        /// <summary>
        /// CrystalImageCleaner 睡眠时间
        /// </summary>
        public static string CrystalImageCleanerSleep
        {
            get
            {
                // A missing CrystalImageCleaner-Sleep setting comes back as null, since
                // AppSettings returns null for an absent key and nothing here substitutes a
                // default.
                if (CacheHelper.IsNull("CrystalImageCleaner-Sleep_app"))
                {
                    CacheHelper.SetCache("CrystalImageCleaner-Sleep_app", ConfigBase.GetConfig("CrystalImageCleaner-Sleep"), 120);
                }
                return ConfigBase.GetConfig("CrystalImageCleaner-Sleep");
            }
        }
        #endregion

        #region CrystalImageCleanerAge
        /// <summary>
        /// CrystalImageCleaner 图片保留时间
        /// </summary>
        public static string CrystalImageCleanerAge
        {
            get
            {
                // The separate key CrystalImageCleaner-Age_app keeps this entry apart from the
                // Sleep and AutoStart entries, so each setting is cached independently.
                if (CacheHelper.IsNull("CrystalImageCleaner-Age_app"))
                {
                    CacheHelper.SetCache("CrystalImageCleaner-Age_app", ConfigBase.GetConfig("CrystalImageCleaner-Age"), 120);
                }
                return ConfigBase.GetConfig("CrystalImageCleaner-Age");
            }
        }
        #endregion

        #region 数据库应用程序[用户名]
        /// <summary>
        /// 数据库应用程序[用户名]
        /// </summary>
        public static string User
        {
            get
            {
                if (CacheHelper.IsNull("User_app"))
                {
                    // User, Password, Server and DataBase are read as separate settings and are
                    // not combined into a connection string here.
                    CacheHelper.SetCache("User_app", ConfigBase.GetConfig("User"), 120);
                }
                return ConfigBase.GetConfig("User");
            }
        }
        #endregion

        #region 数据库应用程序[密码]
        /// <summary>
        /// 数据库应用程序[密码]
        /// </summary>
        public static string Password
        {
            get
            {
                if (CacheHelper.IsNull("Password_app"))
                {
                    CacheHelper.SetCache("Password_app", ConfigBase.GetConfig("Password"), 120);
                }
                return ConfigBase.GetConfig("Password");
            }
        }
        #endregion

        #region 数据库应用程序[服务器]
        /// <summary>
        /// 数据库应用程序[服务器]
        /// </summary>
        public static string Server
        {
            get
            {
                if (CacheHelper.IsNull("Server_app"))
                {
                    CacheHelper.SetCache("Server_app", ConfigBase.GetConfig("Server"), 120);
                }
                return ConfigBase.GetConfig("Server");
            }
        }
        #endregion

        #region 数据库应用程序[数据库名称]
        /// <summary>
        /// 数据库应用程序[数据库名称]
        /// </summary>
        public static string DataBase
        {
            get
            {
                if (CacheHelper.IsNull("DataBase_app"))
                {
                    CacheHelper.SetCache("DataBase_app", ConfigBase.GetConfig("DataBase"), 120);
                }
                return ConfigBase.GetConfig("DataBase");
            }
        }
        #endregion

        #region 数据库应用程序[数据库连接超时时间]
        /// <summary>
        /// 数据库应用程序[数据库连接超时时间]
        /// </summary>
        public string SqlTimeOutTime
        {
            // Reading this requires new UIConfig(); the cache entries it touches are keyed by name
            // only, so every instance sees the same values.
            get
            {
                if (CacheHelper.IsNull("SqlTimeOutTime_app"))
                {
                    CacheHelper.SetCache("SqlTimeOutTime_app", ConfigBase.GetConfig("SqlTimeOutTime"), 120);
                }
                return ConfigBase.GetConfig("SqlTimeOutTime");
            }
        }
        #endregion

        #region 网站根目录虚拟目录
        /// <summary>
        /// 网站根目录虚拟目录
        /// </summary>
        public static string WebUrl
        {
            get
            {
                if (CacheHelper.IsNull("WebUrl_app"))
                {
                    CacheHelper.SetCache("WebUrl_app", ConfigBase.GetConfig("WebUrl"), 120);
                }
                // WebUrl is returned exactly as stored, with no trailing-slash handling.
                return ConfigBase.GetConfig("WebUrl");
            }
        }
        #endregion

        #region 主题
        /// <summary>
        /// 主题
        /// </summary>
        public static string Themes
        {
            get
            {
                if (CacheHelper.IsNull("Themes_app"))
                {
                    CacheHelper.SetCache("Themes_app", ConfigBase.GetConfig("Themes"), 120);
                }
                return ConfigBase.GetConfig("Themes");
            }
        }
        #endregion

        #region 错误界面
        /// <summary>
        /// 访问出错处理界面
        /// </summary>
        /// <param name="Msg">错误信息</param>
        public static void ResponseErrorPage(string Msg)
        {
            // Builds the whole page in one string: a title, an inline style block, Msg inside a
            // centered paragraph, and fixed footer lines.
            StringBuilder sb = new StringBuilder();
            sb.Append("<html>");
            sb.Append("<head>");
            sb.Append("<title>错误信息</title>");
            sb.Append("<style type=\"text/css\">");
            sb.Append("body {");
            sb.Append("background-color: #ACB9D1;");
            sb.Append("}");
            sb.Append("</style>");
            sb.Append("</head>");
            sb.Append("<body>");
            sb.Append("<div id=\"error\">");
            sb.Append("<p align=\"center\">访问出错：" + Msg + "</p>");
            sb.Append("<hr style=\"height:1px;background-color:Black; border:1px;\"/>");
            sb.Append("<p align=\"center\">E_mail: support#mail.example</p>");
            sb.Append("<p align=\"center\">QQ: 10000000</p>");
            sb.Append("</div>");
            sb.Append("</body>");
            sb.Append("</html>");
            // HttpContext.Current is null outside a request, so calling this from a background
            // thread throws NullReferenceException.
            HttpContext.Current.Response.Write(sb.ToString());
            // Response.End sends the page and stops the request; in ASP.NET it raises
            // ThreadAbortException, so caller code after this call does not run normally.
            HttpContext.Current.Response.End();

        }
        #endregion
    }
}
