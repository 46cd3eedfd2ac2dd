namespace Peltatia.Sys.Model
{
	/// <summary>
	/// ROYcms_New_User:实体类
	/// </summary>
	public class ROYcms_New_User
	{
		public ROYcms_New_User()
		{}
	}
}
