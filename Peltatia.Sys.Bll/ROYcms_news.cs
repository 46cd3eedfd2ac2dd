namespace Peltatia.Sys.Bll
{
	/// <summary>
	/// ROYcms_news
	/// </summary>
	public class ROYcms_news
	{
		public ROYcms_news()
		{}
	}
}
