namespace Peltatia.Sys.Model
{
	/// <summary>
	/// ROYcms_Flash:实体类
	/// </summary>
	public class ROYcms_Flash
	{
		public ROYcms_Flash()
		{}
	}
}
