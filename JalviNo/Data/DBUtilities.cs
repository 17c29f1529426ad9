using System;
using System.Data;
using System.Collections;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.IO;
using ADODB;
using ADOX;

namespace JalviNo.Data
{
	/// <summary>
	/// Utility functions for ADO.NET Database Interaction
	/// </summary>
	internal class DBUtilities
	{
		#region Database Connection
		/// <summary>
		/// Create a DB Connection Object for the chaper specified connection string
		/// </summary>
		/// <param name="ConnectString">DB Connection String</param>
		/// <returns>DB Connection</returns>
		public static OleDbConnection ConnectDB (string ConnectString)
		{
			try
			{
				// Create the ADO.NET Connection Object
				return new OleDbConnection (ConnectString);
			}
			catch (Exception e)
			{
				throw new Exception ("Error creating DB connection\r\n" + e.Message, e);
			}
		}
		#endregion

		#region Access Database Connection
		/// <summary>
		/// Create an Access DB Connection Object for the database at the specified path.
		/// </summary>
		/// <param name="DBPath">Path to the Access DB</param>
		/// <returns>Access DB Connection</returns>
		public static OleDbConnection ConnectAccessDB (string DBPath)
		{
			try
			{
				// Build the Access DB Connection string
				string ConnectString = "Mode=12;" + 
					"Provider=Microsoft.Jet.OLEDB.4.0;" + 
					"Persist Security Info=False;" + 
					"Data Source=" + DBPath + ";";
				return new OleDbConnection (ConnectString);
			}
			catch (Exception e)
			{
				throw new Exception ("Error creating AccessDB connection\r\n" + e.Message, e);
			}
		}
		/// <summary>
		/// Create an Access DB Connection Object for the database at the specified path.
		/// </summary>
		/// <param name="DBPath">Path to the Access DB</param>
		/// <param name="DBPassword">Password needed to access DB</param>
		/// <returns>Access DB Connection</returns>
		public static OleDbConnection ConnectAccessDB (string DBPath, string DBPassword)
		{
			try
			{
				// Build the Access DB Connection string
				string ConnectString =  "Mode=12;" + 
					"Provider=Microsoft.Jet.OLEDB.4.0;" + 
					"Persist Security Info=False;" + 
					"Data Source=" + DBPath + ";" + 
					"Jet OLEDB:Database Password=" + DBPassword + ";";

				return new OleDbConnection (ConnectString);
			}
			catch (Exception e)
			{
				throw new Exception ("Error creating AccessDB connection\r\n" + e.Message, e);
			}
		}
		#endregion
		#region ADO.NET interaction
		#region Load Table (DataSet.DataTable)
		/// <summary>
		/// Load Table into the Dataset using Named Keys
		/// </summary>
		/// <param name="cn">Open DB Connection</param>
		/// <param name="ds">The DataSet that will receive the Data</param>
		/// <param name="da">Dynamicly Generates DataAdapter</param>
		/// <param name="PKeys">Primary Keys for the Receiving DataTable</param>
		/// <param name="TableName">Name of Source Table</param>
		public static void SetupTable (OleDbConnection cn, ref DataSet ds, ref OleDbDataAdapter da, ArrayList PKeys , string TableName)
		{
			try
			{
				string SQLText = "SELECT * FROM ";
				// TableName is appended directly to the SQL, so a name containing spaces or
				// reserved words must already be bracketed by the caller.
				da = new OleDbDataAdapter (SQLText + TableName, cn);		// Setup the data adapter
				da.Fill(ds, TableName);										// Load the Table

				// Setup table Primary Keys
				DataColumn [] keys = new DataColumn[PKeys.Count];
				long kp = 0;
				foreach (object PKeyName in PKeys)
				{
					keys[kp] = ds.Tables[TableName].Columns[PKeyName.ToString()];
					kp++;
				}
				ds.Tables[TableName].PrimaryKey = keys;

				// Dispose of the Key columns objects.
				for (long l = kp - 2; l >= 0; l--)
				{
					keys[l].Dispose ();
				}
			}
			catch(Exception e)
			{
				throw new Exception ("Error loading data from table '" + TableName + "'.\r\n" + e.Message, e);
			}
		}
		/// <summary>
		/// Load Table into the Dataset using Named Keys
		/// </summary>
		/// <param name="cn">Open DB Connection</param>
		/// <param name="ds">The DataSet that will receive the Data</param>
		/// <param name="da">Dynamicly Generates DataAdapter</param>
		/// <param name="PKeys">Primary Keys for the Receiving DataTable</param>
		/// <param name="TableName">Name of Source Table</param>
		/// <param name="WhereClause">SQL Where Clause to apply to the select (ex. "CustomerID = 10 AND Amount > 20")</param>
		public static void SetupTable (OleDbConnection cn, ref DataSet ds, ref OleDbDataAdapter da, ArrayList PKeys, string TableName, string WhereClause)
		{
			try
			{
				string SQLText = "SELECT * FROM ";
				// WhereClause is inserted as raw SQL text after WHERE and must be a complete,
				// valid condition.
				da = new OleDbDataAdapter (SQLText + TableName + " WHERE " + WhereClause, cn);		// Setup the data adapter
				da.Fill (ds, TableName);									// Load the Table

				// Setup table Primary Keys
				DataColumn [] keys = new DataColumn[PKeys.Count];
				long kp = 0;
				foreach (object PKeyName in PKeys)
				{
					keys[kp] = ds.Tables[TableName].Columns[PKeyName.ToString()];
					kp++;
				}
				ds.Tables[TableName].PrimaryKey = keys;

				// Dispose of the Key columns objects.
				for (long l = kp - 2; l >= 0; l--)
				{
					keys[l].Dispose ();
				}
			}
			catch(Exception e)
			{
				throw new Exception ("Error loading data from table '" + TableName + "'.\r\n" + e.Message, e);
			}
		}
		#endregion

