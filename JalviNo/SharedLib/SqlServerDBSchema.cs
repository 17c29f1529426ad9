using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace JalviNo.SharedLib
{
    /// <summary>
    /// This class is used to access information about
    /// a Microsoft SQL Server database.
    /// </summary>
    public class SqlServerDBSchema : DBSchema
    {
        private SqlConnection _sqlDbConnection;
        public SqlTransaction SqlTransaction;

        public SqlServerDBSchema() : base()
        {
        }

        public SqlServerDBSchema(SqlConnection dbConnection)
            : base(dbConnection)
        {
            SetLocalDBConnection(dbConnection);
        }

        /// <summary>
        /// Retrieve an array of strings containing the tables in the database
        /// </summary>
        /// <returns>Array of strings containing table names</returns>
        public override string[] GetTableNames()
        {
            // Stays null when the schema reports no tables, so callers must check for null rather
            // than an empty array.
            string[] TableNames = null;
            try
            {
                // Uses the private connection, which only the SqlConnection constructor or
                // SetLocalDBConnection sets; the parameterless constructor leaves it null and the
                // call throws.
                using (DataTable dbtable = _sqlDbConnection.GetSchema("Tables"))
                {
                    if (dbtable.Rows.Count > 0)
                    {
                        TableNames = new string[dbtable.Rows.Count];
                        for (int i = 0; i < dbtable.Rows.Count; i++)
                        {
                            TableNames[i] = dbtable.Rows[i]["TABLE_NAME"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure is rewrapped as a plain Exception carrying the inner message, so
                // callers cannot catch a provider-specific type here.
                throw new Exception("Error retrieving table names from database.\r\n" +
                    ex.Message, ex);
            }
            return TableNames;
        }

        /// <summary>
        /// Determine if the given table exists in the database.
        /// </summary>
        /// <param name="CheckTableName">name of table to look for</param>
        /// <returns>True if the table exists; False otherwise.</returns>
        /// /// <remarks>
        /// This implementation cannot distinghish between tables and queries
        /// in the Microsoft SQL Server database file.  To determine if a query
        /// exists use <see cref="GetTableNames"/> and check the returned array.
        /// </remarks>
        public override bool TableExists(string CheckTableName)
        {
            try
            {
                // Only the presence of a row matters; the reader is not read, so matching views
                // count as well as base tables.
                bool returnValue = false;
                using (SqlCommand cmd = new SqlCommand("SELECT * FROM " +
                  "INFORMATION_SCHEMA.TABLES where " +
                  "TABLE_NAME = @TableName", _sqlDbConnection))
                {
                    // A null name is sent as DBNull, and comparing with NULL matches no row, so
                    // the result is false rather than an error.
                    cmd.Parameters.AddWithValue("@TableName", (object)CheckTableName ?? DBNull.Value);
                    // Once a transaction is open on the connection, a command without it is
                    // rejected, so the public field must be set by callers that work inside one.
                    if (SqlTransaction != null)
                        cmd.Transaction = SqlTransaction;
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.HasRows)
                        {
                            returnValue = true;
                        }
                        else
                        {
                            returnValue = false;
                        }
                    }
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                throw new Exception("Error checking for existence of table '" +
                    CheckTableName + "'.\r\n" + ex.Message, ex);
            }
        }

        /// <summary>
        /// Get the names of the Indexes defined for a table
        /// </summary>
        /// <param name="TableName">name of the table</param>
        /// <returns>An array of strings containing the names
        /// of the indexes in the table</returns>
        public override string[] GetIndexNames(string TableName)
        {
            string[] IndexNames = null;
            try
            {
                // The restriction array is catalog, schema, table; a null TableName leaves the
                // table unrestricted and lists indexes of every table.
                using (DataTable dbtable = _sqlDbConnection.GetSchema("Indexes", new[] { null, null, TableName }))
                {
                    // No matching rows leaves the result null, the same as for GetTableNames.
                    if (dbtable.Rows.Count > 0)
                    {
                        IndexNames = new string[dbtable.Rows.Count];
                        for (int i = 0; i < dbtable.Rows.Count; i++)
                        {
                            IndexNames[i] = dbtable.Rows[i]["INDEX_NAME"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error retrieving indexes for '" + TableName +
                    "' table.\r\n" + ex.Message, ex);
            }
            return IndexNames;
        }

        /// <summary>
        /// Check if a specific index exists for a given table
        /// </summary>
        /// <param name="TableName">name of the table</param>
        /// <param name="CheckIndexName">Name of the index</param>
        /// <returns>True if the index exists; False otherwise.</returns>
        public override bool IndexExists(string TableName, string CheckIndexName)
        {
            try
            {
                bool returnValue = false;
                // Looks in TABLE_CONSTRAINTS, so only indexes that back a constraint are found; a
                // plain index with this name gives false.
                using (SqlCommand cmd = new SqlCommand("SELECT * FROM " +
                    "INFORMATION_SCHEMA.[TABLE_CONSTRAINTS] where " +
                    "[TABLE_NAME] = @TableName AND CONSTRAINT_NAME = @IndexName", _sqlDbConnection))
                {
                    cmd.Parameters.AddWithValue("@TableName", (object)TableName ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@IndexName", (object)CheckIndexName ?? DBNull.Value);
                    if (SqlTransaction != null)
                        cmd.Transaction = SqlTransaction;
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.HasRows)
                        {
                            returnValue = true;
                        }
                        else
                        {
                            returnValue = false;
                        }
                    }
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                throw new Exception("Error checking for existence of index '" +
                    CheckIndexName + "'.\r\n" + ex.Message, ex);
            }
        }

        /// <summary>
        /// Get an array of strings containing the field names in the database for a given table name
        /// </summary>
        /// <param name="TableName">Name of table containing fields</param>
        /// <returns>Array containing field names</returns>
        public override string[] GetFieldNames(string TableName)
        {
            string[] FieldNames = null;
            try
            {
                // Rows come back in the order the schema collection yields them, and a null
                // TableName lists the columns of every table.
                using (DataTable dbtable = _sqlDbConnection.GetSchema("Columns", new[] { null, null, TableName }))
                {
                    if (dbtable.Rows.Count > 0)
                    {
                        FieldNames = new string[dbtable.Rows.Count];
                        for (int i = 0; i < dbtable.Rows.Count; i++)
                        {
                            FieldNames[i] = dbtable.Rows[i]["COLUMN_NAME"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error retrieving field names for '" + TableName +
                    "' table.\r\n" + ex.Message, ex);
            }
            return FieldNames;
        }

        /// <summary>
        /// Determine if the given field name exists inside the specified table
        /// </summary>
        /// <param name="TableName">Name of the table</param>
        /// <param name="CheckFieldName">Name of the field to look for in table.</param>
        /// <returns>True if the field exists; False otherwise.</returns>
        public override bool FieldExists(string TableName, string CheckFieldName)
        {
            try
            {
                bool returnValue = false;
                using (SqlCommand cmd = new SqlCommand("SELECT * FROM " +
                   "INFORMATION_SCHEMA.COLUMNS where " +
                   "TABLE_NAME = @TableName AND COLUMN_NAME = @FieldName", _sqlDbConnection))
                {
                    cmd.Parameters.AddWithValue("@TableName", (object)TableName ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@FieldName", (object)CheckFieldName ?? DBNull.Value);
                    if (SqlTransaction != null)
                        cmd.Transaction = SqlTransaction;
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.HasRows)
                        {
                            returnValue = true;
                        }
                        else
                        {
                            returnValue = false;
                        }
                    }
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                throw new Exception("Error checking for existence of field '" +
                    CheckFieldName + "' in table '" + TableName + "'.\r\n" + ex.Message, ex);
            }
        }

        /// <summary>
        /// Retrieve the size of a given field
        /// </summary>
        /// <param name="TableName">Name of the table where the field is located</param>
        /// <param name="CheckFieldName">name of the field in the table to get the size of</param>
        /// <returns>Size of the field (50 if the field has no maximum length);
        /// see MaxLength property of System.Data.DataColumn</returns>
        public override int GetFieldSize(string TableName, string CheckFieldName)
        {
            // A MaxLength of -1 is mapped to 50 below, so callers never see a negative size.
            int FieldSize = 0;
            System.Data.Common.DbDataAdapter adapter = null;
            try
            {
                using (DataSet dataSet = new DataSet())
                {
                    // The field and table names are bracketed and escaped.
                    adapter = new SqlDataAdapter("SELECT [" + EscapeName(CheckFieldName) +
                        "] FROM [" + EscapeName(TableName) + "];", (SqlConnection)_dbConnection);
                    if (SqlTransaction != null)
                        adapter.SelectCommand.Transaction = SqlTransaction;
                    // FillSchema with SchemaType.Source reads only column metadata; no data rows
                    // are loaded.
                    adapter.FillSchema(dataSet, SchemaType.Source);
                    // Checked to turn a missing column into an ArgumentException, which the catch
                    // below wraps with the table name.
                    if (dataSet.Tables[0].Columns.Contains(CheckFieldName))
                    {
                        FieldSize = dataSet.Tables[0].Columns[CheckFieldName].MaxLength;
                        //return all MEMO field's size
                        if (FieldSize < 0)  //FieldSize=-1 for MEMO field's
                        {
                            FieldSize = 50;
                        }
                    }
                    else
                    {
                        throw new ArgumentException("Unable to find the column: " +
                            CheckFieldName + ".\r\n");
                    }
                }
                return FieldSize;
            }
            catch (Exception ex)
            {
                throw new Exception("Error retrieving field sizes for '" + TableName +
                    "' table.\r\n" + ex.Message, ex);
            }
            finally
            {
                if (adapter != null)
                {
                    adapter.Dispose();
                }
            }
        }

        public void SetLocalDBConnection(SqlConnection dbConnection)
        {
            _sqlDbConnection = dbConnection;
        }

        private static string EscapeName(string name)
        {
            // Doubling a closing bracket keeps the name inside [...]; for example "a]b" becomes
            // "a]]b". A null name stays null.
            return name == null ? null : name.Replace("]", "]]");
        }

    }
}
