/*
 * Base user control that builds only the news and column logic and model objects plus the site
 * configuration, a smaller set than the page base.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Peltatia.Config;
using ROYcmsConfig = Peltatia.Config.ROYcmsConfig;
using Peltatia.Sys.Model;
using Peltatia.Sys.Bll;

namespace Peltatia
{
    public partial class UserControlBasePage : System.Web.UI.UserControl
    {
       
        /// <summary>
        /// Skipping base.OnError means the control's Error event handlers are not invoked from
        /// here.
        /// </summary>
        protected override void OnError(EventArgs e)
        {

        }

        public UserControlBasePage()
        {
            /* 新闻表 */
            ___ROYcms_news_Bll = new Sys.Bll.ROYcms_news();
            ___ROYcms_news_Model = new Sys.Model.ROYcms_news();

            /* 栏目表 */
            ___ROYcms_class_Bll = new Sys.Bll.ROYcms_class();
            ___ROYcms_class_Model = new Sys.Model.ROYcms_class();

            /*网站配置表*/
            ___WebConfig = ROYcmsConfig.Get_Config();
        }
    }
}
