/*
 * Defines an abstract contract for looking up a database's table, column and index names, plus two
 * plain descriptor classes for a column and an index. A subclass supplies the actual queries, and
 * the connection they run against is stored by SetConnection, called either directly or through
 * the connection-taking constructor.
 */
using System;
using System.Data;

namespace JalviNo.SharedLib
{
	using String = System.String;
	public abstract class DBSchema
	{
		public class Field
		{
			public string Name;
			public DbType Type;
			public int Size;
			public string Properties;
			public object DefaultValue;

			/// <summary>
			/// Defaults mark an unset column: name "Unknown", type Object, size zero, no properties
			/// and no default value.
			/// </summary>
			public Field()
			{
				Name = "Unknown";
				Type = DbType.Object;
				Size = 0;
				Properties = String.Empty;
				DefaultValue = null;
			}
		}

		public class Index
		{
			public string[] FieldNames;
			public string IndexName;
			public bool IsPrimary;
			public bool IsUnique;
			public string Properties;

			/// <summary>
			/// Starts with a single placeholder field name, so FieldNames is a one-element array
			/// until a caller replaces it.
			/// </summary>
			public Index()
			{
				FieldNames = new string[1];
				FieldNames[0] = "Unknown";
				IsPrimary = false;
				IsUnique = false;
				Properties = String.Empty;
			}
		}

		protected IDbConnection _dbConnection;

		public abstract string[] GetTableNames();
		public abstract bool TableExists(string CheckTableName);

		public abstract string[] GetFieldNames(string TableName);
		public abstract bool FieldExists(string TableName, string CheckFieldName);
		public abstract int GetFieldSize(string TableName, string CheckFieldName);

		public abstract string[] GetIndexNames(string TableName);
		public abstract bool IndexExists(string TableName, string CheckIndexName);

		public DBSchema()
		{
		}

		public DBSchema(IDbConnection dbConnection)
			: this()
		{
			SetConnection(dbConnection);
		}

		public void SetConnection(IDbConnection dbConnection)
		{
			_dbConnection = dbConnection;
		}
	}
}
