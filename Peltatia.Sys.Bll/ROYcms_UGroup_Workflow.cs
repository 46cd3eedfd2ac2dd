/*
 * Empty business-layer class holding only a default constructor.
 */
namespace Peltatia.Sys.Bll
{
	/// <summary>
	/// ROYcms_UGroup_Workflow
	/// </summary>
	public class ROYcms_UGroup_Workflow
	{
		public ROYcms_UGroup_Workflow()
		{}
	}
}