		#region Validate / Analyze Database
		/// <summary>
		/// Retrieves a list of field names for the specified table.  If the table is not found, null is returned.
		/// </summary>
		/// <param name="cn">Open Database Connection</param>
		/// <param name="TableName">Name of the table to retrieve field list for</param>
		/// <returns>Array containing string name of fields.<br>
		/// If Table Name is not found, null will be returned.</br></returns>
		public static string[] GetFieldNames (OleDbConnection cn, string TableName)
		{
			string[] RetVal = null;
			try
			{
				// The restriction array is catalog, schema, table and column, so only the table
				// name is filtered. No matching rows leaves RetVal null.
				using (DataTable dt = cn.GetOleDbSchemaTable (OleDbSchemaGuid.Columns, new object[] {null, null, TableName, null}))
					if (dt.Rows.Count > 0)
					{
						RetVal = new string[dt.Rows.Count];
						for (int i = 0; i < dt.Rows.Count; i++)
							RetVal[i] = dt.Rows[i]["COLUMN_NAME"].ToString ();
					}
			}
			catch(Exception e)
			{
				throw new Exception ("Error retrieving field names for '" + TableName + "' table.\r\n" + e.Message, e);
			}

			return RetVal;
		}
		/// <summary>
		/// Checks for existence of specified field name in the selected table.
		/// </summary>
		/// <param name="cn">Open Database Connection</param>
		/// <param name="TableName">Name of the table to check.</param>
		/// <param name="CheckFieldName">Name of the field to look for.</param>
		/// <returns>True if the field is found<br>False if the field is NOT found.</br></returns>
		public static bool FieldExists (OleDbConnection cn, string TableName, string CheckFieldName)
		{
			try
			{
				string [] FieldNames = GetFieldNames (cn, TableName);
				// A null result from GetFieldNames means the table has no columns or does not
				// exist, and both cases are reported as an error rather than false.
				if (FieldNames == null)
				{
					throw (new System.ApplicationException ("Table not found."));
				}

				foreach (string FoundFieldName in FieldNames)
				{
					// The field names are compared with ordinal, case-sensitive string equality.
					if (FoundFieldName == CheckFieldName)
						return true;
				}
				return false;
			}
			catch(Exception e)
			{
				throw new Exception ("Error checking for existence of field '" + CheckFieldName + "' in table '" + TableName + "'.\r\n" + e.Message, e);
			}
		}
		#endregion

