using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;

namespace JalviNo.SharedLib
{
    using String = System.String;
    /// <summary>
    /// This class is used to modify a Microsoft SQL Server database schema.
    /// </summary>
    public class SqlServerDBSchemaUpdater : DBSchemaUpdater
    {
        private SqlConnection _sqlDbConnection;

        public SqlServerDBSchemaUpdater() : base()
        {
        }

        public SqlServerDBSchemaUpdater(SqlConnection dbConnection)
            : base(dbConnection)
        {
            // Despite its name, SetJetConnection stores the SqlConnection used by every command in
            // this class.
            SetJetConnection(dbConnection);
        }

        /// <summary>
        /// Create a new table with the given fields
        /// </summary>
        /// <param name="tableName">Name of the table to be added.</param>
        /// <param name="fields">DBSchema.Field array of fields to add.</param>
        /// <param name="indexes">DBSchema.Index array of indexes to add.</param>
        /// <param name="dbTransaction">SqlTransaction within which the operation will be performed</param>
        public override void AddTable(string tableName, ref DBSchema.Field[] fields,
            ref DBSchema.Index[] indexes, object dbTransaction)
        {
            string Command;
            SqlCommand cmd = null;
            try
            {
                // An existing table is left untouched, including its fields and indexes, and no
                // error is raised.
                if (!new SqlServerDBSchema(_sqlDbConnection).TableExists(tableName))
                {
                    // The table name is escaped before the field list is checked, so an empty
                    // field list throws before any SQL runs.
                    Command = "CREATE TABLE [" + EscapeName(tableName) + "] (";
                    if (fields == null || fields.Length == 0)
                    {
                        throw new ApplicationException
                            ("'Fields' parameter cannot be null or empty.");
                    }
                    foreach (DBSchema.Field field in fields)
                    {
                        // The type name comes from GetFieldTypeAsString; an unmapped DbType throws
                        // there and no table is made.
                        Command += "[" + EscapeName(field.Name) + "] " + GetFieldTypeAsString(field.Type,
                        field.Size);
                        // The size is appended for every type, not just strings; for example, a
                        // size of 4 on an Int32 gives "INTEGER(4)".
                        if (field.Size > 0)
                        {
                            Command += "(" + field.Size.ToString() + ")";
                        }
                        // Properties are added as raw SQL after the type. A null Properties value
                        // is not equal to String.Empty, so it adds " " followed by nothing.
                        if (field.Properties != String.Empty)
                            Command += " " + field.Properties;
                        if (field.DefaultValue != null)
                        {
                            // String defaults are quoted with single quotes doubled; other
                            // defaults are added as raw text in the invariant culture.
                            if (field.Type == DbType.String)
                                Command += " DEFAULT '" + field.DefaultValue.ToString().Replace("'", "''") + "'";
                            else
                                Command += " DEFAULT " + Convert.ToString(field.DefaultValue, CultureInfo.InvariantCulture);
                        }
                        Command += ", ";
                    }
                    // Drops the final ", " left by the loop, which is safe because at least one
                    // field is present.
                    Command = Command.Remove(Command.Length - 2, 2);//remove ", "
                    Command += ")";
                    cmd = new SqlCommand(Command, _sqlDbConnection);
                    if (dbTransaction != null)
                        cmd.Transaction = (SqlTransaction)dbTransaction;
                    cmd.ExecuteNonQuery();

                    // Indexes are added only after the CREATE TABLE has run, within the same
                    // transaction if one is given.
                    if (indexes != null)
                    {
                        foreach (DBSchema.Index IndexDetails in indexes)
                        {
                            AddIndex(tableName, IndexDetails, dbTransaction);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error adding table '" + tableName + "' to database." +
                    Environment.NewLine + ex.Message, ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
            }
        }

        /// <summary>
        /// Copy a table and create a new table with the given fields and indexes
        /// </summary>
        /// <param name="fromTableName">Name of the table to be copied.</param>
        /// <param name="newTableName">Name of the table to be created.</param>
        /// <param name="dbTransaction">SqlTransaction within which the operation will be performed</param>
        public void CopyTable(string fromTableName, string newTableName, object dbTransaction)
        {
            // A second updater on the same connection; it behaves the same as calling AddIndex on
            // this instance.
            SqlServerDBSchemaUpdater sqlServerDBUpdater = new SqlServerDBSchemaUpdater(_sqlDbConnection);
            try
            {
                // The existence check runs without the transaction; the drop only happens if the
                // check sees the table.
                if (new SqlServerDBSchema(_sqlDbConnection).TableExists(newTableName))
                {
                    this.DropTable(newTableName, dbTransaction);
                }

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = _sqlDbConnection;
                    // Both names are added without brackets or escaping, so they must already be
                    // valid SQL identifiers. SELECT INTO copies columns and data but not indexes,
                    // which are added below.
                    cmd.CommandText = "SELECT * INTO " + newTableName + " FROM " + fromTableName;
                    if (dbTransaction != null)
                        cmd.Transaction = (SqlTransaction)dbTransaction;
                    cmd.ExecuteNonQuery();
                }

                // Index metadata is read without the transaction, from the source table that was
                // already committed.
                List<DBSchema.Index> indexes = GetIndexes(_sqlDbConnection, fromTableName);
                foreach (DBSchema.Index indexDetails in indexes)
                {
                    sqlServerDBUpdater.AddIndex(newTableName, indexDetails, dbTransaction);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error coping table '" + fromTableName + "' to '" + newTableName + "'." +
                    Environment.NewLine + ex.Message, ex);
            }
        }

        public static List<DBSchema.Index> GetIndexes(SqlConnection dbConnection, string tableName)
        {
            try
            {
                List<DBSchema.Index> indexes = new List<DBSchema.Index>();
                // The restriction in the fifth slot filters on the table name for the INDEXES
                // collection.
                DataTable indexTable = dbConnection.GetSchema("INDEXES", new[] { null, null, null, null, tableName });

                // The schema gives one row per index column, so the names are made distinct to
                // build each index once.
                var uniqueIndexes = ((from row in indexTable.AsEnumerable()
                                      select row["INDEX_NAME"]).Distinct());
                foreach (string index in uniqueIndexes)
                {
                    // The index name is put into a DataTable filter without escaping, so a name
                    // containing a quote breaks the filter.
                    var rows = indexTable.Select(
                        string.Format("INDEX_NAME='{0}'", index), "ORDINAL_POSITION ASC");

                    var indexInfo = new DBSchema.Index();
                    indexInfo.IndexName = index;

                    // The primary, unique and nulls flags are taken from the first column row;
                    // they are the same for all columns of one index.
                    indexInfo.IsPrimary = rows[0]["PRIMARY_KEY"].ToString() == "True"; ;
                    indexInfo.IsUnique = rows[0]["UNIQUE"].ToString() == "True";
                    // A NULLS value of 1 leaves Properties empty; any other value sets "DISALLOW
                    // NULL", which AddIndex adds after WITH.
                    if ((int)rows[0]["NULLS"] == 1)
                        indexInfo.Properties = string.Empty;
                    else
                        indexInfo.Properties = "DISALLOW NULL";

                    List<string> fieldNames = new List<System.String>();
                    // Orders the columns by their position so composite index keys keep their
                    // original column order.
                    foreach (var item in from row in rows.AsEnumerable() orderby row["ORDINAL_POSITION"] select row["COLUMN_NAME"])
                    {
                        fieldNames.Add((string)item);
                    }
                    indexInfo.FieldNames = fieldNames.ToArray();
                    indexes.Add(indexInfo);
                }
                return indexes;
            }
            catch (Exception ex)
            {
                // Adds context to the exception and rethrows it unchanged, so the stack trace is
                // kept. A second call with the same key on one exception would throw.
                ex.Data.Add("GetIndexes", string.Format("Error retrieving indexes from table: '{0}'", tableName));
                throw;
            }
        }

        /// <summary>
        /// Delete the named table and its associated data
        /// </summary>
        /// <param name="tableName">Name of the table to be deleted</param>
        /// <param name="dbTransaction">SqlTransaction within which the operation will be performed</param>
        /// <remarks>This method is not case sensitive.</remarks>
        public override void DropTable(string tableName, object dbTransaction)
        {
            try
            {
                // A missing table is a no-op; the existence check does not use the transaction.
                if (new SqlServerDBSchema(_sqlDbConnection).TableExists(tableName))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.CommandText = "DROP TABLE [" + EscapeName(tableName) + "];";
                        cmd.Connection = _sqlDbConnection;
                        if (dbTransaction != null)
                            cmd.Transaction = (SqlTransaction)dbTransaction;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error deleting table '" + tableName + "'.\r\n" + ex.Message, ex);
            }
        }

        /// <summary>
        /// Add a field (as defined in the DBSchema.Field class) to a database table
        /// </summary>
        /// <param name="tableName">name of the table to add the field to</param>
        /// <param name="field">DBSchema.Field variable containing relevant info about the table.</param>
        /// <param name="dbTransaction">SqlTransaction within which the operation will be performed</param>
        /// <exception cref="ArgumentException">Thrown if the table does not exist in the database</exception>
        /// <remarks>This method is not case sensitive.</remarks>
        public override void AddField(string tableName, DBSchema.Field field, object dbTransaction)
        {
            string Command, FieldType;
            SqlCommand cmd = null;
            try
            {
                // An existing field is left unchanged even if its type or size differs from the
                // one requested.
                if (!new SqlServerDBSchema(_sqlDbConnection).FieldExists(tableName, field.Name))
                {
                    // The type is added straight after the closing bracket with no space; for
                    // example "[x]INTEGER".
                    Command = "ALTER TABLE [" + EscapeName(tableName) + "] ADD COLUMN [" + EscapeName(field.Name) + "]";
                    FieldType = GetFieldTypeAsString(field.Type, field.Size);
                    Command += FieldType;
                    // Unlike AddTable and ChangeField, the size is added only for strings.
                    if (field.Size > 0 && field.Type == DbType.String)
                    {
                        Command += "(" + field.Size.ToString() + ")";
                    }
                    if (field.DefaultValue != null)
                    {
                        if (field.Type == DbType.String)
                            Command += " DEFAULT '" + field.DefaultValue.ToString().Replace("'", "''") + "'";
                        else
                            Command += " DEFAULT " + Convert.ToString(field.DefaultValue, CultureInfo.InvariantCulture);
                    }
                    cmd = new SqlCommand(Command, _sqlDbConnection);
                    if (dbTransaction != null)
                        cmd.Transaction = (SqlTransaction)dbTransaction;
                    cmd.ExecuteNonQuery();

                }
            }
            catch (Exception ex)
            {
                // The message is built with null checks because a null table or field may be the
                // cause of the failure.
                string ErrMsg = "Error adding field to database table." +
                   Environment.NewLine;
                if (tableName != null)
                    ErrMsg += "Table: " + tableName + Environment.NewLine;
                if (field != null)
                {
                    if (field.Name != null)
                        ErrMsg += "Field name: " + field.Name +
                           Environment.NewLine;
                    if (field.DefaultValue != null)
                        ErrMsg += "Default Value: " + field.DefaultValue.ToString() +
                           Environment.NewLine;
                }
                throw new Exception(ErrMsg + ex.Message, ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
            }
        }

        /// <summary>
        /// Calls AddField with the given arguments creating a DBSchema.Field class from the parameters given.
        /// </summary>
        /// <param name="tableName">Table name where field is to be added</param>
        /// <param name="fieldName">name of field to add</param>
        /// <param name="dbType">DataType of the field to add</param>
        /// <param name="size">Size of the field to add (1-255 for a char or string type)</param>
        /// <param name="properties">additional properties to pass to ALTER TABLE</param>
        /// <param name="defaultValue">Value to use as default or null</param>
        /// <param name="dbTransaction">SqlTransaction within which the operation will be performed</param>
        public override void AddField(string tableName, string fieldName, DbType dbType, int size, string properties, object defaultValue, object dbTransaction)
        {
            DBSchema.Field fld = new DBSchema.Field();
            fld.Name = fieldName;
            fld.Type = dbType;
            fld.Size = size;
            fld.Properties = properties;
            fld.DefaultValue = defaultValue;
            AddField(tableName, fld, dbTransaction);
        }

        /// <summary>
        /// Create a new index on the given table with the given properties
        /// </summary>
        /// <param name="tableName">Table name of the table to set the index on</param>
        /// <param name="index">DBSchema.Index class containing index information</param>
        /// <param name="dbTransaction">SqlTransaction within which the operation will be performed</param>
        public override void AddIndex(string tableName, DBSchema.Index index, object dbTransaction)
        {
            string Command;
            SqlCommand cmd = null;
            try
            {
                SqlServerDBSchema sqlServerDBSchema = new SqlServerDBSchema(_sqlDbConnection);
                if (dbTransaction != null)
                    sqlServerDBSchema.SqlTransaction = (SqlTransaction)dbTransaction;

                // The check runs inside the transaction, so indexes made earlier in the same
                // transaction are seen.
                if (!sqlServerDBSchema.IndexExists(tableName, index.IndexName))
                {
                    if (index.IsUnique)
                    {
                        Command = "CREATE UNIQUE INDEX ";
                    }
                    else
                    {
                        Command = "CREATE INDEX ";
                    }
                    Command += "[" + EscapeName(index.IndexName) + "] ON [" + EscapeName(tableName) + "] (";
                    // This check runs after part of the command is built. A null FieldNames throws
                    // NullReferenceException here rather than this ArgumentException.
                    if (index.FieldNames.Length < 1)
                    {
                        throw new ArgumentException("Index must contain at least one field name.",
                            "index");
                    }
                    foreach (string s in index.FieldNames)
                    {
                        Command += "[" + EscapeName(s) + "], ";
                    }
                    // Removes the final ", " left after the last column.
                    Command = Command.Substring(0, Command.Length - 2);
                    Command += ")";

                    // Both WITH PRIMARY and WITH Properties can be added, which gives two WITH
                    // clauses.
                    if (index.IsPrimary)
                    {
                        Command += " WITH PRIMARY";
                    }
                    if (index.Properties != null && index.Properties != String.Empty)
                    {
                        Command += " WITH " + index.Properties;
                    }

                    cmd = new SqlCommand(Command, _sqlDbConnection);
                    if (dbTransaction != null)
                        cmd.Transaction = (SqlTransaction)dbTransaction;
                    cmd.ExecuteNonQuery();

                }
            }
            catch (Exception ex)
            {
                // index is used here unchecked, so a null index gives a NullReferenceException in
                // the handler instead of the wrapped error.
                throw new Exception("Error adding index to database table '" +
                    tableName + "'.\r\nIndex name: " + index.IndexName +
                    "\r\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
            }
        }

        /// <summary>
        /// Remove an index from a given table in the database
        /// </summary>
        /// <param name="tableName">Name of the table to remove the index from</param>
        /// <param name="indexName">Name of the index to remove</param>
        /// <param name="dbTransaction">SqlTransaction within which the operation will be performed</param>
        public override void RemoveIndex(string tableName, string indexName, object dbTransaction)
        {
            SqlCommand cmd = null;
            try
            {
                // The check looks only at constraint-backed indexes, so a plain index with this
                // name is not dropped.
                if (new SqlServerDBSchema(_sqlDbConnection).IndexExists(tableName, indexName))
                {
                    cmd = new SqlCommand("DROP INDEX [" + EscapeName(indexName) + "] ON [" +
                        EscapeName(tableName) + "];", _sqlDbConnection);
                    if (dbTransaction != null)
                        cmd.Transaction = (SqlTransaction)dbTransaction;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error Removing index from the table '" + tableName
                    + "'.\r\nIndex name: " + indexName + "\r\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
            }
        }

        /// <summary>
        /// Link a table in one database to another database in the filesystem using
        ///  the native Jet Provider.
        /// </summary>
        /// <param name="RemoteDBPath">Remote filesystem database path (MDB File)</param>
        /// <param name="RemoteTableName">Remote table name to link to</param>
        /// <param name="LocalDBCn">Local ADO connection string of the database to link to</param>
        /// <param name="LocalTableName">Local table name to link in (normally the same as <paramref name="RemoteTableName"/></param>
        /// <exception cref="Exception">Any error is returned to the caller</exception>
        public override void LinkTable(string RemoteDBPath, string RemoteTableName, string LocalDBCn, string LocalTableName)
        {
            ADOX.Catalog adox_Cat = null;
            ADOX.Table adox_Tbl = null;
            ADOX.Table adox_ExtTbl = null;
            ADODB.Connection adodb_Cn = null;
            // Up to 10 tries with 1000 ms between them, which is about 10 seconds at most before
            // the last error is rethrown.
            int RetryCount = 10;     // Number of retry attempts
            int RetryWait = 1000;    // Time to wait between attempts       
            bool Success = false;
            System.Exception LastException = null;
            try
            {
                adox_Cat = new ADOX.CatalogClass();
                adodb_Cn = new ADODB.ConnectionClass();
                adox_ExtTbl = new ADOX.TableClass();

                // NOTE: Need to use ADODB version cx.Open should NOT be used ('C#' based)
                // Open link DB to set new link
                adodb_Cn.Open(LocalDBCn, null, null, 0);
                adox_Cat.ActiveConnection = adodb_Cn;

                //Find and remove any existing link using view of the Local database
                for (int i = 0; i <= adox_Cat.Tables.Count - 1; i++)
                {
                    adox_Tbl = adox_Cat.Tables[i];
                    // On a match, adox_Tbl is kept and not released in the loop; the finally block
                    // releases it.
                    if (adox_Tbl.Name.ToUpper() == LocalTableName.ToUpper())
                    {
                        adox_Cat.Tables.Delete(i);
                        break;
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(adox_Tbl);
                    adox_Tbl = null;
                }

                // Refresh Catalog tables to populate the local DB      
                adox_Cat.Tables.Refresh();

                // Now set link parameters
                adox_ExtTbl.ParentCatalog = adox_Cat;
                adox_ExtTbl.Name = LocalTableName;

                // Set ExternaL Objects Properties
                adox_ExtTbl.Properties["Jet OLEDB:Create Link"].Value = true;
                adox_ExtTbl.Properties["Jet OLEDB:Link DataSource"].Value = RemoteDBPath;
                // This value is sent to the provider as the link's connection string.
                adox_ExtTbl.Properties["Jet OLEDB:Link Provider String"].Value = ";pwd=YOUR_PASSWORD";
                adox_ExtTbl.Properties["Jet OLEDB:Remote Table Name"].Value = RemoteTableName;

                //sometime adding link fails with 'SchemaChanged' exception
                while (RetryCount > 0)
                {
                    try
                    {
                        // Add the object to the collection
                        adox_Cat.Tables.Append(adox_ExtTbl);
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        LastException = ex;
                        // Join on the current thread blocks for RetryWait milliseconds, the same
                        // as a sleep.
                        System.Threading.Thread.CurrentThread.Join(RetryWait);
                        RetryCount--;
                        continue;
                    }
                    Success = true;
                    break;
                }
                // LastException is set only by a caught failure, and Success is false only after
                // all retries have failed.
                if (!Success)
                    throw LastException;
            }
            catch (Exception ex)
            {
                throw new Exception("Error adding link to database table '" +
                    RemoteTableName + "' in '" + RemoteDBPath + "'.\r\n" + ex.Message, ex);
            }
            finally
            {
                // COM objects are released in a fixed order, and the connection is closed only if
                // it is still open, so partly set up objects are cleaned up too.
                if (adox_Tbl != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(adox_Tbl);
                    adox_Tbl = null;
                }
                if (adox_ExtTbl != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(adox_ExtTbl);
                    adox_ExtTbl = null;
                }
                if (adox_Cat != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(adox_Cat);
                    adox_Cat = null;
                }
                if (adodb_Cn != null)
                {
                    if (adodb_Cn.State != (int)ADODB.ObjectStateEnum.adStateClosed)
                    {
                        adodb_Cn.Close();
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(adodb_Cn);
                    adodb_Cn = null;
                }
            }
        }

        /// <summary>
        /// Change the field type and size of a given field in a given table
        /// </summary>
        /// <param name="tableName">Name of the table where the field is located</param>
        /// <param name="fieldName">Name of the field to modify</param>
        /// <param name="newFieldType">New field type to change to</param>
        /// <param name="newSize">new size of the field</param>
        /// <param name="dbTransaction">SqlTransaction within which the operation will be performed</param>
        public override void ChangeField(string tableName, string fieldName,
            DbType newFieldType, int newSize, object dbTransaction)
        {
            string Command;
            SqlCommand cmd = null;
            try
            {
                // There is no existence check; a missing table or column fails on the server and
                // is wrapped below.
                Command = "ALTER TABLE [" + EscapeName(tableName) + "] ALTER COLUMN [" +
                    EscapeName(fieldName) + "] " + GetFieldTypeAsString(newFieldType, newSize);
                // As in AddTable, any positive size is appended whatever the type.
                if (newSize > 0)
                {
                    Command += "(" + newSize.ToString() + ")";
                }
                cmd = new SqlCommand(Command, _sqlDbConnection);
                if (dbTransaction != null)
                    cmd.Transaction = (SqlTransaction)dbTransaction;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Error changing field '" + fieldName + "' to '"
                    + newFieldType.ToString() + "' with size '" + newSize.ToString()
                    + "' in table '" + tableName + "'.\r\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
            }
        }

        /// <summary>
        /// Change the name of a table
        /// </summary>
        /// <param name="TableName">Local table name to rename</param>
        /// <param name="NewTableName">new name to rename the table</param>
        /// <param name="ConnectionString">Microsoft SQL Server database connection string</param>
        /// <exception cref="ArgumentException">If table doesn't exist - not a good way to determine</exception>
        public override void RenameTable(string TableName, string NewTableName, string ConnectionString)
        {
            ADOX.Table table = null;
            ADOX.Catalog catalog = null;
            ADODB.Connection connection = null;
            try
            {
                catalog = new ADOX.CatalogClass();
                connection = new ADODB.ConnectionClass();

                // This opens its own ADODB connection from ConnectionString, separate from the
                // SqlConnection and any transaction.
                connection.Open(ConnectionString, null , null, 0);
                catalog.ActiveConnection = connection;

                bool TableExists = false;
                // Check if the table exists
                for (int i = 0; i <= catalog.Tables.Count - 1; i++)
                {
                    table = catalog.Tables[i];
                    // The comparison ignores case; only the first match is renamed.
                    if (table.Name.ToUpper() == TableName.ToUpper())
                    {
                        TableExists = true;
                        // Rename the Object
                        table.Name = NewTableName;
                        break;
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(table);
                    table = null;
                }
                // Refresh the tables collection
                catalog.Tables.Refresh();
                // The not-found error is raised after the refresh, so a missing table gives an
                // ArgumentException wrapped by the catch.
                if (!TableExists)
                    throw new ArgumentException("Table: " + TableName +
                        " was not found.\r\n");
            }
            catch (Exception ex)
            {
                throw new Exception("Error renaming table '" + TableName + "' to '" +
                    NewTableName + ".\r\n" + ex.Message, ex);
            }
            finally
            {
                if (catalog != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(catalog);
                    catalog = null;
                }
                if (connection != null)
                {
                    if (connection.State != (int)ADODB.ObjectStateEnum.adStateClosed)
                    {
                        connection.Close();
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(connection);
                    connection = null;
                }
                if (table != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(table);
                    table = null;
                }
            }
        }

        /// <summary>
        /// Remove the given column (field) from the given table
        /// </summary>
        /// <param name="TableName">Name of the table containing the field</param>
        /// <param name="ColumnName">Name of the field to remove</param>
        /// <param name="dbTransaction">SqlTransaction within which the operation will be performed</param>
        public override void DropColumn(string TableName, string ColumnName, object dbTransaction)
        {
            SqlCommand cmd = null;
            try
            {
                // A missing column is a no-op; the check does not use the transaction.
                if (new SqlServerDBSchema(_sqlDbConnection).FieldExists(TableName, ColumnName))
                {
                    cmd = new SqlCommand("ALTER TABLE [" + EscapeName(TableName) + "] DROP COLUMN [" + EscapeName(ColumnName) + "]", _sqlDbConnection);
                    if (dbTransaction != null)
                        cmd.Transaction = (SqlTransaction)dbTransaction;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                string ErrMsg = "Error removing field from database table." +
                   Environment.NewLine;
                if (TableName != null)
                    ErrMsg += "Table: " + TableName + Environment.NewLine;
                if (ColumnName != null)
                    if (ColumnName != null) ErrMsg += "Field name: " + ColumnName +
                         Environment.NewLine;
                throw new Exception(ErrMsg + ex.Message, ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
            }
        }

        /// <summary>
        /// Return a string equivalent of the DbType
        /// </summary>
        /// <param name="fieldType">A value of the DbType Enumeration</param>
        /// <param name="size">Size of a TEXT Field</param>
        protected override string GetFieldTypeAsString(DbType fieldType, int size)
        {
            string returnValue;
            switch (fieldType)
            {
                case DbType.Boolean:
                    returnValue = "YESNO";
                    break;
                case DbType.DateTime:
                    returnValue = "DATETIME";
                    break;
                case DbType.Double:
                    returnValue = "DOUBLE";
                    break;
                case DbType.Int16:
                    returnValue = "SMALLINT";
                    break;
                case DbType.Int32:
                    returnValue = "INTEGER";
                    break;
                case DbType.String:
                    // A positive size gives TEXT, and the caller adds "(size)"; zero or a negative
                    // size gives MEMO with no size added.
                    if (size > 0)
                        returnValue = "TEXT";
                    else
                        returnValue = "MEMO";
                    break;
                case DbType.Currency:
                    returnValue = "CURRENCY";
                    break;
                case DbType.Byte:
                    returnValue = "BYTE";
                    break;
                case DbType.Single:
                    returnValue = "SINGLE";
                    break;
                case DbType.Decimal:
                    returnValue = "DECIMAL";
                    break;
                // Other DbType values such as Int64, Guid and Binary are not mapped and throw.
                default:
                    throw new ApplicationException("Unknown field type: " +
                        fieldType.ToString());
            }
            return returnValue;
        }

        public void SetJetConnection(SqlConnection dbConnection)
        {
            _sqlDbConnection = dbConnection;
        }

        /// <summary>
        /// Gives the SqlConnection set through SetJetConnection or the constructor.
        /// </summary>
        public SqlConnection jetDbConnection { get { return _sqlDbConnection; } }

        private static string EscapeName(string name)
        {
            return name == null ? null : name.Replace("]", "]]");
        }

    }
}
