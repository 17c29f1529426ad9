/*
 * Implements DBSchema for Jet databases reached through OLE DB. Table, column and index questions
 * are answered from the provider's schema rowsets, and column sizes from a schema-only query. Each
 * existence check fetches the full name list and compares names case-insensitively. Every method
 * wraps failures in a plain Exception whose message adds context. The rowset methods read
 * _jetDbConnection, while GetFieldSize reads the base _dbConnection. The OleDbConnection
 * constructor sets both; after the parameterless one, SetConnection and SetJetConnection must both
 * be called.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

namespace JalviNo.SharedLib
{
	public class JetDBSchema : DBSchema
	{
		private OleDbConnection _jetDbConnection;

		public JetDBSchema()
			: base()
		{
		}

		public JetDBSchema(OleDbConnection dbConnection)
			: base(dbConnection)
		{
			SetJetConnection(dbConnection);
		}

		#region Table methods

		public override string[] GetTableNames()
		{
			string[] ret = null;

			try
			{
				// The restriction array filters on TABLE_TYPE "TABLE", so views and system tables
				// are left out.
				using (var tableInfo = _jetDbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" }))
				{
					// When no rows match, ret stays null rather than an empty array; TableExists
					// tests for that null.
					if (tableInfo.Rows.Count > 0)
					{
						ret = new string[tableInfo.Rows.Count];

						for (int i = 0; i < tableInfo.Rows.Count; i++)
						{
							ret[i] = tableInfo.Rows[i]["TABLE_NAME"].ToString();
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Rewrapping keeps the original exception as InnerException and puts context
				// before its message.
				throw new Exception("Error retrieving table names from database.\r\n" + ex.Message, ex);
			}

			return ret;
		}

		public override bool TableExists(string CheckTableName)
		{
			try
			{
				string[] TableNames = GetTableNames();
				if (TableNames == null)
				{
					return false;
				}

				foreach (string TableName in TableNames)
				{
					// Upper-casing both sides makes "Orders" match "ORDERS".
					if (TableName.ToUpper() == CheckTableName.ToUpper())
					{
						return true;
					}
				}

				// Not found
				return false;
			}
			catch (Exception ex)
			{
				throw new Exception("Error checking for existence of table '" + CheckTableName + "'.\r\n" + ex.Message, ex);
			}
		}

		#endregion

		#region Index methods

		public override string[] GetIndexNames(string TableName)
		{
			string[] ret = null;

			try
			{
				// The fifth restriction is TABLE_NAME, so only that table's indexes come back. The
				// rowset has one row per indexed column, so a multi-column index name can appear
				// more than once.
				using (var tableInfo = _jetDbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Indexes, new object[] { null, null, null, null, TableName }))
				{
					if (tableInfo.Rows.Count > 0)
					{
						ret = new string[tableInfo.Rows.Count];

						for (int i = 0; i < tableInfo.Rows.Count; i++)
						{
							ret[i] = tableInfo.Rows[i]["INDEX_NAME"].ToString();
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw new Exception("Error retrieving indexes for '" + TableName + "' table.\r\n" + ex.Message, ex);
			}

			return ret;
		}

		public override bool IndexExists(string TableName, string CheckIndexName)
		{
			try
			{
				string[] IndexNames = GetIndexNames(TableName);
				if (IndexNames == null)
				{
					return false;
				}

				foreach (string IndexName in IndexNames)
				{
					if (IndexName.ToUpper() == CheckIndexName.ToUpper())
					{
						return true;
					}
				}

				// Not found
				return false;
			}
			catch (Exception ex)
			{
				throw new Exception("Error checking for existence of index '" + CheckIndexName + "'.\r\n" + ex.Message, ex);
			}
		}

		#endregion

		#region Field methods

		public override string[] GetFieldNames(string TableName)
		{
			string[] ret = null;

			try
			{
				// The third restriction is TABLE_NAME, so only that table's columns are listed; an
				// unknown table yields null.
				using (var tableInfo = _jetDbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, TableName, null }))
				{
					if (tableInfo.Rows.Count > 0)
					{
						ret = new string[tableInfo.Rows.Count];

						for (int i = 0; i < tableInfo.Rows.Count; i++)
						{
							ret[i] = tableInfo.Rows[i]["COLUMN_NAME"].ToString();
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw new Exception("Error retrieving field names for '" + TableName + "' table.\r\n" + ex.Message, ex);
			}

			return ret;
		}

		public override bool FieldExists(string TableName, string CheckFieldName)
		{
			try
			{
				string[] FieldNames = GetFieldNames(TableName);
				// Unlike TableExists and IndexExists, a null list here is raised as a
				// missing-table error, which the catch below rewraps.
				if (FieldNames == null)
				{
					throw new ApplicationException("Table not found.");
				}

				foreach (string FieldName in FieldNames)
				{
					if (FieldName.ToUpper() == CheckFieldName.ToUpper())
					{
						return true;
					}
				}

				// Not found
				return false;
			}
			catch (Exception ex)
			{
				throw new Exception("Error checking for existence of field '" + CheckFieldName + "' in table '" + TableName + "'.\r\n" + ex.Message, ex);
			}
		}

		public override int GetFieldSize(string TableName, string CheckFieldName)
		{
			int FieldSize = 0;
		    DbDataAdapter schemaAdapter = null;

			try
			{
                using (var schemaSet = new System.Data.DataSet())
                {
                    // Both names go through BracketName, so names with spaces or reserved words
                    // still form valid SQL.
                    schemaAdapter =
                    new OleDbDataAdapter("SELECT " + BracketName(CheckFieldName) + " FROM " + BracketName(TableName) + ";",
                                         (OleDbConnection)_dbConnection);
                    // FillSchema with SchemaType.Source reads the column metadata without loading
                    // any rows.
                    schemaAdapter.FillSchema(schemaSet, SchemaType.Source); 
                    if (schemaSet.Tables[0].Columns.Contains(CheckFieldName))
                    {
                        FieldSize = schemaSet.Tables[0].Columns[CheckFieldName].MaxLength;
                        // DataColumn reports a negative MaxLength for types without a length, such
                        // as numbers; these fall back to 50.
                        if (FieldSize < 0)
                        {
                            FieldSize = 50;
                        }
                    }
                    else
                        throw new ArgumentException("Unable to find the column: " + CheckFieldName + ".\r\n");
                }
				return FieldSize;
			}
			catch (Exception ex)
			{
                throw new Exception("Error retrieving field sizes for '" + TableName + "' table.\r\n" + ex.Message, ex);
			}
            finally
            {
                // The adapter is created inside the try, so it is disposed here whether or not
                // FillSchema succeeds.
                if (schemaAdapter != null) schemaAdapter.Dispose();
            }
		}

		/// <summary>
		/// Wraps a name in square brackets for Jet SQL. "Order Details" becomes "[Order Details]",
		/// an already bracketed "[Orders]" is stripped and rebracketed, null becomes "[]", and any
		/// remaining bracket inside the name is rejected.
		/// </summary>
		private static string BracketName(string name)
		{
			if (name == null)
			{
				return "[]";
			}
			// Requiring a length over 1 keeps a lone "[" from counting as both the opening and the
			// closing bracket.
			if (name.Length > 1 && name.StartsWith("[") && name.EndsWith("]"))
			{
				name = name.Substring(1, name.Length - 2);
			}
			if (name.IndexOf('[') >= 0 || name.IndexOf(']') >= 0)
			{
				throw new ArgumentException("Invalid object name: " + name);
			}
			return "[" + name + "]";
		}

		#endregion

		public void SetJetConnection(OleDbConnection dbConnection)
		{
			this._jetDbConnection = dbConnection;
		}
	}
}
