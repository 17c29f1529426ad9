// Stand-in for System.Data.OleDb over the Jet engine (Microsoft.Jet.OLEDB.4.0), neither of which
// exists off Windows. A connection opens the SQLite file that "Data Source=" names (Mono.Data.Sqlite);
// the other connection-string parts (Provider, Mode, passwords, OLE DB Services) have no meaning there.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbConnection : DbConnection
	{
		string _connectionString = "";
		SqliteConnection _inner;
		OleDbTransaction _transaction;
		// Readers still open on the connection: Close closes them first, as Jet's does (SQLite keeps
		// the file locked while a statement of a closed connection is unfinished).
		readonly System.Collections.Generic.List<OleDbDataReader> _readers = new System.Collections.Generic.List<OleDbDataReader>();

		static OleDbConnection()
		{
			JetFunctions.Register();
		}

		public OleDbConnection()
		{
		}

		public OleDbConnection(string connectionString)
		{
			ConnectionString = connectionString;
		}

		public override string ConnectionString
		{
			get { return _connectionString; }
			set
			{
				if (_inner != null) throw new InvalidOperationException("Not allowed to change the 'ConnectionString' property. The connection's current state is open.");
				_connectionString = value ?? "";
			}
		}

		public override string DataSource
		{
			get
			{
				DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
				builder.ConnectionString = _connectionString;
				object value;
				return builder.TryGetValue("Data Source", out value) ? value.ToString() : "";
			}
		}

		public override string Database { get { return ""; } }

		/// <summary>
		/// A fixed value, returned even while the connection is closed. The real property asks the
		/// provider for its version and throws InvalidOperationException on a closed connection.
		/// </summary>
		public override string ServerVersion { get { return "04.00.0000"; } }

		public override ConnectionState State { get { return _inner == null ? ConnectionState.Closed : ConnectionState.Open; } }

		internal SqliteConnection Inner { get { return _inner; } }

		internal OleDbTransaction Transaction { get { return _transaction; } }

		internal void ReaderOpened(OleDbDataReader reader) { _readers.Add(reader); }

		internal void ReaderClosed(OleDbDataReader reader) { _readers.Remove(reader); }

		/// <summary>
		/// The database file, with the program's backslashes made slashes and each part of the path
		/// matched without case where the exact name is missing.
		/// </summary>
		static string FindFile(string path)
		{
			path = path.Replace('\\', '/');
			if (File.Exists(path) || Directory.Exists(path)) return path;
			string dir = Path.GetDirectoryName(path), name = Path.GetFileName(path);
			if (string.IsNullOrEmpty(name)) return path;
			dir = string.IsNullOrEmpty(dir) ? "." : FindFile(dir);
			if (!Directory.Exists(dir)) return path;
			foreach (string entry in Directory.GetFileSystemEntries(dir))
				if (string.Equals(Path.GetFileName(entry), name, StringComparison.OrdinalIgnoreCase)) return entry;
			return path;
		}

		public override void Open()
		{
			if (_inner != null) throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
			string source = DataSource;
			string file = FindFile(source);
			if (source == "" || !File.Exists(file)) throw new OleDbException("Could not find file '" + source + "'.", OleDbException.FileNotFound, null);
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder["Data Source"] = file;
			builder["FailIfMissing"] = "True";
			// Write-ahead logging: readers and a writer on other connections do not block each other, as in Jet.
			builder["Journal Mode"] = "WAL";
			SqliteConnection inner = new SqliteConnection(builder.ConnectionString);
			try
			{
				inner.Open();
			}
			catch (SqliteException e)
			{
				inner.Dispose();
				if (e.ErrorCode == SQLiteErrorCode.Busy || e.ErrorCode == SQLiteErrorCode.Locked)
					throw new OleDbException("Could not use '" + source + "'; file already in use.", OleDbException.E_FAIL, e);
				throw new OleDbException("Unrecognized database format '" + source + "'.", OleDbException.NotDatabase, e);
			}
			_inner = inner;
		}

		public override void Close()
		{
			if (_inner == null) return;
			foreach (OleDbDataReader reader in _readers.ToArray()) reader.Close();
			if (_transaction != null) _transaction.Rollback();
			_inner.Dispose();
			_inner = null;
		}

		public new OleDbTransaction BeginTransaction()
		{
			if (_inner == null) throw new InvalidOperationException("BeginTransaction requires an open and available Connection. The connection's current state is closed.");
			if (_transaction != null) throw new InvalidOperationException("OleDbConnection does not support parallel transactions.");
			try { _transaction = new OleDbTransaction(this, _inner.BeginTransaction()); }
			catch (SqliteException e) { throw OleDbException.From(e); }
			return _transaction;
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			// The isolation level is ignored here and the transaction takes SQLite's default. The
			// real connection passes the level to the provider.
			return BeginTransaction();
		}

		internal void EndTransaction(OleDbTransaction transaction)
		{
			if (_transaction == transaction) _transaction = null;
		}

		public override void ChangeDatabase(string databaseName)
		{
			throw new NotSupportedException("Jet has no databases to change to.");
		}

		public new OleDbCommand CreateCommand()
		{
			return new OleDbCommand("", this);
		}

		protected override DbCommand CreateDbCommand()
		{
			return CreateCommand();
		}

		SqliteConnection OpenInner(string caller)
		{
			if (_inner == null) throw new InvalidOperationException(caller + " requires an open and available Connection. The connection's current state is closed.");
			return _inner;
		}

		/// <summary>The Tables, Columns or Indexes rowset, filtered by the OLE DB restriction array.</summary>
		public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
		{
			SqliteConnection cn = OpenInner("GetOleDbSchemaTable");
			if (schema == OleDbSchemaGuid.Tables) return JetSchema.Tables(cn, restrictions);
			if (schema == OleDbSchemaGuid.Columns) return JetSchema.Columns(cn, restrictions);
			if (schema == OleDbSchemaGuid.Indexes) return JetSchema.Indexes(cn, restrictions);
			// Only the Tables, Columns and Indexes rowsets are served. The real connection also
			// answers others such as Views, Procedures, Primary_Keys and Foreign_Keys.
			throw new ArgumentException("The schema rowset " + schema + " is not supported by the Jet stand-in.");
		}

		public override DataTable GetSchema(string collectionName, string[] restrictionValues)
		{
			SqliteConnection cn = OpenInner("GetSchema");
			switch ((collectionName ?? "").ToUpperInvariant())
			{
				case "TABLES": return JetSchema.Tables(cn, restrictionValues);
				case "COLUMNS": return JetSchema.Columns(cn, restrictionValues);
				case "INDEXES": return JetSchema.Indexes(cn, restrictionValues);
			}
			// Only three collections answer here, matched without case. The real OleDbConnection
			// also serves MetaDataCollections, DataSourceInformation, DataTypes, Restrictions and
			// others.
			throw new ArgumentException("The requested collection (" + collectionName + ") is not defined.");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) Close();
			base.Dispose(disposing);
		}
	}
}
