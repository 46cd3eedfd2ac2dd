/*
 * Reads and writes Peltatia_Photos keyed on PhotoId. Writes bind the array from Values. Every read
 * builds entities with the Model.Peltatia_Photos constructor that takes a DataRow, so the
 * column-to-property mapping lives there rather than here.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Peltatia.Sys.Dal
{
	/// <summary>
	/// 数据访问类:Peltatia_Photos
	/// </summary>
	public class Peltatia_Photos
	{
		public Peltatia_Photos()
		{}
		#region BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			// The id parameter is compared with PhotoId, as in Delete and GetModel.
			return Convert.ToInt32(DbHelper.GetSingle("select count(1) from Peltatia_Photos where PhotoId=@p0", id)) > 0;
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Model.Peltatia_Photos model)
		{
			// PhotoId is not inserted and nothing is returned. @p1 through @p14 carry FileName
			// through Height.
			DbHelper.ExecuteSql("insert into Peltatia_Photos(FileName,Attachment,FileSize,Title,Description,Postdate,Albumid,UserId,UserName,Views,Comments,Isattachment,Width,Height) values(@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14)", Values(model));
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.Peltatia_Photos model)
		{
			DbHelper.ExecuteSql("update Peltatia_Photos set FileName=@p1,Attachment=@p2,FileSize=@p3,Title=@p4,Description=@p5,Postdate=@p6,Albumid=@p7,UserId=@p8,UserName=@p9,Views=@p10,Comments=@p11,Isattachment=@p12,Width=@p13,Height=@p14 where PhotoId=@p0", Values(model));
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			DbHelper.ExecuteSql("delete from Peltatia_Photos where PhotoId=@p0", id);
		}

		/// <summary>
		/// 得到一个对象实体，不存在时为null
		/// </summary>
		public Model.Peltatia_Photos GetModel(int id)
		{
			return DbHelper.First(DbHelper.Query("select * from Peltatia_Photos where PhotoId=@p0", id).Tables[0], row => new Model.Peltatia_Photos(row));
		}

		/// <summary>
		/// 分页获取列表
		/// </summary>
		public List<Model.Peltatia_Photos> GetList(int page, int len, ref int pages)
		{
			// Pages are ordered by PhotoId alone: page 1 with len 20 gives the 20 lowest PhotoIds,
			// and pages becomes count divided by 20, rounded up.
			return DbHelper.ToList(DbHelper.GetPage("Peltatia_Photos", "PhotoId", page, len, ref pages), row => new Model.Peltatia_Photos(row));
		}

		/// <summary>
		/// 获得列表
		/// </summary>
		public List<Model.Peltatia_Photos> GetList()
		{
			// Reads the whole table in the same PhotoId order as the paged list.
			return DbHelper.ToList(DbHelper.Query("select * from Peltatia_Photos order by PhotoId").Tables[0], row => new Model.Peltatia_Photos(row));
		}

		/// <summary>
		/// 命令的参数值:@p0 为主键，其后依次为各列
		/// </summary>
		private static object[] Values(Model.Peltatia_Photos model)
		{
			// Fifteen entries, with PhotoId for @p0; only Update's where clause reads that
			// placeholder.
			return new object[]
			{
				model.PhotoId, model.FileName, model.Attachment, model.FileSize, model.Title, model.Description,
				model.Postdate, model.Albumid, model.UserId, model.UserName, model.Views, model.Comments,
				model.Isattachment, model.Width, model.Height
			};
		}

		#endregion  BasicMethod
	}
}
