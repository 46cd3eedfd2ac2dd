namespace Peltatia.Sys.Model
{
	/// <summary>
	/// ROYcms_news:实体类
	/// </summary>
	public class ROYcms_news
	{
		public ROYcms_news()
		{}
	}
}
