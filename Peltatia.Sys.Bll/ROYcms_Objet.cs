namespace Peltatia.Sys.BLL
{
	/// <summary>
	/// ROYcms_Objet
	/// </summary>
	public class ROYcms_Objet
	{
		public ROYcms_Objet()
		{}
	}
}
