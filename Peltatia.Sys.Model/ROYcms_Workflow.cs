namespace Peltatia.Sys.Model
{
	/// <summary>
	/// ROYcms_Workflow:实体类
	/// </summary>
	public class ROYcms_Workflow
	{
		public ROYcms_Workflow()
		{}
	}
}
