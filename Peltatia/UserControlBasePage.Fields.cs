namespace Peltatia
{
    /// <summary>
    /// The fields that the UserControlBasePage constructor sets.
    /// </summary>
    public partial class UserControlBasePage
    {
        public Sys.Bll.ROYcms_news ___ROYcms_news_Bll;
        public Sys.Model.ROYcms_news ___ROYcms_news_Model;
        public Sys.Bll.ROYcms_class ___ROYcms_class_Bll;
        public Sys.Model.ROYcms_class ___ROYcms_class_Model;
        public Sys.Model.ROYcmsConfig ___WebConfig;
    }
}
