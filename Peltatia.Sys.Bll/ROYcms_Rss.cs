namespace Peltatia.Sys.BLL
{
	/// <summary>
	/// ROYcms_Rss
	/// </summary>
	public class ROYcms_Rss
	{
		public ROYcms_Rss()
		{}
	}
}
