/*
 * Province data is reached by handing each call unchanged to a same-named data-access object.
 * Delete and GetModel take no key, so which record they affect is decided entirely by that object.
 */
using System.Data;
using System.Collections.Generic;
using Peltatia.Sys.Model;
namespace Peltatia.Sys.Bll
{
	/// <summary>
	/// Peltatia_Provinces
	/// </summary>
	public class Peltatia_Provinces
	{
		private readonly Peltatia.Sys.Dal.Peltatia_Provinces dal=new Peltatia.Sys.Dal.Peltatia_Provinces();
		public Peltatia_Provinces()
		{}
		#region BasicMethod


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Peltatia.Sys.Model.Peltatia_Provinces model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Peltatia.Sys.Model.Peltatia_Provinces model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete()
		{
			dal.Delete();
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Peltatia.Sys.Model.Peltatia_Provinces GetModel()
		{
			return dal.GetModel();
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

        /// <summary>
        /// Takes an int, passed on as is, and returns a typed list rather than the DataSet that
        /// GetList returns.
        /// </summary>
        public List<Peltatia.Sys.Model.Peltatia_Provinces> GetListByColumn(int strWhere)
        {
            return dal.GetListByColumn(strWhere);
        }
		#endregion  BasicMethod
	}
}
