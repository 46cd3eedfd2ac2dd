namespace Peltatia.Sys.Model
{
	/// <summary>
	/// ROYcms_UGroup:实体类
	/// </summary>
	public class ROYcms_UGroup
	{
		public ROYcms_UGroup()
		{}
	}
}
