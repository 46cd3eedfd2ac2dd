/*
 * Reads and writes Peltatia_Menu, whose Id is a Guid taken from the model. Add and Update act on
 * that Id. GetModel and Delete take no key and act on whichever row comes first in OrderNum, Id
 * order. GetList returns a raw DataSet in the same order.
 */
using System;
using System.Data;

namespace Peltatia.Sys.Dal
{
	/// <summary>
	/// 数据访问类:Peltatia_Menu
	/// </summary>
	public class Peltatia_Menu
	{
		public Peltatia_Menu()
		{}
		#region BasicMethod

		/// <summary>
		/// 增加一条数据，Id 由调用者给出
		/// </summary>
		public void Add(Model.Peltatia_Menu model)
		{
			// All ten values, @p0 included, go into the insert, so the model's Id is the key that
			// gets stored.
			DbHelper.ExecuteSql("insert into Peltatia_Menu(Id,Name,Channel,URL,Target,Title,Items,OrderNum,IsSystem,Shown) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)", Values(model));
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.Peltatia_Menu model)
		{
			DbHelper.ExecuteSql("update Peltatia_Menu set Name=@p1,Channel=@p2,URL=@p3,Target=@p4,Title=@p5,Items=@p6,OrderNum=@p7,IsSystem=@p8,Shown=@p9 where Id=@p0", Values(model));
		}

		/// <summary>
		/// 删除第一条数据(按 OrderNum)，即 GetModel() 所得的一条
		/// </summary>
		public void Delete()
		{
			// The subquery yields one Id, so at most one row is removed. Ties on OrderNum fall to
			// the lower Id, and a null OrderNum sorts last in PostgreSQL ascending order.
			DbHelper.ExecuteSql("delete from Peltatia_Menu where Id=(select Id from Peltatia_Menu order by OrderNum,Id limit 1)");
		}

		/// <summary>
		/// 得到第一条数据(按 OrderNum)的对象实体，无数据时为null
		/// </summary>
		public Model.Peltatia_Menu GetModel()
		{
			return DbHelper.First(DbHelper.Query("select * from Peltatia_Menu order by OrderNum,Id limit 1").Tables[0], DataRowToModel);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// With strWhere empty, the first row here is the one GetModel returns.
			return DbHelper.Query("select * from Peltatia_Menu" + DbHelper.Where(strWhere) + " order by OrderNum,Id");
		}

		/// <summary>
		/// 命令的参数值:@p0 为主键，其后依次为各列
		/// </summary>
		private static object[] Values(Model.Peltatia_Menu model)
		{
			return new object[]
			{
				model.Id, model.Name, model.Channel, model.URL, model.Target, model.Title, model.Items,
				model.OrderNum, model.IsSystem, model.Shown
			};
		}

		/// <summary>
		/// 数据行转换为对象实体
		/// </summary>
		private static Model.Peltatia_Menu DataRowToModel(DataRow row)
		{
			Model.Peltatia_Menu model = new Model.Peltatia_Menu();
			// Id is read as a Guid, and IsSystem and Shown as non-nullable bools, so a database
			// null in any of them throws. Items and OrderNum map null to null.
			model.Id = row.Field<Guid>("Id");
			model.Name = row.Field<string>("Name");
			model.Channel = row.Field<string>("Channel");
			model.URL = row.Field<string>("URL");
			model.Target = row.Field<string>("Target");
			model.Title = row.Field<string>("Title");
			model.Items = row.Field<int?>("Items");
			model.OrderNum = row.Field<int?>("OrderNum");
			model.IsSystem = row.Field<bool>("IsSystem");
			model.Shown = row.Field<bool>("Shown");
			return model;
		}

		#endregion  BasicMethod
	}
}
