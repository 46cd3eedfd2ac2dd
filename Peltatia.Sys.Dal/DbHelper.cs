/*
 * Runs SQL against PostgreSQL through Npgsql, opening a new connection for each call and disposing
 * it when the call ends. Every public method goes through Open and Command, so the connection
 * string and the @pN binding are kept in one place. GetPage builds on GetSingle and Query. First
 * and ToList turn the resulting rows into entities with a converter the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace Peltatia.Sys.Dal
{
	/// <summary>
	/// 数据访问帮助类:打开 Peltatia.Config.DBConfig.ApplicationString 所指的数据库(PostgreSQL)，
	/// 执行命令。命令中的 @p0、@p1... 依次取 values 中的值，null 作为数据库的 NULL。
	/// </summary>
	public sealed class DbHelper
	{
		/// <summary>
		/// 执行命令，返回影响的行数
		/// </summary>
		public static int ExecuteSql(string sql, params object[] values)
		{
			using (NpgsqlConnection connection = Open())
			using (NpgsqlCommand cmd = Command(connection, sql, values))
			{
				return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// 执行查询，返回第一行第一列
		/// </summary>
		public static object GetSingle(string sql, params object[] values)
		{
			using (NpgsqlConnection connection = Open())
			using (NpgsqlCommand cmd = Command(connection, sql, values))
			{
				return cmd.ExecuteScalar();
			}
		}

		/// <summary>
		/// 执行查询，返回数据集
		/// </summary>
		public static DataSet Query(string sql, params object[] values)
		{
			using (NpgsqlConnection connection = Open())
			using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(Command(connection, sql, values)))
			{
				DataSet ds = new DataSet();
				// Rows land in a table named ds, which callers reach as Tables[0].
				adapter.Fill(ds, "ds");
				return ds;
			}
		}

		/// <summary>
		/// 调用者给出的查询条件，不为空时加在 " where " 之后；其内容由调用者负责
		/// </summary>
		public static string Where(string strWhere)
		{
			// Null and "" both give an empty string, so the caller's query then covers every row.
			return string.IsNullOrEmpty(strWhere) ? "" : " where " + strWhere;
		}

		/// <summary>
		/// 分页查询:page 从1开始，每页 len 行，pages 得到总页数
		/// </summary>
		public static DataTable GetPage(string table, string orderBy, int page, int len, ref int pages)
		{
			int count = Convert.ToInt32(GetSingle("select count(1) from " + table));
			// Ceiling division: count 21 with len 10 gives (21+9)/10 = 3 pages, and count 0 gives
			// 0. len must be non-zero or this throws.
			pages = (count + len - 1) / len;
			// The offset skips earlier pages: page 3 with len 10 binds @p0=10 and @p1=20, giving
			// rows 21 to 30 in orderBy order.
			return Query("select * from " + table + " order by " + orderBy + " limit @p0 offset @p1", len, (page - 1) * len).Tables[0];
		}

		/// <summary>
		/// 第一行转换成的对象实体，无数据时为null
		/// </summary>
		public static T First<T>(DataTable table, Func<DataRow, T> convert) where T : class
		{
			// Rows after the first are ignored. An empty table returns null without calling
			// convert.
			return table.Rows.Count > 0 ? convert(table.Rows[0]) : null;
		}

		/// <summary>
		/// 各行依次转换成的对象实体列表
		/// </summary>
		public static List<T> ToList<T>(DataTable table, Func<DataRow, T> convert)
		{
			List<T> list = new List<T>();
			foreach (DataRow row in table.Rows)
			{
				list.Add(convert(row));
			}
			return list;
		}

		private static NpgsqlConnection Open()
		{
			NpgsqlConnection connection = new NpgsqlConnection(Peltatia.Config.DBConfig.ApplicationString);
			connection.Open();
			return connection;
		}

		private static NpgsqlCommand Command(NpgsqlConnection connection, string sql, object[] values)
		{
			NpgsqlCommand cmd = new NpgsqlCommand(sql, connection);
			for (int i = 0; i < values.Length; i++)
			{
				// Every element is bound whether or not the SQL uses its placeholder. The table
				// classes rely on this by passing one array to both insert, which skips @p0, and
				// update.
				cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
			}
			return cmd;
		}
	}
}
