/*
 * Maps the Peltatia_Article table to Model.Peltatia_Article through DbHelper. Values flattens an
 * entity into the parameter array, and DataRowToModel turns a result row back into an entity. Add
 * and Update share that array, with @p0 as the key, so the column order in both SQL strings must
 * stay in step with Values. Reads return null, a DataSet, or the entity built from the first row.
 */
using System;
using System.Data;

namespace Peltatia.Sys.Dal
{
	/// <summary>
	/// 数据访问类:Peltatia_Article
	/// </summary>
	public class Peltatia_Article
	{
		public Peltatia_Article()
		{}
		#region BasicMethod

		/// <summary>
		/// 得到最大ID(下一个编号)
		/// </summary>
		public int GetMaxId()
		{
			// An empty table yields coalesce(null,0)+1 = 1; a highest key of 41 yields 42. Nothing
			// is reserved by this read, and Add does not use it.
			return Convert.ToInt32(DbHelper.GetSingle("select coalesce(max(OrderId),0)+1 from Peltatia_Article"));
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int OrderId)
		{
			return Convert.ToInt32(DbHelper.GetSingle("select count(1) from Peltatia_Article where OrderId=@p0", OrderId)) > 0;
		}

		/// <summary>
		/// 增加一条数据，返回新的OrderId
		/// </summary>
		public int Add(Model.Peltatia_Article model)
		{
			// The key is left out of the column list. returning OrderId reads back the key the row
			// was stored with, so the model's OrderId (@p0) has no effect here.
			return Convert.ToInt32(DbHelper.GetSingle("insert into Peltatia_Article(CatId,ArtDate,ArtTitle,ArtColor,ArtAuthor,ArtHome,ArtContent,ArtCount,ArtKeyword,ArtReview,ArtReviewcount,IsTop,Images,IsImg,Recommend,Passed,ChannelId,Area,ArtTitle2,ArtAdmin,ArtUrl,ArtInfo,UpdateDate) values(@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21,@p22,@p23) returning OrderId", Values(model)));
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.Peltatia_Article model)
		{
			// @p0 from Values selects the row, so the model's OrderId must hold the stored key. A
			// key with no row changes nothing and raises no error.
			DbHelper.ExecuteSql("update Peltatia_Article set CatId=@p1,ArtDate=@p2,ArtTitle=@p3,ArtColor=@p4,ArtAuthor=@p5,ArtHome=@p6,ArtContent=@p7,ArtCount=@p8,ArtKeyword=@p9,ArtReview=@p10,ArtReviewcount=@p11,IsTop=@p12,Images=@p13,IsImg=@p14,Recommend=@p15,Passed=@p16,ChannelId=@p17,Area=@p18,ArtTitle2=@p19,ArtAdmin=@p20,ArtUrl=@p21,ArtInfo=@p22,UpdateDate=@p23 where OrderId=@p0", Values(model));
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int OrderId)
		{
			// Deleting a key with no row changes nothing and raises no error.
			DbHelper.ExecuteSql("delete from Peltatia_Article where OrderId=@p0", OrderId);
		}

		/// <summary>
		/// 得到一个对象实体，不存在时为null
		/// </summary>
		public Model.Peltatia_Article GetModel(int OrderId)
		{
			// An empty result gives null through DbHelper.First.
			return DbHelper.First(DbHelper.Query("select * from Peltatia_Article where OrderId=@p0", OrderId).Tables[0], DataRowToModel);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// DbHelper.Where prefixes the where keyword, and the strWhere text is placed into the
			// SQL as written.
			return DbHelper.Query("select * from Peltatia_Article" + DbHelper.Where(strWhere) + " order by OrderId");
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(string strWhere, int topNum)
		{
			// topNum binds to limit, and rows come in OrderId order: topNum 5 returns the five
			// lowest keys that pass strWhere.
			return DbHelper.Query("select * from Peltatia_Article" + DbHelper.Where(strWhere) + " order by OrderId limit @p0", topNum);
		}

		/// <summary>
		/// 命令的参数值:@p0 为主键，其后依次为各列
		/// </summary>
		private static object[] Values(Model.Peltatia_Article model)
		{
			// Index i is the value for @pi: OrderId is 0 and CatId is 1, through UpdateDate at 23,
			// giving 24 entries in all.
			return new object[]
			{
				model.OrderId, model.CatId, model.ArtDate, model.ArtTitle, model.ArtColor, model.ArtAuthor,
				model.ArtHome, model.ArtContent, model.ArtCount, model.ArtKeyword, model.ArtReview,
				model.ArtReviewcount, model.IsTop, model.Images, model.IsImg, model.Recommend, model.Passed,
				model.ChannelId, model.Area, model.ArtTitle2, model.ArtAdmin, model.ArtUrl, model.ArtInfo,
				model.UpdateDate
			};
		}

		/// <summary>
		/// 数据行转换为对象实体
		/// </summary>
		private static Model.Peltatia_Article DataRowToModel(DataRow row)
		{
			Model.Peltatia_Article model = new Model.Peltatia_Article();
			// Field<int> throws if OrderId is a database null. The int?, DateTime? and string
			// reads below map a database null to null.
			model.OrderId = row.Field<int>("OrderId");
			model.CatId = row.Field<int?>("CatId");
			model.ArtDate = row.Field<DateTime?>("ArtDate");
			model.ArtTitle = row.Field<string>("ArtTitle");
			model.ArtColor = row.Field<string>("ArtColor");
			model.ArtAuthor = row.Field<string>("ArtAuthor");
			model.ArtHome = row.Field<string>("ArtHome");
			model.ArtContent = row.Field<string>("ArtContent");
			model.ArtCount = row.Field<int?>("ArtCount");
			model.ArtKeyword = row.Field<string>("ArtKeyword");
			model.ArtReview = row.Field<string>("ArtReview");
			model.ArtReviewcount = row.Field<int?>("ArtReviewcount");
			model.IsTop = row.Field<int?>("IsTop");
			model.Images = row.Field<string>("Images");
			model.IsImg = row.Field<int?>("IsImg");
			model.Recommend = row.Field<int?>("Recommend");
			model.Passed = row.Field<int?>("Passed");
			model.ChannelId = row.Field<int?>("ChannelId");
			model.Area = row.Field<string>("Area");
			model.ArtTitle2 = row.Field<string>("ArtTitle2");
			model.ArtAdmin = row.Field<string>("ArtAdmin");
			model.ArtUrl = row.Field<string>("ArtUrl");
			model.ArtInfo = row.Field<string>("ArtInfo");
			model.UpdateDate = row.Field<DateTime?>("UpdateDate");
			return model;
		}

		#endregion  BasicMethod
	}
}
