namespace Peltatia.Sys.Bll
{
	/// <summary>
	/// ROYcms_New_User
	/// </summary>
	public class ROYcms_New_User
	{
		public ROYcms_New_User()
		{}
	}
}
