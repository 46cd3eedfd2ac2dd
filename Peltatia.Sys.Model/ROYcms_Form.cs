namespace Peltatia.Sys.Model
{
	/// <summary>
	/// ROYcms_Form:实体类
	/// </summary>
	public class ROYcms_Form
	{
		public ROYcms_Form()
		{}
	}
}
