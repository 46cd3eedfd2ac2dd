namespace Peltatia.Sys.Model
{
	/// <summary>
	/// ROYcms_News_Group:实体类
	/// </summary>
	public class ROYcms_News_Group
	{
		public ROYcms_News_Group()
		{}
	}
}
