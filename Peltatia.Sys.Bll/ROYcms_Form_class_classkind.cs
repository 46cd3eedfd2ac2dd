/*
 * Empty business-layer class holding only a default constructor.
 */
namespace Peltatia.Sys.BLL
{
	/// <summary>
	/// ROYcms_Form_class_classkind
	/// </summary>
	public class ROYcms_Form_class_classkind
	{
		public ROYcms_Form_class_classkind()
		{}
	}
}
