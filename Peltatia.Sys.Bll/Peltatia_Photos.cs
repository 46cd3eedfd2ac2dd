using System.Collections.Generic;
using Peltatia.Sys.Model;
namespace Peltatia.Sys.Bll
{
	/// <summary>
	/// Peltatia_Photos
	/// </summary>
	public class Peltatia_Photos
	{
		/// <summary>
		/// All calls forward to this data-access object with no checks in between.
		/// </summary>
		private readonly Peltatia.Sys.Dal.Peltatia_Photos dal=new Peltatia.Sys.Dal.Peltatia_Photos();
		public Peltatia_Photos()
		{}
		#region BasicMethod


		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			return dal.Exists(id);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Peltatia.Sys.Model.Peltatia_Photos model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Peltatia.Sys.Model.Peltatia_Photos model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			
			dal.Delete(id);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Peltatia.Sys.Model.Peltatia_Photos GetModel(int id)
		{
			
			return dal.GetModel(id);
		}

		/// <summary>
		/// 分页获取列表
		/// </summary>
		/// <param name="page">页码</param>
		/// <param name="len">每页数量</param>
		/// <param name="pages">总页数</param>
		public List<Peltatia.Sys.Model.Peltatia_Photos> GetList(int page, int len, ref int pages)
		{
			// pages is ref so the data-access layer can write the total page count back; page and
			// len reach it unchecked.
			return dal.GetList(page,len,ref pages);
		}
		/// <summary>
		/// 获得列表
		/// </summary>
        public List<Peltatia.Sys.Model.Peltatia_Photos> GetList()
		{
            // Returns the full list with no paging, unlike the overload above.
            return dal.GetList();
		}

		#endregion  BasicMethod
	}
}
