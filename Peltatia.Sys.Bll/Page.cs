namespace Peltatia.Sys.Bll
{
	/// <summary>
	/// Page
	/// </summary>
	public class Page
	{
		public Page()
		{}
	}
}
