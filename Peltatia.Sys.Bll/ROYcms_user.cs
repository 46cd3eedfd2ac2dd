namespace Peltatia.Sys.Bll
{
	/// <summary>
	/// ROYcms_user
	/// </summary>
	public class ROYcms_user
	{
		public ROYcms_user()
		{}
	}
}
