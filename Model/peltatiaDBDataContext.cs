/*
 * Exposes a LINQ to SQL data context over the sq_club database, with one table property for each
 * mapped entity type. Every constructor passes its connection to DataContext and then calls the
 * OnCreated hook, so setup added there runs for each new context.
 */
namespace Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="sq_club")]
	public partial class peltatiaDBDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// A single attribute-based mapping, shared by every context built through the two
		/// constructors that take no mapping source.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region 可扩展性方法定义
		/// <summary>
		/// If no other part of the class implements this partial method, calls to it do nothing.
		/// </summary>
		partial void OnCreated();
		#endregion
		
		public peltatiaDBDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public peltatiaDBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// These overloads use the caller's mapping source instead of the shared attribute one.
		/// </summary>
		public peltatiaDBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public peltatiaDBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// GetTable returns a queryable table. Queries on it run against the database when
		/// enumerated.
		/// </summary>
		public System.Data.Linq.Table<T_Article> T_Article
		{
			get
			{
				return this.GetTable<T_Article>();
			}
		}
		
		public System.Data.Linq.Table<T_User> T_User
		{
			get
			{
				return this.GetTable<T_User>();
			}
		}
		
		public System.Data.Linq.Table<T_ArticleCategory> T_ArticleCategory
		{
			get
			{
				return this.GetTable<T_ArticleCategory>();
			}
		}
		
		public System.Data.Linq.Table<T_Channel> T_Channel
		{
			get
			{
				return this.GetTable<T_Channel>();
			}
		}
		
		public System.Data.Linq.Table<T_Menu> T_Menu
		{
			get
			{
				return this.GetTable<T_Menu>();
			}
		}
		
		public System.Data.Linq.Table<T_Provinces> T_Provinces
		{
			get
			{
				return this.GetTable<T_Provinces>();
			}
		}
		
		public System.Data.Linq.Table<T_FriendLink> T_FriendLink
		{
			get
			{
				return this.GetTable<T_FriendLink>();
			}
		}
	}
}
#pragma warning restore 1591
