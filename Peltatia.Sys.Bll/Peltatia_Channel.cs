/*
 * Channel records are passed straight through to a same-named data-access object, with no checks
 * or conversions in between. Unlike the article classes, Add here returns nothing and only the
 * single-filter GetList is offered.
 */
using System.Data;
using Peltatia.Sys.Model;
namespace Peltatia.Sys.Bll
{
	/// <summary>
	/// Peltatia_Channel
	/// </summary>
	public class Peltatia_Channel
	{
		/// <summary>
		/// Each instance builds and keeps its own data-access object.
		/// </summary>
		private readonly Peltatia.Sys.Dal.Peltatia_Channel dal=new Peltatia.Sys.Dal.Peltatia_Channel();
		public Peltatia_Channel()
		{}
		#region BasicMethod
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            return dal.GetMaxId();
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int OrderId)
        {
            return dal.Exists(OrderId);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Peltatia.Sys.Model.Peltatia_Channel model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Peltatia.Sys.Model.Peltatia_Channel model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int OrderId)
		{
			
			dal.Delete(OrderId);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Peltatia.Sys.Model.Peltatia_Channel GetModel(int OrderId)
		{
			
			return dal.GetModel(OrderId);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere is forwarded unchanged; how it is applied is left to the data-access layer.
			return dal.GetList(strWhere);
		}

		#endregion  BasicMethod
	}
}
