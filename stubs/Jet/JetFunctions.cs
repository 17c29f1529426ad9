// Stand-in for the Jet database engine (Microsoft.Jet.OLEDB.4.0), which does not exist off Windows.
// The Jet functions the program's SQL calls, registered as SQLite functions: CDATE, DATEDIFF('d', ...),
// Fix, and Left/Right (sent to SQLite as JetLeft/JetRight, since LEFT and RIGHT are SQLite keywords).
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	internal static class JetFunctions
	{
		/// <summary>
		/// The error a function met in the statement now running. SQLite gets NULL back; the
		/// command or reader throws this as Jet would once the step is done.
		/// </summary>
		[ThreadStatic] static string _failure;

		static bool _registered;

		internal static void Register()
		{
			if (_registered) return;
			_registered = true;
			SqliteFunction.RegisterFunction(typeof(CDate));
			SqliteFunction.RegisterFunction(typeof(DateDiff));
			SqliteFunction.RegisterFunction(typeof(Fix));
			SqliteFunction.RegisterFunction(typeof(JetLeft));
			SqliteFunction.RegisterFunction(typeof(JetRight));
		}

		internal static void Fail(string message)
		{
			if (_failure == null) _failure = message;
		}

		internal static void Clear()
		{
			_failure = null;
		}

		internal static void ThrowIfFailed()
		{
			string failure = _failure;
			_failure = null;
			if (failure != null) throw new OleDbException(failure, OleDbException.E_FAIL, null);
		}

		static bool IsNull(object value)
		{
			return value == null || value is DBNull;
		}

		static bool ToDate(object value, out DateTime date)
		{
			if (value is string s) return JetTypes.TryParseDate(s, out date);
			try
			{
				date = DateTime.FromOADate(Convert.ToDouble(value, CultureInfo.InvariantCulture));
				return true;
			}
			catch (Exception)
			{
				date = DateTime.MinValue;
				return false;
			}
		}

		/// <summary>CDATE(text): the date the text names, in the local format or the stored one.</summary>
		[SqliteFunction(Name = "CDATE", Arguments = 1, FuncType = FunctionType.Scalar)]
		sealed class CDate : SqliteFunction
		{
			public override object Invoke(object[] args)
			{
				if (IsNull(args[0])) return DBNull.Value;
				DateTime date;
				if (ToDate(args[0], out date)) return JetTypes.ToStored(date);
				Fail("Data type mismatch in criteria expression.");
				return DBNull.Value;
			}
		}

		/// <summary>DATEDIFF('d', first, second): the number of day boundaries from first to second.</summary>
		[SqliteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
		sealed class DateDiff : SqliteFunction
		{
			public override object Invoke(object[] args)
			{
				if (IsNull(args[1]) || IsNull(args[2])) return DBNull.Value;
				DateTime first, second;
				if (!string.Equals(Convert.ToString(args[0]), "d", StringComparison.OrdinalIgnoreCase))
					Fail("Invalid procedure call.");
				else if (!ToDate(args[1], out first) || !ToDate(args[2], out second))
					Fail("Data type mismatch in criteria expression.");
				else
					return (long)(second.Date - first.Date).TotalDays;
				return DBNull.Value;
			}
		}

		/// <summary>Fix(number): the number with its fraction cut off, toward zero.</summary>
		[SqliteFunction(Name = "FIX", Arguments = 1, FuncType = FunctionType.Scalar)]
		sealed class Fix : SqliteFunction
		{
			public override object Invoke(object[] args)
			{
				object value = args[0];
				if (IsNull(value) || value is long) return value;
				double number;
				if (value is double d) return Math.Truncate(d);
				if (double.TryParse(Convert.ToString(value), NumberStyles.Float, CultureInfo.CurrentCulture, out number)) return Math.Truncate(number);
				Fail("Data type mismatch in criteria expression.");
				return DBNull.Value;
			}
		}

		static object Part(object text, object length, bool left)
		{
			if (IsNull(text)) return DBNull.Value;
			string s = Convert.ToString(text, CultureInfo.CurrentCulture);
			int n = Convert.ToInt32(length, CultureInfo.InvariantCulture);
			if (n < 0)
			{
				Fail("Invalid procedure call.");
				return DBNull.Value;
			}
			if (n >= s.Length) return s;
			return left ? s.Substring(0, n) : s.Substring(s.Length - n);
		}

		/// <summary>Left(text, n): the first n characters.</summary>
		[SqliteFunction(Name = "JetLeft", Arguments = 2, FuncType = FunctionType.Scalar)]
		sealed class JetLeft : SqliteFunction
		{
			public override object Invoke(object[] args) { return Part(args[0], args[1], true); }
		}

		/// <summary>Right(text, n): the last n characters.</summary>
		[SqliteFunction(Name = "JetRight", Arguments = 2, FuncType = FunctionType.Scalar)]
		sealed class JetRight : SqliteFunction
		{
			public override object Invoke(object[] args) { return Part(args[0], args[1], false); }
		}
	}
}
