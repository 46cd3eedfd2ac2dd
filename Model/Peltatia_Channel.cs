/*
 * Holds one channel as get/set properties over private fields and does not derive from ModelBase.
 * OrderId and OrderBy are non-nullable ints that read 0 until assigned, while ParentId and IsShow
 * are nullable.
 */
namespace Peltatia.Sys.Model
{
    public class Peltatia_Channel
    {
        private int _orderid;
        private string _channelname;
        private int? _parentid;
        private int _orderby;
        private int? _isshow;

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

        public string ChannelName
        {
            get
            {
                return this._channelname;
            }
            set
            {
                this._channelname = value;
            }
        }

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

        /// <summary>
        /// Stored apart from OrderId, so changing one never changes the other.
        /// </summary>
        public int OrderBy
        {
            get
            {
                return this._orderby;
            }
            set
            {
                this._orderby = value;
            }
        }

        /// <summary>
        /// An int? rather than bool, so null and integers other than 0 and 1 are accepted.
        /// </summary>
        public int? IsShow
        {
            get
            {
                return this._isshow;
            }
            set
            {
                this._isshow = value;
            }
        }
    }
}
