/*
 * Article categories are handled the same thin way: every public method delegates directly to the
 * matching method on a data-access object with the same class name. Existence checks, lookups and
 * deletes take an int key named OrderId, and no logic of this class sits between the caller and
 * that object.
 */
using System.Data;
using Peltatia.Sys.Model;
namespace Peltatia.Sys.Bll
{
	/// <summary>
	/// Peltatia_ArticleCategory
	/// </summary>
	public class Peltatia_ArticleCategory
	{
		/// <summary>
		/// One data-access object per instance, built during field initialisation before the empty
		/// constructor body runs.
		/// </summary>
		private readonly Peltatia.Sys.Dal.Peltatia_ArticleCategory dal=new Peltatia.Sys.Dal.Peltatia_ArticleCategory();
		public Peltatia_ArticleCategory()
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
		public int Add(Peltatia.Sys.Model.Peltatia_ArticleCategory model)
		{
			// Returns the int from the data-access Add without change.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Peltatia.Sys.Model.Peltatia_ArticleCategory model)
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
		public Peltatia.Sys.Model.Peltatia_ArticleCategory GetModel(int OrderId)
		{
			
			return dal.GetModel(OrderId);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(string strWhere, int topNum)
        {
            return dal.GetList(strWhere, topNum);
        }


		#endregion  BasicMethod
	}
}
