namespace Peltatia.Sys.Model
{
	/// <summary>
	/// ROYcms_Tag:实体类
	/// </summary>
	public class ROYcms_Tag
	{
		public ROYcms_Tag()
		{}
	}
}
