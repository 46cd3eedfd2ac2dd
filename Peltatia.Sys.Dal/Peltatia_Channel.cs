/*
 * Reads and writes Peltatia_Channel through DbHelper, keyed on OrderId. Unlike the article
 * classes, Add reports nothing about the stored row, and only an unlimited GetList is offered.
 * Values supplies the five-element array that both writes bind, and DataRowToModel builds
 * Model.Peltatia_Channel from a row.
 */
using System;
using System.Data;

namespace Peltatia.Sys.Dal
{
	/// <summary>
	/// 数据访问类:Peltatia_Channel
	/// </summary>
	public class Peltatia_Channel
	{
		public Peltatia_Channel()
		{}
		#region BasicMethod

		/// <summary>
		/// 得到最大ID(下一个编号)
		/// </summary>
		public int GetMaxId()
		{
			return Convert.ToInt32(DbHelper.GetSingle("select coalesce(max(OrderId),0)+1 from Peltatia_Channel"));
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int OrderId)
		{
			return Convert.ToInt32(DbHelper.GetSingle("select count(1) from Peltatia_Channel where OrderId=@p0", OrderId)) > 0;
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Model.Peltatia_Channel model)
		{
			// OrderId is absent from the column list and no key is returned. The affected-row
			// count from ExecuteSql is discarded.
			DbHelper.ExecuteSql("insert into Peltatia_Channel(ChannelName,ParentId,OrderBy,IsShow) values(@p1,@p2,@p3,@p4)", Values(model));
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.Peltatia_Channel model)
		{
			// The row is matched on @p0, the model's OrderId.
			DbHelper.ExecuteSql("update Peltatia_Channel set ChannelName=@p1,ParentId=@p2,OrderBy=@p3,IsShow=@p4 where OrderId=@p0", Values(model));
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int OrderId)
		{
			DbHelper.ExecuteSql("delete from Peltatia_Channel where OrderId=@p0", OrderId);
		}

		/// <summary>
		/// 得到一个对象实体，不存在时为null
		/// </summary>
		public Model.Peltatia_Channel GetModel(int OrderId)
		{
			return DbHelper.First(DbHelper.Query("select * from Peltatia_Channel where OrderId=@p0", OrderId).Tables[0], DataRowToModel);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return DbHelper.Query("select * from Peltatia_Channel" + DbHelper.Where(strWhere) + " order by OrderId");
		}

		/// <summary>
		/// 命令的参数值:@p0 为主键，其后依次为各列
		/// </summary>
		private static object[] Values(Model.Peltatia_Channel model)
		{
			// Index order: OrderId @p0, ChannelName @p1, ParentId @p2, OrderBy @p3, IsShow @p4.
			return new object[]
			{
				model.OrderId, model.ChannelName, model.ParentId, model.OrderBy, model.IsShow
			};
		}

		/// <summary>
		/// 数据行转换为对象实体
		/// </summary>
		private static Model.Peltatia_Channel DataRowToModel(DataRow row)
		{
			Model.Peltatia_Channel model = new Model.Peltatia_Channel();
			model.OrderId = row.Field<int>("OrderId");
			model.ChannelName = row.Field<string>("ChannelName");
			model.ParentId = row.Field<int?>("ParentId");
			// OrderBy is read as a non-nullable int, so a database null there throws, unlike
			// ParentId and IsShow.
			model.OrderBy = row.Field<int>("OrderBy");
			model.IsShow = row.Field<int?>("IsShow");
			return model;
		}

		#endregion  BasicMethod
	}
}
