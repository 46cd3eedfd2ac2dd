namespace Peltatia.Sys.BLL
{
	/// <summary>
	/// ROYcms_Flash
	/// </summary>
	public class ROYcms_Flash
	{
		public ROYcms_Flash()
		{}
	}
}
