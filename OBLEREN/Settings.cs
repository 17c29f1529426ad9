/*
 * Settings for the program come from three places: program settings stored in the IMData Access
 * database, per-machine settings serialized as XML under the common application data folder, and
 * static endpoint, update-server and MailXML version values. The IMData file is found in two
 * steps. Local.MasterInputsPath comes from the XML file, and the PSInputs.mdb in that folder holds
 * the IMData folder path, which is cached in _settingsPath. Get, Save and CheckTables either reuse
 * a connection the caller passed in, which must already be open, or open, close and dispose their
 * own. LocalSettings setters rewrite the XML file when autosave is on, and the nested ProxyInfo
 * and PrintOptions objects save through a back-reference to their LocalSettings, which Load
 * re-attaches after deserializing.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Data;
using System.Data.OleDb;
using System.Xml.Serialization;
using OBLEREN.Data;
using Enums = OBLEREN.Common.eDocs.Enums;

namespace OBLEREN
{
    /// <summary>
    /// Each instance keeps its own cached IMData path and its own lazily loaded LocalSettings, so
    /// two instances each read the master inputs database and the config file once.
    /// </summary>
    public class Settings
    {
        #region private variables
        /// <summary>
        /// Static, so one value is shared by every Settings instance in the process.
        /// </summary>
        public static bool SubmissionsDisabled = false;

        /// <summary>
        /// The IMData connection supplied by the caller; GetCn returns it only when _cnIsExternal
        /// is true.
        /// </summary>
        private OleDbConnection _cn;
        /// <summary>
        /// GetInputsCn returns this as-is when the caller supplied it, instead of opening
        /// PSInputs.mdb from BatchPath.
        /// </summary>
        private OleDbConnection _cnInputs;		// if defaults will be populated, then the inputs cn (PSInputs) needs to be retained
        /// <summary>
        /// The same password is passed when opening both the master inputs database and the IMData
        /// database.
        /// </summary>
        private const string _dbPassword = "DB_PASSWORD_PLACEHOLDER";
        /// <summary>
        /// Set only in the constructor, so the choice holds for the whole life of the instance.
        /// </summary>
        private bool _cnIsExternal = false;	// determines whether to open and close seperate connections or reuse an existing open one
        private bool _inputsCnIsExternal = false; // determines whether or not to reuse existing open cnInputs, or open and close new ones
        /// <summary>
        /// Null until the Local property first runs, which loads it from disk.
        /// </summary>
        private LocalSettings _local;

        /// <summary>
        /// Once set it is never cleared, so a path changed later in the master inputs database is
        /// not seen by this instance.
        /// </summary>
        private string _settingsPath = null;	// path to the IMData.mdb file, read from the master inputs database
        #endregion

        #region constructor
        /// <summary>
        /// Either argument may be null. A non-null connection is treated as owned by the caller:
        /// Get, Save and CheckTables never open, close or dispose it, so it must be open before
        /// those calls.
        /// </summary>
        public Settings(OleDbConnection cnIMData = null, OleDbConnection cnInputs = null)
        {
            if (cnIMData != null)
            {
                _cn = cnIMData;
                _cnIsExternal = true;
            }

            if (cnInputs != null)
            {
                _cnInputs = cnInputs;
                _inputsCnIsExternal = true;
            }
        }
        #endregion

        #region accessors
        /// <summary>
        /// Autosave is switched on only after Load has copied the file's values in, so from then on
        /// every property assignment rewrites the whole config file.
        /// </summary>
        public LocalSettings Local
        {
            get
            {
                if (_local == null)
                {
                    _local = new LocalSettings();
                    _local.Load();
                    _local.SetAutoSave(true);
                }
                return _local;
            }
        }

        /// <summary>
        /// Resolves the stored path with Path.GetFullPath, so a relative folder in the master
        /// database is taken relative to the process's current directory. Reading this property can
        /// throw if the lookup fails.
        /// </summary>
        public string IMDataPath
        {
            get { return Path.GetFullPath(SETTINGS_PATH); }
        }

        /// <summary>
        /// Lazy lookup. It reads Local.MasterInputsPath, opens PSInputs.mdb in that folder, reads
        /// the IntelligentMail row of AM_Program_Setting and appends IMData.mdb to the folder found
        /// there. For example, a Setting_Value of D:\Mail gives D:\Mail\IMData.mdb.
        /// </summary>
        private string SETTINGS_PATH
        {
            get
            {
                if (_settingsPath == null)
                {
                    try
                    {
                        // An empty or missing MasterInputsPath in the local config stops the
                        // lookup before any database is touched.
                        if (string.IsNullOrEmpty(Local.MasterInputsPath))
                            throw new Exception("Error getting SETTINGS_PATH. Could not find Master Inputs database.");

                        string masterInputsFile = Path.Combine(Local.MasterInputsPath, "PSInputs.mdb");
                        if (!File.Exists(masterInputsFile))
                            throw new Exception("Error getting SETTINGS_PATH. Could not find Master Inputs database.");

                        // The using block disposes this short-lived connection even when the query
                        // throws. It is separate from _cn and _cnInputs.
                        using (OleDbConnection cnMasterInputs = DBUtilities.ConnectAccessDB(masterInputsFile, _dbPassword))
                        {
                            DBUtilities.OpenConnection(cnMasterInputs, 10);
                            // Only the first matching row is read, so if the table holds
                            // duplicates, the others are ignored.
                            using (OleDbCommand cmd = new OleDbCommand("SELECT Setting_Value FROM AM_Program_Setting WHERE Setting_Name = 'IntelligentMail' AND Setting_Order = 'IntelligentMailDatabasePath'", cnMasterInputs))
                            {
                                using (OleDbDataReader reader = cmd.ExecuteReader())
                                {
                                    // The cast expects a string; a null Setting_Value in the
                                    // database comes back as DBNull and fails the cast, which
                                    // lands in the catch below.
                                    if (reader.Read())
                                        _settingsPath = Path.Combine((string)reader["Setting_Value"], "IMData.mdb");
                                    else
                                        throw new Exception("Error retrieving SETTINGS_PATH. IMData database path was not found in Master Inputs database.");
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Every failure, including the ones thrown just above, is wrapped once
                        // more, so callers see the data-path message followed by the inner
                        // message. _settingsPath stays null, so the next access tries the lookup
                        // again.
                        throw new Exception("Error getting eDocs data path." + Environment.NewLine + ex.Message, ex);
                    }
                }
                return _settingsPath;
            }
        }
        #endregion

        #region program settings
        /// <summary>
        /// Returns the stored value split on semicolons with empty pieces dropped. For example,
        /// "A;;B;" gives ["A", "B"], and an empty value gives an empty array.
        /// </summary>
        public string[] Get(string SettingName)
        {
            OleDbConnection cn = null;
            try
            {
                string[] values;
                string[] separators = new string[] { ";" };
                cn = GetCn();
                // Only a connection this method created is opened here; an external one is used in
                // whatever state the caller left it.
                if (!_cnIsExternal) cn.Open();
                values = DBUtilities.RetrieveSetting(cn, "eDocs_Program_Setting", SettingName).Split(separators, StringSplitOptions.RemoveEmptyEntries);
                // The finally block closes again and disposes, so this early Close is only the
                // normal path; closing an already-closed OleDbConnection has no effect.
                if (!_cnIsExternal) cn.Close();
                return values;
            }
            catch (Exception ex)
            {
                // Unlike the SETTINGS_PATH wrapper, only the message carries over; the original
                // exception is not attached as the inner exception.
                throw new Exception("Error retrieving program setting(s)." + Environment.NewLine + ex.Message);
            }
            finally
            {
                // Disposes only connections this call made; a caller-supplied one stays open for
                // reuse.
                if (!_cnIsExternal && cn != null)
                {
                    cn.Close();
                    cn.Dispose();
                }
            }
        }

        /// <summary>
        /// Reads one value from the InputDefaults table of the given connection. It opens and
        /// closes that connection itself, whoever owns it, so the caller gets it back closed on
        /// success. If retrieval throws, the Close call is skipped.
        /// </summary>
        public string GetInput(string SettingName, OleDbConnection cnBatchInputs)
        {
            try
            {
                DBUtilities.OpenConnection(cnBatchInputs, 10);
                string value = DBUtilities.RetrieveSetting(cnBatchInputs, "InputDefaults", SettingName);
                cnBatchInputs.Close();
                return value;
            }
            catch (Exception ex)
            {
                throw new Exception("error retrieving inputs setting(s)." + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Writes a single value to eDocs_Program_Setting with the same open, close and dispose
        /// rules as Get.
        /// </summary>
        public void Save(string SettingName, string Value)
        {
            OleDbConnection cn = null;
            try
            {
                cn = GetCn();
                if (!_cnIsExternal) cn.Open();
                DBUtilities.SaveSetting(cn, "eDocs_Program_Setting", SettingName, Value);
                if (!_cnIsExternal) cn.Close();
            }
            catch (Exception ex)
            {
                throw new Exception("Error saving program setting(s)." + Environment.NewLine + ex.Message);
            }
            finally
            {
                if (!_cnIsExternal && cn != null)
                {
                    cn.Close();
                    cn.Dispose();
                }
            }
        }

        /// <summary>
        /// Brings the IMData schema up to date. It creates any of the four tables that are missing
        /// and adds SegmentID and IsCompressed columns to older tables, leaving existing tables and
        /// rows otherwise untouched, so repeated calls do nothing further. It returns true on
        /// success and false on any failure, except an exclusive-lock failure, which is rethrown
        /// with a friendlier message.
        /// </summary>
        public bool CheckTables()
        {
            OleDbConnection cn = null;
            try
            {
                cn = GetCn();
                if (!_cnIsExternal) cn.Open();

                // program settings table
                string tableName = "eDocs_Program_Setting";
                // OLE DB schema restrictions are ordered catalog, schema, table name, then table
                // type, so only index 2 is set to filter on the table name.
                string[] restrictions = new string[4];
                restrictions[2] = tableName;
                using (DataTable tables = cn.GetSchema("Tables", restrictions))
                {
                    // No rows back from the schema query means the table does not exist yet.
                    if (tables.Rows.Count == 0)
                    {
                        using (OleDbCommand cmd = new OleDbCommand())
                        {
                            cmd.Connection = cn;
                            cmd.CommandText = "CREATE TABLE " + tableName + " (ControlName TEXT, ControlValue TEXT)";
                            // ExecuteScalar is used for DDL here and below only to run the
                            // statement; its return value is ignored.
                            cmd.ExecuteScalar();

                            // These seed rows are inserted only when the table has just been
                            // created, never into an existing table.
                            List<string> defaultRows = new List<string>();
                            defaultRows.Add("INSERT INTO " + tableName + " (ControlName, ControlValue) VALUES ('Batchpath', '')");
                            foreach (string insert in defaultRows)
                            {
                                cmd.CommandText = insert;
                                cmd.ExecuteScalar();
                            }
                        }
                    }
                }

                // IDs table
                tableName = "eDocsIDs";
                // The same restrictions array is reused, with its table name slot pointed at the
                // next table.
                restrictions[2] = tableName;
                using (DataTable tables = cn.GetSchema("Tables", restrictions))
                {
                    if (tables.Rows.Count == 0)
                    {
                        using (OleDbCommand cmd = new OleDbCommand())
                        {
                            cmd.Connection = cn;
                            cmd.CommandText = "CREATE TABLE " + tableName + " (JalviNoMailingID TEXT, SegmentID INT, IDType TEXT, IDValue TEXT, DateAdded DATETIME, DateModified DATETIME)";
                            cmd.ExecuteScalar();
                        }
                    }
                }
                // For the Columns schema, index 2 is also the table name. This check runs even
                // right after the table was created, in which case SegmentID is already present
                // and nothing is altered.
                using (DataTable columns = cn.GetSchema("Columns", restrictions))
                {
                    bool hasSegmentID = false;
                    foreach (DataRow column in columns.Rows)
                    {
                        if ((string)column["COLUMN_NAME"] == "SegmentID") hasSegmentID = true;
                    }
                    // Existing rows in an older table get the new column backfilled with 1, so
                    // they all belong to segment 1.
                    if (!hasSegmentID)
                    {
                        using (OleDbCommand cmd = new OleDbCommand())
                        {
                            cmd.Connection = cn;
                            cmd.CommandText = string.Format("ALTER TABLE {0} ADD COLUMN SegmentID INT", tableName);
                            cmd.ExecuteScalar();
                            cmd.CommandText = string.Format("UPDATE {0} SET SegmentID = 1", tableName);
                            cmd.ExecuteScalar();
                        }
                    }
                }

                // tasks table
                tableName = "eDocsTasks";
                restrictions[2] = tableName;
                using (DataTable tables = cn.GetSchema("Tables", restrictions))
                {
                    if (tables.Rows.Count == 0)
                    {
                        using (OleDbCommand cmd = new OleDbCommand())
                        {
                            cmd.Connection = cn;
                            cmd.CommandText = "CREATE TABLE " + tableName + " (JalviNoMailingID TEXT, SegmentID INT, TaskID INT, TaskDescription TEXT, MessageType INT, MessageTypeText TEXT, MessageContent MEMO, TaskStatus INT, TaskStatusText TEXT, USPSTrackingID TEXT, USPSTrackingIDRetries INT, ErrorCode TEXT, ErrorDescription TEXT, DateAdded DATETIME, DateModified DATETIME, DateCompleted DATETIME, IsCompressed YESNO)";
                            cmd.ExecuteScalar();
                        }
                    }
                }
                // Same check as for eDocsIDs, extended to the IsCompressed flag.
                using (DataTable columns = cn.GetSchema("Columns", restrictions))
                {
                    bool hasSegmentID = false;
                    bool hasIsCompressed = false;
                    foreach (DataRow column in columns.Rows)
                    {
                        if ((string)column["COLUMN_NAME"] == "SegmentID") hasSegmentID = true;
                        if ((string)column["COLUMN_NAME"] == "IsCompressed") hasIsCompressed = true;
                    }
                    if (!hasSegmentID)
                    {
                        using (OleDbCommand cmd = new OleDbCommand())
                        {
                            cmd.Connection = cn;
                            cmd.CommandText = string.Format("ALTER TABLE {0} ADD COLUMN SegmentID INT", tableName);
                            cmd.ExecuteScalar();
                            cmd.CommandText = string.Format("UPDATE {0} SET SegmentID = 1", tableName);
                            cmd.ExecuteScalar();
                        }
                    }
                    // Rows written before the column existed are marked NO, so they are read as
                    // uncompressed.
                    if (!hasIsCompressed)
                    {
                        using (OleDbCommand cmd = new OleDbCommand())
                        {
                            cmd.Connection = cn;
                            cmd.CommandText = string.Format("ALTER TABLE {0} ADD COLUMN IsCompressed YESNO", tableName);
                            cmd.ExecuteScalar();
                            cmd.CommandText = string.Format("UPDATE {0} SET IsCompressed = NO", tableName);
                            cmd.ExecuteScalar();
                        }
                    }
                }

                // segments table
                tableName = "Segments";
                restrictions[2] = tableName;
                // Segments has no column migration; it is only created when absent.
                using (DataTable tables = cn.GetSchema("Tables", restrictions))
                {
                    if (tables.Rows.Count == 0)
                    {
                        using (OleDbCommand cmd = new OleDbCommand())
                        {
                            cmd.Connection = cn;
                            cmd.CommandText = "CREATE TABLE " + tableName + " (JalviNoMailingID TEXT, SegmentID INT, SettingName TEXT, SettingValue TEXT )";
                            cmd.ExecuteScalar();
                        }
                    }
                }

                if (!_cnIsExternal) cn.Close();
                return true;
            }
            catch (Exception ex)
            {
                // The driver's exclusive-lock message is split on spaces, and the words at
                // positions 13 and 16 are inserted as the holder and the machine. Any other
                // exception is swallowed and reported only as a false return.
                if (ex.Message.StartsWith("You attempted to open a database that is already opened exclusively"))
                {
                    string[] words = ex.Message.Split(new char[] { ' ' });
                    throw new Exception("Unable to open the IMData database. It is currently in use by " + words[13] + " on machine " + words[16], ex);
                }
                return false;
            }
            finally
            {
                if (!_cnIsExternal && cn != null)
                {
                    cn.Close();
                    cn.Dispose();
                }
            }
        }
        #endregion

        #region helpers
        /// <summary>
        /// Returns the caller's connection, or a new unopened one to the IMData file. The calling
        /// method owns and disposes the new one. Building it can trigger the SETTINGS_PATH lookup
        /// and its exceptions.
        /// </summary>
        private OleDbConnection GetCn()
        {
            if (_cnIsExternal) return _cn;
            return DBUtilities.ConnectIMData_AccessDB(SETTINGS_PATH, _dbPassword);
        }

        /// <summary>
        /// Uses the first BatchPath value from Get, which opens its own IMData connection. An empty
        /// BatchPath gives an empty array, and indexing [0] then throws.
        /// </summary>
        private OleDbConnection GetInputsCn()
        {
            if (_inputsCnIsExternal) return _cnInputs;
            return DBUtilities.ConnectAccessDB(Path.Combine(Get("BatchPath")[0], "PSInputs.mdb"), _dbPassword);
        }

        /// <summary>
        /// Case-insensitive membership test that also ignores surrounding whitespace; for example,
        /// " abc " matches "ABC". A null item in Haystack, or a null Needle, throws.
        /// </summary>
        private bool IsIn(string Needle, string[] Haystack)
        {
            foreach (string item in Haystack)
            {
                if (item.ToUpper().Trim() == Needle.ToUpper().Trim()) return true;
            }
            return false;
        }
        #endregion

        #region local settings
        /// <summary>
        /// Per-machine settings stored with XmlSerializer, which writes public read/write
        /// properties. The nested Proxy and PrintOpt objects are written too, while private fields
        /// such as their back-references are not, so no reference cycle reaches the serializer.
        /// </summary>
        [Serializable]
        public class LocalSettings
        {
            #region variables
            /// <summary>
            /// Internal so ProxyInfo and PrintOptions can check it before saving. It is not public,
            /// so it is never serialized, and every deserialized instance starts with it false.
            /// </summary>
            internal bool _autoSave = false;
            /// <summary>
            /// This initial value stays in place when the config file is missing or lacks the
            /// element.
            /// </summary>
            private Enums.RuntimeEnvironment _runtimeEnvironment = Enums.RuntimeEnvironment.TEM;
            private string _masterInputsPath;
            private string _TNSDBSyncPath;
            private string _postalOneUsername;
            private string _postalOnePassword;
            private bool _retriesEnabled;
            private int _retriesMax;
            private int _retriesDelay;
            private string _certificationName;
            private string _certificationPhoneArea;
            private string _certificationPhonePrefix;
            private string _certificationPhoneLast4;
            private bool _doSoapXmlLogging;
            private bool _updateBilling;
            private bool _enablePS3607P;
            private bool _useVeracoreJobNumber;
            private int _numberDaysToLoadVeracoreJobNumber;
            private DateTime _SoapLoggingStarted;
            private ProxyInfo _proxyInfo;
            private PrintOptions _printOptions;
            private bool _ForceTLS12;
            #endregion

            /// <summary>
            /// XmlSerializer requires a public parameterless constructor to create instances while
            /// reading.
            /// </summary>
            public LocalSettings() { }

            #region accessors/mutators
            /// <summary>
            /// Every setter below follows the same pattern: store the value, then save the whole
            /// object to disk only when autosave is on.
            /// </summary>
            public string TNSDBSyncPath
            {
                get { return _TNSDBSyncPath; }
                set
                {
                    _TNSDBSyncPath = value;
                    if (_autoSave) Save();
                }
            }
            public string MasterInputsPath
            {
                get { return _masterInputsPath; }
                set
                {
                    _masterInputsPath = value;
                    if (_autoSave) Save();
                }
            }
            public string PostalOneUsername
            {
                get { return _postalOneUsername; }
                set
                {
                    _postalOneUsername = value;
                    if (_autoSave) Save();
                }
            }
            public string PostalOnePassword
            {
                get { return _postalOnePassword; }
                set
                {
                    _postalOnePassword = value;
                    if (_autoSave) Save();
                }
            }

            public bool RetriesEnabled
            {
                get { return _retriesEnabled; }
                set
                {
                    _retriesEnabled = value;
                    if (_autoSave) Save();
                }
            }
            public int RetriesMax
            {
                get { return _retriesMax; }
                set
                {
                    _retriesMax = value;
                    if (_autoSave) Save();
                }
            }
            public int RetriesDelay
            {
                get { return _retriesDelay; }
                set
                {
                    _retriesDelay = value;
                    if (_autoSave) Save();
                }
            }

            public string CertificationName
            {
                get { return _certificationName; }
                set
                {
                    _certificationName = value;
                    if (_autoSave) Save();
                }
            }
            public string CertificationPhoneArea
            {
                get { return _certificationPhoneArea; }
                set
                {
                    _certificationPhoneArea = value;
                    if (_autoSave) Save();
                }
            }
            public string CertificationPhonePrefix
            {
                get { return _certificationPhonePrefix; }
                set
                {
                    _certificationPhonePrefix = value;
                    if (_autoSave) Save();
                }
            }
            public string CertificationPhoneLast4
            {
                get { return _certificationPhoneLast4; }
                set
                {
                    _certificationPhoneLast4 = value;
                    if (_autoSave) Save();
                }
            }

            public bool UpdateBilling
            {
                get { return _updateBilling; }
                set
                {
                    _updateBilling = value;
                    if (_autoSave) Save();
                }
            }

            public bool EnablePS3607P
            {
                get { return _enablePS3607P; }
                set
                {
                    _enablePS3607P = value;
                    if (_autoSave) Save();
                }
            }

            public bool UseVeracoreJobNumber
            {
                get { return _useVeracoreJobNumber; }
                set
                {
                    _useVeracoreJobNumber = value;
                    if (_autoSave) Save();
                }
            }

            public int NumberDaysToLoadVeracoreJobNumber
            {
                get { return _numberDaysToLoadVeracoreJobNumber; }
                set
                {
                    _numberDaysToLoadVeracoreJobNumber = value;
                    if (_autoSave) Save();
                }
            }

            public bool DoSoapXmlLogging
            {
                get { return _doSoapXmlLogging; }
                set
                {
                    _doSoapXmlLogging = value;
                    if (_autoSave) Save();
                }
            }
            public DateTime SoapLoggingStarted
            {
                get { return _SoapLoggingStarted; }
                set
                {
                    _SoapLoggingStarted = value;
                    if (_autoSave) Save();
                }
            }

            public Enums.RuntimeEnvironment RuntimeEnvironment
            {
                get { return _runtimeEnvironment; }
                set
                {
                    _runtimeEnvironment = value;
                    if (_autoSave) Save();
                }
            }

            /// <summary>
            /// Created lazily with this object as parent. The setter neither attaches the parent
            /// nor saves, so an assigned ProxyInfo does not autosave until SetParentSettings is
            /// called on it.
            /// </summary>
            public ProxyInfo Proxy
            {
                get
                {
                    if (_proxyInfo == null) _proxyInfo = new ProxyInfo(this);
                    return _proxyInfo;
                }
                set { _proxyInfo = value; }
            }

            /// <summary>
            /// Same lazy creation and setter behaviour as Proxy.
            /// </summary>
            public PrintOptions PrintOpt
            {
                get
                {
                    if (_printOptions == null) _printOptions = new PrintOptions(this);
                    return _printOptions;
                }
                set { _printOptions = value; }

            }

            public bool ForceTLS12
            {
                get { return _ForceTLS12; }
                set
                {
                    _ForceTLS12 = value;
                    if (_autoSave) Save();
                }
            }
            #endregion

            #region methods
            /// <summary>
            /// Alias for load
            /// </summary>
            public void RefreshFromDisk()
            {
                // Re-reads the file into this same instance, so objects holding a reference to it
                // see the new values.
                Load();
            }

            /// <summary>
            /// Loads the local settings from disk using XML serialization, overwriting properties in the currently loaded instance.
            /// </summary>
            public void Load()
            {
                XmlSerializer serializer = null;
                FileStream reader = null;

                try
                {
                    serializer = new XmlSerializer(typeof(LocalSettings));

                    // The file sits under the machine-wide application data folder, so every user
                    // on the machine shares the same settings.
                    FileInfo settingsFile = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\ObleRen\\ObleRen.config");
                    // When the file does not exist, nothing changes and no error is raised; a
                    // fresh instance keeps its field defaults.
                    if (settingsFile.Exists)
                    {
                        reader = settingsFile.OpenRead();
                        // The deserialized copy is a throwaway. Its own setters ran during
                        // deserialization with autosave false, so reading never writes the file,
                        // and its values are copied field by field into this instance.
                        LocalSettings deserialized = (LocalSettings)serializer.Deserialize(reader);

                        _masterInputsPath = deserialized.MasterInputsPath;
                        _TNSDBSyncPath = deserialized.TNSDBSyncPath;
                        _postalOneUsername = deserialized.PostalOneUsername;
                        _postalOnePassword = deserialized.PostalOnePassword;
                        _retriesEnabled = deserialized.RetriesEnabled;
                        _retriesMax = deserialized.RetriesMax;
                        _retriesDelay = deserialized.RetriesDelay;
                        _certificationName = deserialized.CertificationName;
                        _certificationPhoneArea = deserialized.CertificationPhoneArea;
                        _certificationPhonePrefix = deserialized.CertificationPhonePrefix;
                        _certificationPhoneLast4 = deserialized.CertificationPhoneLast4;
                        _updateBilling = deserialized.UpdateBilling;
                        _enablePS3607P = deserialized.EnablePS3607P;
                        _useVeracoreJobNumber = deserialized.UseVeracoreJobNumber;
                        _numberDaysToLoadVeracoreJobNumber = deserialized.NumberDaysToLoadVeracoreJobNumber;
                        _doSoapXmlLogging = deserialized.DoSoapXmlLogging;
                        _SoapLoggingStarted = deserialized.SoapLoggingStarted;
                        _runtimeEnvironment = deserialized.RuntimeEnvironment;
                        // Reading through the Proxy getter means a file without a Proxy element
                        // still yields a new ProxyInfo, so the next line always has an object
                        // whose parent is moved from the throwaway to this instance.
                        _proxyInfo = deserialized.Proxy;
                        _proxyInfo.SetParentSettings(this);
                        // The same reasoning as for Proxy: the getter supplies an object even when
                        // the element is missing, and its parent is moved to this instance.
                        _printOptions = deserialized.PrintOpt;
                        _printOptions.SetParentSettings(this);
                        _ForceTLS12 = deserialized.ForceTLS12;
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Error loading local settings." + Environment.NewLine + ex.Message, ex);
                }
                finally
                {
                    // The stream is closed even when deserialization throws.
                    if (reader != null) reader.Close();
                }
            }

            /// <summary>
            /// Creates the folder on first use and overwrites the whole file, since append is
            /// false. Every autosaving setter, including the nested proxy and print ones, ends up
            /// here.
            /// </summary>
            public void Save()
            {
                StreamWriter writer = null;

                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(LocalSettings));
                    string appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\ObleRen";
                    if (!Directory.Exists(appDataFolder)) Directory.CreateDirectory(appDataFolder);
                    writer = new StreamWriter(appDataFolder + "\\ObleRen.config", false);
                    serializer.Serialize(writer, this);
                }
                catch (Exception ex)
                {
                    throw new Exception("Error saving local settings." + Environment.NewLine + ex.Message, ex);
                }
                finally
                {
                    if (writer != null) writer.Close();
                }
            }

            /// <summary>
            /// Setting this to false lets callers change several properties and then call Save
            /// once.
            /// </summary>
            public void SetAutoSave(bool Value)
            {
                _autoSave = Value;
            }
            #endregion
        }
        #endregion

        #region inner classes : ProxyInfo
        /// <summary>
        /// Proxy settings nested inside LocalSettings and serialized with it.
        /// </summary>
        [Serializable]
        public class ProxyInfo
        {
            #region enum ProxyMode
            public enum ProxyMode
            {
                Disabled = 0,
                UseDefault = 1,
                UseCustom = 2
            }
            #endregion

            #region variables
            /// <summary>
            /// A new or deserialized instance without a Mode element uses the system proxy.
            /// </summary>
            private ProxyMode _mode = ProxyMode.UseDefault;
            /// <summary>
            /// Null after plain construction or deserialization until SetParentSettings runs; while
            /// null, setters change the value without saving.
            /// </summary>
            private LocalSettings _parentSettings;
            private string _address;
            private int _port;
            private bool _useCustomCredentials;
            private string _username;
            private string _password;
            #endregion

            #region constructors
            public ProxyInfo() { }
            public ProxyInfo(LocalSettings parentSettings)
                : this()
            {
                SetParentSettings(parentSettings);
            }
            #endregion

            #region accessors/mutators
            public ProxyMode Mode
            {
                get { return _mode; }
                set
                {
                    _mode = value;
                    // Saves through the parent only when a parent is attached and its autosave is
                    // on; the same guard appears in every setter of this class and PrintOptions.
                    if (_parentSettings != null && _parentSettings._autoSave) _parentSettings.Save();
                }
            }
            public string Address
            {
                get { return _address; }
                set
                {
                    // Values are trimmed before storing, so a null assignment throws a
                    // NullReferenceException before anything is saved.
                    _address = value.Trim();
                    if (_parentSettings != null && _parentSettings._autoSave) _parentSettings.Save();
                }
            }
            public int Port
            {
                get { return _port; }
                set
                {
                    _port = value;
                    if (_parentSettings != null && _parentSettings._autoSave) _parentSettings.Save();
                }
            }
            public bool UseCustomCredentials
            {
                get { return _useCustomCredentials; }
                set
                {
                    _useCustomCredentials = value;
                    if (_parentSettings != null && _parentSettings._autoSave) _parentSettings.Save();
                }
            }
            public string Username
            {
                get { return _username; }
                set
                {
                    _username = value.Trim();
                    if (_parentSettings != null && _parentSettings._autoSave) _parentSettings.Save();
                }
            }
            public string Password
            {
                get { return _password; }
                set
                {
                    _password = value.Trim();
                    if (_parentSettings != null && _parentSettings._autoSave) _parentSettings.Save();
                }
            }
            #endregion

            #region methods
            public void SetParentSettings(LocalSettings parentSettings)
            {
                _parentSettings = parentSettings;
            }

            /// <summary>
            /// Maps Mode to a proxy: Disabled returns null, UseDefault returns the system proxy
            /// with the process's default credentials, and UseCustom builds a WebProxy from the
            /// stored address and port.
            /// </summary>
            public IWebProxy GetWebProxy()
            {
                try
                {
                    if (_mode == ProxyMode.Disabled) return null;
                    if (_mode == ProxyMode.UseDefault)
                    {
                        IWebProxy defaultProxy = WebRequest.GetSystemWebProxy();
                        defaultProxy.Credentials = CredentialCache.DefaultCredentials;
                        return defaultProxy;
                    }

                    if (_mode == ProxyMode.UseCustom)
                    {
                        WebProxy customProxy;
                        if (_port > 0) customProxy = new WebProxy(_address, _port);
                        else customProxy = new WebProxy(_address);

                        // Without custom credentials the process's default credentials are sent;
                        // otherwise the stored username and password are used.
                        if (!_useCustomCredentials) customProxy.UseDefaultCredentials = true;
                        else
                        {
                            customProxy.UseDefaultCredentials = false;
                            customProxy.Credentials = new NetworkCredential(_username, _password);
                        }

                        return customProxy;
                    }
                    // Reached only for a Mode value outside the three named ones, such as an
                    // integer cast. The catch below then wraps it, so its message follows the
                    // proxy-settings line.
                    throw new Exception("Unknown proxy mode \"" + _mode.ToString() + "\".");
                }
                catch (Exception ex)
                {
                    throw new Exception("Error setting proxy settings." + Environment.NewLine + ex.Message, ex);
                }
            }
            #endregion
        }

        #endregion

        #region inner classes : PrintOptions
        /// <summary>
        /// Printer choices nested inside LocalSettings and serialized with it. Saving goes through
        /// the parent exactly as in ProxyInfo.
        /// </summary>
        [Serializable]
        public class PrintOptions
        {
            #region variables
            private LocalSettings _parentSettings;

            private string _printerName;
            private string _printerTray;
            private bool _autoPrintAfterSubmission;
            #endregion

            #region accessors/mutators
            public string PrinterName
            {
                get { return _printerName; }
                set
                {
                    _printerName = value;
                    if (_parentSettings != null && _parentSettings._autoSave) _parentSettings.Save();
                }
            }
            public string PrinterTray
            {
                get { return _printerTray; }
                set
                {
                    _printerTray = value;
                    if (_parentSettings != null && _parentSettings._autoSave) _parentSettings.Save();
                }
            }
            public bool AutoPrintAfterSubmission
            {
                get { return _autoPrintAfterSubmission; }
                set
                {
                    _autoPrintAfterSubmission = value;
                    if (_parentSettings != null && _parentSettings._autoSave) _parentSettings.Save();
                }
            }
            #endregion

            #region constructors
            public PrintOptions() { }
            public PrintOptions(LocalSettings ParentSettings)
                : this()
            {
                SetParentSettings(ParentSettings);
            }
            #endregion

            #region methods
            public void SetParentSettings(LocalSettings parentSettings)
            {
                _parentSettings = parentSettings;
            }
            #endregion
        }

        #endregion

        /// <summary>
        /// The value of the program's config file (appSettings) under the key, or the given default.
        /// Read through OpenExeConfiguration: under Mono, ConfigurationManager.AppSettings comes back
        /// empty once a SOAP client has been made.
        /// </summary>
        private static string AppSetting(string key, string defaultValue)
        {
            // Opens the exe configuration on every call instead of caching it. A missing key
            // returns defaultValue, while a key present with an empty value returns the empty
            // string.
            KeyValueConfigurationElement setting = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key];
            return setting == null ? defaultValue : setting.Value;
        }

        #region download update files
        /// <summary>
        /// The static initializer reads the config once, on first use of this class, and the value
        /// then stays fixed for the process unless code assigns the field.
        /// </summary>
        public static class UpdateURL
        {
            public static string UpdateServerURL = AppSetting("UpdateServerURL", "http://support.example");
        }
        #endregion

        #region mailXML versions
        /// <summary>
        /// Each entry pairs a version string with its expiry. CurrentMailXMLVersion refers to the
        /// same object as Mailing262, not a copy, so a change made through one shows through the
        /// other.
        /// </summary>
        public static class MailXMLVersions
        {
            public static MailXMLVersion Mailing10C = new MailXMLVersion("10.0", new DateTime(2012, 6, 10));
            public static MailXMLVersion Mailing11D = new MailXMLVersion("11.0", new DateTime(2013, 1, 7));
            public static MailXMLVersion Mailing12A = new MailXMLVersion("12.0", new DateTime(2014, 1, 12));
            public static MailXMLVersion Mailing15A = new MailXMLVersion("15.0", new DateTime(2015, 8, 23));
            public static MailXMLVersion Mailing16 = new MailXMLVersion("16.0", new DateTime(2016, 8, 21));
            public static MailXMLVersion Mailing17 = new MailXMLVersion("17.0", new DateTime(2019, 1, 13));
            public static MailXMLVersion Mailing21 = new MailXMLVersion("21.0", new DateTime(2020, 1, 26));
            public static MailXMLVersion Mailing22 = new MailXMLVersion("22.0", new DateTime(2021, 1, 10));
            public static MailXMLVersion Mailing23 = new MailXMLVersion("23.0", new DateTime(2021, 8, 29));
            public static MailXMLVersion Mailing241 = new MailXMLVersion("24.1", new DateTime(2023, 1, 22));
            public static MailXMLVersion Mailing251 = new MailXMLVersion("25.1", new DateTime(2023, 7, 9));
            public static MailXMLVersion Mailing260 = new MailXMLVersion("26.0", new DateTime(2024, 1, 21));
            public static MailXMLVersion Mailing261 = new MailXMLVersion("26.1", new DateTime(2024, 7, 14));
            public static MailXMLVersion Mailing262 = new MailXMLVersion("26.2", new DateTime(2099, 12, 21));
            public static MailXMLVersion CurrentMailXMLVersion = Mailing262;
        }
        #endregion

        #region web service URLs
        /// <summary>
        /// Endpoints per runtime environment. Each one except FAKE can be overridden by an
        /// appSettings key made of "WebServiceURL.Mailing." and the environment name, read once
        /// when the Mailing class is first used.
        /// </summary>
        public static class WebServiceURL
        {
            public static class Mailing
            {
                public static string PRD = AppSetting("WebServiceURL.Mailing.PRD", "https://p1webservices.uspspostalone.com/Mailing/WebServices");
                public static string TEM = AppSetting("WebServiceURL.Mailing.TEM", "https://mailxmltem.uspspostalone.com/Mailing/WebServices");

                public static string CAT = AppSetting("WebServiceURL.Mailing.CAT", "https://cat1a.uspspostalone.com/Mailing/WebServices");
                public static string PREPROD = AppSetting("WebServiceURL.Mailing.PREPROD", "https://preprod.uspspostalone.com/Mailing/WebServices");

                /// <summary>
                /// This one is a constant string with no config override.
                /// </summary>
                public static string FAKE = "https://fake"; 
            }
        }
        #endregion
    }

    /// <summary>
    /// Plain holder pairing a version string with its expiry date. Both fields are public and
    /// writable after construction.
    /// </summary>
    public class MailXMLVersion
    {
        public string	 Version;
        public DateTime ExpireDate;

        public MailXMLVersion(string version, DateTime expireDate)
        {
            this.Version = version;
            this.ExpireDate = expireDate;
        }
    }
}
