using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace ObleRen.Tests
{
	/// <summary>
	/// Makes the database files the program reads (master/batch PSInputs.mdb, PSData.mdb, IMData.mdb)
	/// from the Jet stand-in's schema scripts, and puts rows in them. Values follow the stand-in's
	/// storage: dates as 'yyyy-MM-dd HH:mm:ss' text, Yes/No as 1/0.
	/// </summary>
	public static class TestDatabases
	{
		/// <summary>
		/// Makes an empty database at path (replacing any file there) from
		/// stubs/Jet/schema/{schemaName}.sql: MasterPSInputs, BatchPSInputs, PSData or IMData.
		/// </summary>
		public static string Create(string path, string schemaName)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(dir, "stubs", "Jet", "schema"))) dir = Path.GetDirectoryName(dir);
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			File.Delete(path);
			Execute(path, File.ReadAllText(Path.Combine(dir, "stubs", "Jet", "schema", schemaName + ".sql")));
			return path;
		}

		/// <summary>
		/// An open connection of the kind the program's Jet code takes (the type of
		/// JetDBSchemaUpdater.jetDbConnection), on the database at path.
		/// </summary>
		public static IDbConnection Open(string path)
		{
			Type type = typeof(JalviNo.SharedLib.JetDBSchemaUpdater).GetProperty("jetDbConnection").PropertyType;
			IDbConnection cn = (IDbConnection)Activator.CreateInstance(type, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path);
			cn.Open();
			return cn;
		}

		/// <summary>Runs SQLite SQL on the file; values bind to @p0, @p1, ...</summary>
		public static void Execute(string path, string sql, params object[] values)
		{
			using (SqliteConnection cn = new SqliteConnection("Data Source=" + path + ";Journal Mode=Default"))
			using (SqliteCommand cmd = new SqliteCommand(sql, cn))
			{
				cn.Open();
				for (int i = 0; i < values.Length; i++)
				{
					object value = values[i] ?? DBNull.Value;
					if (value is DateTime) value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
					if (value is bool) value = (bool)value ? 1 : 0;
					cmd.Parameters.Add(new SqliteParameter("@p" + i, value));
				}
				cmd.ExecuteNonQuery();
			}
		}
	}
}
