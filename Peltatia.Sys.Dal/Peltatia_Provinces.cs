/*
 * Reads and writes Peltatia_Provinces keyed on ID. Entity reads go through Select and the DataRow
 * constructor of Model.Peltatia_Provinces. GetList instead returns a raw DataSet. GetListByColumn
 * returns the rows whose Fid equals the given number.
 */
using System.Data;
using System.Collections.Generic;

namespace Peltatia.Sys.Dal
{
	/// <summary>
	/// 数据访问类:Peltatia_Provinces
	/// </summary>
	public class Peltatia_Provinces
	{
		public Peltatia_Provinces()
		{}
		#region BasicMethod

		/// <summary>
		/// 读出的行都带 PersistStatus 列，值为 EnumPersistStatus.Update(1)
		/// </summary>
		private const string Select = "select *,1 as PersistStatus from Peltatia_Provinces";

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Model.Peltatia_Provinces model)
		{
			// ID is not inserted; @p1 through @p9 fill Province_city through AddDate.
			DbHelper.ExecuteSql("insert into Peltatia_Provinces(Province_city,Enprovince_city,Fid,ParentPath,Depth,OrderID,Child,IsUse,AddDate) values(@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)", Values(model));
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.Peltatia_Provinces model)
		{
			DbHelper.ExecuteSql("update Peltatia_Provinces set Province_city=@p1,Enprovince_city=@p2,Fid=@p3,ParentPath=@p4,Depth=@p5,OrderID=@p6,Child=@p7,IsUse=@p8,AddDate=@p9 where ID=@p0", Values(model));
		}

		/// <summary>
		/// 删除第一条数据(按 OrderID)，即 GetModel() 所得的一条
		/// </summary>
		public void Delete()
		{
			// At most one row is removed; ties on OrderID fall to the lower ID.
			DbHelper.ExecuteSql("delete from Peltatia_Provinces where ID=(select ID from Peltatia_Provinces order by OrderID,ID limit 1)");
		}

		/// <summary>
		/// 得到第一条数据(按 OrderID)的对象实体，无数据时为null
		/// </summary>
		public Model.Peltatia_Provinces GetModel()
		{
			return DbHelper.First(DbHelper.Query(Select + " order by OrderID,ID limit 1").Tables[0], row => new Model.Peltatia_Provinces(row));
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// This uses the plain table query rather than Select, so the DataSet has no
			// PersistStatus column.
			return DbHelper.Query("select * from Peltatia_Provinces" + DbHelper.Where(strWhere) + " order by OrderID,ID");
		}

		/// <summary>
		/// 得到 Fid 为该值的下级地区，按 OrderID
		/// </summary>
		public List<Model.Peltatia_Provinces> GetListByColumn(int strWhere)
		{
			// The int named strWhere binds as @p0 against Fid. An argument of 0 returns the rows
			// stored with Fid 0, ordered by OrderID then ID.
			return DbHelper.ToList(DbHelper.Query(Select + " where Fid=@p0 order by OrderID,ID", strWhere).Tables[0], row => new Model.Peltatia_Provinces(row));
		}

		/// <summary>
		/// 命令的参数值:@p0 为主键，其后依次为各列
		/// </summary>
		private static object[] Values(Model.Peltatia_Provinces model)
		{
			// Ten entries, with ID at index 0 feeding Update's where clause.
			return new object[]
			{
				model.ID, model.Province_city, model.Enprovince_city, model.Fid, model.ParentPath, model.Depth,
				model.OrderID, model.Child, model.IsUse, model.AddDate
			};
		}

		#endregion  BasicMethod
	}
}
