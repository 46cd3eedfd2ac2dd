using System;
using System.IO;
using System.Web;
using Common;
using Xunit;

namespace Tests
{
    public class ConfigurationTests
    {
        /// <summary>Writes what 006's Configuration classes read, one value a line.</summary>
        public class Settings006 : IHttpHandler
        {
            public bool IsReusable { get { return false; } }

            public void ProcessRequest(HttpContext context)
            {
                HttpRuntime.Cache.Remove("ConnectionStrings_Collect");
                context.Response.Write(string.Join("\n", Configuration.ConfigBase.GetConfig("Themes"), HttpRuntime.Cache["config_Themes"],
                    Configuration.ConfigBase.GetConfig("absent") == null, CacheHelper.IsNull("config_absent"),
                    Configuration.DBConfig.ApplicationString, Configuration.UIConfig.WebDAL, Configuration.UIConfig.WebUrl, HttpRuntime.Cache["WebDAL_app"]));
            }
        }

        /// <summary>Writes what 008's Peltatia.Config classes read, one value a line.</summary>
        public class Settings008 : IHttpHandler
        {
            public bool IsReusable { get { return false; } }

            public void ProcessRequest(HttpContext context)
            {
                HttpRuntime.Cache.Remove("ConnectionStrings_Collect");
                Peltatia.Sys.Model.ROYcmsConfig config = Peltatia.Config.ROYcmsConfig.Get_Config();
                context.Response.Write(string.Join("\n", config.web_name, config.title, config.GUID, config.Copyright,
                    ReferenceEquals(config, Peltatia.Config.ROYcmsConfig.Get_Config()), Peltatia.Config.ROYcmsConfig.Get_Config("keyword"),
                    Peltatia.Config.ROYcmsConfig.GetCmsConfigValue("Title"), Peltatia.Config.ROYcmsConfig.GetCmsConfigValue("None") == "",
                    Peltatia.Config.ConfigBase.GetConfig("Themes"), Peltatia.Config.DBConfig.ApplicationString, Peltatia.Config.UIConfig.Themes));
            }
        }

        [Fact]
        public void CachedSettingsConnectionAndNamedSettings()
        {
            Assert.EndsWith("\n\nblue\nblue\nTrue\nTrue\nHost=localhost;Database=configuration\nPeltatia.Sys.Dal\n/\nPeltatia.Sys.Dal", Site.Get("Settings006.test"));
        }

        [Fact]
        public void SiteConfigurationAndCmsConfig()
        {
            File.WriteAllText(Path.Combine(Site.Root, "CMS.CONFIG"), "<Peltatia><Title>CMS title</Title></Peltatia>");
            Assert.EndsWith("\n\nPeltatia\nA content site\n0f8fad5b-d9cb-469f-a165-70867728950e\n(c) Peltatia\nTrue\nnews\nCMS title\nTrue\nblue\nHost=localhost;Database=peltatia\nblue",
                Site.Get("Settings008.test"));
            Assert.Equal("", Peltatia.Config.ROYcmsConfig.GetCmsConfigValue("Title"));
        }

        [Fact]
        public void ErrorPages()
        {
            StringWriter output = new StringWriter();
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(output));
            try
            {
                Configuration.UIConfig.ResponseErrorPage("<b>no such page</b>");
                Peltatia.Config.UIConfig.ResponseErrorPage("gone");
            }
            finally
            {
                HttpContext.Current = null;
            }
            Assert.Contains("<p align=\"center\">访问出错：<b>no such page</b></p>", output.ToString());
            Assert.Contains("<p align=\"center\">访问出错：gone</p>", output.ToString());
        }

        [Fact]
        public void LabelGivesItsText()
        {
            Assert.Equal("About me", Resources.labels.aboutMe);
            Assert.Equal("Save settings", Resources.labels.saveSettings);
        }
    }
}
