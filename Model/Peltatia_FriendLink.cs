namespace Peltatia.Sys.Model
{
	/// <summary>
	/// FriendLink:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class Peltatia_FriendLink
	{
		public Peltatia_FriendLink()
		{}
		#region Model
		/// <summary>
		/// Fields start at their defaults: strings null, ints 0. A new record therefore has FL_Type
		/// 0, which is neither 1 (text) nor 2 (logo), until it is set.
		/// </summary>
		private int _id;
		private string _fl_webname;
		private int _fl_type;
		private string _fl_url;
		private string _fl_logo;
		private int _fl_isauditing;
		private int _fl_order;
		private int _fl_target;
		/// <summary>
		/// 编号
		/// </summary>
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 网站名称
		/// </summary>
		public string FL_WebName
		{
			set{ _fl_webname=value;}
			get{return _fl_webname;}
		}
		/// <summary>
		/// 链接类型1文字2logo
		/// </summary>
		public int FL_Type
		{
			// Any int is stored; nothing here limits FL_Type to 1 or 2.
			set{ _fl_type=value;}
			get{return _fl_type;}
		}
		/// <summary>
		/// 链接地址
		/// </summary>
		public string FL_Url
		{
			set{ _fl_url=value;}
			get{return _fl_url;}
		}
		/// <summary>
		/// Logo地址
		/// </summary>
		public string FL_Logo
		{
			set{ _fl_logo=value;}
			get{return _fl_logo;}
		}
		/// <summary>
		/// 是否已经审核
		/// </summary>
		public int FL_IsAuditing
		{
			set{ _fl_isauditing=value;}
			get{return _fl_isauditing;}
		}
		/// <summary>
		/// 显示顺序越大越前
		/// </summary>
		public int FL_Order
		{
			// Per the existing note, larger values show earlier, so sorting must be descending.
			set{ _fl_order=value;}
			get{return _fl_order;}
		}
		/// <summary>
		/// Open Target
		/// </summary>
		public int FL_Target
		{
			// Stored as an int code, not a target string; any value is accepted.
			set{ _fl_target=value;}
			get{return _fl_target;}
		}
		#endregion Model

	}
}
