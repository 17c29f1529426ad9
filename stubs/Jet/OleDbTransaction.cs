// Stand-in for System.Data.OleDb over the Jet engine (Microsoft.Jet.OLEDB.4.0), neither of which
// exists off Windows. A transaction on the connection's SQLite file.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbTransaction : DbTransaction
	{
		readonly OleDbConnection _connection;
		internal SqliteTransaction Inner;

		internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner)
		{
			_connection = connection;
			Inner = inner;
		}

		public new OleDbConnection Connection { get { return Inner == null ? null : _connection; } }

		protected override DbConnection DbConnection { get { return Connection; } }

		/// <summary>
		/// This is always ReadCommitted, whatever level was asked for, where the OLE DB transaction
		/// reports the level it was begun with.
		/// </summary>
		public override IsolationLevel IsolationLevel { get { return IsolationLevel.ReadCommitted; } }

		public override void Commit()
		{
			try { Finish().Commit(); }
			catch (SqliteException e) { throw OleDbException.From(e); }
		}

		public override void Rollback()
		{
			try { Finish().Rollback(); }
			catch (SqliteException e) { throw OleDbException.From(e); }
		}

		SqliteTransaction Finish()
		{
			if (Inner == null) throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable.");
			SqliteTransaction inner = Inner;
			Inner = null;
			_connection.EndTransaction(this);
			return inner;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && Inner != null) Rollback();
			base.Dispose(disposing);
		}
	}
}
