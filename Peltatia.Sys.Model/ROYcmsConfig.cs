/*
 * Holds site configuration as a plain bag of strings. Each of the 21 private fields is exposed by
 * one get/set property with no checks, defaults or conversions, so whatever string is assigned,
 * null or empty included, is returned as is. The Serializable attribute lets instances pass
 * through .NET serialization together with all their field values.
 */
using System;
namespace Peltatia.Sys.Model
{
	/// <summary>
	/// ROYcmsConfig:网站配置实体类(由Peltatia.Config.ROYcmsConfig.Get_Config从appSettings填充)
	/// </summary>
	[Serializable]
	public class ROYcmsConfig
	{
		/// <summary>
		/// The default constructor leaves every field null until the setters run.
		/// </summary>
		public ROYcmsConfig()
		{}
		#region Model
		private string _GUID;
		private string _UcenterWebserver;
		private string _UcenterPassword;
		private string _web_host;
		private string _web_forge;
		private string _web_name;
		private string _templet_language;
		private string _templet_root;
		private string _templet_file;
		private string _HTML_zip;
		private string _date_prefix;
		private string _FileManager_file_type;
		private string _FileManager_root;
		private string _password;
		private string _WEBSITE_UP_FILES;
		private string _HTML;
		private string _logo;
		private string _title;
		private string _keyword;
		private string _Description;
		private string _Copyright;
		/// <summary>
		/// Getter and setter are plain pass-throughs: assigning a string and reading it back
		/// returns the same reference, and the other properties below work the same way.
		/// </summary>
		public string GUID
		{
			set{ _GUID=value;}
			get{return _GUID;}
		}
		public string UcenterWebserver
		{
			set{ _UcenterWebserver=value;}
			get{return _UcenterWebserver;}
		}
		public string UcenterPassword
		{
			set{ _UcenterPassword=value;}
			get{return _UcenterPassword;}
		}
		public string web_host
		{
			set{ _web_host=value;}
			get{return _web_host;}
		}
		public string web_forge
		{
			set{ _web_forge=value;}
			get{return _web_forge;}
		}
		public string web_name
		{
			set{ _web_name=value;}
			get{return _web_name;}
		}
		public string templet_language
		{
			set{ _templet_language=value;}
			get{return _templet_language;}
		}
		public string templet_root
		{
			set{ _templet_root=value;}
			get{return _templet_root;}
		}
		public string templet_file
		{
			set{ _templet_file=value;}
			get{return _templet_file;}
		}
		public string HTML_zip
		{
			set{ _HTML_zip=value;}
			get{return _HTML_zip;}
		}
		public string date_prefix
		{
			set{ _date_prefix=value;}
			get{return _date_prefix;}
		}
		public string FileManager_file_type
		{
			set{ _FileManager_file_type=value;}
			get{return _FileManager_file_type;}
		}
		public string FileManager_root
		{
			set{ _FileManager_root=value;}
			get{return _FileManager_root;}
		}
		public string password
		{
			set{ _password=value;}
			get{return _password;}
		}
		public string WEBSITE_UP_FILES
		{
			set{ _WEBSITE_UP_FILES=value;}
			get{return _WEBSITE_UP_FILES;}
		}
		public string HTML
		{
			set{ _HTML=value;}
			get{return _HTML;}
		}
		public string logo
		{
			set{ _logo=value;}
			get{return _logo;}
		}
		public string title
		{
			set{ _title=value;}
			get{return _title;}
		}
		public string keyword
		{
			set{ _keyword=value;}
			get{return _keyword;}
		}
		public string Description
		{
			set{ _Description=value;}
			get{return _Description;}
		}
		public string Copyright
		{
			set{ _Copyright=value;}
			get{return _Copyright;}
		}
		#endregion Model

	}
}
