/*
 * Public fields of the partial BasePage, one per table, grouped in pairs: a business-layer object
 * beside a model object of the same table name. The exceptions are ___Page, which has no model
 * partner, and ___WebConfig, which holds the site settings and has no business-layer partner.
 */
namespace Peltatia
{
    /// <summary>
    /// The fields that the BasePage constructor sets.
    /// </summary>
    public partial class BasePage
    {
        public Sys.Bll.ROYcms_news ___ROYcms_news_Bll;
        public Sys.Model.ROYcms_news ___ROYcms_news_Model;
        public Sys.Bll.ROYcms_class ___ROYcms_class_Bll;
        public Sys.Model.ROYcms_class ___ROYcms_class_Model;
        /// <summary>
        /// From here on the names end in lower-case _bll and _model, unlike the _Bll and _Model of
        /// the first two pairs, so code that uses them must match each spelling exactly.
        /// </summary>
        public Sys.Bll.ROYcms_user ___ROYcms_user_bll;
        public Sys.Model.ROYcms_user ___ROYcms_user_model;
        public Sys.Bll.ROYcms_New_User ___ROYcms_New_User_bll;
        public Sys.Model.ROYcms_New_User ___ROYcms_New_User_model;
        public Sys.Bll.ROYcms_Class_UGroup ___ROYcms_Class_UGroup_bll;
        public Sys.Model.ROYcms_Class_UGroup ___ROYcms_Class_UGroup_model;
        public Sys.Bll.ROYcms_UGroup ___ROYcms_UGroup_bll;
        public Sys.Model.ROYcms_UGroup ___ROYcms_UGroup_model;
        public Sys.Model.ROYcms_Workflow ___ROYcms_Workflow_model;
        /// <summary>
        /// C# namespaces are case-sensitive, so Sys.BLL here and on the Flash, Rss, Objet, Form,
        /// Form_class_classkind, News_Group and Tag lines is a different namespace from the Sys.Bll
        /// used elsewhere in this list.
        /// </summary>
        public Sys.BLL.ROYcms_Workflow ___ROYcms_Workflow_bll;
        public Sys.Bll.Page ___Page;
        public Sys.Model.ROYcms_UGroup_Workflow ___ROYcms_UGroup_Workflow_model;
        public Sys.Bll.ROYcms_UGroup_Workflow ___ROYcms_UGroup_Workflow_bll;
        public Sys.Model.ROYcms_Flash ___ROYcms_Flash_model;
        public Sys.BLL.ROYcms_Flash ___ROYcms_Flash_bll;
        public Sys.Model.ROYcms_Rss ___ROYcms_Rss_model;
        public Sys.BLL.ROYcms_Rss ___ROYcms_Rss_bll;
        public Sys.Model.ROYcms_Objet ___ROYcms_Objet_model;
        public Sys.BLL.ROYcms_Objet ___ROYcms_Objet_bll;
        public Sys.Model.ROYcms_Form ___ROYcms_Form_model;
        public Sys.BLL.ROYcms_Form ___ROYcms_Form_bll;
        public Sys.Model.ROYcms_Form_class_classkind ___ROYcms_Form_class_classkind_model;
        public Sys.BLL.ROYcms_Form_class_classkind ___ROYcms_Form_class_classkind_bll;
        public Sys.Model.ROYcms_News_Group ___ROYcms_News_Group_model;
        public Sys.BLL.ROYcms_News_Group ___ROYcms_News_Group_bll;
        public Sys.Model.ROYcms_Tag ___ROYcms_Tag_model;
        public Sys.BLL.ROYcms_Tag ___ROYcms_Tag_bll;
        /// <summary>
        /// In the tests, Peltatia.Config.ROYcmsConfig.Get_Config returns this model type and gives
        /// back the same instance on a second call.
        /// </summary>
        public Sys.Model.ROYcmsConfig ___WebConfig;
    }
}
