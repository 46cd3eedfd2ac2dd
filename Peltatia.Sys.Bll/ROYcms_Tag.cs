namespace Peltatia.Sys.BLL
{
	/// <summary>
	/// ROYcms_Tag
	/// </summary>
	public class ROYcms_Tag
	{
		public ROYcms_Tag()
		{}
	}
}