		#region Open Connection
		/// <summary>
		/// Opens the specified connection.  This function detects the "Unable to Lock File" 
		/// error code (-2147467259) and retries every 1000 milliseconds a maximum of 120 times.
		/// </summary>
		/// <param name="cn">Open Database Connection</param>
		public static void OpenConnection (OleDbConnection cn)
		{
			int LockError = -2147467259;						// OleDbException Error Number to retry on
			int RETRY_COUNT = 120;								// number of times to retry before errorring
			int RETRY_DELAY = 1000;								// delay between retries (Milliseconds)
			int RetryCounter = 0;								// number of times we've tried to open
			bool TryDatabaseOpen = true;

			while (TryDatabaseOpen)
			{
				try
				{
					// Cleared at the start of each pass so that a successful open and schema
					// update ends the loop; only the lock branch below sets it back to true.
					TryDatabaseOpen = false;					// default to only try once.
					cn.Open ();									// Open the database
					// The schema update runs on every successful open, so each step in it must
					// check before it changes anything and be safe to repeat.
					UpdateSchema (cn);							// Update the database schema as needed.
				}
				catch (OleDbException ex)
				{
					TryDatabaseOpen = false;					// default to only try once.
					// Only this one error code is retried, and only while the file is there: Jet
					// gives the same code for a path that is wrong. Any other OleDbException is
					// wrapped and rethrown at once, and exceptions of other types pass through
					// unwrapped.
					if (ex.ErrorCode == LockError && File.Exists(cn.DataSource))	// If so, Check the error code.
					{
						// With 120 retries at 1000 ms each, a file that stays locked is given
						// about two minutes (121 attempts in all) before the timeout error is
						// thrown.
						if (RetryCounter < RETRY_COUNT)				// Check the Retry counter
						{
							TryDatabaseOpen = true;					// if we should retry, set trydatabaseopen so.
							RetryCounter++;							// only retry a limited number of times.
							// Joining the current thread with a timeout blocks it for the delay,
							// the same as a sleep. When this runs on the UI thread, the form does
							// not respond while it waits.
							System.Threading.Thread.CurrentThread.Join (RETRY_DELAY);		// Wait a little bit and then retry
						}
						else
						{
							throw new Exception ("Timeout trying to connect to database. " + 
								Environment.NewLine + "Tries :" + RetryCounter + " with " + RETRY_DELAY + " millisecond delay between tries." + 
								Environment.NewLine + ex.Message, ex);
						}
					}
					else
					{
						throw new Exception ("Error opening database." + Environment.NewLine + ex.Message, ex);
					}
				}
			}
		}
		#endregion
		#region Update Schema
		/// <summary>
		/// Updates the Current Database Schema as needed.
		/// </summary>
		/// <param name="cn">Open Database Connection</param>
		public static void UpdateSchema (OleDbConnection cn)
		{
			try
			{
				// see if the TMMAssignedRange field exists
				if (!FieldExists (cn, "MailPieceRanges", "TMMAssignedRange"))
				{
					// add the field if needed
					string SQLText = "ALTER TABLE MailPieceRanges ADD COLUMN TMMAssignedRange YesNo";
					OleDbCommand cmd = new OleDbCommand (SQLText, cn);
					cmd.ExecuteNonQuery ();
				}

				if (!FieldExists (cn, "Mailings", "MailingDate"))
				{
					// add the field if needed
					string SQLText = "ALTER TABLE Mailings ADD COLUMN MailingDate DATE";
					OleDbCommand cmd = new OleDbCommand (SQLText, cn);
					cmd.ExecuteNonQuery ();

					// update existing records so that MailingDate = TimeStamp if MailingDate is null
					SQLText = "UPDATE Mailings SET MailingDate = [TimeStamp] WHERE MailingDate IS NULL";
					cmd = new OleDbCommand (SQLText, cn);
					cmd.ExecuteNonQuery ();
				}

				// Each table is created only if it is missing. The checks run in this order, and a
				// failed step stops the later ones until the next open.
				if (!TableExists (cn, "PalletRanges"))
				{
					// Create the Pallet Ranges table as needed
					string SQLText = "CREATE TABLE PalletRanges (JalviNoMailingID INTEGER, USPSMailerID VARCHAR(10), " +
						"StartSerialNumber INTEGER, EndSerialNumber INTEGER, IsAvailable YESNO, " +
						"CONSTRAINT pk_PalletRanges PRIMARY KEY (JalviNoMailingID, StartSerialNumber) )";
					OleDbCommand cmd = new OleDbCommand (SQLText, cn);
					cmd.ExecuteNonQuery ();
				}

				if (!TableExists (cn, "PackageBarcodeRanges"))
				{
					// Create the Package Barcode Ranges table as needed
					string SQLText = "CREATE TABLE PackageBarcodeRanges (JalviNoMailingID INTEGER, USPSMailerID VARCHAR(10), " +
						"StartSerialNumber INTEGER, EndSerialNumber INTEGER, IsAvailable YESNO, " +
						"CONSTRAINT pk_PackageBarcodeRanges PRIMARY KEY (JalviNoMailingID, StartSerialNumber) )";
					OleDbCommand cmd = new OleDbCommand (SQLText, cn);
					cmd.ExecuteNonQuery ();
				}

				if (!TableExists (cn, "Configurations"))
				{
					// Create the Config Table as needed
					cn.Close ();
					// Any failure inside this call is swallowed there, so the Configurations table
					// is still created whether or not the rule was cleared.
					FixValidationRule (cn.ConnectionString);
					cn.Open ();

					string SQLText = "CREATE TABLE Configurations (SettingGroup VARCHAR(50), SettingKey VARCHAR(50), " +
						"SettingValue VARCHAR(255), CONSTRAINT pk_Configurations PRIMARY KEY (SettingGroup, SettingKey) )";
					OleDbCommand cmd = new OleDbCommand (SQLText, cn);
					cmd.ExecuteNonQuery ();
				}
			}
			catch (OleDbException e)
			{
				// Only OleDbException is wrapped here. The plain Exceptions thrown by FieldExists
				// and TableExists, for example when a table is missing, pass through unchanged.
				throw new Exception ("Error updataing database schema." + Environment.NewLine + e.Message, e);
			}
		}
		#endregion
		#region Fix StartSerialNumber Validation Rules
		/// <summary>
		/// Fixes the StartSerialNumber Validation Rules in the MailPieceRanges table
		/// </summary>
		/// <param name="ConnectionString">Connection String to access database with.</param>
		public static void FixValidationRule (string ConnectionString)
		{
			//Create Objects
			ADOX.CatalogClass catalog = null;
			ADOX.Column StartColumn = null;
			ADODB.ConnectionClass connection = null;
			try
			{
				//Create Catalog and Open Connection
				catalog = new ADOX.CatalogClass ();
				connection = new ADODB.ConnectionClass ();

				// The trailing 0 is the options argument, and the two nulls stand for a user and
				// password that the connection string does not supply.
				connection.Open (ConnectionString, null, null, 0);
				catalog.ActiveConnection = connection;

				//Get Start Column From MailPieceRanges Table
				StartColumn = catalog.Tables["MailPieceRanges"].Columns["StartSerialNumber"];
				//Clear the validation rule and text
				StartColumn.Properties["Jet OLEDB:Column Validation Rule"].Value = "";
				StartColumn.Properties["Jet OLEDB:Column Validation Text"].Value = "";

				connection.Close ();
			}
			catch(Exception)
			{
			}
			finally
			{
				//Dump Used Objects
				if (StartColumn != null)
				{
					// Each COM object is released in the finally block so that the database file
					// is not held open after this method returns, whether or not it failed.
					if (Marshal.IsComObject (StartColumn)) Marshal.ReleaseComObject (StartColumn);
					StartColumn = null;
				}
				if (catalog != null)
				{
					if (Marshal.IsComObject (catalog)) Marshal.ReleaseComObject (catalog);
					catalog = null;
				}
				if (connection != null)
				{
					// A State of 0 means the connection is closed. Close is only called when it is
					// still open, which happens when an error came before the close in the try
					// block.
					if (connection.State != (int)ADODB.ObjectStateEnum.adStateClosed)
					{
						connection.Close ();
					}
					if (Marshal.IsComObject (connection)) Marshal.ReleaseComObject (connection);
					connection = null;
				}
			}
		}
		#endregion
		#region Table Checking
		#region GetTableNames
		/// <summary>
		/// Retrieves a list of table names for the specified database.
		/// </summary>
		/// <param name="cn">Open Database Connection</param>
		/// <returns>Array containing string names of each table.<br>
		/// If no tables are found, null will be returned.</br></returns>
		public static string[] GetTableNames (OleDbConnection cn)
		{
			string [] RetVal = null;
			string [] FilterArray = new string[4];
			// The fourth restriction is the table type. Filtering on "TABLE" leaves out views and
			// system tables.
			FilterArray[3] = "TABLE";
			try
			{
				using (DataTable dt = cn.GetSchema ("Tables", FilterArray))
					if (dt.Rows.Count > 0)
					{
						RetVal = new string[dt.Rows.Count];
						for (int i = 0; i < dt.Rows.Count; i++)
							RetVal[i] = dt.Rows[i]["TABLE_NAME"].ToString ();
					}
			}
			catch(Exception e)
			{
				throw new Exception ("Error retrieving table names.\r\n" + e.Message, e);
			}

			return RetVal;
		}
		#endregion
		#region TableExists
		/// <summary>
		/// Checks for existence of specified table name in the specified database.
		/// </summary>
		/// <param name="cn">Open Database Connection</param>
		/// <param name="TableName">Table name to check for existence of.</param>
		/// <returns>True if the table is found<br>False if the table is NOT found.</br></returns>
		public static bool TableExists (OleDbConnection cn, string TableName)
		{
			try
			{
				string [] FoundTablesArray = GetTableNames (cn);
				// A database with no user tables raises an error here instead of returning false.
				if (FoundTablesArray == null)
				{
					throw (new System.ApplicationException ("No Tables Found."));
				}

				foreach (string table in FoundTablesArray)
				{
					// Table names are matched case-sensitively, so the names passed in must have
					// the same case as the names stored in the database.
					if (table == TableName)
						return true;
				}
				return false;
			}
			catch(Exception e)
			{
				throw new Exception ("Error checking for existence of table '" + TableName + "'.\r\n" + e.Message, e);
			}
		}
		#endregion
		#endregion
		#endregion
	}
}
