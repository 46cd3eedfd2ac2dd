/*
 * Article records are read and written by forwarding each call, unchanged, to a data-access object
 * of the same name held in the dal field. Nothing is checked, cached or converted here, so
 * results, nulls and exceptions come straight from that object.
 */
using System.Data;
using Peltatia.Sys.Model;
namespace Peltatia.Sys.Bll
{
	/// <summary>
	/// Peltatia_Article
	/// </summary>
	public class Peltatia_Article
	{
		/// <summary>
		/// Created once per instance at construction and never reassigned, so each instance talks
		/// to its own data-access object.
		/// </summary>
		private readonly Peltatia.Sys.Dal.Peltatia_Article dal=new Peltatia.Sys.Dal.Peltatia_Article();
		public Peltatia_Article()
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
		public int Add(Peltatia.Sys.Model.Peltatia_Article model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Peltatia.Sys.Model.Peltatia_Article model)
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
		public Peltatia.Sys.Model.Peltatia_Article GetModel(int OrderId)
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
            // Both the filter text and topNum go through as given; neither is checked at this
            // level.
            return dal.GetList(strWhere, topNum);
        }

		#endregion  BasicMethod
	}
}
