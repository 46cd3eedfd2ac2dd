namespace Peltatia.Sys.BLL
{
	/// <summary>
	/// ROYcms_Workflow
	/// </summary>
	public class ROYcms_Workflow
	{
		public ROYcms_Workflow()
		{}
	}
}
