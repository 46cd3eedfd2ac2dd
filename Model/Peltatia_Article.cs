/*
 * Holds one article record as plain properties over private backing fields, and inherits
 * PersistStatus from ModelBase so a caller can tag the object as New, Update or Delete. Each
 * setter stores exactly what it receives and each getter returns it, with no validation or
 * conversion. OrderId is the only non-nullable number and reads 0 until assigned. Every other
 * numeric and date property starts as null, so a caller can tell an unset value from a real 0.
 */
namespace Peltatia.Sys.Model
{
    using System;

    public class Peltatia_Article : ModelBase
    {
        /// <summary>
        /// Backing fields map one to one onto the public properties below, and no property computes
        /// its value from more than one field.
        /// </summary>
        private int _orderid;
        private int? _catid;
        private DateTime? _artdate;
        private string _arttitle;
        private string _artcolor;
        private string _artauthor;
        private string _arthome;
        private string _artcontent;
        private int? _artcount;
        private string _artkeyword;
        private string _artreview;
        private int? _artreviewcount;
        private int? _istop;
        private string _images;
        private int? _isimg;
        private int? _recommend;
        private int? _passed;
        private int? _channelid;
        private string _area;
        private string _arttitle2;
        private string _artadmin;
        private string _arturl;
        private string _artinfo;
        private DateTime? _updatedate;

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

        /// <summary>
        /// Nullable, so check HasValue before reading .Value, which throws
        /// InvalidOperationException when the property is null.
        /// </summary>
        public int? CatId
        {
            get
            {
                return this._catid;
            }
            set
            {
                this._catid = value;
            }
        }

        /// <summary>
        /// The DateTime keeps whatever Kind the caller's value carries, and nothing here converts
        /// between local time and UTC.
        /// </summary>
        public DateTime? ArtDate
        {
            get
            {
                return this._artdate;
            }
            set
            {
                this._artdate = value;
            }
        }

        public string ArtTitle
        {
            get
            {
                return this._arttitle;
            }
            set
            {
                this._arttitle = value;
            }
        }

        /// <summary>
        /// Any string, including null or empty, is accepted, and no format is parsed or checked.
        /// </summary>
        public string ArtColor
        {
            get
            {
                return this._artcolor;
            }
            set
            {
                this._artcolor = value;
            }
        }

        public string ArtAuthor
        {
            get
            {
                return this._artauthor;
            }
            set
            {
                this._artauthor = value;
            }
        }

        public string ArtHome
        {
            get
            {
                return this._arthome;
            }
            set
            {
                this._arthome = value;
            }
        }

        /// <summary>
        /// Stored as one string, with no length limit or encoding applied in this class.
        /// </summary>
        public string ArtContent
        {
            get
            {
                return this._artcontent;
            }
            set
            {
                this._artcontent = value;
            }
        }

        /// <summary>
        /// Nothing in this class increments or recomputes this count, so a caller must set it
        /// explicitly.
        /// </summary>
        public int? ArtCount
        {
            get
            {
                return this._artcount;
            }
            set
            {
                this._artcount = value;
            }
        }

        public string ArtKeyword
        {
            get
            {
                return this._artkeyword;
            }
            set
            {
                this._artkeyword = value;
            }
        }

        public string ArtReview
        {
            get
            {
                return this._artreview;
            }
            set
            {
                this._artreview = value;
            }
        }

        /// <summary>
        /// Not derived from ArtReview: setting ArtReview leaves this value unchanged, so a caller
        /// keeps the two in step.
        /// </summary>
        public int? ArtReviewcount
        {
            get
            {
                return this._artreviewcount;
            }
            set
            {
                this._artreviewcount = value;
            }
        }

        /// <summary>
        /// IsTop, IsImg, Recommend and Passed are int? rather than bool, so null, 0, 1 or any other
        /// integer is accepted, and nothing here limits them to two states.
        /// </summary>
        public int? IsTop
        {
            get
            {
                return this._istop;
            }
            set
            {
                this._istop = value;
            }
        }

        public string Images
        {
            get
            {
                return this._images;
            }
            set
            {
                this._images = value;
            }
        }

        /// <summary>
        /// Independent of Images: assigning Images does not set IsImg, so a caller must update both
        /// if they should agree.
        /// </summary>
        public int? IsImg
        {
            get
            {
                return this._isimg;
            }
            set
            {
                this._isimg = value;
            }
        }

        public int? Recommend
        {
            get
            {
                return this._recommend;
            }
            set
            {
                this._recommend = value;
            }
        }

        public int? Passed
        {
            get
            {
                return this._passed;
            }
            set
            {
                this._passed = value;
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

        public string Area
        {
            get
            {
                return this._area;
            }
            set
            {
                this._area = value;
            }
        }

        /// <summary>
        /// A separate field from ArtTitle, and neither setter copies into or falls back to the
        /// other.
        /// </summary>
        public string ArtTitle2
        {
            get
            {
                return this._arttitle2;
            }
            set
            {
                this._arttitle2 = value;
            }
        }

        public string ArtAdmin
        {
            get
            {
                return this._artadmin;
            }
            set
            {
                this._artadmin = value;
            }
        }

        public string ArtUrl
        {
            get
            {
                return this._arturl;
            }
            set
            {
                this._arturl = value;
            }
        }

        public string ArtInfo
        {
            get
            {
                return this._artinfo;
            }
            set
            {
                this._artinfo = value;
            }
        }

        /// <summary>
        /// Not refreshed when other properties change, so a caller sets it by hand, for example to
        /// DateTime.Now.
        /// </summary>
        public DateTime? UpdateDate
        {
            get
            {
                return this._updatedate;
            }
            set
            {
                this._updatedate = value;
            }
        }
    }
}
