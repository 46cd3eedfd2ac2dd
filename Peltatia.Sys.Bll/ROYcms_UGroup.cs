namespace Peltatia.Sys.Bll
{
	/// <summary>
	/// ROYcms_UGroup
	/// </summary>
	public class ROYcms_UGroup
	{
		public ROYcms_UGroup()
		{}
	}
}
