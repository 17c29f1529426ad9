/*
 * Static helpers for Jet databases over OleDb: they build connection strings, open connections
 * with a retry loop while the file is locked, add missing keys and fields inside one transaction,
 * and read or write rows in several settings and eDocs tables. Most methods take a connection from
 * the caller and run commands on it, so it must already be open. A few open and close connections
 * themselves: the weight and tray-count methods, RetrieveLatestCompletedSegmentMessageType and
 * batchesWithNonExcludeMailPiecesInTrayTagOutput. Task and ID saves first look for an existing
 * row, then choose UPDATE or INSERT. Many failures are rethrown as a new Exception that carries
 * the table or key involved and keeps the original as its inner exception.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace OBLEREN.Data
{
	/// <summary>
	/// Summary description for DBUtilities.
	/// </summary>
	public class DBUtilities
	{
		/// <summary>
		/// Database password this class passes when it opens batch PSData and IMData databases
		/// itself, in RetrieveLatestCompletedSegmentMessageType and
		/// batchesWithNonExcludeMailPiecesInTrayTagOutput.
		/// </summary>
		public const string DbPassword = "DB_PASSWORD_PLACEHOLDER";

		/// <summary>
		/// Every member is static, so an instance carries no state and is never needed to call
		/// them.
		/// </summary>
		public DBUtilities()
		{
		}

		#region Connect DB
		
		/// <summary>
		/// Only builds the connection object from the given string. Nothing is opened here, so
		/// callers still go through OpenConnection or Open before running commands. A string the
		/// OleDb parser rejects fails at this point and is rethrown with the inner exception kept.
		/// </summary>
		public static OleDbConnection ConnectDB(string ConnectString)
		{
			try
			{
				// create the OleDb connection
				return new OleDbConnection(ConnectString);
			}
			catch (Exception ex)
			{
                // The wrapper keeps the provider's message in its own text and also as
                // InnerException, so callers that show only Message still see the cause.
                throw new Exception("Error creating DB connection" + Environment.NewLine + ex.Message, ex);
			}
		}

		/// <summary>
		/// Builds a Jet 4.0 connection string with no database password key, so it only suits
		/// databases without one. DBPath is spliced in as given, between "Data Source=" and the
		/// closing semicolon. As with ConnectDB, the connection comes back closed.
		/// </summary>
		public static OleDbConnection ConnectAccessDB(string DBPath)
		{
			try
			{
				// create the OleDb connection
				return new OleDbConnection("Mode=12;Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;Data Source=" + DBPath + ";");
			}
			catch (Exception ex)
			{
                throw new Exception("Error creating AccessDB connection" + Environment.NewLine + ex.Message, ex);
			}
		}

        /// <summary>
        /// Same string as the one-argument overload plus the Jet database password key. Connection
        /// pooling keeps the provider default, so a closed connection may be kept by the pool
        /// rather than releasing the file at once.
        /// </summary>
        public static OleDbConnection ConnectAccessDB(string DBPath, string DBPassword)
		{
			try
			{
				// create the OleDb connection
				return new OleDbConnection("Mode=12;Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;Data Source=" + DBPath + ";Jet OLEDB:Database Password=" + DBPassword + ";" );
			}
			catch (Exception ex)
			{
                throw new Exception("Error creating AccessDB connection" + Environment.NewLine + ex.Message, ex);
			}
		}

        /// <summary>
        /// Differs from the two-argument ConnectAccessDB only by the OLE DB Services key. Because
        /// of that key, Close ends the provider session rather than parking it in a pool.
        /// RetrieveLatestCompletedSegmentMessageType uses this builder for the IMData file it opens
        /// and disposes per call.
        /// </summary>
        public static OleDbConnection ConnectIMData_AccessDB(string DBPath, string DBPassword)
		{
			try
			{
				// create the OleDb connection
				// OLE DB Services = 0 turns off connection pooling
				return new OleDbConnection("Mode=12;Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;OLE DB Services = 0;Data Source=" + DBPath + ";Jet OLEDB:Database Password=" + DBPassword + ";" );
			}
			catch (Exception ex)
			{
                throw new Exception("Error creating AccessDB connection" + Environment.NewLine + ex.Message, ex);
			}
		}
        #endregion

        #region Verify tables and fields
        /// <summary>
        /// Adds the eDocsIDs and eDocsTasks primary keys and the Mailings.eDocsDateAccepted field
        /// when they are missing, all in one transaction on cn. cn must already be open, since
        /// BeginTransaction needs an open connection. Each item is checked on its own, so a run on
        /// a database that already has every item changes nothing and commits an empty transaction.
        /// </summary>
        public static void CheckTableKeys(OleDbConnection cn)
		{
			//Setup and build classes for access to the database.
			JalviNo.SharedLib.JetDBSchemaUpdater dbUpdater = new JalviNo.SharedLib.JetDBSchemaUpdater(cn);

            //Schema to compare to
            JalviNo.SharedLib.JetDBSchema imDataDBSchema = new JalviNo.SharedLib.JetDBSchema(cn);

            // Holding the transaction in a variable lets finally tell a committed run (null) from
            // a failed one (still set).
            OleDbTransaction dsTrans = null;

            //Start Transaction
            string[] PKeys;
            // Names the table being changed, for the error text. It stays empty if a failure comes
            // before any table is chosen, giving "Error making changes to data table ''."
            string tableName = "";

            // The same transaction is handed to every updater call below, so the key and field
            // changes are committed or rolled back together.
            dsTrans = cn.BeginTransaction();

            try
            {
                //IDs
                if (!imDataDBSchema.IndexExists("eDocsIDs", "PrimaryKey"))
                {
                    // Composite key: a row is unique by mailing ID, segment and ID type together.
                    // This is the same triple that RetrieveTaskID and SaveTaskID look up.
                    PKeys = new string[3] { "JalviNoMailingID", "SegmentID", "IDType" };
                    tableName = "eDocsIDs";
                    SetupTableKeys(cn, dbUpdater, imDataDBSchema, dsTrans, PKeys, tableName);
                }

                //eDocsTasks
                if (!imDataDBSchema.IndexExists("eDocsTasks", "PrimaryKey"))
                {
                    // eDocsTasks is keyed by mailing ID, segment and task ID, matching the WHERE
                    // clause that RetrieveTask and SaveTask use.
                    PKeys = new string[3] { "JalviNoMailingID", "SegmentID", "TaskID" };
                    tableName = "eDocsTasks";
                    SetupTableKeys(cn, dbUpdater, imDataDBSchema, dsTrans, PKeys, tableName);
                }

                //Field eDocsDateAccepted 
                if (!imDataDBSchema.FieldExists("Mailings", "eDocsDateAccepted"))
                {
                    tableName = "Mailings";
                    // The field is added as DateTime; SaveeDocsDateAccepted and
                    // RetrieveeDocsDateAccepted later write and read it.
                    AddField(cn, dbUpdater, imDataDBSchema, dsTrans, "eDocsDateAccepted", tableName, DbType.DateTime);
                }
				

				//Commit changes
				dsTrans.Commit();
                // Clearing the reference after Commit is what stops finally from rolling back a
                // committed transaction.
                dsTrans = null;
			}
			catch (Exception ex)
			{
                // This throw leaves the try, and finally still runs next, so the transaction is
                // rolled back before the wrapped exception reaches the caller.
                throw new Exception("Error making changes to data table '" + tableName + "'." + Environment.NewLine + ex.Message, ex);
			}
			finally
			{
                // Reached with a live transaction only when Commit was not reached, that is, after
                // any failure in the try.
                if (dsTrans != null)
				    dsTrans.Rollback();
			}
		}
        #endregion

        #region Update database
        /// <summary>
        /// Adds a field to a table
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="dbUpdater"></param>
        /// <param name="imDataDBSchema"></param>
        /// <param name="dsTrans"></param>
        /// <param name="NewField"></param>
        public static void AddField(OleDbConnection cn, JalviNo.SharedLib.JetDBSchemaUpdater dbUpdater, JalviNo.SharedLib.JetDBSchema imDataDBSchema, OleDbTransaction dsTrans, string newField, string tableName, DbType dbType)
        {
			// Builds the field description from the name and type and hands it to the updater with
			// the caller's transaction. The new column therefore appears only if that transaction
			// is committed. cn and imDataDBSchema are passed in but this method does not read
			// them.
			JalviNo.SharedLib.DBSchema.Field field = new JalviNo.SharedLib.DBSchema.Field();
            field.Name = newField;
            field.Type = dbType;
            field.DefaultValue = true;
			dbUpdater.AddField(tableName, field, dsTrans);
        }

        /// <summary>
        /// Setup Primary Keys
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="dbUpdater"></param>
        /// <param name="imDataDBSchema"></param>
        /// <param name="dsTrans"></param>
        /// <param name="PKeys"></param>
        public static void SetupTableKeys(OleDbConnection cn, JalviNo.SharedLib.JetDBSchemaUpdater dbUpdater, JalviNo.SharedLib.JetDBSchema imDataDBSchema, OleDbTransaction dsTrans, string[] PKeys, string tableName)
        {
            // Adds the primary key as an index named "PrimaryKey". That is the name CheckTableKeys
            // probes with IndexExists, so once the key exists a later run skips it. The order of
            // PKeys sets the column order of the key.
            try
            {
                JalviNo.SharedLib.DBSchema.Index index = new JalviNo.SharedLib.DBSchema.Index();
                //Set index for primary key
                index = new JalviNo.SharedLib.DBSchema.Index();
                index.IndexName = "PrimaryKey";
                index.FieldNames = PKeys;
                index.IsPrimary = true;
                // Runs inside dsTrans; if the table already holds rows that repeat a key, the
                // updater call fails and the wrapped exception below names the table.
                dbUpdater.AddIndex(tableName, index, dsTrans);
            }
            catch (Exception ex)
            {
                // The inner exception is kept, and CheckTableKeys wraps this once more, so the
                // caller sees two layers of table-named messages.
                throw new Exception("Error creating keys in table '" + tableName + "'." + Environment.NewLine + ex.Message, ex);
            }
        }
        #endregion

        #region Load Table
        /// <summary>
        /// Load table data to dataset
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="ds"></param>
        /// <param name="da"></param>
        /// <param name="PKeys"></param>
        /// <param name="TableName"></param>
        public static void SetupTable(OleDbConnection cn, ref DataSet ds, ref OleDbDataAdapter da, ArrayList PKeys, string TableName, string WhereClause)
        {
            // Loads "SELECT * FROM TableName WHERE WhereClause" into ds under TableName and then
            // sets that table's primary key from PKeys. WhereClause cannot be empty, since "WHERE"
            // is always written. ds and da are passed by ref: da is replaced with the adapter
            // built here, so the caller can reuse it later, for example to write changes back.
            // Fill opens and closes cn itself when cn is closed.
            try
            {
                //Load table from Access db
                string strSQL = "SELECT * FROM ";
                // TableName and WhereClause are concatenated into the SQL text as given; no
                // parameters are used.
                da = new OleDbDataAdapter(strSQL + TableName + " WHERE " + WhereClause, cn);
                // Fill creates the DataTable named TableName inside ds if it is missing, or
                // appends to it if it already exists.
                da.Fill(ds, TableName);

                //Set the primary keys for the table
                long iIndex;
                // One slot per key name, filled in PKeys order. For example, {"JalviNoMailingID",
                // "SegmentID"} gives pk[0] = JalviNoMailingID column and pk[1] = SegmentID column.
                DataColumn[] pk = new DataColumn[PKeys.Count];
                iIndex = 0;
                foreach (object o in PKeys)
                {
                    // Each entry is turned into a column name with ToString. A name the table
                    // lacks yields a null slot in pk.
                    pk[iIndex] = ds.Tables[TableName].Columns[o.ToString()];
                    iIndex++;
                }
                // With a primary key set, rows can be found by key. The assignment fails if the
                // loaded rows repeat a key value.
                ds.Tables[TableName].PrimaryKey = pk;

                //Cleanup
                for (long i = iIndex - 2; i >= 0; i--)
                {
                    pk[i].Dispose();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error loading data from table '" + TableName + "'." + Environment.NewLine + ex.Message, ex);
            }
        }
        #endregion

        #region Open Connection
        /// <summary>
        /// Opens DB Connections with a default timeout of 2 minutes
        /// </summary>
        /// <param name="cn"></param>
        /// <exception cref="Exception">Error encountered while attempting to open db connection.</exception>
        public static void OpenConnection(IDbConnection cn)
        {   
            // This is the generic OLE DB failure HRESULT 0x80004005, which Jet raises when the
            // database file is locked, and also for a path that is wrong. Only this code is
            // retried, and only while the file is there; any other OleDbException is wrapped and
            // thrown at once.
            const int THREAD_IS_BEING_USED_BY_ANOTHER_PROCESS = -2147467259;
          
            // The limit is a number of retries, not seconds. With a 1000 ms wait each time, 120
            // retries add about two minutes of waiting on top of the time spent in each Open call.
            int timeout = 120;
            int delay = 1000;
            int count = 0;
            // Starting true enters the loop once. Each pass resets the flag to false before Open,
            // so only the locked-file branch can ask for another pass.
            bool retry = true;

            while (retry)
            {
                try
                {
                    retry = false;

                    // On success the flag is still false, so the loop ends and the method returns
                    // with cn open.
                    cn.Open();
                }
                catch (OleDbException ex)
                {
                    // Only OleDbException is caught. Any other exception, such as calling Open on
                    // a connection that is already open, goes straight to the caller unwrapped.
                    retry = false;

                    // File.Exists on the connection's DataSource tells a locked file from a bad
                    // path: the shared error code is retried only when the file is on disk. The
                    // cast means cn must be an OleDbConnection.
                    if (ex.ErrorCode == THREAD_IS_BEING_USED_BY_ANOTHER_PROCESS && File.Exists(((OleDbConnection)cn).DataSource))
                    {
                        // Trace: the first failure sees count 0, then count goes up by one on each
                        // retry. The failure after the 120th retry sees count 120 and throws with
                        // "Tries :120". That makes 121 Open attempts in all.
                        if (count < timeout)
                        {
                            retry = true;

                            count++;

                            // Join on the current thread with a timeout simply blocks for delay
                            // milliseconds before the next Open.
                            System.Threading.Thread.CurrentThread.Join(delay);
                        }
                        else
                        {
                            // if timeout is exceeded, throw an exception and exit
                            throw new Exception("Timeout trying to connect to database. " + Environment.NewLine + "Tries :" + count.ToString() + " with " + delay.ToString() + " millisecond delay between tries." + Environment.NewLine + ex.Message, ex);
                        }
                    }
                    // if occured other than THREAD_IS_BEING_USED_BY_ANOTHER_PROCESS error,
                    // throw exception and exit
                    else
                    {
                        // Any other OleDb error, or the shared code with no file at DataSource,
                        // fails at once without waiting.
                        throw new Exception("Error opening database." + Environment.NewLine + ex.Message, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Open DB Connections with a user defined timeout
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="SecondsToTry"></param>
        /// <exception cref="Exception">Error encountered while attempting to open db connection.</exception>
        public static void OpenConnection(IDbConnection cn, int SecondsToTry)
        {
            // Same retry loop as the two-minute overload, but the retry limit comes from the
            // caller. It also logs the connection string before opening.
            const int THREAD_IS_BEING_USED_BY_ANOTHER_PROCESS = -2147467259;

            // to make 1 second between retries. The overall timeout can be any multiple of 1 second.
            int timeout = SecondsToTry;
            // Kept at one second so SecondsToTry retries take about that many seconds. A
            // SecondsToTry of zero or less means the first locked-file failure throws at once,
            // reporting "Tries :0".
            int delay = 1000;
            int count = 0;

            // The builder parses a copy of the connection string so both password keys can be
            // removed before the string is written to the verbose "DATABASE" log. Removing a key
            // that is not present is harmless.
            System.Data.Common.DbConnectionStringBuilder logConnectionString = new System.Data.Common.DbConnectionStringBuilder();
            logConnectionString.ConnectionString = cn.ConnectionString;
            logConnectionString.Remove("Jet OLEDB:Database Password");
            logConnectionString.Remove("Password");
            // Logging happens once, before the first attempt, not on each retry.
            dllLog.LogVerbose("Open Connection: " + logConnectionString.ConnectionString, "DATABASE");

            // From here the loop matches the other overload step for step, including the
            // File.Exists check on DataSource.
            bool retry = true;

            while (retry)
            {
                try
                {
                    retry = false;

                    cn.Open();
                }
                catch (OleDbException ex)
                {
                    retry = false;

                    // The retry happens only while the database file exists; otherwise the else
                    // branch below throws at once.
                    if (ex.ErrorCode == THREAD_IS_BEING_USED_BY_ANOTHER_PROCESS && File.Exists(((OleDbConnection)cn).DataSource))
                    {
                        // With SecondsToTry = 10: retries 1 through 10 each wait a second, and the
                        // eleventh failure throws with "Tries :10".
                        if (count < timeout)
                        {
                            retry = true;

                            count++;

                            System.Threading.Thread.CurrentThread.Join(delay);
                        }
                        else
                        {
                            throw new Exception("Timeout trying to connect to database. " + Environment.NewLine + "Tries :" + count.ToString() + " with " + delay.ToString() + " millisecond delay between tries." + Environment.NewLine + ex.Message, ex);
                        }
                    }
                    // if occured other than THREAD_IS_BEING_USED_BY_ANOTHER_PROCESS error,
                    // throw exception and exit
                    else
                    {
                        throw new Exception("Error opening database." + Environment.NewLine + ex.Message, ex);
                    }
                }
            }
        }
        #endregion

        #region Retrieve setting
        /// <summary>
        /// Returns ControlValue from InputDefaults for one statement and control name, or "" when
        /// no row matches. A NULL ControlValue also comes back as "", because DBNull converts to an
        /// empty string. Only the first matching row is read.
        /// </summary>
        public static string RetrieveInputDefaultSetting(OleDbConnection cn, string StatementName, string Setting)
        {
            OleDbCommand dbCommand = new OleDbCommand();
            OleDbDataReader dr = null;
            try
            {
                // OleDb binds '?' markers by position, not by name, so the two Parameters.Add
                // calls must keep the order StatementName then ControlName.
                dbCommand = new OleDbCommand("SELECT ControlValue FROM [InputDefaults] WHERE StatementName = ? AND ControlName = ?", cn);
                // A null argument is sent as "", so the query runs and normally matches nothing
                // instead of failing on a null parameter.
                dbCommand.Parameters.Add("StatementName", OleDbType.VarChar).Value = StatementName ?? "";
                dbCommand.Parameters.Add("ControlName", OleDbType.VarChar).Value = Setting ?? "";
                dr = dbCommand.ExecuteReader();
                if (dr.HasRows == true)
                {
                    dr.Read();
                    if (dr["ControlValue"].ToString() == null) return "";
                    return dr["ControlValue"].ToString();
                }
                else
                    return "";
            }
            catch (Exception ex)
            {
                // The message names only the setting; the statement name appears only through the
                // inner exception.
                throw new Exception("Unable to retrieve setting for " + Setting + ".", ex);
            }
            finally
            {
                // The command is disposed before the reader. Both are released on every path,
                // including the early returns inside try.
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
                if (dr != null)
                {
                    dr.Dispose();
                    dr = null;
                }
            }
        }

        /// <summary>
        /// Same lookup as RetrieveInputDefaultSetting, but on any table that has
        /// ControlName/ControlValue columns, with no statement filter. Table is placed inside the
        /// brackets as given, so it must be an existing table name; only ControlName travels as a
        /// parameter. Callers can pair this with SaveSetting on the same table.
        /// </summary>
        public static string RetrieveSetting(OleDbConnection dbConnection, string Table, string Setting)
        {
            OleDbCommand dbCommand = new OleDbCommand();
            OleDbDataReader dr = null;
            try
            {
                // Only the first row read counts if several rows share the ControlName.
                dbCommand = new OleDbCommand("SELECT ControlValue FROM [" + Table + "] WHERE  ControlName = ?", dbConnection);
                dbCommand.Parameters.Add("ControlName", OleDbType.VarChar).Value = Setting ?? "";
                dr = dbCommand.ExecuteReader();
                if (dr.HasRows == true)
                {
                    dr.Read();
                    if (dr["ControlValue"].ToString() == null) return "";
                    return dr["ControlValue"].ToString();
                }
                else
                    return "";
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to retrieve setting for " + Setting + ".", ex);
            }
            finally
            {
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
                if (dr != null)
                {
                    dr.Dispose();
                    dr = null;
                }
            }
        }

        /// <summary>
        /// Classifies the sort levels of one tray range in AddressOutput. The result is "AUTO",
        /// "AUTO / NONAUTO", "NONAUTO", or "" when no rows are found or only unlisted levels occur.
        /// trayRange needs at least two items, a lower and an upper tray number, and both bounds
        /// are inclusive. Rows with TrayLevel '24' are left out.
        /// </summary>
        public static string RetrieveMailRangeAutomationInfo(OleDbConnection dbConnection, int[] trayRange)
        {
            string mailRangeAutomationInfo = string.Empty;
            bool foundFendaViaSortLevel = false;
            bool foundNonAutoSortLevel = false;

            try
            {
                // The tray bounds are formatted into the SQL as integers; TrayLevel is compared as
                // text.
                using (OleDbCommand checkSortLevelsInAddressOutputTable = new OleDbCommand(String.Format("SELECT SortLevel FROM AddressOutput WHERE TrayLevel <> '24' AND TrayNo >= {0} AND TrayNo <= {1}", trayRange[0], trayRange[1]), dbConnection))
                {
                    using (OleDbDataReader reader = checkSortLevelsInAddressOutputTable.ExecuteReader())
                    {
                        // The scan stops early once both flags are set, since no later row can
                        // change the answer.
                        while (!(foundFendaViaSortLevel && foundNonAutoSortLevel) && reader.Read())
                        {
                            // The SortLevel value is cast straight to the enum, so the column's
                            // stored value must unbox to that enum's type.
                            switch (((OBLEREN.Common.FendaVia.Enums.PresortSortLevel)reader["SortLevel"]))
                            {
                                case Common.FendaVia.Enums.PresortSortLevel.ePERPalletFlt_Bundles:
                                case Common.FendaVia.Enums.PresortSortLevel.ePERPalletFlt_Bundles_SCF:
                                case Common.FendaVia.Enums.PresortSortLevel.eSTDPalletFlt_Bundles_SCF:
                                case Common.FendaVia.Enums.PresortSortLevel.eSTDPalletFlt_Bundles_BMC:
                                case Common.FendaVia.Enums.PresortSortLevel.eFCAutoLtr:
                                case Common.FendaVia.Enums.PresortSortLevel.eFCMachLtr:
                                case Common.FendaVia.Enums.PresortSortLevel.eFCNonMachLtr:
                                case Common.FendaVia.Enums.PresortSortLevel.eFCAutoFltPkg:
                                case Common.FendaVia.Enums.PresortSortLevel.eFCAutoFltTray:
                                case Common.FendaVia.Enums.PresortSortLevel.eFCPrsrtFlt:
                                case Common.FendaVia.Enums.PresortSortLevel.eSTDAutoLtr:
                                case Common.FendaVia.Enums.PresortSortLevel.eSTDMachLtr:
                                case Common.FendaVia.Enums.PresortSortLevel.eSTDECRAutoLtr:
                                case Common.FendaVia.Enums.PresortSortLevel.eSTDAutoFlt:
                                case Common.FendaVia.Enums.PresortSortLevel.ePERAutoLtr:
                                case Common.FendaVia.Enums.PresortSortLevel.ePERAutoFlt:
                                    // Levels in this group count only toward "AUTO".
                                    foundFendaViaSortLevel = true;
                                     
                                    break;

                                case Common.FendaVia.Enums.PresortSortLevel.eFCCoTrayFlt:
                                case Common.FendaVia.Enums.PresortSortLevel.eSTDNonMachLtr:
                                case Common.FendaVia.Enums.PresortSortLevel.eSTDECRLtr:
                                case Common.FendaVia.Enums.PresortSortLevel.eSTDPrsrtFlt:
                                case Common.FendaVia.Enums.PresortSortLevel.eSTDECRFlt:
                                case Common.FendaVia.Enums.PresortSortLevel.eSTDCoSackFlt:
                                case Common.FendaVia.Enums.PresortSortLevel.eSTDPallet_LtrTray:
                                case Common.FendaVia.Enums.PresortSortLevel.eSTDPalletFlt_Bundles:
                                case Common.FendaVia.Enums.PresortSortLevel.ePERCRLtr:
                                case Common.FendaVia.Enums.PresortSortLevel.ePERCRFlt:
                                case Common.FendaVia.Enums.PresortSortLevel.ePERPrsrtLtr:
                                case Common.FendaVia.Enums.PresortSortLevel.ePERPrsrtFlt:
                                case Common.FendaVia.Enums.PresortSortLevel.ePERCoSackFlt:
                                case Common.FendaVia.Enums.PresortSortLevel.eFCSingleLtr:
                                case Common.FendaVia.Enums.PresortSortLevel.eFCSingleFlat:
                                case Common.FendaVia.Enums.PresortSortLevel.eExclude:
                                    // Levels in this group count only toward "NONAUTO".
                                    foundNonAutoSortLevel = true;
                                    
                                    break;

                                case Common.FendaVia.Enums.PresortSortLevel.eSTDECRLtr3ozLess:
                                case Common.FendaVia.Enums.PresortSortLevel.eFCPalletLtrTrays:
                                    // These two levels set both flags at once, so a single such
                                    // row is enough for "AUTO / NONAUTO".
                                    foundFendaViaSortLevel = true;
                                    foundNonAutoSortLevel = true;

                                    break;

                                // Any level not listed leaves both flags unchanged, so a range
                                // holding only such levels returns "".
                                default:
                                    
                                    break;
                            }
                        }

                        // Trace: rows ePERAutoLtr then eSTDECRLtr set both flags, the loop ends
                        // after the second row, and the result is "AUTO / NONAUTO". Rows of
                        // eFCSingleLtr alone give "NONAUTO".
                        if (foundFendaViaSortLevel)
                            mailRangeAutomationInfo = foundNonAutoSortLevel == true ? "AUTO / NONAUTO" : "AUTO";
                        else if (foundNonAutoSortLevel)
                            mailRangeAutomationInfo = "NONAUTO";

                        reader.Close();
                        checkSortLevelsInAddressOutputTable.Dispose();
                        // This closes the caller's connection on the success path, so a caller
                        // that keeps using dbConnection must open it again.
                        dbConnection.Close();
                    }
                }


                return mailRangeAutomationInfo;
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to retrieve MailRange Automation Info.", ex);
            }
        }

        /// <summary>
        /// Reads the eDocsIDs IDValue whose IDType is 'PostageStatementID' for one mailing and
        /// segment. This is the same row RetrieveTaskID reads when passed that IDType, but a
        /// missing row gives "" here rather than null.
        /// </summary>
        public static string RetrievePostageStatementID(OleDbConnection cnIMData, string JalviNoMailingID, int SegmentID)
        {
            OleDbCommand dbCommand = new OleDbCommand();
            OleDbDataReader dr = null;
            try
            {
                // SegmentID is an int, so it is formatted into the SQL text; the mailing ID is
                // bound as a parameter.
                dbCommand = new OleDbCommand("SELECT IDValue FROM [eDocsIDs] WHERE IDType = 'PostageStatementID' AND JalviNoMailingID = ? AND SegmentID = " + SegmentID.ToString() + ";", cnIMData);
                dbCommand.Parameters.Add("JalviNoMailingID", OleDbType.VarChar).Value = JalviNoMailingID ?? "";
                dr = dbCommand.ExecuteReader();
                if (dr.HasRows == true)
                {
                    dr.Read();
                    if (dr["IDValue"].ToString() == null) return "";
                    return dr["IDValue"].ToString();
                }
                else
                    return "";
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to retrieve PostageStatementID for " + JalviNoMailingID + ":" + SegmentID.ToString() + ".", ex);
            }
            finally
            {
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
                if (dr != null)
                {
                    dr.Dispose();
                    dr = null;
                }
            }
        }
        /// <summary>
        /// Save the eDocs Date accepted for FendaVia
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="SegmentID"></param>
        /// <param name="dteDOCSAccepted"></param>
        public static void SaveeDocsDateAcceptedAMBatch(OleDbConnection cn, int SegmentID, DateTime? dteDOCSAccepted)
        {
            // Stamps PartialMailingSegments.eDocsProcessedDate for the segment with the current
            // local time. The time is written as text in the current culture's format, which Jet
            // must then read back as a date. The dteDOCSAccepted argument does not take part in
            // the statement.
            OleDbCommand dbCommand = new OleDbCommand("UPDATE [PartialMailingSegments] SET eDocsProcessedDate = '" + DateTime.Now.ToString() + "' WHERE  SegmentID = " + SegmentID.ToString() + ";", cn);
            try
            {
                // ExecuteScalar runs the UPDATE like ExecuteNonQuery would; its return value is
                // ignored. A segment with no row is simply not changed, and no error is raised.
                dbCommand.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to save eDocsDateAccepted for FendaVia 'PartialMailingSegments'." + Environment.NewLine + ex.Message, ex);
            }
            finally
            {
                if (dbCommand != null)
                    dbCommand.Dispose();
            }
        }
        
        /// <summary>
        /// Save the eDocs Date accepted
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="jalviNoID"></param>
        /// <param name="isDateTime"></param>
        public static void SaveeDocsDateAccepted(OleDbConnection cn, string jalviNoID, bool isDateTime)
        {
            // Sets Mailings.eDocsDateAccepted for one mailing: the current time when isDateTime is
            // true, NULL when it is false. SaveTask calls it with true after a
            // PostageStatementCreate task is saved as Accepted, and with false after a
            // CloseMailingGroup task is saved as Accepted.
            OleDbCommand dbCommand = new OleDbCommand();
            try
            {
                //This is the accepted
                if (isDateTime)
                    dbCommand = new OleDbCommand("UPDATE [Mailings] SET eDocsDateAccepted = '" + DateTime.Now.ToString() + "' WHERE  JalviNoID = ?;", cn);
                else
                    dbCommand = new OleDbCommand("UPDATE [Mailings] SET eDocsDateAccepted = NULL WHERE  JalviNoID = ?;", cn);
                // The ID arrives as a string but is bound as an Integer parameter, so it must hold
                // a whole number; otherwise the provider fails when the command runs.
                dbCommand.Parameters.Add("JalviNoID", OleDbType.Integer).Value = jalviNoID;
                dbCommand.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to save eDocsDateAccepted for table 'Mailings'." + Environment.NewLine + ex.Message, ex);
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
        /// Update mailing date
        /// </summary>
        /// <param name="IMDataPathDirectory"></param>
        /// <param name="JalviNoMailingID"></param>
        /// <param name="MailingDate"></param>
        public static void UpdateMailingDate(string IMDataPathDirectory, int JalviNoMailingID, DateTime MailingDate)
        {
            // Hands the update to the Mailing object built on the IMData directory; this class
            // adds no checks or error wrapping of its own here.
            JalviNo.IntelligentMail.Mailing im = new JalviNo.IntelligentMail.Mailing(IMDataPathDirectory);
            im.UpdateMailingDate(JalviNoMailingID, MailingDate);
        }
        /// <summary>
        /// Retrieve the date the task was accepted
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="jalviNoID"></param>
        /// <param name="segmentID"></param>
        /// <returns></returns>
        public static DateTime? RetrieveeDocsDateAcceptedTask(OleDbConnection cn, string jalviNoID, string segmentID)
        {
            // Returns the DateCompleted of the eDocsTasks row for this mailing and segment whose
            // MessageType is StatementAccept. It returns null when no such row exists or when
            // DateCompleted is NULL, because DBNull converts to "". There is no ORDER BY, so when
            // several rows match, the one read first is whichever the engine returns first.
            OleDbCommand dbCommand = new OleDbCommand();
            OleDbDataReader dr = null;
            try
            {
                dbCommand = new OleDbCommand("SELECT * FROM [eDocsTasks] WHERE  JalviNoMailingID = ? AND  SegmentID = ? AND  MessageType = " + ((int)OBLEREN.Common.eDocs.Enums.MessageType.StatementAccept).ToString() + "", cn);
                dbCommand.Parameters.Add("JalviNoMailingID", OleDbType.VarChar).Value = jalviNoID ?? "";
                // segmentID is a string bound as an Integer parameter, so it must be numeric.
                dbCommand.Parameters.Add("SegmentID", OleDbType.Integer).Value = segmentID;
                dr = dbCommand.ExecuteReader();
                if (dr.HasRows == true)
                {
                    dr.Read();
                    object value = dr["DateCompleted"];

                    // A stored date unboxes to DateTime? directly. Any other non-empty type in
                    // DateCompleted would fail this cast and be wrapped by the catch below.
                    if (value != null && value.ToString() != "")
                        return (DateTime?)value;
                    else
                        return null;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to retrieve eDocs Accpted Date from tasks in JalviNo Mailing Group #" + jalviNoID + ": Segement:" + segmentID + Environment.NewLine + ex.Message, ex);
            }
            finally
            {
                // If the command fails before the reader is assigned, dr is still null here, so
                // Close is skipped and the first exception is kept.
                if (dr != null)
                    dr.Close();
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
                if (dr != null)
                {
                    dr.Dispose();
                    dr = null;
                }
            }
        }
        /// <summary>
        /// Retrieve the date the task was cancelled
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="jalviNoID"></param>
        /// <param name="segmentID"></param>
        /// <returns></returns>
        public static DateTime? RetrieveeDocsDateCancelledTask(OleDbConnection cn, string jalviNoID, string segmentID)
        {
            // Same lookup as RetrieveeDocsDateAcceptedTask, but filters on the StatementCancel
            // message type.
            OleDbCommand dbCommand = new OleDbCommand();
            OleDbDataReader dr = null;
            try
            {
                dbCommand = new OleDbCommand("SELECT * FROM [eDocsTasks] WHERE  JalviNoMailingID = ? AND  SegmentID = ? AND  MessageType = " + ((int)OBLEREN.Common.eDocs.Enums.MessageType.StatementCancel).ToString() + "", cn);
                dbCommand.Parameters.Add("JalviNoMailingID", OleDbType.VarChar).Value = jalviNoID ?? "";
                dbCommand.Parameters.Add("SegmentID", OleDbType.Integer).Value = segmentID;
                dr = dbCommand.ExecuteReader();
                if (dr.HasRows == true)
                {
                    dr.Read();
                    object value = dr["DateCompleted"];

                    if (value != null && value.ToString() != "")
                        return (DateTime?)value;
                    else
                        return null;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to retrieve eDocs Cancelled Date from tasks in JalviNo Mailing Group #" + jalviNoID + ": Segement:" + segmentID + Environment.NewLine + ex.Message, ex);
            }
            finally
            {
                // Close runs before the command is disposed, and the guard keeps a failure before
                // ExecuteReader from raising a second exception here.
                if (dr != null)
                    dr.Close();
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
                if (dr != null)
                {
                    dr.Dispose();
                    dr = null;
                }
            }
        }
        /// <summary>
        /// Retrieve the date the batch was accepted
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="jalviNoID"></param>
        /// <param name="batchName"></param>
        /// <returns></returns>
        public static string RetrieveeDocsDateAccepted(OleDbConnection cn, string jalviNoID, string batchName)
        {
            // Returns Mailings.eDocsDateAccepted as text in the current culture's date format, or
            // "" when there is no row or the field is NULL. batchName is used only in the error
            // message.
            OleDbCommand dbCommand = new OleDbCommand();
            OleDbDataReader dr = null;
            string returnValue = "";
            try
            {
                dbCommand = new OleDbCommand("SELECT eDocsDateAccepted FROM [Mailings] WHERE  JalviNoID = ?;", cn);
                dbCommand.Parameters.Add("JalviNoID", OleDbType.Integer).Value = jalviNoID;
                dr = dbCommand.ExecuteReader();
                if (dr.HasRows == true)
                {
                    dr.Read();
                    // Checks both null and empty text, so a DBNull field, which converts to "",
                    // gives the empty result.
                    if (dr["eDocsDateAccepted"] == null || dr["eDocsDateAccepted"].ToString() == "")
                        return returnValue;
                    else
                        return dr["eDocsDateAccepted"].ToString();
                }
                else
                    return returnValue;
            }
            catch (Exception ex)
            {
                // This wrapper puts the full text of the original exception into its message and
                // does not set it as InnerException.
                throw new Exception("Unable to retrieve 'eDocs Date Accepted' for ID = " + jalviNoID + ".   Batch name: " + batchName + Environment.NewLine + ex.ToString());
            }
            finally
            {
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
                if (dr != null)
                {
                    dr.Dispose();
                    dr = null;
                }
            }
        }
        /// <summary>
        /// Retrieves a setting from the BatchSettings table
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="BatchName"></param>
        /// <param name="Setting"></param>
        /// <returns></returns>
        public static string RetrieveBatchSetting(OleDbConnection cn, string BatchName, string Setting)
        {
            // Returns SettingValue from BatchSettings for one batch and setting name, or "" when
            // no row matches. BatchName is trimmed before binding, so a null BatchName throws
            // inside the try and comes back wrapped; Setting is mapped to "" instead.
            OleDbCommand dbCommand = new OleDbCommand();
            OleDbDataReader dr = null;
            try
            {
                dbCommand = new OleDbCommand("SELECT SettingValue FROM [BatchSettings] WHERE  SettingName = ? AND  BatchName = ?", cn);
                dbCommand.Parameters.Add("SettingName", OleDbType.VarChar).Value = Setting ?? "";
                // Parameter order SettingName then BatchName follows the '?' order in the query.
                dbCommand.Parameters.Add("BatchName", OleDbType.VarChar).Value = BatchName.Trim();
                dr = dbCommand.ExecuteReader();
                if (dr.HasRows == true)
                {
                    dr.Read();
                    if (dr["SettingValue"].ToString() == null) return "";
                    return dr["SettingValue"].ToString();
                }
                else
                    return "";
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to retrieve batch setting for " + Setting + ".", ex);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
                if (dr != null)
                {
                    dr.Dispose();
                    dr = null;
                }
            }
        }

        /// <summary>
        /// Returns the first KeywordValue in MailingData whose Keyword matches the LIKE pattern, or
        /// "" when no row matches or the value is NULL. Under Jet's OLE DB wildcards, '_' stands
        /// for exactly one character, so the pattern needs at least one character after the fixed
        /// prefix. Errors are not wrapped here.
        /// </summary>
        public static string RetrieveBatchVeracoreJobNumber(OleDbConnection cn)
        {
            string veracoreJobNumber = string.Empty;
            using (OleDbCommand command = cn.CreateCommand())
            {
                command.Connection = cn;
                command.CommandText = "SELECT KeywordValue FROM MailingData WHERE Keyword LIKE 'VeracoreJobNumber_%'";
                // ExecuteScalar gives null for no rows and DBNull for a NULL value; the check
                // below turns both into "".
                object result = command.ExecuteScalar();

                if (result != null && result != DBNull.Value)
                    veracoreJobNumber = result.ToString();
            }

            return veracoreJobNumber;
        }

        /// <summary>
        /// Finds the BatchName for a mailing, then picks the configured "BatchPath" entry whose
        /// last folder equals that name. It returns "" when the mailing has no row or no path
        /// matches. For example, "Batches\B123\" loses its trailing separator, splits into
        /// {"Batches", "B123"}, and matches the BatchName "B123".
        /// </summary>
        public static string RetrieveBatchPathFromJalviNoID(OleDbConnection cn, string jalvinoID, OBLEREN.Settings settings)
        {
            OleDbCommand dbCommand = new OleDbCommand();
            OleDbDataReader dr = null;
            string mailingName = "";
            string mailingPath = "";
            try
            {
                dbCommand = new OleDbCommand("SELECT BatchName FROM [Mailings] WHERE  JalviNoID = ?;", cn);
                // jalvinoID is a string bound as an Integer, so it must be numeric.
                dbCommand.Parameters.Add("JalviNoID", OleDbType.Integer).Value = jalvinoID;
                dr = dbCommand.ExecuteReader();
                if (dr.HasRows == true)
                {
                    dr.Read();
                    mailingName = dr["BatchName"].ToString();

                    //Close the connection since it is used in a different call
                    dr.Dispose();
                    dbCommand.Dispose();
                    // Closing cn here, before the settings lookup, means a caller that reuses this
                    // connection must reopen it; cn stays open when no row is found.
                    cn.Close();

                    string[] batchPaths = settings.Get("BatchPath");
                    for (int i = 0; i < batchPaths.Length; i++)
                    {
                        // The batch name is the path's last folder, as BatchData takes it.
                        string[] dirs = batchPaths[i].TrimEnd('\\').Split('\\');
                        // The comparison is exact and case-sensitive, and the first matching path
                        // in settings order wins.
                        if (dirs[dirs.Length - 1] == mailingName)
                        {
                            mailingPath = batchPaths[i];
                            break;
                        }
                    }
                }
                return mailingPath;
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to retrieve batch path for JalviNoID: " + jalvinoID + ".", ex);
            }
            finally
            {
                dr.Close();
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
                if (dr != null)
                {
                    dr.Dispose();
                    dr = null;
                }
            }
        }

        /// <summary>
        /// Same as RetrieveBatchSetting without the BatchName filter: it returns the first
        /// BatchSettings row with this SettingName, whatever batch that row belongs to, or "" when
        /// none exists.
        /// </summary>
        public static string RetrieveLocalBatchSetting(OleDbConnection cn, string Setting)
        {
            OleDbCommand dbCommand = new OleDbCommand();
            OleDbDataReader dr = null;
            try
            {
                dbCommand = new OleDbCommand("SELECT SettingValue FROM [BatchSettings] WHERE  SettingName = ?", cn);
                dbCommand.Parameters.Add("SettingName", OleDbType.VarChar).Value = Setting ?? "";
                dr = dbCommand.ExecuteReader();
                if (dr.HasRows == true)
                {
                    dr.Read();
                    if (dr["SettingValue"].ToString() == null) return "";
                    return dr["SettingValue"].ToString();
                }
                else
                    return "";
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to retrieve batch setting for " + Setting + ".", ex);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
                if (dr != null)
                {
                    dr.Dispose();
                    dr = null;
                }
            }
        }

        /// <summary>
        /// Returns a BatchSettings value converted to a date by Jet's CDATE inside the query. A
        /// value CDATE cannot convert makes the query fail. A missing row throws "was not found"
        /// inside the try, and the catch wraps it again, so the caller sees the "as DateTime"
        /// message with that text as the inner exception.
        /// </summary>
        public static DateTime RetrieveLocalBatchSettingasDate(OleDbConnection cn, string Setting)
        {
            OleDbCommand dbCommand = new OleDbCommand();
            OleDbDataReader dr = null;
            try
            {
                dbCommand = new OleDbCommand("SELECT CDATE(SettingValue) as SettingValue FROM [BatchSettings] WHERE  SettingName = ?", cn);
                dbCommand.Parameters.Add("SettingName", OleDbType.VarChar).Value = Setting ?? "";
                dr = dbCommand.ExecuteReader();
                if (dr.HasRows == true)
                {
                    dr.Read();
                    // CDATE already yields a date, so the field unboxes straight to DateTime.
                    return (DateTime)dr["SettingValue"];
                }
                else 
                    throw new Exception("Batch setting " + Setting + " was not found.");
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to retrieve batch setting as DateTime for " + Setting + ".", ex);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
                if (dr != null)
                {
                    dr.Dispose();
                    dr = null;
                }
            }
        }

        /// <summary>
        /// Saves a setting in the specified settings table
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="Table"></param>
        /// <param name="Setting"></param>
        /// <param name="Value"></param>
        public static void SaveSetting(OleDbConnection cn, string Table, string Setting, string Value)
        {
            // Overwrites ControlValue for an existing ControlName in the named table. It only
            // updates: when no row has that ControlName, nothing is written and no error is
            // raised. Table goes into the brackets as given, as in RetrieveSetting, and null Value
            // or Setting is sent as "".
            OleDbCommand dbCommand = new OleDbCommand();
            try
            {
                dbCommand = new OleDbCommand("UPDATE [" + Table + "] SET ControlValue = ? WHERE  ControlName = ?", cn);
                // ControlValue must be added before ControlName, because the SET marker comes
                // before the WHERE marker.
                dbCommand.Parameters.Add("ControlValue", OleDbType.VarChar).Value = Value ?? "";
                dbCommand.Parameters.Add("ControlName", OleDbType.VarChar).Value = Setting ?? "";
                dbCommand.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to save setting for " + Setting + "." + Environment.NewLine + ex.Message, ex);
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
        /// Upserts one setting in Segments for a mailing and segment: it counts matching rows, then
        /// UPDATEs when there is at least one and INSERTs otherwise. The count and the write are
        /// separate statements with no transaction, so two writers racing on the same key can both
        /// insert.
        /// </summary>
        public static void SaveSegmentSetting(OleDbConnection cn, string SettingName, string SettingValue, string JalviNoMailingID, int SegmentID)
        {
            OleDbCommand dbCommand = new OleDbCommand();
            try
            {
                dbCommand = new OleDbCommand("SELECT COUNT(*) FROM Segments WHERE  SettingName = ? AND JalvinoMailingID = ? AND SegmentID = ?", cn);
                dbCommand.Parameters.Add("SettingName", OleDbType.VarChar).Value = SettingName;
                dbCommand.Parameters.Add("JalvinoMailingID", OleDbType.VarChar).Value = JalviNoMailingID;
                dbCommand.Parameters.Add("SegmentID", OleDbType.Integer).Value = SegmentID;

                // Jet's COUNT comes back as Int32, which is why the result is unboxed with that
                // type.
                Int32 existingRows = (Int32)dbCommand.ExecuteScalar();
                if (existingRows > 0)
                {
                    // Each statement's parameter list follows its own '?' order: value first for
                    // the UPDATE, key columns first for the INSERT below. Column names differ only
                    // in case from the INSERT's, and Jet treats names case-insensitively.
                    dbCommand = new OleDbCommand("UPDATE [Segments] SET SettingValue = ? WHERE  SettingName = ? AND JalvinoMailingID = ? AND SegmentID = ?", cn);
                    dbCommand.Parameters.Add("SettingValue", OleDbType.VarChar).Value = SettingValue;
                    dbCommand.Parameters.Add("SettingName", OleDbType.VarChar).Value = SettingName;
                    dbCommand.Parameters.Add("JalvinoMailingID", OleDbType.VarChar).Value = JalviNoMailingID;
                    dbCommand.Parameters.Add("SegmentID", OleDbType.Integer).Value = SegmentID;
                    // Null values are swapped for DBNull so the row stores NULL; OleDb does not
                    // send a parameter whose Value is null.
                    foreach (OleDbParameter param in dbCommand.Parameters)
                        if (param.Value == null)
                            param.Value = DBNull.Value;
                    dbCommand.ExecuteScalar();
                }
                else
                {
                    dbCommand = new OleDbCommand("INSERT INTO [Segments] (JalviNoMailingID, SegmentID, SettingName, SettingValue ) VALUES (?, ?, ?, ?)", cn);
                    dbCommand.Parameters.Add("JalvinoMailingID", OleDbType.VarChar).Value = JalviNoMailingID;
                    dbCommand.Parameters.Add("SegmentID", OleDbType.Integer).Value = SegmentID;
                    dbCommand.Parameters.Add("SettingName", OleDbType.VarChar).Value = SettingName;
                    dbCommand.Parameters.Add("SettingValue", OleDbType.VarChar).Value = SettingValue;
                    foreach (OleDbParameter param in dbCommand.Parameters)
                        if (param.Value == null)
                            param.Value = DBNull.Value;
                    dbCommand.ExecuteScalar();
                }


            }
            catch (Exception ex)
            {
                throw new Exception("Unable to save setting for " + SettingName + "." + Environment.NewLine + ex.Message, ex);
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
        /// Returns the Segments SettingValue for a setting, mailing and segment as text, or "" when
        /// there is no row. A NULL value also gives "". This is the read side of
        /// SaveSegmentSetting.
        /// </summary>
        public static string RetreiveSegmentSetting(OleDbConnection cn, string SettingName, string JalviNoMailingID, int SegmentID)
        {
            OleDbCommand dbCommand = new OleDbCommand();

            try
            {
                dbCommand = new OleDbCommand("SELECT SettingValue FROM Segments WHERE  SettingName = ? AND JalvinoMailingID = ? AND SegmentID = ?", cn);
                dbCommand.Parameters.Add("SettingName", OleDbType.VarChar).Value = SettingName;
                dbCommand.Parameters.Add("JalvinoMailingID", OleDbType.VarChar).Value = JalviNoMailingID;
                dbCommand.Parameters.Add("SegmentID", OleDbType.Integer).Value = SegmentID;

                // The reader is disposed by the using block even when returning from inside it;
                // finally then disposes the command.
                using (OleDbDataReader dr = dbCommand.ExecuteReader())
                {
                    if (dr.HasRows == true)
                    {
                        dr.Read();
                        return dr["SettingValue"].ToString();
                    }
                    else
                        return "";
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to retrive setting for " + SettingName + "." + Environment.NewLine + ex.Message, ex);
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
        /// Reads the first row of ReportSettings and returns its Print column as a bool, or false
        /// when the table has no rows. A NULL Print cannot be converted by Convert.ToBoolean, so it
        /// ends in the wrapped "Unable to retrieve ReportSetting" exception.
        /// </summary>
        public static bool RetrieveBatchManifest(OleDbConnection cn)
        {
            OleDbCommand dbCommand = new OleDbCommand();
            OleDbDataReader dr = null;
            try
            {
                dbCommand = new OleDbCommand("SELECT [Print] FROM ReportSettings ", cn);
                dr = dbCommand.ExecuteReader();
                if (dr.HasRows == true)
                {
                    dr.Read();
                    if (dr["Print"].ToString() == null) return false;
                    // Convert.ToBoolean accepts a stored boolean or number; non-zero numbers give
                    // true.
                    return Convert.ToBoolean(dr["Print"]);
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to retrieve ReportSetting.", ex);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
                if (dr != null)
                {
                    dr.Dispose();
                    dr = null;
                }
            }
        }

        /// <summary>
        /// Returns the sum of all segment's mailpieces weight arranged in trays including colored Bundle
        /// </summary>
        /// <param name="dbConnection"></param>
        /// <param name="trayRange"></param>
        /// <returns></returns>
        public static double CalculateTotalSegmentWeightNoExcludesInPounds(OleDbConnection dbConnection, int[] trayRange)
        {
            // Sums AddressOutput weights for the inclusive tray range, leaving out rows with
            // SortLevel 26. Each row's Weight is divided by 16 and, from the method's name,
            // reported in pounds. Each row is rounded to four decimals by scaling by 10000, adding
            // 0.5 and truncating with Fix. Example: Weight 1.3 gives 0.08125, then 812.5, then
            // 813, so one such row returns 0.0813.
            string query  = string.Format("SELECT SUM(Fix(Weight/16 * 10000 + 0.5)) as TotalWeight FROM AddressOutput WHERE SortLevel <> 26 AND TrayNo >= {0} AND TrayNo <= {1}", trayRange[0], trayRange[1]);
            // Opens with the two-minute retry. Open fails on a connection that is already open, so
            // dbConnection must be closed on entry.
            OpenConnection(dbConnection);

            double totalSegmentWeightInPounds = 0;
            using (OleDbCommand command = new OleDbCommand(query, dbConnection))
            {                                
                // SUM yields DBNull rather than zero when no row falls in the tray range, so that
                // case counts as zero weight.
                object result = command.ExecuteScalar();
                totalSegmentWeightInPounds = (result == null || result == DBNull.Value) ? 0 : Convert.ToDouble(result);
            }

            // Left closed on the success path, so the caller gets back a closed connection; if the
            // query throws, the connection stays open.
            dbConnection.Close();

            // Undoes the scaling of 10000: 813 / 10000 gives 0.0813, and Round keeps four decimals
            // to remove floating-point noise.
            return Math.Round((totalSegmentWeightInPounds / 10000.0), 4);
        }

        /// <summary>
        /// Calculates number of sacks and trays for every segment
        /// </summary>
        /// <param name="dbConnection"></param>
        /// <returns></returns>
        public static int CalculateTotalSegmentTrayCountNoExcludes(OleDbConnection dbConnection, int[] trayRange)
        {
            // Counts TrayTagOutput rows in the inclusive tray range whose TrayLevel is not '24'
            // and whose TrayNo is not NULL. Like the weight method, it opens dbConnection itself,
            // so the connection must be closed on entry, and closes it again after the query.
            string query = string.Format("SELECT COUNT(TrayNo) FROM TrayTagOutput WHERE TrayLevel <> '24' AND TrayNo >= {0} AND TrayNo <= {1}", trayRange[0], trayRange[1]);
            OpenConnection(dbConnection);
            
            int numOfSegmentTrays = 0;
            using (OleDbCommand command = new OleDbCommand(query, dbConnection))
            {
                // COUNT always returns one row, so the scalar is never null; Jet returns it as
                // Int32, which the cast unboxes.
                numOfSegmentTrays = (int) command.ExecuteScalar();
            }

            dbConnection.Close();

            return numOfSegmentTrays;
        }

        /// <summary>
        /// Checks ProcessAsFlat field in the Address PS table to determine if the segment should be processed as a flat fee piece or not
        /// </summary>
        /// <param name="dbConnection"></param>
        /// <returns></returns>
        public static bool IsProcessedAsFlat(OleDbConnection dbConnection, int[] trayRange)
        {
            // True when at least one AddressOutput row in the inclusive tray range has
            // ProcessAsFlat set. Unlike the weight and tray-count methods, this does not open or
            // close the connection, so dbConnection must already be open.
            bool foundFlatFeeRecord = false;
            using (OleDbCommand findFlatFeeRecords = new OleDbCommand(string.Format("SELECT COUNT(*) FROM AddressOutput WHERE ProcessAsFlat = True AND TrayNo >= {0} AND TrayNo <= {1}", trayRange[0], trayRange[1]), dbConnection))
            {
                int result = (int) findFlatFeeRecords.ExecuteScalar();
                
                if (result > 0)
                    foundFlatFeeRecord = true;
            }

            return foundFlatFeeRecord;
        }

        /// <summary>
        /// Check the rate category to determine if it is a postcard for eDocs
        /// </summary>
        /// <param name="dbConnection"></param>
        /// <param name="trayRange"></param>
        /// <returns></returns>
        public static bool IsPostcard(OleDbConnection dbConnection, int[] trayRange)
        {
            // True when any AddressOutput row in the inclusive tray range has a RateCat containing
            // "PCD" anywhere; under Jet's OLE DB wildcards, '%' matches any run of characters. The
            // connection must already be open, and it is left open.
            bool isPostcard = false;
            using (OleDbCommand lookForRateCat = new OleDbCommand(String.Format("SELECT Count(*) FROM AddressOutput WHERE RateCat LIKE '%PCD%' AND TrayNo >= {0} AND TrayNo <= {1}", trayRange[0], trayRange[1]), dbConnection))
            {
                int recordCount = (int) lookForRateCat.ExecuteScalar();

                if (recordCount > 0)
                    isPostcard = true;
            }


            return isPostcard;
        }

        #endregion

        #region Retrieve setting

        /// <summary>
        /// Returns IDValue from eDocsIDs for mailing, segment and ID type. It returns null, not "",
        /// when there is no row, and SaveTaskID relies on that to choose INSERT over UPDATE. A row
        /// whose IDValue is NULL gives "" and so counts as existing.
        /// </summary>
        public static string RetrieveTaskID(OleDbConnection cn, string JalviNoMailingID, int SegmentID, string IDType)
        {
            OleDbCommand dbCommand = new OleDbCommand();
            OleDbDataReader dr = null;
            try
            {
                // SegmentID is formatted into the SQL, so only the mailing ID and IDType are
                // bound. Their Add order matches the two '?' markers.
                dbCommand = new OleDbCommand("SELECT IDValue FROM [eDocsIDs] WHERE  JalviNoMailingID = ? AND SegmentID = " + SegmentID.ToString() + " AND  IDType = ? ", cn);
                dbCommand.Parameters.Add("JalviNoMailingID", OleDbType.VarChar).Value = JalviNoMailingID ?? "";
                dbCommand.Parameters.Add("IDType", OleDbType.VarChar).Value = IDType ?? "";
                dr = dbCommand.ExecuteReader();
                if (dr.HasRows == true)
                {
                    dr.Read();
                    if (dr["IDValue"].ToString() == null) return "";
                    return dr["IDValue"].ToString();
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to retrieve " + IDType + ".", ex);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
                if (dr != null)
                {
                    dr.Dispose();
                    dr = null;
                }
            }
        }
        /// <summary>
        /// Saves an ID in the eDocsIDs table
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="JalviNoMailingID"></param>
        /// <param name="SegmentID"></param>
        /// <param name="IDType"></param>
        /// <param name="IDValue"></param>
        public static OBLEREN.Common.eDocs.Enums.TaskSaveResult SaveTaskID(OleDbConnection cn, string JalviNoMailingID, int SegmentID, string IDType, string IDValue)
        {
            // Upserts one row in eDocsIDs, keyed by mailing ID, segment and ID type, and reports
            // whether it updated or inserted. IDValue and IDType are trimmed before they are
            // stored, so a null value for either throws inside the try and is rethrown wrapped.
            OleDbCommand dbCommand = new OleDbCommand();
            try
            {
                // The lookup runs on the same connection first. Any non-null answer, even "",
                // means the row exists.
                if (RetrieveTaskID(cn, JalviNoMailingID, SegmentID, IDType) != null)
                {
                    dbCommand = new OleDbCommand("UPDATE [eDocsIDs] SET IDValue = ?, DateModified = ? WHERE  JalviNoMailingID = ? AND SegmentID = ? AND IDType = ? ", cn);
                    dbCommand.Parameters.Add("IDValue", OleDbType.VarChar).Value = IDValue.Trim();
                    // An update only refreshes DateModified; DateAdded keeps the time of the first
                    // insert.
                    dbCommand.Parameters.Add("DateModified", OleDbType.Date).Value = DateTime.Now;
                    dbCommand.Parameters.Add("JalviNoMailingID", OleDbType.VarChar).Value = JalviNoMailingID;
                    dbCommand.Parameters.Add("SegmentID", OleDbType.Integer).Value = SegmentID;
                    dbCommand.Parameters.Add("IDType", OleDbType.VarChar).Value = IDType.Trim();
                    dbCommand.ExecuteScalar();
                    return OBLEREN.Common.eDocs.Enums.TaskSaveResult.Updated;
                }
                else
                {
                    // A new row gets the same time for DateAdded and DateModified, taken from two
                    // separate DateTime.Now reads.
                    dbCommand = new OleDbCommand("INSERT INTO [eDocsIDs]  (JalviNoMailingID, SegmentID, IDType, IDValue, DateAdded, DateModified)  VALUES  (?, ?, ?, ?, ?, ?) ", cn);
                    dbCommand.Parameters.Add("JalviNoMailingID", OleDbType.VarChar).Value = JalviNoMailingID;
                    dbCommand.Parameters.Add("SegmentID", OleDbType.Integer).Value = SegmentID;
                    dbCommand.Parameters.Add("IDType", OleDbType.VarChar).Value = IDType.Trim();
                    dbCommand.Parameters.Add("IDValue", OleDbType.VarChar).Value = IDValue.Trim();
                    dbCommand.Parameters.Add("DateAdded", OleDbType.Date).Value = DateTime.Now;
                    dbCommand.Parameters.Add("DateModified", OleDbType.Date).Value = DateTime.Now;
                    dbCommand.ExecuteScalar();
                    return OBLEREN.Common.eDocs.Enums.TaskSaveResult.Inserted;
                }


            }
            catch (Exception ex)
            {
                throw new Exception("Unable to save setting " + IDType + "." + Environment.NewLine + ex.Message, ex);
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
        /// Retrieves a single task
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="JalviNoMailingID"></param>
        /// <param name="SegmentID"></param>
        /// <param name="TaskID"></param>
        /// <returns>Returns null if the Task is not found.</returns>
        public static Task RetrieveTask(OleDbConnection cn, string JalviNoMailingID, int SegmentID, int TaskID)
        {
            // Loads one task from eDocsTasks by mailing ID, segment and task ID, building the Task
            // from the reader's current row, or returns null when no row matches. SaveTask uses
            // this null result to choose INSERT.
            OleDbCommand dbCommand = new OleDbCommand();
            OleDbDataReader dr = null;

            try
            {
                dbCommand = new OleDbCommand("SELECT * FROM [eDocsTasks] WHERE  JalviNoMailingID = ? AND  SegmentID = " + SegmentID.ToString() + " AND  TaskID = " + TaskID.ToString(), cn);
                dbCommand.Parameters.Add("JalviNoMailingID", OleDbType.VarChar).Value = JalviNoMailingID ?? "";
                dr = dbCommand.ExecuteReader();
                // Read returning false covers the no-row case; only the first row is used.
                if (dr.Read())
                {
                    return new Task(dr);
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to retrieve Task #" + TaskID.ToString() + " in JalviNo Mailing Group #" + JalviNoMailingID + "." + Environment.NewLine + ex.Message, ex);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
                if (dr != null)
                {
                    dr.Dispose();
                    dr = null;
                }
            }
        }

        /// <summary>
        /// Opens the batch's IMData mailing database (from the directory specified) and returns the last completed message type for the PS segment.
        /// </summary>
        /// <param name="IMDataPath"></param>
        /// <param name="JalviNoMailingID"></param>
        /// <param name="SegmentID"></param>
        /// <returns>Returns MessageNull if no tasks of the specified JalviNoMailingID and SegmentID are completed, else returns the message type of the last completed task.</returns>
        public static int RetrieveLatestCompletedSegmentMessageType(string IMDataPath, string JalviNoMailingID, int SegmentID)
        {
            // Opens the IMData database at IMDataPath, with pooling off and a 10-second retry, and
            // returns the MessageType of the most recently completed Accepted task for the
            // segment. It returns MessageNull when none exists. TOP 1 with ORDER BY DateCompleted
            // DESC picks the newest; only the first row is read even if several rows share that
            // date.
            int retValue = (int)OBLEREN.Common.eDocs.Enums.MessageType.MessageNull;

            int completed = (int)OBLEREN.Common.eDocs.Enums.TaskStatus.Accepted;
            string query = "SELECT TOP 1 MessageType FROM [eDocsTasks] WHERE JalviNoMailingID = ? AND SegmentID = " + SegmentID.ToString() + " AND TaskStatus = " + completed.ToString() + " ORDER BY DateCompleted DESC";

            // The using block disposes the connection even when a query step throws; the explicit
            // Close below covers the normal path.
            using (OleDbConnection dbConnection = DBUtilities.ConnectIMData_AccessDB(IMDataPath, DbPassword))
            {
                OpenConnection(dbConnection, 10);
                using (OleDbCommand command = new OleDbCommand(query, dbConnection))
                {
                    command.Parameters.Add("JalviNoMailingID", OleDbType.VarChar).Value = JalviNoMailingID ?? "";
                    using (OleDbDataReader reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            reader.Read();

                            // The column value is unboxed straight to int, so MessageType must be
                            // stored as a 32-bit integer.
                            retValue = (int)reader[0];
                        }
                    }
                }

                dbConnection.Close();
            }

            return retValue;
        }

        /// <summary>
        /// Retrieves all tasks for the specified mailing and segment
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="JalviNoMailingID"></param>
        /// <param name="SegmentID"></param>
        /// <returns></returns>
        public static Task[] RetrieveTasks(OleDbConnection cn, string JalviNoMailingID, int SegmentID)
        {
            // Returns every eDocsTasks row for the mailing and segment as Task objects, ordered by
            // TaskID, or an empty array when there are none.
            OleDbCommand dbCommand = new OleDbCommand();
            OleDbDataReader dr = null;
            System.Collections.Generic.List<Task> taskList = new System.Collections.Generic.List<Task>();

            try
            {
                dbCommand = new OleDbCommand("SELECT * FROM [eDocsTasks] WHERE  JalviNoMailingID = ? AND  SegmentID = " + SegmentID.ToString() + "  ORDER BY TaskID ASC", cn);
                dbCommand.Parameters.Add("JalviNoMailingID", OleDbType.VarChar).Value = JalviNoMailingID ?? "";
                dr = dbCommand.ExecuteReader();

                while (dr.Read())
                {
                    taskList.Add(new Task(dr));
                }

                return taskList.ToArray();
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to retrieve Tasks for JalviNo Mailing Group #" + JalviNoMailingID + "." + Environment.NewLine + ex.Message, ex);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }
                if (dr != null)
                {
                    dr.Dispose();
                    dr = null;
                }
            }
        }

        /// <summary>
        /// Upserts a Task in eDocsTasks, keyed by mailing ID, segment and task ID, using
        /// RetrieveTask to decide between UPDATE and INSERT. When IsCompressed is set,
        /// MessageContent is stored gzip-compressed as Base64. After the save, finally updates the
        /// Mailings accepted date for two accepted message types.
        /// </summary>
        public static OBLEREN.Common.eDocs.Enums.TaskSaveResult SaveTask(OleDbConnection cn, Task Task)
        {
            OleDbCommand dbCommand = new OleDbCommand();
            try
            {
                if (RetrieveTask(cn, Task.JalviNoMailingID, Task.SegmentID, Task.TaskID) != null)
                {
                    // 13 SET markers and then 3 WHERE markers: the 16 Add calls below must follow
                    // this exact order.
                    dbCommand = new OleDbCommand("UPDATE [eDocsTasks] SET DateModified = ?,  TaskDescription = ?, MessageType = ?, MessageTypeText = ?, MessageContent = ?, TaskStatus = ?, TaskStatusText = ?, USPSTrackingID = ?, USPSTrackingIDRetries = ?, ErrorCode = ?, ErrorDescription = ?, DateCompleted = ?, IsCompressed = ?  WHERE  JalviNoMailingID = ? AND  SegmentID = ? AND  TaskID = ? ", cn);
                    dbCommand.Parameters.Add("DateModified", OleDbType.Date).Value = DateTime.Now;
                    dbCommand.Parameters.Add("TaskDescription", OleDbType.VarChar).Value = Task.TaskDescription;
                    dbCommand.Parameters.Add("MessageType", OleDbType.Integer).Value = (int)Task.MessageType;
                    dbCommand.Parameters.Add("MessageTypeText", OleDbType.VarChar).Value = Task.MessageTypeText;
                    // The parameter's name is never read, since OleDb binds by position; only its
                    // place in the list matters.
                    dbCommand.Parameters.Add("MessageConent", OleDbType.VarChar).Value = Task.IsCompressed ? OBLEREN.Common.eDocs.Classes.UtilityMethods.GZipCompressStringToBase64(Task.MessageContent) : Task.MessageContent;
                    dbCommand.Parameters.Add("TaskStatus", OleDbType.Integer).Value = (int)Task.TaskStatus;
                    dbCommand.Parameters.Add("TaskStatusText", OleDbType.VarChar).Value = Task.TaskStatusText;
                    dbCommand.Parameters.Add("USPSTrackingID", OleDbType.VarChar).Value = Task.USPSTrackingID;
                    dbCommand.Parameters.Add("USPSTrackingIDRetries", OleDbType.Integer).Value = Task.USPSTrackingIDRetries;
                    dbCommand.Parameters.Add("ErrorCode", OleDbType.VarChar).Value = Task.ErrorCode;
                    dbCommand.Parameters.Add("ErrorDescription", OleDbType.VarChar).Value = Task.ErrorDescription;
                    // A DateTime with zero ticks, the type's default, stands for "not completed"
                    // and is stored as NULL.
                    dbCommand.Parameters.Add("DateCompleted", OleDbType.Date).Value = Task.DateCompleted == new DateTime(0) ? (object)DBNull.Value : Task.DateCompleted;
                    dbCommand.Parameters.Add("IsCompressed", OleDbType.Boolean).Value = Task.IsCompressed;
                    dbCommand.Parameters.Add("JalviNoMailingID", OleDbType.VarChar).Value = Task.JalviNoMailingID;
                    dbCommand.Parameters.Add("SegmentID", OleDbType.Integer).Value = Task.SegmentID;
                    dbCommand.Parameters.Add("TaskID", OleDbType.Integer).Value = Task.TaskID;
                    // Any property that is null, such as ErrorCode on a task without errors, is
                    // sent as DBNull so the column is set to NULL.
                    foreach (OleDbParameter param in dbCommand.Parameters)
                        if (param.Value == null)
                            param.Value = DBNull.Value;
                    dbCommand.ExecuteScalar();

                    return OBLEREN.Common.eDocs.Enums.TaskSaveResult.Updated;
                }
                else
                {
                    // The insert lists no DateCompleted column, so a new task's completion date is
                    // left to the table's default until a later update writes it.
                    dbCommand = new OleDbCommand("INSERT INTO [eDocsTasks]  (JalviNoMailingID, SegmentID, TaskID, TaskDescription, MessageType, MessageTypeText, MessageContent,  TaskStatus, TaskStatusText, USPSTrackingID, USPSTrackingIDRetries, ErrorCode,  ErrorDescription, DateAdded, DateModified, IsCompressed) VALUES  (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ", cn);
                    dbCommand.Parameters.Add("JalviNoMailingID", OleDbType.VarChar).Value = Task.JalviNoMailingID;
                    dbCommand.Parameters.Add("SegmentID", OleDbType.Integer).Value = Task.SegmentID;
                    dbCommand.Parameters.Add("TaskID", OleDbType.Integer).Value = Task.TaskID;
                    dbCommand.Parameters.Add("TaskDescription", OleDbType.VarChar).Value = Task.TaskDescription;
                    dbCommand.Parameters.Add("MessageType", OleDbType.Integer).Value = (int)Task.MessageType;
                    dbCommand.Parameters.Add("MessageTypeText", OleDbType.VarChar).Value = Task.MessageTypeText;
                    dbCommand.Parameters.Add("MessageConent", OleDbType.VarChar).Value = Task.IsCompressed ? OBLEREN.Common.eDocs.Classes.UtilityMethods.GZipCompressStringToBase64(Task.MessageContent) : Task.MessageContent;
                    dbCommand.Parameters.Add("TaskStatus", OleDbType.Integer).Value = (int)Task.TaskStatus;
                    dbCommand.Parameters.Add("TaskStatusText", OleDbType.VarChar).Value = Task.TaskStatusText;
                    dbCommand.Parameters.Add("USPSTrackingID", OleDbType.VarChar).Value = Task.USPSTrackingID;
                    dbCommand.Parameters.Add("USPSTrackingIDRetries", OleDbType.Integer).Value = Task.USPSTrackingIDRetries;
                    dbCommand.Parameters.Add("ErrorCode", OleDbType.VarChar).Value = Task.ErrorCode;
                    dbCommand.Parameters.Add("ErrorDescription", OleDbType.VarChar).Value = Task.ErrorDescription;
                    dbCommand.Parameters.Add("DateAdded", OleDbType.Date).Value = DateTime.Now;
                    dbCommand.Parameters.Add("DateModified", OleDbType.Date).Value = DateTime.Now;
                    dbCommand.Parameters.Add("IsCompressed", OleDbType.Boolean).Value = Task.IsCompressed;
                    foreach (OleDbParameter param in dbCommand.Parameters)
                        if (param.Value == null)
                            param.Value = DBNull.Value;
                    dbCommand.ExecuteScalar();

                    return OBLEREN.Common.eDocs.Enums.TaskSaveResult.Inserted;
                }


            }
            catch (Exception ex)
            {
                throw new Exception("Unable to save Task #" + Task.TaskID.ToString() + " of MailingID " + Task.JalviNoMailingID + "." + Environment.NewLine + ex.Message, ex);
            }
            finally
            {
                if (dbCommand != null)
                {
                    dbCommand.Dispose();
                    dbCommand = null;
                }

                // Because this runs in finally, the Mailings date is set or cleared whether or not
                // the save above succeeded. Example: an Accepted PostageStatementCreate task
                // stamps the current time, and an Accepted CloseMailingGroup task sets the date
                // back to NULL.
                if (Task.TaskStatusText == "Accepted" && Task.MessageTypeText == "PostageStatementCreate")
                    SaveeDocsDateAccepted(cn, Task.JalviNoMailingID, true);
                if (Task.TaskStatusText == "Accepted" && Task.MessageTypeText == "CloseMailingGroup")
                    SaveeDocsDateAccepted(cn, Task.JalviNoMailingID, false);



            }
        }
        /// <summary>
        /// Deletes all tasks and IDs of the specified mailing and segment
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="JalviNoMailingID"></param>
        /// <param name="SegmentID"></param>
        /// <returns>Returns true if tasks were deleted, false if no matches were found.</returns>
        public static bool ClearTasks(OleDbConnection cn, string JalviNoMailingID, int SegmentID)
        {
            // Deletes every eDocsTasks row and then every eDocsIDs row for the mailing and
            // segment. The two deletes are not in a transaction, so if the second fails, the tasks
            // are already gone. The method returns true whenever both statements run, even if they
            // matched no rows; failures throw instead of returning false.
            bool rtnValue = false;
            OleDbCommand dbCommand = new OleDbCommand();

            try
            {
                //Attempt to delete an existing task form the database
                dbCommand = new OleDbCommand("DELETE FROM [eDocsTasks] WHERE  JalviNoMailingID = ? AND SegmentID = " + SegmentID.ToString(), cn);
                dbCommand.Parameters.Add("JalviNoMailingID", OleDbType.VarChar).Value = JalviNoMailingID ?? "";
                // The using block disposes this command right after it runs, before the variable
                // is pointed at the next statement.
                using (dbCommand)
                {
                    dbCommand.ExecuteScalar();
                    rtnValue = true;
                }
                dbCommand = new OleDbCommand("DELETE FROM [eDocsIDs] WHERE  JalviNoMailingID = ? AND SegmentID = " + SegmentID.ToString(), cn);
                dbCommand.Parameters.Add("JalviNoMailingID", OleDbType.VarChar).Value = JalviNoMailingID ?? "";
                using (dbCommand)
                {
                    dbCommand.ExecuteScalar();
                    rtnValue = true;
                }

                return rtnValue;
            }
            catch (Exception ex)
            {
                throw new Exception("Error clearing tasks for JalviNo Mailing Group #" + JalviNoMailingID + "." + Environment.NewLine + ex.Message, ex);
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
        #endregion

        #region Get batches

        /// <summary>
        /// Reads the Master PSInput file in the 'cn' connection,
        /// and returns an array of unformatted batch names in the 'PS_Input' table that are
        /// eligible for eDocs Synchronization.
        /// </summary>
        /// <param name="cn"></param>
        /// <returns></returns>
        public static BatchItem[] RetrieveQualifiedBatches(OleDbConnection cn)
        {
            // Lists batches from a master BatchSettings table that have a non-empty run-complete
            // timestamp plus both an address-standardization row and a Path row, newest run first.
            // The inner joins drop any batch missing either of the other two settings. Batches
            // whose Path folder is missing are kept but flagged in DirectoryNotFound.
            OleDbCommand dbCommand = null;
            OleDbDataReader dr = null;

            System.Collections.Generic.List<BatchItem> batches = new System.Collections.Generic.List<BatchItem>();

            BatchItem batch;

            System.DateTime start = System.DateTime.Now;

            try
            {
                dbCommand = new OleDbCommand();

                // Three aliases of BatchSettings, one per setting; CDATE turns the stored text
                // into dates, and a value it cannot convert makes the whole query fail.
                String query =
                    "SELECT " +
                        "rc.BatchName, " +
                        "CDATE(rc.SettingValue) AS RunCompletedDate, " +
                        "CDATE(cass.SettingValue) AS CASSCodedDate, " +
                        "p.SettingValue AS Path " +
                    "FROM " +
                    " ( " +
                        "( " +
                            "[BatchSettings] rc " +
                             " INNER JOIN " +
                            "[BatchSettings] cass " +
                            "ON (rc.BatchName = cass.BatchName AND cass.SettingName = 'Address Standardization Complete') " +
                        ") " +
                       " INNER JOIN " +
                        "[BatchSettings] p " +
                        "ON (rc.BatchName = p.BatchName AND p.SettingName = 'Path') " +
                    ") " +
                    "WHERE " +
                        "rc.SettingName = 'BatchRunCompleteTimestamp' AND " +
                        "rc.SettingValue <> '' AND " +
                        "rc.SettingValue IS NOT NULL " +
                    "ORDER BY " +
                        "CDATE(rc.SettingValue) DESC ";

                dbCommand.Connection = cn;
                dbCommand.CommandText = query;
                dr = dbCommand.ExecuteReader();

                while (dr.Read())
                {
                    batch = new BatchItem();
                    batch.Name = dr["BatchName"].ToString();
                    batch.RunCompletedDate = (DateTime)dr["RunCompletedDate"];
                    // The reader matches the column name without regard to case, so
                    // "CassCodedDate" finds the CASSCodedDate alias.
                    batch.CASSCodedDate = (DateTime)dr["CassCodedDate"];
                    batch.Path = dr["Path"].ToString();
                    batch.DirectoryNotFound = !Directory.Exists(batch.Path);

                    batches.Add(batch);
                }
                TimeSpan timeSpan = System.DateTime.Now.Subtract(start);
                // Reports elapsed query time to the verbose "PERFORMANCE" log; this takes the
                // Milliseconds part of the TimeSpan.
                dllLog.LogVerbose("Query RetrieveQualifiedBatches from Master PSInputs :\t" + timeSpan.Milliseconds.ToString(), "PERFORMANCE");
                return batches.ToArray();
            }
            catch (Exception ex)
            {
                throw new Exception("Error retrieving qualified batches." + Environment.NewLine + ex.Message, ex);
            }
            finally
            {
                if (dbCommand != null)
                    dbCommand.Dispose();
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
        }


        /// <summary>
        /// Removes BatchItems from BatchItem[]  
        /// </summary>
        /// <returns></returns>
        public static BatchItem[] batchesWithNonExcludeMailPiecesInTrayTagOutput(System.Collections.Generic.List<BatchItem> batches)
        {

            // Walks the list from the end so RemoveAt does not shift items not yet visited. With
            // three batches, removing index 2 leaves indexes 1 and 0 where they were. The list
            // passed in is changed in place as well as copied to the returned array.
            for (int i = (batches.Count - 1); i >= 0; i--)
            {
                // Batches whose folder does not exist are skipped, and so stay in the result.
                if (System.IO.Directory.Exists(batches[i].Path))
                {
                    // Each batch's PSData.mdb is opened with the class password, given the
                    // 10-second retry, and disposed at the end of the using block.
                    using (OleDbConnection cn = DBUtilities.ConnectAccessDB(Path.Combine(batches[i].Path, @"PSData.mdb"), DBUtilities.DbPassword))
                    {

                        System.Text.StringBuilder query = new System.Text.StringBuilder();
                        query.Append("SELECT COUNT(TrayNo)");
                        query.Append(" FROM [TrayTagOutput]");
                        query.Append(" WHERE TrayLevel <> '24'");

                        DBUtilities.OpenConnection(cn, 10);
                        using (OleDbCommand cmd = new OleDbCommand(query.ToString(), cn))
                        {
                            object O = null;

                            O = cmd.ExecuteScalar();

                            // A batch is removed when TrayTagOutput has no row with a TrayLevel
                            // other than '24' and a non-NULL TrayNo.
                            if (O == DBNull.Value || O == null || Convert.ToInt32(O) == 0)
                            {
                                batches.RemoveAt(i);
                            }
                        }
                    }

                }
            }

            return batches.ToArray();
        }


        /// <summary>
        /// Same test as the batch filter above, but on a PSData connection the caller supplies,
        /// which must already be open: it returns true when at least one TrayTagOutput row has a
        /// TrayLevel other than '24'. The command lives in its own using block; dbCommand and dr
        /// stay null, so finally disposes nothing.
        /// </summary>
        public static bool HasNonExcludeMailPiecesInTrayTagOutput(OleDbConnection batchPSData)
        {
            OleDbCommand dbCommand = null;
            OleDbDataReader dr = null;


            try
                {

                
                    System.Text.StringBuilder query = new System.Text.StringBuilder();
                    query.Append("SELECT COUNT(TrayNo)");
                    query.Append(" FROM [TrayTagOutput]");
                    query.Append(" WHERE TrayLevel <> '24'");

                    using (OleDbCommand cmd = new OleDbCommand(query.ToString(), batchPSData))
                    {
                        object O = null;

                        O = cmd.ExecuteScalar();

                        // COUNT yields a number, but the null and DBNull checks let any empty
                        // scalar also count as "none".
                        if (O == DBNull.Value || O == null || Convert.ToInt32(O) == 0)
                        {
                        return false;
                        }

                        return true;
                    }
                

            }
            catch (Exception ex)
            {
                throw new Exception("Error determining if there are non-exclude mailpieces." + Environment.NewLine + ex.Message, ex);
            }
            finally
            {
                if (dbCommand != null)
                    dbCommand.Dispose();
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            
        }



    
        #endregion

    }
}
