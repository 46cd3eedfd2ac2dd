namespace Peltatia.Sys.Model
{
	/// <summary>
	/// ROYcms_user:实体类
	/// </summary>
	public class ROYcms_user
	{
		public ROYcms_user()
		{}
	}
}
