/*
 * Checks Common's Configuration classes and Peltatia.Config against the settings the test site
 * reads, including what each one caches in HttpRuntime.Cache and under which key, and also checks
 * the error-page output and the resource labels. Tests that read settings rerun themselves inside
 * the site. The error-page test and the label test run in the test domain; the error-page test
 * builds an HttpContext by hand.
 */
using System.IO;
using System.Web;
using System.Web.Hosting;
using Common;
using Xunit;

namespace Tests
{
    /// <summary>The settings classes of Configuration and Peltatia.Config, and the labels; settings are read inside the site.</summary>
    public class ConfigurationTests
    {
        [Fact]
        public void CachedSettingsConnectionAndNamedSettings()
        {
            if (Site.RanInSite(this)) return;
            // The cached connection string is dropped first, so the value comes from the settings
            // and not from an entry an earlier test left behind.
            HttpRuntime.Cache.Remove("ConnectionStrings_Collect");
            string connection = Configuration.DBConfig.ApplicationString;
            // Peltatia.Config's DBConfig, which the data layer reads, caches under the same key.
            HttpRuntime.Cache.Remove("ConnectionStrings_Collect");
            Assert.Equal("Host=localhost;Database=configuration", connection);
            Assert.Equal("blue", Configuration.ConfigBase.GetConfig("Themes"));
            // GetConfig also stores the value under "config_" plus the key; an absent key returns
            // null and leaves no cache entry, as the next two checks show.
            Assert.Equal("blue", HttpRuntime.Cache["config_Themes"]);
            Assert.Null(Configuration.ConfigBase.GetConfig("absent"));
            Assert.True(CacheHelper.IsNull("config_absent"));
            Assert.Equal("Peltatia.Sys.Dal", Configuration.UIConfig.WebDAL);
            Assert.Equal("Peltatia.Sys.Dal", HttpRuntime.Cache["WebDAL_app"]);
            Assert.Equal("/", Configuration.UIConfig.WebUrl);
            Assert.Null(new Configuration.UIConfig().SqlTimeOutTime);
        }

        [Fact]
        public void SiteConfigurationAndCmsConfig()
        {
            if (Site.RanInSite(this)) return;
            // Both DBConfig classes share this cache key but expect different strings, so the key
            // is cleared before any Peltatia.Config read.
            HttpRuntime.Cache.Remove("ConnectionStrings_Collect");
            Peltatia.Sys.Model.ROYcmsConfig config = Peltatia.Config.ROYcmsConfig.Get_Config();
            Assert.Equal(("Peltatia", "A content site", "(c) Peltatia"), (config.web_name, config.title, config.Copyright));
            // A second Get_Config call returns the very same object, not a new copy.
            Assert.Same(config, Peltatia.Config.ROYcmsConfig.Get_Config());
            Assert.Equal("news", Peltatia.Config.ROYcmsConfig.Get_Config("keyword"));
            Assert.Equal("blue", Peltatia.Config.ConfigBase.GetConfig("Themes"));
            Assert.Equal("blue", Peltatia.Config.UIConfig.Themes);
            Assert.StartsWith("Host=127.0.0.1;", Peltatia.Config.DBConfig.ApplicationString);

            // Before CMS.CONFIG exists, and with no current HttpContext, GetCmsConfigValue gives
            // the empty string.
            Assert.Equal("", Peltatia.Config.ROYcmsConfig.GetCmsConfigValue("Title"));
            File.WriteAllText(HttpRuntime.AppDomainAppPath + "CMS.CONFIG", "<Peltatia><Title>CMS title</Title></Peltatia>");
            // A SimpleWorkerRequest gives GetCmsConfigValue a current HttpContext, through which
            // it finds the CMS.CONFIG file just written in the site folder.
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("Default.aspx", "", new StringWriter()));
            try
            {
                Assert.Equal("CMS title", Peltatia.Config.ROYcmsConfig.GetCmsConfigValue("Title"));
                // An element missing from the file also reads as the empty string, not null.
                Assert.Equal("", Peltatia.Config.ROYcmsConfig.GetCmsConfigValue("None"));
            }
            finally
            {
                // Clearing the context in finally keeps it from leaking into later tests that run
                // in the same domain.
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void ErrorPages()
        {
            StringWriter output = new StringWriter();
            // Both ResponseErrorPage calls write into the same response, so output holds both
            // messages in order.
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
            // The message is placed in the paragraph as given, so the <b> tags reach the output as
            // markup.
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
