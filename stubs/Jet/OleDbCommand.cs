// Stand-in for System.Data.OleDb over the Jet engine (Microsoft.Jet.OLEDB.4.0), neither of which
// exists off Windows. A command's Jet SQL is turned into SQLite SQL (JetSql) and run on the
// connection's file; values come back with Jet's types (OleDbDataReader).
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbCommand : DbCommand
	{
		OleDbConnection _connection;
		OleDbTransaction _transaction;
		readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();

		public OleDbCommand()
		{
		}

		public OleDbCommand(string cmdText)
		{
			CommandText = cmdText;
		}

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			CommandText = cmdText;
			_connection = connection;
		}

		public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction)
			: this(cmdText, connection)
		{
			_transaction = transaction;
		}

		public override string CommandText { get; set; } = "";
		public override int CommandTimeout { get; set; } = 30;
		/// <summary>
		/// CommandType is stored but Execute never reads it. StoredProcedure or TableDirect text
		/// therefore runs as plain SQL, whereas the real OleDbCommand treats it as a procedure or
		/// table name.
		/// </summary>
		public override CommandType CommandType { get; set; } = CommandType.Text;
		/// <summary>
		/// The default here is false; the real OleDbCommand's DesignTimeVisible defaults to true.
		/// </summary>
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

		public new OleDbConnection Connection { get { return _connection; } set { _connection = value; } }

		protected override DbConnection DbConnection { get { return _connection; } set { _connection = (OleDbConnection)value; } }

		public new OleDbTransaction Transaction { get { return _transaction; } set { _transaction = value; } }

		protected override DbTransaction DbTransaction { get { return _transaction; } set { _transaction = (OleDbTransaction)value; } }

		public new OleDbParameterCollection Parameters { get { return _parameters; } }

		protected override DbParameterCollection DbParameterCollection { get { return _parameters; } }

		public new OleDbParameter CreateParameter() { return new OleDbParameter(); }

		protected override DbParameter CreateDbParameter() { return CreateParameter(); }

		/// <summary>
		/// Cancel does nothing in this stub; the real command asks the provider to stop the running
		/// command.
		/// </summary>
		public override void Cancel() { }

		/// <summary>
		/// Prepare does nothing in this stub, so it neither checks the connection nor prepares the
		/// statement on the provider as the real OleDbCommand does.
		/// </summary>
		public override void Prepare() { }

		/// <summary>The checks OLE DB makes before it runs a command.</summary>
		SqliteConnection Ready(string method)
		{
			if (_connection == null) throw new InvalidOperationException(method + ": Connection property has not been initialized.");
			if (_connection.Inner == null) throw new InvalidOperationException(method + " requires an open and available Connection. The connection's current state is closed.");
			if (_transaction == null && _connection.Transaction != null)
				throw new InvalidOperationException(method + " requires the command to have a transaction when the connection assigned to the command is in a pending local transaction.  The Transaction property of the command has not been initialized.");
			if (_transaction != null && _transaction != _connection.Transaction)
				throw new InvalidOperationException("The transaction is either not associated with the current connection or has been completed.");
			return _connection.Inner;
		}

		void Run(SqliteConnection cn, List<string> statements)
		{
			foreach (string sql in statements)
				using (SqliteCommand cmd = new SqliteCommand(sql, cn))
				{
					if (_transaction != null) cmd.Transaction = _transaction.Inner;
					cmd.ExecuteNonQuery();
				}
		}

		/// <summary>Runs the statement; the SQLite reader is left on its first row, as SQLite gives it.</summary>
		SqliteDataReader Execute(string method, CommandBehavior behavior)
		{
			SqliteConnection cn = Ready(method);
			JetFunctions.Clear();
			try
			{
				JetStatement st = JetSql.Translate(CommandText, cn);
				SqliteCommand cmd = new SqliteCommand(st.Sql, cn);
				if (_transaction != null) cmd.Transaction = _transaction.Inner;
				cmd.CommandTimeout = CommandTimeout;
				for (int i = 0; i < st.ParameterCount; i++)
				{
					if (i >= _parameters.Count) throw new OleDbException("No value given for one or more required parameters.", OleDbException.ParameterMissing, null);
					cmd.Parameters.Add(new SqliteParameter("@p" + i, _parameters[i].ToStorage(i, st.DateParameters[i])));
				}
				using (cmd)
				{
					Run(cn, st.Before);
					// Disposing the command while its reader is open leaves it to the reader's Close.
					SqliteDataReader reader = cmd.ExecuteReader(behavior & ~CommandBehavior.CloseConnection);
					try
					{
						JetFunctions.ThrowIfFailed();
						Run(cn, st.After);
					}
					catch (Exception)
					{
						reader.Dispose();
						throw;
					}
					return reader;
				}
			}
			catch (SqliteException e)
			{
				throw OleDbException.From(e);
			}
		}

		public new OleDbDataReader ExecuteReader()
		{
			return ExecuteReader(CommandBehavior.Default);
		}

		public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
		{
			return new OleDbDataReader(Execute("ExecuteReader", behavior), _connection, behavior);
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			return ExecuteReader(behavior);
		}

		public override int ExecuteNonQuery()
		{
			using (SqliteDataReader reader = Execute("ExecuteNonQuery", CommandBehavior.Default))
			{
				try
				{
					while (reader.NextResult()) { }
					JetFunctions.ThrowIfFailed();
				}
				catch (SqliteException e)
				{
					throw OleDbException.From(e);
				}
				return reader.RecordsAffected;
			}
		}

		public override object ExecuteScalar()
		{
			using (OleDbDataReader reader = new OleDbDataReader(Execute("ExecuteScalar", CommandBehavior.Default), _connection, CommandBehavior.Default))
				return reader.FieldCount > 0 && reader.Read() ? reader.GetValue(0) : null;
		}
	}
}
