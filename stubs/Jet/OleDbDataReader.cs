// Stand-in for System.Data.OleDb over the Jet engine (Microsoft.Jet.OLEDB.4.0), neither of which
// exists off Windows. Reads SQLite rows with Jet's types: the column's declared Jet type (LONG,
// SHORT, YESNO, DATETIME, TEXT(50), ...) gives the .NET type, whatever SQLite stored.
using System.Collections;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbDataReader : DbDataReader
	{
		readonly SqliteDataReader _reader;
		readonly OleDbConnection _connection;
		readonly CommandBehavior _behavior;
		string[] _declared;
		byte[] _storage;   // per column, the storage class the last value had: 0 text, 1 integer, 2 real

		internal OleDbDataReader(SqliteDataReader reader, OleDbConnection connection, CommandBehavior behavior)
		{
			_reader = reader;
			_connection = connection;
			_behavior = behavior;
			_connection.ReaderOpened(this);
			LoadFields();
		}

		void LoadFields()
		{
			_declared = new string[_reader.FieldCount];
			_storage = new byte[_reader.FieldCount];
			for (int i = 0; i < _declared.Length; i++) _declared[i] = _reader.GetDataTypeName(i) ?? "";
		}

		/// <summary>
		/// The value as SQLite stored it. Mono.Data.Sqlite converts by the declared type and cannot
		/// read Jet's names, so the storage class is found by asking for each in turn.
		/// </summary>
		object Raw(int i)
		{
			if (_reader.IsDBNull(i)) return DBNull.Value;
			for (int n = 0; n < 3; n++)
			{
				int kind = (_storage[i] + n) % 3;
				try
				{
					object value = kind == 0 ? (object)_reader.GetString(i) : kind == 1 ? (object)_reader.GetInt64(i) : _reader.GetDouble(i);
					_storage[i] = (byte)kind;
					return value;
				}
				catch (InvalidCastException)
				{
				}
			}
			return _reader.GetValue(i);
		}

		public override object GetValue(int ordinal)
		{
			return JetTypes.FromStorage(Raw(ordinal), _declared[ordinal]);
		}

		public override Type GetFieldType(int ordinal)
		{
			return JetTypes.ClrType(_declared[ordinal]) ?? JetTypes.ExpressionType(_reader.GetFieldType(ordinal));
		}

		public override string GetDataTypeName(int ordinal) { return _declared[ordinal]; }

		public override int FieldCount { get { return _reader.FieldCount; } }

		public override string GetName(int ordinal) { return _reader.GetName(ordinal); }

		/// <summary>The column of that name, matched with case first and then without.</summary>
		public override int GetOrdinal(string name)
		{
			for (int i = 0; i < FieldCount; i++) if (GetName(i) == name) return i;
			for (int i = 0; i < FieldCount; i++) if (string.Equals(GetName(i), name, StringComparison.OrdinalIgnoreCase)) return i;
			throw new IndexOutOfRangeException(name);
		}

		public override object this[int ordinal] { get { return GetValue(ordinal); } }

		public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

		public override int GetValues(object[] values)
		{
			int n = Math.Min(values.Length, FieldCount);
			for (int i = 0; i < n; i++) values[i] = GetValue(i);
			return n;
		}

		public override bool IsDBNull(int ordinal) { return _reader.IsDBNull(ordinal); }

		public override bool GetBoolean(int ordinal) { return (bool)GetValue(ordinal); }
		public override byte GetByte(int ordinal) { return (byte)GetValue(ordinal); }
		public override char GetChar(int ordinal) { return (char)GetValue(ordinal); }
		public override DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
		public override decimal GetDecimal(int ordinal) { return (decimal)GetValue(ordinal); }
		public override double GetDouble(int ordinal) { return (double)GetValue(ordinal); }
		public override float GetFloat(int ordinal) { return (float)GetValue(ordinal); }
		public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
		public override short GetInt16(int ordinal) { return (short)GetValue(ordinal); }
		public override int GetInt32(int ordinal) { return (int)GetValue(ordinal); }
		public override long GetInt64(int ordinal) { return (long)GetValue(ordinal); }
		public override string GetString(int ordinal) { return (string)GetValue(ordinal); }

		public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
		{
			// Always throws in this stub; the real reader copies bytes from a binary column into
			// the buffer.
			throw new NotSupportedException("The Jet stand-in has no binary columns.");
		}

		public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
		{
			// Always throws in this stub; the real reader copies characters of a text column into
			// the buffer from the given offset.
			throw new NotSupportedException("The Jet stand-in reads text with GetString.");
		}

		public override bool Read()
		{
			try
			{
				bool read = _reader.Read();
				JetFunctions.ThrowIfFailed();
				return read;
			}
			catch (SqliteException e)
			{
				throw OleDbException.From(e);
			}
		}

		public override bool NextResult()
		{
			bool next = _reader.NextResult();
			LoadFields();
			return next;
		}

		public override bool HasRows { get { return _reader.HasRows; } }

		public override int Depth { get { return 0; } }

		public override bool IsClosed { get { return _reader.IsClosed; } }

		public override int RecordsAffected { get { return _reader.RecordsAffected; } }

		public override void Close()
		{
			_reader.Close();
			_connection.ReaderClosed(this);
			if ((_behavior & CommandBehavior.CloseConnection) != 0) _connection.Close();
		}

		/// <summary>SQLite's schema table with Jet's types and sizes (TEXT(n): n, a memo: 536870910).</summary>
		public override DataTable GetSchemaTable()
		{
			DataTable schema = _reader.GetSchemaTable();
			foreach (DataColumn column in schema.Columns) column.ReadOnly = false;
			foreach (DataRow row in schema.Rows)
			{
				int ordinal = Convert.ToInt32(row[SchemaTableColumn.ColumnOrdinal]);
				row[SchemaTableColumn.DataType] = GetFieldType(ordinal);
				if (JetTypes.IsText(_declared[ordinal]))
				{
					int length = JetTypes.TextLength(_declared[ordinal]);
					row[SchemaTableColumn.ColumnSize] = length == 0 ? 536870910 : length;
					row[SchemaTableColumn.IsLong] = length == 0;
				}
			}
			return schema;
		}

		public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
	}
}
