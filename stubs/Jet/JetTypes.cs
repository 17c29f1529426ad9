// Stand-in for the Jet database engine (Microsoft.Jet.OLEDB.4.0), which does not exist off Windows.
// Jet's data types on top of SQLite: a column's declared Jet type name (LONG, YESNO, TEXT(50), ...)
// decides the .NET type a value is read back as, and dates are stored as text 'yyyy-MM-dd HH:mm:ss'.
using System.Globalization;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
	internal static class JetTypes
	{
		internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";
		static readonly string[] StoredDateFormats = { DateFormat, "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF" };
		static readonly Regex StoredDate = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$");

		/// <summary>The Jet type name of a declared type, without size and in upper case.</summary>
		internal static string BaseName(string declared)
		{
			if (string.IsNullOrEmpty(declared)) return "";
			int paren = declared.IndexOf('(');
			return (paren < 0 ? declared : declared.Substring(0, paren)).Trim().ToUpperInvariant();
		}

		/// <summary>The .NET type Jet hands back for a declared column type; null when the type is not known.</summary>
		internal static Type ClrType(string declared)
		{
			switch (BaseName(declared))
			{
				case "COUNTER": case "AUTOINCREMENT": case "LONG": case "INTEGER": case "INT": case "INTEGER4": case "LONGINT":
					return typeof(int);
				case "SHORT": case "SMALLINT": case "INTEGER2":
					return typeof(short);
				case "BYTE": case "TINYINT": case "INTEGER1":
					return typeof(byte);
				case "SINGLE": case "REAL": case "FLOAT4": case "IEEESINGLE":
					return typeof(float);
				case "DOUBLE": case "FLOAT": case "FLOAT8": case "IEEEDOUBLE": case "NUMBER":
					return typeof(double);
				case "CURRENCY": case "MONEY": case "DECIMAL": case "NUMERIC": case "DEC":
					return typeof(decimal);
				case "YESNO": case "BIT": case "LOGICAL": case "LOGICAL1": case "BOOLEAN":
					return typeof(bool);
				case "DATETIME": case "DATE": case "TIME": case "TIMESTAMP":
					return typeof(DateTime);
				case "TEXT": case "MEMO": case "LONGTEXT": case "LONGCHAR": case "NOTE": case "NTEXT": case "VARCHAR": case "CHAR":
				case "CHARACTER": case "NCHAR": case "NVARCHAR": case "STRING": case "ALPHANUMERIC":
					return typeof(string);
				default:
					return null;
			}
		}

		internal static bool IsText(string declared) { return ClrType(declared) == typeof(string); }

		internal static bool IsDate(string declared) { return ClrType(declared) == typeof(DateTime); }

		/// <summary>The OLE DB type code and the character length that the schema rowsets report.</summary>
		internal static int OleDbTypeCode(string declared)
		{
			Type t = ClrType(declared);
			if (t == typeof(int)) return 3;
			if (t == typeof(short)) return 2;
			if (t == typeof(byte)) return 17;
			if (t == typeof(float)) return 4;
			if (t == typeof(double)) return 5;
			if (t == typeof(decimal)) return BaseName(declared) == "CURRENCY" || BaseName(declared) == "MONEY" ? 6 : 131;
			if (t == typeof(bool)) return 11;
			if (t == typeof(DateTime)) return 7;
			return 130;
		}

		/// <summary>TEXT(n) holds n characters, TEXT without a size 255, a memo none (0).</summary>
		internal static int TextLength(string declared)
		{
			Match m = Regex.Match(declared ?? "", @"\(\s*(\d+)");
			if (m.Success) return int.Parse(m.Groups[1].Value);
			string b = BaseName(declared);
			return b == "MEMO" || b == "LONGTEXT" || b == "LONGCHAR" || b == "NOTE" || b == "NTEXT" ? 0 : 255;
		}

		/// <summary>A date as it is stored.</summary>
		internal static string ToStored(DateTime value)
		{
			return value.ToString(DateFormat, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Reads date text the way Jet does: the stored form first, then the local format that
		/// DateTime.ToString() writes, then the invariant one.
		/// </summary>
		internal static bool TryParseDate(string text, out DateTime value)
		{
			text = (text ?? "").Trim();
			return DateTime.TryParseExact(text, StoredDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out value)
				|| DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out value)
				|| DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
		}

		/// <summary>A value read from SQLite, as Jet returns it for the column's declared type.</summary>
		internal static object FromStorage(object raw, string declared)
		{
			if (raw == null || raw is DBNull) return DBNull.Value;
			Type t = ClrType(declared);
			if (t == null) return FromExpression(raw);
			if (t == typeof(DateTime)) return ToDate(raw);
			if (t == typeof(bool)) return raw is string s ? (s == "-1" || s == "1" || s.Equals("True", StringComparison.OrdinalIgnoreCase)) : Convert.ToDouble(raw) != 0;
			if (t == typeof(string)) return Convert.ToString(raw, CultureInfo.InvariantCulture);
			return Convert.ChangeType(raw, t, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// A computed column has no declared type: whole numbers come back as Int32 (Jet's Long)
		/// when they fit, and text in the stored date form as a date (what CDATE, Min and Max of a
		/// date give).
		/// </summary>
		static object FromExpression(object raw)
		{
			if (raw is long l) return l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : (double)l;
			if (raw is string s && StoredDate.IsMatch(s)) return ToDate(s);
			return raw;
		}

		/// <summary>The .NET type of a computed column, from the type SQLite reports.</summary>
		internal static Type ExpressionType(Type sqliteType)
		{
			return sqliteType == typeof(long) ? typeof(int) : sqliteType;
		}

		static object ToDate(object raw)
		{
			if (raw is string s)
			{
				DateTime d;
				return TryParseDate(s, out d) ? (object)d : s;
			}
			// A number in a date column is a Jet date serial (days since 30 Dec 1899).
			return DateTime.FromOADate(Convert.ToDouble(raw));
		}
	}
}
