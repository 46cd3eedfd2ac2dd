namespace Peltatia.Sys.Bll
{
	/// <summary>
	/// ROYcms_class
	/// </summary>
	public class ROYcms_class
	{
		public ROYcms_class()
		{}
	}
}
