/*
 * Holds one menu entry as get/set properties, keyed by a Guid rather than an int and not derived
 * from ModelBase. Setters store each value unchanged.
 */
namespace Peltatia.Sys.Model
{
    using System;

    public class Peltatia_Menu
    {
        /// <summary>
        /// A Guid is a value type, so a new instance holds Guid.Empty until a caller assigns an Id.
        /// Nothing here generates one, for example through Guid.NewGuid().
        /// </summary>
        private Guid _id;
        private string _name;
        /// <summary>
        /// A string here, whereas Peltatia_Article and Peltatia_ArticleCategory keep a ChannelId as
        /// int?.
        /// </summary>
        private string _channel;
        private string _url;
        private string _target;
        private string _title;
        /// <summary>
        /// Nullable, and nothing in this class counts it or derives it from other entries.
        /// </summary>
        private int? _items;
        private int? _ordernum;
        /// <summary>
        /// IsSystem and Shown are real bools, so unlike the int? flags in the other models they
        /// start false and can never be null.
        /// </summary>
        private bool _issystem;
        private bool _shown;

        public Guid Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public string Channel
        {
            get
            {
                return this._channel;
            }
            set
            {
                this._channel = value;
            }
        }

        public string URL
        {
            get
            {
                return this._url;
            }
            set
            {
                this._url = value;
            }
        }

        /// <summary>
        /// Accepted as any string, and no check limits Target or URL to particular values or
        /// formats.
        /// </summary>
        public string Target
        {
            get
            {
                return this._target;
            }
            set
            {
                this._target = value;
            }
        }

        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                this._title = value;
            }
        }

        public int? Items
        {
            get
            {
                return this._items;
            }
            set
            {
                this._items = value;
            }
        }

        public int? OrderNum
        {
            get
            {
                return this._ordernum;
            }
            set
            {
                this._ordernum = value;
            }
        }

        public bool IsSystem
        {
            get
            {
                return this._issystem;
            }
            set
            {
                this._issystem = value;
            }
        }

        public bool Shown
        {
            get
            {
                return this._shown;
            }
            set
            {
                this._shown = value;
            }
        }
    }
}
