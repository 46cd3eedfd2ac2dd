/*
 * Pairs an old URL with a new one under an integer id, as a plain holder. Both strings start as
 * null, and nothing checks or normalizes their format.
 */
namespace Peltatia.Sys.Model
{
    /// <summary>
    /// UrlRewriter:实体类
    /// </summary>
    public class ROYcms_UrlRewriter
    {
        public ROYcms_UrlRewriter()
        { }
        #region Model
        private int _id;
        private string _old_url;
        private string _new_url;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string old_url
        {
            set { _old_url = value; }
            get { return _old_url; }
        }
        public string new_url
        {
            set { _new_url = value; }
            get { return _new_url; }
        }
        #endregion Model
    }
}
