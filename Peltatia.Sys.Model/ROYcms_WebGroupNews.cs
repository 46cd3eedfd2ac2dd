/*
 * Holds one article record as plain public properties over private fields, with no mapping
 * attributes, no serialization attribute and no logic. Most numeric fields are nullable ints and
 * the time is a nullable DateTime, so a fresh instance reports null for them. The exception is bh,
 * a plain int that starts at 0.
 */
using System;

namespace Peltatia.Sys.Model
{

	/// <summary>
	/// 文章信息
	/// </summary>
	public class ROYcms_WebGroupNews
	{
        public ROYcms_WebGroupNews()
		{}
		
        /// <summary>
        /// bh is the only non-nullable field, so an unset value reads as 0 and cannot be told apart
        /// from a real 0.
        /// </summary>
        private int _bh;
        private string _pic;
        private string _title;
        private string _keyword;
        private string _zhaiyao;
        /// <summary>
        /// classname is typed int?, so it takes a number or null, not a string.
        /// </summary>
        private int? _classname;
        private string _contents;
        private string _jumpurl;
        private string _infor;
        private string _author;
        private string _url;
        /// <summary>
        /// ding and dig are separate counters; changing one leaves the other untouched. Lifted
        /// arithmetic keeps null: if ding is null, ding = ding + 1 is still null, so a count must
        /// be set to 0 before incrementing.
        /// </summary>
        private int? _ding;
        private int? _dig;
        private string _tag;
        /// <summary>
        /// hits follows the same null rule as ding and dig: an increment does nothing visible until
        /// the field holds a number.
        /// </summary>
        private int? _hits;
        private DateTime? _time;
        private int? _orders;
        private int? _tuijian;
        private int? _switchs;
        private string _link;
        private string _type;
        private string _GUID;

        public int bh
        {
            set{ _bh=value;}
            get{return _bh;}
        }
        public string pic
        {
            set{ _pic=value;}
            get{return _pic;}
        }
        /// <summary>
        /// 标题
        /// </summary>
        public string title
        {
            set{ _title=value;}
            get{return _title;}
        }
        /// <summary>
        /// 关键字
        /// </summary>
        public string keyword
        {
            set{ _keyword=value;}
            get{return _keyword;}
        }
        /// <summary>
        /// 摘要
        /// </summary>
        public string zhaiyao
        {
            set{ _zhaiyao=value;}
            get{return _zhaiyao;}
        }
        /// <summary>
        /// 栏目id
        /// </summary>
        public int? classname
        {
            set{ _classname=value;}
            get{return _classname;}
        }
        /// <summary>
        /// 文章内容
        /// </summary>
        public string contents
        {
            set{ _contents=value;}
            get{return _contents;}
        }
        public string jumpurl
        {
            set{ _jumpurl=value;}
            get{return _jumpurl;}
        }
        public string infor
        {
            set{ _infor=value;}
            get{return _infor;}
        }
        /// <summary>
        /// 作者
        /// </summary>
        public string author
        {
            set{ _author=value;}
            get{return _author;}
        }
        /// <summary>
        /// 页面名称
        /// </summary>
        public string url
        {
            set{ _url=value;}
            get{return _url;}
        }
        /// <summary>
        /// 赞
        /// </summary>
        public int? ding
        {
            set{ _ding=value;}
            get{return _ding;}
        }
        /// <summary>
        /// 踩
        /// </summary>
        public int? dig
        {
            set{ _dig=value;}
            get{return _dig;}
        }
        /// <summary>
        /// tag标签
        /// </summary>
        public string tag
        {
            set{ _tag=value;}
            get{return _tag;}
        }
        /// <summary>
        /// 点击
        /// </summary>
        public int? hits
        {
            set{ _hits=value;}
            get{return _hits;}
        }
        /// <summary>
        /// 文章时间
        /// </summary>
        public DateTime? time
        {
            set{ _time=value;}
            get{return _time;}
        }

        /// <summary>
        /// This class neither limits nor interprets orders, tuijian or switchs; any int, including
        /// a negative one, or null is stored as given.
        /// </summary>
        public int? orders
        {
            set { _orders = value; }
            get { return _orders; }
        }

        public int? tuijian
        {
            set { _tuijian = value; }
            get { return _tuijian; }
        }

        public int? switchs
        {
            set { _switchs = value; }
            get { return _switchs; }
        }
        /// <summary>
        /// 跳转页面
        /// </summary>

        public string link
        {
            set { _link = value; }
            get { return _link; }
        }
        /// <summary>
        /// 类别 新闻 当地新闻
        /// </summary>

        public string type
        {
            set { _type = value; }
            get { return _type; }
        }
        /// <summary>
        /// GUID is a string rather than System.Guid, so no format is checked; any text or null is
        /// accepted.
        /// </summary>
        public string GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }
	}
}
