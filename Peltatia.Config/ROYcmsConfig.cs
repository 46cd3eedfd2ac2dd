/*
 * Gives three ways to read site settings: a whole settings model filled from appSettings and kept
 * in DataCache under "_Config", a single uncached appSettings value by name, and a single value
 * from the CMS.CONFIG XML file in the site root. Only the model read is cached; the other two read
 * their source on every call.
 */
using System.Web;
using System.Configuration;
using Peltatia.Sys.Model;

namespace Peltatia.Config
{
        public class ROYcmsConfig
        {

            /// <summary>
            /// 得到ROYcms配置信息
            /// </summary>
            /// <returns></returns>
            public static Peltatia.Sys.Model.ROYcmsConfig Get_Config()
            {
                Peltatia.Sys.Model.ROYcmsConfig roy = new Peltatia.Sys.Model.ROYcmsConfig();
                // On the first call, or any call after the "_Config" entry is gone, a new model is
                // filled from appSettings and stored. Otherwise the stored model is returned.
                if (Common.DataCache.GetCache("_Config") == null)
                {
                    //读取配置文件
                    roy.GUID = System.Configuration.ConfigurationManager.AppSettings["GUID"].ToString();
                    roy.UcenterWebserver = System.Configuration.ConfigurationManager.AppSettings["UcenterWebserver"].ToString();
                    roy.UcenterPassword = System.Configuration.ConfigurationManager.AppSettings["UcenterPassword"].ToString();
                    roy.web_host = System.Configuration.ConfigurationManager.AppSettings["web_host"].ToString();
                    roy.web_forge = System.Configuration.ConfigurationManager.AppSettings["web_forge"].ToString();
                    roy.web_name = System.Configuration.ConfigurationManager.AppSettings["web_name"].ToString();
                    roy.templet_language = System.Configuration.ConfigurationManager.AppSettings["templet_language"].ToString();
                    roy.templet_root = System.Configuration.ConfigurationManager.AppSettings["templet_root"].ToString();
                    roy.templet_file = System.Configuration.ConfigurationManager.AppSettings["templet_file"].ToString();
                    roy.HTML_zip = System.Configuration.ConfigurationManager.AppSettings["HTML_zip"].ToString();
                    roy.date_prefix = System.Configuration.ConfigurationManager.AppSettings["date_prefix"].ToString();
                    roy.FileManager_file_type = System.Configuration.ConfigurationManager.AppSettings["FileManager_file_type"].ToString();
                    roy.FileManager_root = System.Configuration.ConfigurationManager.AppSettings["FileManager_root"].ToString();
                    roy.password = System.Configuration.ConfigurationManager.AppSettings["password"].ToString();
                    roy.WEBSITE_UP_FILES = System.Configuration.ConfigurationManager.AppSettings["WEBSITE_UP_FILES"].ToString();
                    roy.HTML = System.Configuration.ConfigurationManager.AppSettings["HTML"].ToString();
                    roy.logo = System.Configuration.ConfigurationManager.AppSettings["logo"].ToString();
                    roy.title = System.Configuration.ConfigurationManager.AppSettings["title"].ToString();
                    roy.keyword = System.Configuration.ConfigurationManager.AppSettings["keyword"].ToString();
                    roy.Description = System.Configuration.ConfigurationManager.AppSettings["Description"].ToString();
                    roy.Copyright = System.Configuration.ConfigurationManager.AppSettings["Copyright"].ToString();

                    // Written only once every field is set, and with no lifetime argument, unlike
                    // the 120 passed to CacheHelper elsewhere, so how long the entry lasts depends
                    // on DataCache's own handling.
                    Common.DataCache.SetCache("_Config", roy);
                }
                else
                {
                    // The object built above is dropped on this path.
                    roy = (Peltatia.Sys.Model.ROYcmsConfig)Common.DataCache.GetCache("_Config");
                }

                // Both branches reach here with roy set; on the cached branch the cast assumes the
                // "_Config" entry holds a ROYcmsConfig model.
                return roy;
            }


			
		/// <summary>
            /// 得到ROYcms配置信息
            /// </summary>
            /// <returns></returns>
            public static string Get_Config(string Name)
            {
                //读取配置文件
                return System.Configuration.ConfigurationManager.AppSettings[Name];
                
            }

            /// <summary>
            /// Reads one value from the XML file CMS.CONFIG in the site root, at the path
            /// "Peltatia/" + name, e.g. name "Title" reads "Peltatia/Title".
            /// </summary>
            public static string GetCmsConfigValue(string name)
            {
                // Any exception, whether from a missing request context, a missing file or
                // XmlControl itself, becomes an empty string, so callers cannot tell a missing
                // setting from an empty one.
                try
                {
                    // MapPath resolves "~/CMS.CONFIG" against the application root through the
                    // current request, so outside a request HttpContext.Current is null and the
                    // catch returns an empty string.
                    Common.XmlControl xml = new Common.XmlControl(HttpContext.Current.Server.MapPath("~/CMS.CONFIG"));
                    return xml.GetText("Peltatia/" + name);
                }
                catch
                {
                    return "";
                }
            }

        }
}
