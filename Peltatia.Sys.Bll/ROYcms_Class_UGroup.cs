namespace Peltatia.Sys.Bll
{
	/// <summary>
	/// ROYcms_Class_UGroup
	/// </summary>
	public class ROYcms_Class_UGroup
	{
		public ROYcms_Class_UGroup()
		{}
	}
}
