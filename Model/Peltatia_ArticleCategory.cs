/*
 * Holds one article category as get/set properties over private fields, storing each value
 * unchanged. Unlike Peltatia_Article it does not derive from ModelBase, so it has no
 * PersistStatus.
 */
namespace Peltatia.Sys.Model
{
    public class Peltatia_ArticleCategory
    {
        /// <summary>
        /// OrderId is a plain int that reads 0 until set, while ParentId, SortId, Show, IsMenu and
        /// ChannelId are nullable and read null.
        /// </summary>
        private int _orderid;
        private string _catname;
        private int? _parentid;
        private int? _sortid;
        private int? _show;
        private int? _ismenu;
        private int? _channelid;

        public int OrderId
        {
            get
            {
                return this._orderid;
            }
            set
            {
                this._orderid = value;
            }
        }

        public string CatName
        {
            get
            {
                return this._catname;
            }
            set
            {
                this._catname = value;
            }
        }

        /// <summary>
        /// Nullable, and this class builds no links from it; it only stores the number given.
        /// </summary>
        public int? ParentId
        {
            get
            {
                return this._parentid;
            }
            set
            {
                this._parentid = value;
            }
        }

        public int? SortId
        {
            get
            {
                return this._sortid;
            }
            set
            {
                this._sortid = value;
            }
        }

        /// <summary>
        /// Show and IsMenu are int? rather than bool, so null and any integer, not just 0 or 1, are
        /// accepted.
        /// </summary>
        public int? Show
        {
            get
            {
                return this._show;
            }
            set
            {
                this._show = value;
            }
        }

        public int? IsMenu
        {
            get
            {
                return this._ismenu;
            }
            set
            {
                this._ismenu = value;
            }
        }

        public int? ChannelId
        {
            get
            {
                return this._channelid;
            }
            set
            {
                this._channelid = value;
            }
        }
    }
}
