// Stand-in for the Jet database engine (Microsoft.Jet.OLEDB.4.0), which does not exist off Windows.
// The OLE DB schema rowsets Tables, Columns and Indexes (GetOleDbSchemaTable / GetSchema) read from
// SQLite's catalog, with Jet's restriction order and the columns the program reads.
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	internal static class JetSchema
	{
		internal sealed class Column
		{
			internal string Name;
			internal string Type;
			internal bool NotNull;
			internal object Default;
			internal int PrimaryKey;
		}

		/// <summary>True when the restriction at index is missing or names value (Jet names ignore case).</summary>
		static bool Match(object[] restrictions, int index, string value)
		{
			if (restrictions == null || restrictions.Length <= index) return true;
			object r = restrictions[index];
			return r == null || r is DBNull || string.Equals(r.ToString(), value, StringComparison.OrdinalIgnoreCase);
		}

		static List<string[]> TableList(SqliteConnection cn)
		{
			List<string[]> tables = new List<string[]>();
			using (SqliteCommand cmd = new SqliteCommand("SELECT name, type FROM sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite\\_%' ESCAPE '\\' ORDER BY name", cn))
			using (SqliteDataReader r = cmd.ExecuteReader())
				while (r.Read()) tables.Add(new[] { r.GetString(0), r.GetString(1) == "view" ? "VIEW" : "TABLE" });
			return tables;
		}

		internal static List<Column> TableColumns(SqliteConnection cn, string table)
		{
			List<Column> columns = new List<Column>();
			using (SqliteCommand cmd = new SqliteCommand("SELECT name, type, \"notnull\", dflt_value, pk FROM pragma_table_info(@table)", cn))
			{
				cmd.Parameters.Add(new SqliteParameter("@table", table));
				using (SqliteDataReader r = cmd.ExecuteReader())
					while (r.Read())
						columns.Add(new Column
						{
							Name = r.GetString(0),
							Type = r.IsDBNull(1) ? "" : r.GetString(1),
							NotNull = Convert.ToInt64(r.GetValue(2)) != 0,
							Default = r.IsDBNull(3) ? (object)DBNull.Value : r.GetValue(3).ToString(),
							PrimaryKey = Convert.ToInt32(r.GetValue(4))
						});
			}
			return columns;
		}

		internal static DataTable Tables(SqliteConnection cn, object[] restrictions)
		{
			// Only four columns of the OLE DB TABLES rowset are built here, unlike the Jet
			// provider, which also returns TABLE_GUID, DESCRIPTION, TABLE_PROPID, DATE_CREATED and
			// DATE_MODIFIED.
			DataTable dt = new DataTable("Tables");
			dt.Columns.Add("TABLE_CATALOG", typeof(string));
			dt.Columns.Add("TABLE_SCHEMA", typeof(string));
			dt.Columns.Add("TABLE_NAME", typeof(string));
			dt.Columns.Add("TABLE_TYPE", typeof(string));
			foreach (string[] table in TableList(cn))
				if (Match(restrictions, 2, table[0]) && Match(restrictions, 3, table[1]))
					dt.Rows.Add(null, null, table[0], table[1]);
			return dt;
		}

		internal static DataTable Columns(SqliteConnection cn, object[] restrictions)
		{
			DataTable dt = new DataTable("Columns");
			dt.Columns.Add("TABLE_CATALOG", typeof(string));
			dt.Columns.Add("TABLE_SCHEMA", typeof(string));
			dt.Columns.Add("TABLE_NAME", typeof(string));
			dt.Columns.Add("COLUMN_NAME", typeof(string));
			dt.Columns.Add("ORDINAL_POSITION", typeof(long));
			dt.Columns.Add("COLUMN_HASDEFAULT", typeof(bool));
			dt.Columns.Add("COLUMN_DEFAULT", typeof(string));
			dt.Columns.Add("IS_NULLABLE", typeof(bool));
			dt.Columns.Add("DATA_TYPE", typeof(int));
			dt.Columns.Add("CHARACTER_MAXIMUM_LENGTH", typeof(long));
			foreach (string[] table in TableList(cn))
			{
				if (!Match(restrictions, 2, table[0])) continue;
				long ordinal = 0;
				foreach (Column c in TableColumns(cn, table[0]))
				{
					ordinal++;
					if (!Match(restrictions, 3, c.Name)) continue;
					dt.Rows.Add(null, null, table[0], c.Name, ordinal, !(c.Default is DBNull), c.Default, !c.NotNull,
						JetTypes.OleDbTypeCode(c.Type), JetTypes.IsText(c.Type) ? (object)(long)JetTypes.TextLength(c.Type) : DBNull.Value);
				}
			}
			return dt;
		}

		/// <summary>
		/// One row per index column. NULLS is 0 when the index allows Null keys, 1 when it refuses
		/// them (a primary key, DISALLOW NULL), 2 when it leaves them out (IGNORE NULL).
		/// </summary>
		internal static DataTable Indexes(SqliteConnection cn, object[] restrictions)
		{
			DataTable dt = new DataTable("Indexes");
			dt.Columns.Add("TABLE_CATALOG", typeof(string));
			dt.Columns.Add("TABLE_SCHEMA", typeof(string));
			dt.Columns.Add("TABLE_NAME", typeof(string));
			dt.Columns.Add("INDEX_NAME", typeof(string));
			dt.Columns.Add("PRIMARY_KEY", typeof(bool));
			dt.Columns.Add("UNIQUE", typeof(bool));
			dt.Columns.Add("TYPE", typeof(int));
			dt.Columns.Add("NULLS", typeof(int));
			dt.Columns.Add("ORDINAL_POSITION", typeof(long));
			dt.Columns.Add("COLUMN_NAME", typeof(string));
			foreach (string[] table in TableList(cn))
			{
				if (table[1] != "TABLE" || !Match(restrictions, 4, table[0])) continue;
				bool hasPkIndex = false;
				List<object[]> indexes = new List<object[]>();
				using (SqliteCommand cmd = new SqliteCommand("SELECT l.name, l.\"unique\", l.origin, m.sql FROM pragma_index_list(@table) l LEFT JOIN sqlite_master m ON m.type = 'index' AND m.name = l.name", cn))
				{
					cmd.Parameters.Add(new SqliteParameter("@table", table[0]));
					using (SqliteDataReader r = cmd.ExecuteReader())
						while (r.Read()) indexes.Add(new object[] { r.GetString(0), Convert.ToInt64(r.GetValue(1)) != 0, r.GetString(2), r.IsDBNull(3) ? "" : r.GetString(3) });
				}
				foreach (object[] index in indexes)
				{
					string stored = (string)index[0], origin = (string)index[2], sql = (string)index[3];
					bool primary = origin == "pk" || sql.Contains(JetSql.PrimaryMark);
					hasPkIndex |= origin == "pk";
					string name = stored;
					if (origin == "pk") name = JetSql.ConstraintName(cn, table[0], "PRIMARY") ?? "PrimaryKey";
					else name = JetSql.IndexJetName(stored);
					int nulls = primary || sql.Contains(JetSql.DisallowNullMark) ? 1 : sql.Contains(JetSql.IgnoreNullMark) ? 2 : 0;
					if (!Match(restrictions, 2, name)) continue;
					using (SqliteCommand cmd = new SqliteCommand("SELECT seqno, name FROM pragma_index_info(@index) ORDER BY seqno", cn))
					{
						cmd.Parameters.Add(new SqliteParameter("@index", stored));
						using (SqliteDataReader r = cmd.ExecuteReader())
							while (r.Read())
								dt.Rows.Add(null, null, table[0], name, primary, (bool)index[1], 1, nulls, Convert.ToInt64(r.GetValue(0)) + 1, r.GetString(1));
					}
				}
				// An INTEGER PRIMARY KEY column is SQLite's row id and has no index of its own.
				if (!hasPkIndex)
				{
					string name = JetSql.ConstraintName(cn, table[0], "PRIMARY") ?? "PrimaryKey";
					if (Match(restrictions, 2, name))
						foreach (Column c in TableColumns(cn, table[0]))
							if (c.PrimaryKey > 0) dt.Rows.Add(null, null, table[0], name, true, true, 1, 1, (long)c.PrimaryKey, c.Name);
				}
			}
			return dt;
		}

		internal static bool HasPrimaryKey(SqliteConnection cn, string table)
		{
			foreach (DataRow row in Indexes(cn, new object[] { null, null, null, null, table }).Rows)
				if ((bool)row["PRIMARY_KEY"]) return true;
			return false;
		}
	}
}
