namespace Peltatia.Sys.BLL
{
	/// <summary>
	/// ROYcms_Form
	/// </summary>
	public class ROYcms_Form
	{
		public ROYcms_Form()
		{}
	}
}
