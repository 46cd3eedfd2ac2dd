namespace Peltatia.Sys.Model
{
	/// <summary>
	/// ROYcms_Objet:实体类
	/// </summary>
	public class ROYcms_Objet
	{
		public ROYcms_Objet()
		{}
	}
}
