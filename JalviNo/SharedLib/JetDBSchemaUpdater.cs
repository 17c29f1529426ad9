/*
 * Builds Jet SQL data-definition commands and runs them on a stored OleDbConnection to create,
 * copy, drop, link and rename tables, to add, change and drop columns, and to add and remove
 * indexes. Most methods first build a JetDBSchema on the stored connection and ask whether the
 * object already exists, so a repeated call does nothing. They then build a command string, attach
 * the passed transaction (cast to OleDbTransaction) when it is not null, and execute it. Failures
 * are rethrown as a new Exception whose message names the table, field or index and keeps the
 * original as the inner exception. LinkTable and RenameTable instead work through an ADOX catalog
 * on their own ADODB connection, opened from a connection string, and release those COM objects in
 * finally.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;


namespace JalviNo.SharedLib
{
	using String = System.String;
	/// <summary>
	/// A utility class to add, delete, and modify tables, queries, 
	/// fields, and indexs to Microsoft Access databases.
	/// </summary>
	public class JetDBSchemaUpdater: DBSchemaUpdater
	{
		/// <summary>
		/// Connection read by every OleDbCommand and JetDBSchema in this class; it stays null until
		/// the constructor with a connection or SetJetConnection assigns it.
		/// </summary>
		private OleDbConnection _jetDbConnection = null;

		/// <summary>
		/// Leaves _jetDbConnection null, so SetJetConnection must be called before any method that
		/// builds a command or a JetDBSchema.
		/// </summary>
		public JetDBSchemaUpdater()
		{
		}


        public JetDBSchemaUpdater(OleDbConnection dbConnection):
            base(dbConnection)
        {
            // The base class gets the connection too, but the commands here read only
            // _jetDbConnection, so it is stored here as well.
            this.SetJetConnection(dbConnection);
        }


        #region AddTable Methods
        /// <summary>
        /// Does nothing when the table already exists, and its indexes are not added in that case.
        /// Example: fields Name (String, size 50) and Qty (Int32, size 0, default 5) give CREATE
        /// TABLE [T] ([Name] TEXT(50), [Qty] INTEGER DEFAULT 5), assuming both fields have empty
        /// Properties. The ref arrays are only read.
        /// </summary>
        public override void AddTable(string tableName, ref DBSchema.Field[] fields, ref DBSchema.Index[] indexes, object dbTransaction)
		{
			string sqlStatement;
			OleDbCommand dbCommand = null;
            JetDBSchema jDBS;

			try
			{
                // Check to see if the table already exists
                jDBS = new JetDBSchema(_jetDbConnection);
                // The fields check comes after this test, so null or empty fields for an existing
                // table return quietly rather than throwing.
                if (!jDBS.TableExists(tableName))
				{
					// Start to build the SQL table creation statement
					sqlStatement = "CREATE TABLE [" + tableName + "] (";
					
					// Make sure that there is at least one field in our field array
					if (fields == null || fields.Length == 0) throw new ApplicationException("'Fields' parameter cannot be null or empty.");

					// Iterate through the fields array and add the fields to the statement
					foreach (DBSchema.Field tbField in fields)
					{
						// Unlike AddField, the size suffix below is appended for any type with a
						// positive size, not only for strings.
						sqlStatement = sqlStatement + "[" + tbField.Name + "] " + GetFieldTypeAsString(tbField.Type, tbField.Size);
						if (tbField.Size > 0) sqlStatement = sqlStatement + "(" + tbField.Size.ToString()+ ")";
						if (tbField.Properties != String.Empty) sqlStatement = sqlStatement + " " + tbField.Properties;
                        if (tbField.DefaultValue != null)
                        {
                            if (tbField.Type == DbType.String)
                            {    // Put quotes around the string
                                // Embedded double quotes are doubled inside the quoted literal, so
                                // a default of a"b is written as DEFAULT "a""b".
                                sqlStatement = sqlStatement + " DEFAULT \"" + tbField.DefaultValue.ToString().Replace("\"", "\"\"") + "\"";
                            }
                            else
                            {
                                // Non-string defaults are written in the invariant culture, so a
                                // decimal keeps its point whatever the current culture.
                                sqlStatement = sqlStatement + " DEFAULT " + Convert.ToString(tbField.DefaultValue, CultureInfo.InvariantCulture);
                            }
                        }
                        // Every field ends with ", "; the last pair is removed after the loop,
                        // which the earlier non-empty check makes possible.
                        sqlStatement = sqlStatement + ", ";
					}
					
					// Get rid of the last comma and space and append the closing parentheses for the statement
					sqlStatement = sqlStatement.Remove(sqlStatement.Length - 2,2);
					sqlStatement = sqlStatement + ")";
	
					// Create and execute our create table command, which was the purpose of this proc in the first place
					dbCommand = new OleDbCommand(sqlStatement,_jetDbConnection);
					// The transaction is typed as object; anything other than an OleDbTransaction
					// fails this cast and is wrapped by the catch below.
					if (dbTransaction != null)
					{
						dbCommand.Transaction = (OleDbTransaction)dbTransaction;
					}
					// The table has to exist before CREATE INDEX can name it, so the indexes are
					// added only after this call, in the same transaction.
					dbCommand.ExecuteNonQuery();
				
					// If we have been passed some indexes then loop through them and add them now!
					if (indexes != null)
					{
						foreach (DBSchema.Index tbIndex in indexes)
						{
							// Each AddIndex skips an index name that already exists and wraps its
							// own failure, which the catch here wraps once more.
							AddIndex(tableName, tbIndex, dbTransaction);
						}
					}
				}
				
			}
			catch (Exception ex)
			{
                // Every failure, including the empty-fields check, ends up here with the table
                // name prefixed and the original kept as the inner exception.
                string message = "Error adding table '" + tableName + "' to database." + System.Environment.NewLine + ex.Message;
                throw new Exception(message,ex);
			}
			finally
			{
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
			}
			
		}

        /// <summary>
        /// Replaces newTableName with a copy of fromTableName. SELECT INTO creates the new table
        /// from the query's columns and rows, and the loop then adds the source table's indexes to
        /// it.
        /// </summary>
        public void CopyTable(string fromTableName, string newTableName, object dbTransaction)
        {
            // A second updater on the same connection is used only for adding the indexes.
            JetDBSchemaUpdater schemaUpdater = new JetDBSchemaUpdater(_jetDbConnection);

            try
            {
                // Check to see if the table already exists and drop it if it is there
                JetDBSchema jDBS = new JetDBSchema(_jetDbConnection);
                // An existing target is dropped first, inside the same transaction, so SELECT INTO
                // creates the table afresh.
                if (jDBS.TableExists(newTableName))
                {
                    DropTable(newTableName, dbTransaction);
                }

                using (OleDbCommand dbCommand = new OleDbCommand())
                {
                    dbCommand.Connection = _jetDbConnection;
                    // Copies columns and rows in a single statement.
                    dbCommand.CommandText = "SELECT * INTO " + newTableName + @" FROM " + fromTableName;
                    if (dbTransaction != null)
                    {
                        dbCommand.Transaction = (OleDbTransaction)dbTransaction;
                    }
                    dbCommand.ExecuteNonQuery();
                }


                // Get the indexes from the source table and create then in the copied table
                System.Collections.Generic.List<DBSchema.Index> indexes = GetIndexes(_jetDbConnection, fromTableName);
                foreach (DBSchema.Index index in indexes)
                {
                    // AddIndex is keyed by index name per table, so the source's index names can
                    // be reused on the new table.
                    schemaUpdater.AddIndex(newTableName, index, dbTransaction);
                }
            }
            catch (Exception ex)
            {
                // The wrapped message names both tables; the original error is kept as the inner
                // exception.
                string message = "Error coping table '" + fromTableName + "' to '" + newTableName + "'." + System.Environment.NewLine + ex.Message;
                throw new Exception(message, ex);
            }
        }

        /// <summary>
        /// Returns a collection of the indexes associated with the table specified.
        /// </summary>
        /// <param name="dbConnection">The current OleDbConnection.</param>
        /// <param name="tableName">The name of the table to get the indexes for.</param>
        /// <returns>List of indexes for a specified table.</returns>
        public static List<DBSchema.Index> GetIndexes(OleDbConnection dbConnection, string tableName)
        {
            try
            {
                List<DBSchema.Index> indexes = new List<DBSchema.Index>();
                // The fifth restriction value filters the OLE DB Indexes rowset by table name; the
                // result has one row per column of each index.
                DataTable indexTable = dbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Indexes, new object[] { null, null, null, null, tableName });

                // An index on several columns appears in several rows, so names are made distinct
                // before one Index is built per name.
                var indexNames = from row in indexTable.AsEnumerable()
                                 select row["INDEX_NAME"];

                foreach (string indexName in indexNames.Distinct())
                {
                    // Single quotes are doubled for the DataTable.Select filter: an index named
                    // O'Key becomes INDEX_NAME='O''Key'. The rows are sorted by ORDINAL_POSITION,
                    // so rows[0] is the index's first column.
                    System.Data.DataRow[] rows = indexTable.Select(string.Format("INDEX_NAME='{0}'", indexName.Replace("'", "''")), "ORDINAL_POSITION ASC");
                    DBSchema.Index index = new DBSchema.Index();

                    index.IndexName = indexName;
                    // PRIMARY_KEY and UNIQUE are read from the first column row only;
                    // Boolean.ToString yields "True", which is what is compared.
                    index.IsPrimary = (rows[0]["PRIMARY_KEY"].ToString() == "True");
                    index.IsUnique = (rows[0]["UNIQUE"].ToString() == "True");
                    // NULLS of 1 means nulls are disallowed and marks the index DISALLOW NULL; any
                    // other value leaves no properties.
                    if ((int)rows[0]["NULLS"] == 1)
                        index.Properties = "DISALLOW NULL";
                    else
                        index.Properties = String.Empty;

                    List<string> fieldNames = new List<string>();

                    // Sorted again by ORDINAL_POSITION so that FieldNames keeps the index's column
                    // order, e.g. (LastName, FirstName) rather than alphabetical.
                    foreach (string ColumnName in from row in rows.AsEnumerable()
                                                  orderby row["ORDINAL_POSITION"]
                                                  select row["COLUMN_NAME"])
                        fieldNames.Add(ColumnName);

                    index.FieldNames = fieldNames.ToArray();

                    // The result feeds AddIndex in CopyTable, where IsPrimary takes the place of
                    // these Properties.
                    indexes.Add(index);
                }

                return indexes;
            }
            catch (Exception ex)
            {
                // Context is added to the original exception's Data, and a bare throw keeps its
                // stack trace instead of wrapping it.
                ex.Data.Add("GetIndexes", string.Format("Error retrieving indexes from table: '{0}'", tableName));
                throw;
            }
        }

        #endregion

        #region DropTable Methods


        /// <summary>
        /// A table that does not exist is left alone with no error; otherwise DROP TABLE runs in
        /// the given transaction.
        /// </summary>
        public override void DropTable(string tableName, object dbTransaction)
		{
            try
            {
                // Check to see if the table exists first.
                JetDBSchema jDBS = new JetDBSchema(_jetDbConnection);
                if (jDBS.TableExists(tableName))
                {
                    using (OleDbCommand dbCommand = new OleDbCommand())
                    {
                        dbCommand.CommandText = "DROP TABLE [" + tableName + "];";
                        dbCommand.Connection = _jetDbConnection;
                        if (dbTransaction != null)
                        {
                            dbCommand.Transaction = (OleDbTransaction)dbTransaction;
                        }
                        dbCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Wrapped with the table name; the original error is kept as the inner exception.
                throw new Exception("Error deleting table '" + tableName + "'.\r\n" + ex.Message, ex);
            }
		}

		#endregion

        #region Adding/Removing Fields and Indexes from a Table and other miscellaneous methods

		
        /// <summary>
        /// Adds the column only when no column of that name exists; an existing column is left as
        /// it is even if its type differs. Example: Note (String, size 100, default x) gives ALTER
        /// TABLE [T] ADD COLUMN [Note]TEXT(100) DEFAULT "x".
        /// </summary>
        public override void AddField(string tableName, DBSchema.Field field, object dbTransaction)
		{
			string sqlStatement, sqlType;
			OleDbCommand dbCommand = null;
            JetDBSchema jDBS;

            try
            {
                // Check to see if the field already exists
                jDBS = new JetDBSchema(_jetDbConnection);
                if (!jDBS.FieldExists(tableName, field.Name))
                {
                    // Build the command to add the table field
                    sqlStatement = "ALTER TABLE [" + tableName + "] ADD COLUMN [" + field.Name + "]";
                    // Field.Properties is not used by this overload, unlike in AddTable.
                    sqlType = GetFieldTypeAsString(field.Type, field.Size);
                    sqlStatement += sqlType;

                    // If the Type is a text field then build the size of the string length into the command
                    if (field.Size > 0 && field.Type == DbType.String) sqlStatement = sqlStatement + "(" + field.Size.ToString() + ")";

                    // Add a default value for the field, if any
                    if (field.DefaultValue != null)
                    {
                        if (field.Type == DbType.String)
                        {    // Put quotes around the string
                            sqlStatement = sqlStatement + " DEFAULT \"" + field.DefaultValue.ToString().Replace("\"", "\"\"") + "\"";
                        }
                        else
                        {
                            // The invariant culture keeps a decimal point, so 1.5 stays 1.5 even
                            // under a culture that writes 1,5.
                            sqlStatement = sqlStatement + " DEFAULT " + Convert.ToString(field.DefaultValue, CultureInfo.InvariantCulture);
                        }
                    }

                    // Create and execute our Add Field method
                    dbCommand = new OleDbCommand(sqlStatement, _jetDbConnection);
                    if (dbTransaction != null)
                    {
                        dbCommand.Transaction = (OleDbTransaction)dbTransaction;
                    }
                    dbCommand.ExecuteNonQuery();
                }
            }            
			catch (Exception exception)
			{
				// If field is null, reading field.Name above throws; these null checks keep the
				// message building from throwing a second time.
				string message = "Error adding field to database table." + System.Environment.NewLine;
				
				if (tableName != null)
				{
					message += "Table: " + tableName + System.Environment.NewLine;
				}

                if (field != null)
				{
                    if (field.Name != null)
                    {
                        message += "Field name: " + field.Name + System.Environment.NewLine;
                    }

                    if (field.DefaultValue != null)
                    {
                        message += "Default Value: " + field.DefaultValue.ToString() + System.Environment.NewLine;
                    }
				}
			
				throw new Exception(message + exception.Message, exception);
			}
			finally
			{
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
			}
		}

        
        /// <summary>
        /// Packs the separate arguments into a Field and goes through the same path as the other
        /// overload.
        /// </summary>
        public override void AddField(string tableName, string fieldName, DbType dbType, int size, string properties, object defaultValue, object dbTransaction)
        {
            DBSchema.Field field = new DBSchema.Field();

            field.Name = fieldName;
            field.Type = dbType;
            field.Size = size;
            field.Properties = properties;
            field.DefaultValue = defaultValue;

            AddField(tableName, field, dbTransaction);
        }

		

        /// <summary>
        /// Adds the index only when no index of that name exists on the table. Example: unique
        /// index IX on A and B gives CREATE UNIQUE INDEX [IX] ON [T] ([A], [B]); a non-primary
        /// index with Properties DISALLOW NULL appends WITH DISALLOW NULL.
        /// </summary>
        public override void AddIndex(string tableName, DBSchema.Index index, object dbTransaction)
		{
			string sqlStatement;
			OleDbCommand dbCommand = null;
            JetDBSchema jDBS;

			try
			{
                // Check to see if the index already exists
                jDBS = new JetDBSchema(_jetDbConnection);
                if (!jDBS.IndexExists(tableName, index.IndexName))
				{
					// Build the command to add the table index
					if (index.IsUnique)
					{
						sqlStatement = "CREATE UNIQUE INDEX ";
					}
					else
					{
						sqlStatement = "CREATE INDEX ";
					}

					sqlStatement = sqlStatement + "[" + index.IndexName + "] ON [" + tableName + "] (";

				
					// Build the string for the index fields.
					if (index.FieldNames.Length < 1)
					{
						// An index with no field names is rejected before any SQL runs; the catch
						// below wraps this with the table and index names.
						throw new ArgumentException("Index must contain at least one field name.","index");
					}
				
					foreach (string field in index.FieldNames)
					{
						sqlStatement+= "[" + field + "], ";
					}

					// Strip the last 2 characters.
					sqlStatement = sqlStatement.Substring(0,sqlStatement.Length - 2);
				
					// Add the suffix for the command.
					sqlStatement+=")";
					// For a primary index the Properties text is dropped, so a primary index read
					// back by GetIndexes is recreated with WITH PRIMARY only.
					if (index.IsPrimary)
					{
						// WITH PRIMARY takes the place of the WITH properties clause, since Jet
						// accepts only one WITH clause.
						sqlStatement+= " WITH PRIMARY";
					}

                    // If we have some properies then add them additionally
                    if (!index.IsPrimary && index.Properties != null && index.Properties != String.Empty)
                    {
                        sqlStatement = sqlStatement + " WITH " + index.Properties;
                    }

                    // Create and execute our Add Index command
					dbCommand = new OleDbCommand(sqlStatement, _jetDbConnection);
					if (dbTransaction != null)
					{
						dbCommand.Transaction = (OleDbTransaction)dbTransaction;
					}
					dbCommand.ExecuteNonQuery();
				}
					
			}
			catch (Exception exception)
			{
                string message = "Error adding index to database table '" + tableName + "'.\r\n" +
												"Index name: " + index.IndexName + "\r\n" +
												exception.Message;
				throw new Exception(message, exception);
			}
			finally
			{
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
			}
			
		}


        /// <summary>
        /// Issues DROP INDEX only when the index exists, so removing a missing index is a no-op.
        /// </summary>
        public override void RemoveIndex(string tableName, string indexName, object dbTransaction)
		{
			OleDbCommand dbCommand = null;
            JetDBSchema jDBS;
            
            try
			{
                // Check to see if the index already exists
                jDBS = new JetDBSchema(_jetDbConnection);
                if (jDBS.IndexExists(tableName, indexName))
				{
					// Build the command to remove the table index
					dbCommand = new OleDbCommand("DROP INDEX [" + indexName + "] ON [" + tableName + "];",_jetDbConnection);
					if (dbTransaction != null)
					{
						dbCommand.Transaction = (OleDbTransaction)dbTransaction;
					}
					dbCommand.ExecuteNonQuery();
				}
			}
			catch (Exception exception)
			{
				throw new Exception("Error Removing index from the table '" + tableName +"'.\r\n" +
												"Index name: " + indexName + "\r\n" +
												exception.Message, exception);
			}
			finally
			{
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
			}
		}


        /// <summary>
        /// Creates a linked table in the local database that points at RemoteTableName in
        /// RemoteDBPath. It uses ADOX over a new ADODB connection from LocalDBCn, so it takes no
        /// transaction and does not use _jetDbConnection.
        /// </summary>
        public override void LinkTable(string RemoteDBPath, string RemoteTableName, string LocalDBCn, string LocalTableName)
        {
            ADOX.Catalog oCat = null;
            ADOX.Table oTblRem = null;
            ADOX.Table oTbl = null;
            ADODB.ConnectionClass oConn = null;
            // Up to 10 append attempts, each failure followed by a 1000 ms wait, about 10 seconds
            // in all.
            int loopCtr = 10;
            int loopWait = 1000;
            bool loopFlag = false;
            Exception linkEx = null;

            try
            {
                oCat = new ADOX.CatalogClass();
                oConn = new ADODB.ConnectionClass();
                oTbl = new ADOX.Table();

                // Opens with no separate user ID or password and an options value of 0; those come
                // only from LocalDBCn.
                oConn.Open(LocalDBCn,null,null,0);
                oCat.ActiveConnection = oConn;
		
                // First, check to see if the link already exists.
                // If it does, delete the link.
                for(int cTable = 0;cTable <= oCat.Tables.Count-1;cTable++)
                {
                    oTblRem = oCat.Tables[cTable];
                    // Names are compared case-insensitively; the first match is deleted by
                    // position and the search stops.
                    if(oTblRem.Name.ToUpper() == LocalTableName.ToUpper())
                    {
                        oCat.Tables.Delete(cTable);
                        break;
                    }
                    else
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(oTblRem);
                        oTblRem = null;
                }
                // Refreshes the catalog so the deletion is reflected before the new link is
                // appended.
                oCat.Tables.Refresh();

                oTbl.ParentCatalog = oCat;
                oTbl.Name = LocalTableName;
                // These Jet provider properties mark the new table as a link and give its source
                // database, provider string and remote table name.
                oTbl.Properties["Jet OLEDB:Create Link"].Value = true;
                oTbl.Properties["Jet OLEDB:Link DataSource"].Value = RemoteDBPath;
                oTbl.Properties["Jet OLEDB:Link Provider String"].Value = ";pwd=<password>";
                oTbl.Properties["Jet OLEDB:Remote Table Name"].Value = RemoteTableName;

                // "Try-Catch" inside of a "while" loop replaces the On Error
                // Resume Next statement.
                while(loopCtr > 0)
                {
                    // If there is a crash, "Catch" the catch and try to resolve the error.
                    try
                    {
                        oCat.Tables.Append(oTbl);
                    }
                    catch (System.Runtime.InteropServices.COMException appendEx)
                    {
                        // The last COM error is kept for rethrowing; Join on the current thread
                        // with a timeout just blocks it for loopWait milliseconds before the next
                        // try.
                        linkEx = appendEx;

                        // Wait a little bit and try again.
                        // Prevents "File In Use" from holding off updater.
					    System.Threading.Thread.CurrentThread.Join(loopWait);
                        loopCtr--;
                        continue;
                    }
                    // Now that there are no errors, close out the loop
                    loopFlag = true;
                    break;
                }
	
                // loopFlag is set only when Append succeeds; after 10 COMExceptions the last one
                // is thrown and wrapped below. Any other exception type leaves the loop at once.
                if(!loopFlag)
                {
                    throw linkEx;
                }
            }
            catch(Exception ex)
            {
                throw new Exception("Error adding link to database table '" + RemoteTableName + "' in '" + RemoteDBPath + "'.\r\n"
                         + ex.Message,ex);
            }
            finally
            {
                // Releases each COM object that is still held; the connection is closed first only
                // if it is not already closed.
                if(oTblRem != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(oTblRem);
                    oTblRem = null;
                }
                if(oTbl != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(oTbl);
                    oTbl = null;
                }
                if(oCat != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(oCat);
                    oCat = null;
                }

                if(oConn != null)
                {
                    if(oConn.State != (int)ADODB.ObjectStateEnum.adStateClosed)
                    {
                        oConn.Close();
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(oConn);
                    oConn = null;
                }
            }
        }

        /// <summary>
        /// No existence check is made: a missing table or column makes ExecuteNonQuery throw, which
        /// is wrapped below. Example: String with size 255 gives ALTER COLUMN [F] TEXT(255); String
        /// with size 0 gives MEMO with no suffix.
        /// </summary>
        public override void ChangeField(string tableName, string fieldName, DbType newFieldType, int newSize, object dbTransaction)
        {
            string sqlStatement;
            OleDbCommand dbCommand = null;

            try
            {
                sqlStatement = "ALTER TABLE [" + tableName + "] ALTER COLUMN [" + fieldName + "] " + GetFieldTypeAsString(newFieldType, newSize);
                if (newSize > 0) { sqlStatement = sqlStatement + "(" + newSize.ToString() + ")"; }

                dbCommand = new OleDbCommand(sqlStatement, _jetDbConnection);
                if (dbTransaction != null)
                {
                    dbCommand.Transaction = (OleDbTransaction)dbTransaction;
                }
                dbCommand.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                throw new Exception("Error changing field '" + fieldName + "' to '" + newFieldType.ToString() + "' with size '" + newSize.ToString() + "' in table '" + tableName + "'.\r\n"
                                    + exception.Message, exception);
			}
			finally
			{
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
			}
		}


        /// <summary>
        /// Renames through an ADOX catalog on a new ADODB connection from ConnectionString, so no
        /// transaction applies. Setting Name on the matching table (compared case-insensitively)
        /// performs the rename; no match raises an ArgumentException, which is wrapped.
        /// </summary>
        public override void RenameTable(string TableName, string NewTableName, string ConnectionString)
        {
            ADOX.Table oTbl = null;
            ADOX.Catalog oCat = null;
            ADODB.ConnectionClass oConn = null;

            try
            {
                oCat = new ADOX.CatalogClass();
                oConn = new ADODB.ConnectionClass();
                oConn.Open(ConnectionString, null, null, 0);
                oCat.ActiveConnection = oConn;

                bool TableFound = false;
                for (int cTable = 0; cTable <= oCat.Tables.Count - 1; cTable++)
                {
                    oTbl = oCat.Tables[cTable];
                    if (oTbl.Name.ToUpper() == TableName.ToUpper())
                    {
                        TableFound = true;
                        oTbl.Name = NewTableName;
                        break;
                    }
                    else
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(oTbl);
                    oTbl = null;
                }
                // Refreshes the table collection after the loop so the catalog reflects the new
                // name.
                oCat.Tables.Refresh();

                if (!TableFound)
                {
                    throw new ArgumentException("Table: " + TableName + " was not found.\r\n");
                }
            }
            catch (Exception exception)
            {
                throw new Exception("Error renaming table '" + TableName + "' to '" + NewTableName + ".\r\n"
                                    + exception.Message, exception);
            }
            finally
            {
                // Releases the catalog, then the connection (closed first if still open), then any
                // table object still held.
                if (oCat != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(oCat);
                    oCat = null;
                }
                if (oConn != null)
                {
                    if (oConn.State != (int)ADODB.ObjectStateEnum.adStateClosed)
                    {
                        oConn.Close();
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(oConn);
                    oConn = null;
                }
                if (oTbl != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(oTbl);
                    oTbl = null;
                }

            }
        }

		/// <summary>
		/// Runs DROP COLUMN only when the column exists, so dropping a missing column is a no-op.
		/// </summary>
		public override void DropColumn(string TableName, string ColumnName, object dbTransaction)
		{
			OleDbCommand dbCommand = null;
            JetDBSchema jDBS;
			
			try
			{
                jDBS = new JetDBSchema(_jetDbConnection);
                if (jDBS.FieldExists(TableName, ColumnName))
				{
					dbCommand = new OleDbCommand("ALTER TABLE [" + TableName + "] DROP COLUMN [" + ColumnName + "]",_jetDbConnection);
					if (dbTransaction != null)
					{
						dbCommand.Transaction = (OleDbTransaction)dbTransaction;
					}
					dbCommand.ExecuteNonQuery();
				}
			}
			catch (Exception exception)
			{
				// The message includes only the names that are non-null, and the original error is
				// kept as the inner exception.
				string message = "Error removing field from database table." + System.Environment.NewLine;
				
				if (TableName != null)
				{
					message += "Table: " + TableName + System.Environment.NewLine;
				}

				if (ColumnName != null)
				{
					if (ColumnName != null)
					{
						message += "Field name: " + ColumnName + System.Environment.NewLine;
					}
				}
			
				throw new Exception(message + exception.Message, exception);
			}
			finally
			{
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
			}
		}



        #endregion Methods

        #region Non-Interface Methods
        /// <summary>
        /// Returns a string representation of the field type.
        /// </summary>
        /// <param name="fieldType">Data type of the field.</param>
        /// <returns>A string representing the data type.</returns>
        protected override string GetFieldTypeAsString(DbType fieldType, int size)
        {
            // Maps a DbType to its Jet SQL type name; callers add the (size) suffix themselves.
            // Any type not listed, such as Guid or Int64, throws ApplicationException, which the
            // calling method wraps.
            string sqlType;

            // Get SQL data type from the type of field was passed
            switch (fieldType)
            {
                case DbType.Boolean:
                    sqlType = "YESNO";
                    break;
                case DbType.Byte:
                    sqlType = "BYTE";
                    break;
                case DbType.DateTime:
                    sqlType = "DATETIME";
                    break;
                case DbType.Currency:
                    sqlType = "CURRENCY";
                    break;
                case DbType.Decimal:
                    sqlType = "DECIMAL";
                    break;
                case DbType.Double:
                    sqlType = "DOUBLE";
                    break;
                case DbType.Int16:
                    sqlType = "SMALLINT";
                    break;
                case DbType.Int32:
                    sqlType = "INTEGER";
                    break;
                case DbType.Single:
                    sqlType = "SINGLE";
                    break;
                case DbType.String:     // If we are passed a variable length string then build it here else just a string
                    // A positive size means a sized TEXT column; size 0 or less gives MEMO, and
                    // callers add no suffix because they check size > 0.
                    if (size > 0) { sqlType = "TEXT"; }
                    else { sqlType = "MEMO"; }
                    break;
                default:
                    throw new ApplicationException("Unknown field type: " + fieldType.ToString());
            }
            return sqlType;
        }


        /// <summary>
        /// Replaces the connection used by later calls; each method creates its JetDBSchema per
        /// call, so the new connection is picked up at once.
        /// </summary>
        public void SetJetConnection(OleDbConnection dbConnection)
        {
            _jetDbConnection = dbConnection;
        }

        /// <summary>
        /// Read-only access to the connection that the methods run their commands on.
        /// </summary>
        public OleDbConnection jetDbConnection
        {
            get { return this._jetDbConnection; }
        }
        #endregion

        
    }
}
