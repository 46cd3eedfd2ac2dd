namespace Peltatia.Sys.Model
{
	/// <summary>
	/// ROYcms_UGroup_Workflow:实体类
	/// </summary>
	public class ROYcms_UGroup_Workflow
	{
		/// <summary>
		/// No fields or properties here; an instance carries no state.
		/// </summary>
		public ROYcms_UGroup_Workflow()
		{}
	}
}
