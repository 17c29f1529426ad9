// Stand-in for System.Data.OleDb over the Jet engine (Microsoft.Jet.OLEDB.4.0), neither of which
// exists off Windows. A parameter is bound by its place (the n-th ?), not by its name, as in OLE DB;
// dates go to SQLite as 'yyyy-MM-dd HH:mm:ss' text and Yes/No as 1/0.
using System.Data.Common;
using System.Globalization;

namespace System.Data.OleDb
{
	public sealed class OleDbParameter : DbParameter
	{
		OleDbType _oleDbType;
		bool _typeSet;

		public OleDbParameter()
		{
		}

		public OleDbParameter(string name, object value)
		{
			ParameterName = name;
			Value = value;
		}

		internal OleDbParameter(string name, OleDbType type)
		{
			ParameterName = name;
			OleDbType = type;
		}

		public OleDbType OleDbType
		{
			get { return _oleDbType; }
			set { _oleDbType = value; _typeSet = true; }
		}

		public override DbType DbType
		{
			get
			{
				if (!_typeSet) return Value is DateTime ? DbType.DateTime : Value is bool ? DbType.Boolean : Value is int ? DbType.Int32 : DbType.String;
				switch (_oleDbType)
				{
					case OleDbType.Integer: return DbType.Int32;
					case OleDbType.Date: return DbType.DateTime;
					case OleDbType.Boolean: return DbType.Boolean;
					default: return DbType.AnsiString;
				}
			}
			set
			{
				switch (value)
				{
					case DbType.Int32: OleDbType = OleDbType.Integer; break;
					case DbType.Date: case DbType.DateTime: OleDbType = OleDbType.Date; break;
					case DbType.Boolean: OleDbType = OleDbType.Boolean; break;
					case DbType.AnsiString: case DbType.String: OleDbType = OleDbType.VarChar; break;
					default: ResetDbType(); break;
				}
			}
		}

		public override void ResetDbType()
		{
			_typeSet = false;
		}

		public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
		public override bool IsNullable { get; set; }
		public override string ParameterName { get; set; } = "";
		public override int Size { get; set; }
		public override string SourceColumn { get; set; } = "";
		public override bool SourceColumnNullMapping { get; set; }
		public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
		public override object Value { get; set; }

		/// <summary>
		/// The value as SQLite stores it for the n-th '?'. A date text given for a date column is
		/// read in the local format, as Jet does.
		/// </summary>
		internal object ToStorage(int place, bool dateColumn)
		{
			object value = Value;
			if (value == null) throw new OleDbException("Parameter ?_" + (place + 1) + " has no default value.", OleDbException.ParameterMissing, null);
			if (value is DBNull) return value;
			DateTime date;
			if (_typeSet)
			{
				switch (_oleDbType)
				{
					case OleDbType.Integer: value = Convert.ToInt32(value, CultureInfo.CurrentCulture); break;
					case OleDbType.Boolean: value = Convert.ToBoolean(value, CultureInfo.CurrentCulture); break;
					case OleDbType.VarChar: value = Convert.ToString(value, CultureInfo.CurrentCulture); break;
					case OleDbType.Date:
						if (!(value is string) || !JetTypes.TryParseDate((string)value, out date)) date = Convert.ToDateTime(value, CultureInfo.CurrentCulture);
						value = date;
						break;
				}
			}
			if (value is DateTime) return JetTypes.ToStored((DateTime)value);
			if (value is bool) return (bool)value ? 1L : 0L;
			if (value is decimal) return (double)(decimal)value;
			if (value is float) return (double)(float)value;
			if (value is Enum) return Convert.ToInt64(value, CultureInfo.InvariantCulture);
			if (dateColumn && value is string && JetTypes.TryParseDate((string)value, out date)) return JetTypes.ToStored(date);
			return value;
		}
	}
}
