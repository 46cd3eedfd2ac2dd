/*
 * Reads and writes Peltatia_FriendLink keyed on id, built on DbHelper. Both GetList overloads
 * return typed lists through DataRowToModel rather than DataSets. They sort by FL_Order
 * descending, with id breaking ties. The paged overload also fills pages with the total page
 * count.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Peltatia.Sys.Dal
{
	/// <summary>
	/// 数据访问类:Peltatia_FriendLink
	/// </summary>
	public class Peltatia_FriendLink
	{
		public Peltatia_FriendLink()
		{}
		#region BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			return Convert.ToInt32(DbHelper.GetSingle("select count(1) from Peltatia_FriendLink where id=@p0", id)) > 0;
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Model.Peltatia_FriendLink model)
		{
			// id is not inserted, and nothing is returned.
			DbHelper.ExecuteSql("insert into Peltatia_FriendLink(FL_WebName,FL_Type,FL_Url,FL_Logo,FL_IsAuditing,FL_Order,FL_Target) values(@p1,@p2,@p3,@p4,@p5,@p6,@p7)", Values(model));
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.Peltatia_FriendLink model)
		{
			DbHelper.ExecuteSql("update Peltatia_FriendLink set FL_WebName=@p1,FL_Type=@p2,FL_Url=@p3,FL_Logo=@p4,FL_IsAuditing=@p5,FL_Order=@p6,FL_Target=@p7 where id=@p0", Values(model));
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			DbHelper.ExecuteSql("delete from Peltatia_FriendLink where id=@p0", id);
		}

		/// <summary>
		/// 得到一个对象实体，不存在时为null
		/// </summary>
		public Model.Peltatia_FriendLink GetModel(int id)
		{
			return DbHelper.First(DbHelper.Query("select * from Peltatia_FriendLink where id=@p0", id).Tables[0], DataRowToModel);
		}

		/// <summary>
		/// 分页获取列表，FL_Order 越大越前
		/// </summary>
		public List<Model.Peltatia_FriendLink> GetList(int page, int len, ref int pages)
		{
			// Counts the whole table, then reads one page. page 2 with len 10 gives rows 11 to 20
			// in FL_Order desc, id order, and pages becomes count divided by 10, rounded up.
			return DbHelper.ToList(DbHelper.GetPage("Peltatia_FriendLink", "FL_Order desc,id", page, len, ref pages), DataRowToModel);
		}

		/// <summary>
		/// 获得列表，FL_Order 越大越前
		/// </summary>
		public List<Model.Peltatia_FriendLink> GetList()
		{
			// Using id as the second sort key keeps links with equal FL_Order in a repeatable
			// order.
			return DbHelper.ToList(DbHelper.Query("select * from Peltatia_FriendLink order by FL_Order desc,id").Tables[0], DataRowToModel);
		}

		/// <summary>
		/// 命令的参数值:@p0 为主键，其后依次为各列
		/// </summary>
		private static object[] Values(Model.Peltatia_FriendLink model)
		{
			// id is @p0 for the update's where clause, followed by FL_WebName @p1 through
			// FL_Target @p7.
			return new object[]
			{
				model.id, model.FL_WebName, model.FL_Type, model.FL_Url, model.FL_Logo, model.FL_IsAuditing,
				model.FL_Order, model.FL_Target
			};
		}

		/// <summary>
		/// 数据行转换为对象实体
		/// </summary>
		private static Model.Peltatia_FriendLink DataRowToModel(DataRow row)
		{
			Model.Peltatia_FriendLink model = new Model.Peltatia_FriendLink();
			// Every column except FL_WebName, FL_Url and FL_Logo is read as a non-nullable int, so
			// a database null in any of them throws.
			model.id = row.Field<int>("id");
			model.FL_WebName = row.Field<string>("FL_WebName");
			model.FL_Type = row.Field<int>("FL_Type");
			model.FL_Url = row.Field<string>("FL_Url");
			model.FL_Logo = row.Field<string>("FL_Logo");
			model.FL_IsAuditing = row.Field<int>("FL_IsAuditing");
			model.FL_Order = row.Field<int>("FL_Order");
			model.FL_Target = row.Field<int>("FL_Target");
			return model;
		}

		#endregion  BasicMethod
	}
}
