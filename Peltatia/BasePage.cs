/*
 * Base page for the site's web forms. Its constructor gives each derived page a new business-logic
 * object and a new model object for news, columns, users, member groups, workflow, slides, links,
 * custom fields, forms, article groups and tags, plus the site configuration. Two helpers read
 * single settings by name, one from the web configuration and one from the CMS configuration. The
 * error hook is overridden with an empty body.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Peltatia.Sys.Model;
using Peltatia.Sys.Bll;
using Peltatia.Sys.BLL;
using Peltatia.Config;
using ROYcmsConfig = Peltatia.Config.ROYcmsConfig;
namespace Peltatia
{
    public partial class BasePage : System.Web.UI.Page
    {
        /// <summary>
        /// Passes the name straight to ROYcmsConfig.Get_Config and returns its result unchanged.
        /// </summary>
        public string ___WebConfigValue(string name)
        {
            return ROYcmsConfig.Get_Config(name);
        }

        /// <summary>
        /// Same pass-through, but through ROYcmsConfig.GetCmsConfigValue, so the two helpers may
        /// answer the same name differently.
        /// </summary>
        public string ___CmsConfigValue(string name)
        {
            return ROYcmsConfig.GetCmsConfigValue(name);
        }

        /// <summary>
        /// Because base.OnError is not called, handlers attached to the page's Error event are not
        /// raised from here.
        /// </summary>
        protected override void OnError(EventArgs e)
        {
        }

        /// <summary>
        /// ASP.NET creates a page instance per request, so these objects and the configuration read
        /// at the end through the parameterless Get_Config are built fresh for each request.
        /// </summary>
        public BasePage()
        {
            /* 新闻表 */
            ___ROYcms_news_Bll = new Sys.Bll.ROYcms_news();
            ___ROYcms_news_Model = new Sys.Model.ROYcms_news();

            /* 栏目表 */
            ___ROYcms_class_Bll = new Sys.Bll.ROYcms_class();
            ___ROYcms_class_Model = new Sys.Model.ROYcms_class();
            

            /* 管理员表 */
            ___ROYcms_user_bll = new Sys.Bll.ROYcms_user();
            ___ROYcms_user_model = new Sys.Model.ROYcms_user();

            /* 用户表 */
            ___ROYcms_New_User_bll = new Sys.Bll.ROYcms_New_User();
            ___ROYcms_New_User_model = new Sys.Model.ROYcms_New_User();

            /* 会员中心栏目对应表*/
            ___ROYcms_Class_UGroup_bll = new Sys.Bll.ROYcms_Class_UGroup();
            ___ROYcms_Class_UGroup_model = new Sys.Model.ROYcms_Class_UGroup();

            /* 会员组管理表 */
            ___ROYcms_UGroup_bll = new Sys.Bll.ROYcms_UGroup();
            ___ROYcms_UGroup_model = new Sys.Model.ROYcms_UGroup();

            /* 工作流设置表 */
            ___ROYcms_Workflow_model = new Sys.Model.ROYcms_Workflow();
            // Workflow, slide, link, custom field, form, form field, article group and tag logic
            // comes from Sys.BLL, while the other tables use Sys.Bll, so both namespaces must stay
            // imported.
            ___ROYcms_Workflow_bll = new Sys.BLL.ROYcms_Workflow();

            /*工作流分析表*/
            ___Page = new Sys.Bll.Page();

            // Page analysis above has only a logic object, with no model object beside it.
            ___ROYcms_UGroup_Workflow_model = new Sys.Model.ROYcms_UGroup_Workflow();
            ___ROYcms_UGroup_Workflow_bll = new Sys.Bll.ROYcms_UGroup_Workflow();

            /*幻灯片管理表*/
            ___ROYcms_Flash_model = new Sys.Model.ROYcms_Flash();
            ___ROYcms_Flash_bll = new Sys.BLL.ROYcms_Flash();

            /*友情链接管理表*/
            ___ROYcms_Rss_model = new Sys.Model.ROYcms_Rss();
            ___ROYcms_Rss_bll = new Sys.BLL.ROYcms_Rss();

            /*自定义字段管理表*/
            ___ROYcms_Objet_model = new Sys.Model.ROYcms_Objet();
            ___ROYcms_Objet_bll = new Sys.BLL.ROYcms_Objet();

            /*在线表单管理表*/
            ___ROYcms_Form_model = new Sys.Model.ROYcms_Form();
            ___ROYcms_Form_bll = new Sys.BLL.ROYcms_Form();

            /*表单字段管理表*/
            ___ROYcms_Form_class_classkind_model = new Sys.Model.ROYcms_Form_class_classkind();
            ___ROYcms_Form_class_classkind_bll = new Sys.BLL.ROYcms_Form_class_classkind();

            /* 文章组管理表 */
            ___ROYcms_News_Group_model = new Sys.Model.ROYcms_News_Group();
            ___ROYcms_News_Group_bll = new Sys.BLL.ROYcms_News_Group();
            /*标签管理表*/
            ___ROYcms_Tag_model = new Sys.Model.ROYcms_Tag();
            ___ROYcms_Tag_bll = new Sys.BLL.ROYcms_Tag();

            /*网站配置表*/
            ___WebConfig = ROYcmsConfig.Get_Config();
        }
    }
}
