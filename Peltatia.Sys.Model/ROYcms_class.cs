namespace Peltatia.Sys.Model
{
	/// <summary>
	/// ROYcms_class:实体类
	/// </summary>
	public class ROYcms_class
	{
		public ROYcms_class()
		{}
	}
}
