namespace Peltatia.Sys.BLL
{
	/// <summary>
	/// ROYcms_News_Group
	/// </summary>
	public class ROYcms_News_Group
	{
		public ROYcms_News_Group()
		{}
	}
}
