/*
 * Exposes named appSettings values as properties and writes a plain HTML error page to the current
 * response. Every property getter follows one pattern: if CacheHelper has no entry under the
 * setting name plus "_app", it stores the value from ConfigBase.GetConfig there with lifetime 120.
 * It then returns a fresh ConfigBase.GetConfig call, so the string comes through ConfigBase's own
 * "config_" cache. The class is sealed, and every member except SqlTimeOutTime is static.
 */
using System.Web;
using System.Text;
using Common;

namespace Peltatia.Config
{
    public sealed class UIConfig 
    {
        #region UI程序集配置
        public static string WebDAL
        {
            get
            {
                if (CacheHelper.IsNull("WebDAL_app"))
                {
                    CacheHelper.SetCache("WebDAL_app", ConfigBase.GetConfig("WebDAL"), 120);
                }
                // The returned value comes from ConfigBase.GetConfig, which reads appSettings on a
                // cache miss, so a missing "WebDAL" key yields null here rather than an error.
                return ConfigBase.GetConfig("WebDAL");
            }
        }
        #endregion

        #region CrystalImageCleaner配置

        public static string CrystalImageCleanerAutoStart
        {
            get
            {
                if (CacheHelper.IsNull("CrystalImageCleaner-AutoStart_app"))
                {
                    // These values come back as raw strings, so callers that treat them as a flag,
                    // a sleep time or an age must parse them themselves and handle null or
                    // unparsable text.
                    CacheHelper.SetCache("CrystalImageCleaner-AutoStart_app", ConfigBase.GetConfig("CrystalImageCleaner-AutoStart"), 120);
                }
                return ConfigBase.GetConfig("CrystalImageCleaner-AutoStart");
            }
        }

        public static string CrystalImageCleanerSleep
        {
            get
            {
                if (CacheHelper.IsNull("CrystalImageCleaner-Sleep_app"))
                {
                    CacheHelper.SetCache("CrystalImageCleaner-Sleep_app", ConfigBase.GetConfig("CrystalImageCleaner-Sleep"), 120);
                }
                return ConfigBase.GetConfig("CrystalImageCleaner-Sleep");
            }
        }
        public static string CrystalImageCleanerAge
        {
            get
            {
                if (CacheHelper.IsNull("CrystalImageCleaner-Age_app"))
                {
                    CacheHelper.SetCache("CrystalImageCleaner-Age_app", ConfigBase.GetConfig("CrystalImageCleaner-Age"), 120);
                }
                return ConfigBase.GetConfig("CrystalImageCleaner-Age");
            }
        }
        #endregion

		 #region 数据库访问帐户
        public static string User
        {
            get
            {
                if (CacheHelper.IsNull("User_app"))
                {
                    CacheHelper.SetCache("User_app", ConfigBase.GetConfig("User"), 120);
                }
                return ConfigBase.GetConfig("User");
            }
        }
		
		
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

        #region 数据库连接字符串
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

        #region 数据库访问超时时间
        /// <summary>
        /// Unlike the other properties this one is an instance member, so it is reached through a
        /// UIConfig object made with the implicit public constructor. Its getter keeps no
        /// per-instance state.
        /// </summary>
        public string SqlTimeOutTime
        {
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

		
		#region 网站URL配置
        public static string WebUrl
        {
            get
            {
                if (CacheHelper.IsNull("WebUrl_app"))
                {
                    CacheHelper.SetCache("WebUrl_app", ConfigBase.GetConfig("WebUrl"), 120);
                }
                return ConfigBase.GetConfig("WebUrl");
            }
        }
        #endregion
		
        #region 网站样式配置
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

		/// <summary>
		/// Builds a fixed HTML page with the message in one paragraph, writes it to the current
		/// response and ends the request, so a live HttpContext is required.
		/// </summary>
		public  static void ResponseErrorPage(string Msg)
        {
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
			sb.Append("<p align=\"center\">E_mail: webmaster#support.example</p>");
			sb.Append("<p align=\"center\">QQ: 100000001</p>");
			sb.Append("</div>");
            sb.Append("</body>");
            sb.Append("</html>");
            // Write appends to the response output, so anything already written earlier in the
            // same request stays in front of this page.
            HttpContext.Current.Response.Write(sb.ToString());
            // Response.End stops the request here; in classic ASP.NET it does so by throwing
            // ThreadAbortException. Code after a call to this method in the same request does not
            // run, and a surrounding catch-all block will see that exception.
            HttpContext.Current.Response.End();
        }
    }
}
