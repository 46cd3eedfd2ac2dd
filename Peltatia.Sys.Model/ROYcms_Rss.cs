/*
 * Carries one RSS entry as a plain serializable class, with public get/set properties over private
 * fields. It has no mapping attributes and no logic beyond storing values.
 */
using System;
namespace Peltatia.Sys.Model
{
	/// <summary>
	/// ROYcms_Rss:实体类
	/// </summary>
	[Serializable]
	public class ROYcms_Rss
	{
		public ROYcms_Rss()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// User_id and Time are nullable, so a new instance reports null for them rather than 0 or
		/// DateTime.MinValue.
		/// </summary>
		private int? _user_id;
		private string _name;
		private string _zhaiyao;
		private string _encode;
		private string _url;
		private DateTime? _time;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int? User_id
		{
			set{ _user_id=value;}
			get{return _user_id;}
		}
		public string name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public string zhaiyao
		{
			set{ _zhaiyao=value;}
			get{return _zhaiyao;}
		}
		public string Encode
		{
			set{ _encode=value;}
			get{return _encode;}
		}
		public string Url
		{
			set{ _url=value;}
			get{return _url;}
		}
		public DateTime? Time
		{
			set{ _time=value;}
			get{return _time;}
		}
		#endregion Model

	}
}
