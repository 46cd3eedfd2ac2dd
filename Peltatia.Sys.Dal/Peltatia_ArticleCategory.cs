/*
 * Reads and writes Peltatia_ArticleCategory through DbHelper in the same pattern as the article
 * table. Values builds one @p0..@p6 array for both insert and update, and DataRowToModel maps a
 * row back to Model.Peltatia_ArticleCategory. Add returns the key the new row was stored with.
 */
using System;
using System.Data;

namespace Peltatia.Sys.Dal
{
	/// <summary>
	/// 数据访问类:Peltatia_ArticleCategory
	/// </summary>
	public class Peltatia_ArticleCategory
	{
		public Peltatia_ArticleCategory()
		{}
		#region BasicMethod

		/// <summary>
		/// 得到最大ID(下一个编号)
		/// </summary>
		public int GetMaxId()
		{
			// An empty table gives 1; a highest key of 7 gives 8.
			return Convert.ToInt32(DbHelper.GetSingle("select coalesce(max(OrderId),0)+1 from Peltatia_ArticleCategory"));
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int OrderId)
		{
			return Convert.ToInt32(DbHelper.GetSingle("select count(1) from Peltatia_ArticleCategory where OrderId=@p0", OrderId)) > 0;
		}

		/// <summary>
		/// 增加一条数据，返回新的OrderId
		/// </summary>
		public int Add(Model.Peltatia_ArticleCategory model)
		{
			// OrderId stays out of the column list, and the stored key comes back through
			// returning OrderId.
			return Convert.ToInt32(DbHelper.GetSingle("insert into Peltatia_ArticleCategory(CatName,ParentId,SortId,Show,IsMenu,ChannelId) values(@p1,@p2,@p3,@p4,@p5,@p6) returning OrderId", Values(model)));
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.Peltatia_ArticleCategory model)
		{
			// The row is matched on @p0, the model's OrderId. A key with no row updates nothing.
			DbHelper.ExecuteSql("update Peltatia_ArticleCategory set CatName=@p1,ParentId=@p2,SortId=@p3,Show=@p4,IsMenu=@p5,ChannelId=@p6 where OrderId=@p0", Values(model));
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int OrderId)
		{
			DbHelper.ExecuteSql("delete from Peltatia_ArticleCategory where OrderId=@p0", OrderId);
		}

		/// <summary>
		/// 得到一个对象实体，不存在时为null
		/// </summary>
		public Model.Peltatia_ArticleCategory GetModel(int OrderId)
		{
			return DbHelper.First(DbHelper.Query("select * from Peltatia_ArticleCategory where OrderId=@p0", OrderId).Tables[0], DataRowToModel);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return DbHelper.Query("select * from Peltatia_ArticleCategory" + DbHelper.Where(strWhere) + " order by OrderId");
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(string strWhere, int topNum)
		{
			// topNum 3 returns the first three matching rows by OrderId.
			return DbHelper.Query("select * from Peltatia_ArticleCategory" + DbHelper.Where(strWhere) + " order by OrderId limit @p0", topNum);
		}

		/// <summary>
		/// 命令的参数值:@p0 为主键，其后依次为各列
		/// </summary>
		private static object[] Values(Model.Peltatia_ArticleCategory model)
		{
			// Seven entries: OrderId at index 0 for @p0, then CatName for @p1 through ChannelId
			// for @p6.
			return new object[]
			{
				model.OrderId, model.CatName, model.ParentId, model.SortId, model.Show, model.IsMenu,
				model.ChannelId
			};
		}

		/// <summary>
		/// 数据行转换为对象实体
		/// </summary>
		private static Model.Peltatia_ArticleCategory DataRowToModel(DataRow row)
		{
			Model.Peltatia_ArticleCategory model = new Model.Peltatia_ArticleCategory();
			// OrderId must be non-null for Field<int>; the nullable reads below map a database
			// null to null.
			model.OrderId = row.Field<int>("OrderId");
			model.CatName = row.Field<string>("CatName");
			model.ParentId = row.Field<int?>("ParentId");
			model.SortId = row.Field<int?>("SortId");
			model.Show = row.Field<int?>("Show");
			model.IsMenu = row.Field<int?>("IsMenu");
			model.ChannelId = row.Field<int?>("ChannelId");
			return model;
		}

		#endregion  BasicMethod
	}
}
