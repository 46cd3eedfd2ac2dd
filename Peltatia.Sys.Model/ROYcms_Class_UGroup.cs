namespace Peltatia.Sys.Model
{
	/// <summary>
	/// ROYcms_Class_UGroup:实体类
	/// </summary>
	public class ROYcms_Class_UGroup
	{
		public ROYcms_Class_UGroup()
		{}
	}
}
