using System.Data;
using Peltatia.Sys.Model;
namespace Peltatia.Sys.Bll
{
	/// <summary>
	/// Peltatia_Menu
	/// </summary>
	public class Peltatia_Menu
	{
		/// <summary>
		/// Every method forwards to this data-access object; this layer adds no checks.
		/// </summary>
		private readonly Peltatia.Sys.Dal.Peltatia_Menu dal=new Peltatia.Sys.Dal.Peltatia_Menu();
		public Peltatia_Menu()
		{}
		#region BasicMethod


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Peltatia.Sys.Model.Peltatia_Menu model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Peltatia.Sys.Model.Peltatia_Menu model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete()
		{
			// No key is passed, so which rows go is decided by the data-access layer.
			dal.Delete();
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Peltatia.Sys.Model.Peltatia_Menu GetModel()
		{
			// No key is passed, so which row comes back is decided by the data-access layer.
			return dal.GetModel();
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

		#endregion  BasicMethod
	}
}
