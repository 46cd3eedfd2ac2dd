namespace Peltatia.Sys.Model
{
	/// <summary>
	/// ROYcms_Form_class_classkind:实体类
	/// </summary>
	public class ROYcms_Form_class_classkind
	{
		/// <summary>
		/// No fields or properties here; an instance carries no state.
		/// </summary>
		public ROYcms_Form_class_classkind()
		{}
	}
}
