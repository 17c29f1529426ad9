// Stand-in for System.Data.OleDb over the Jet engine (Microsoft.Jet.OLEDB.4.0), neither of which
// exists off Windows. The error Jet raises, with the OLE DB error code (HRESULT) the program checks.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbException : DbException
	{
		/// <summary>E_FAIL, which Jet gives for a locked file and most engine errors.</summary>
		internal const int E_FAIL = -2147467259;
		/// <summary>STG_E_FILENOTFOUND: a missing database fails at once instead of being retried as a lock.</summary>
		internal const int FileNotFound = -2147287038;
		/// <summary>STG_E_INVALIDHEADER: a file that is not a database fails at once too.</summary>
		internal const int NotDatabase = -2147286789;
		internal const int NoTable = -2147217865;          // DB_E_NOTABLE
		internal const int ParameterMissing = -2147217904; // DB_E_PARAMNOTOPTIONAL
		internal const int SyntaxError = -2147217900;      // DB_E_ERRORSINCOMMAND

		internal OleDbException(string message, int errorCode, Exception inner)
			: base(message, inner)
		{
			HResult = errorCode;
		}

		/// <summary>A SQLite error as the Jet error of the same cause.</summary>
		internal static OleDbException From(SqliteException e)
		{
			string detail = e.Message;
			int cut = detail.LastIndexOf('\n');
			if (cut >= 0) detail = detail.Substring(cut + 1).Trim();
			switch (e.ErrorCode)
			{
				case SQLiteErrorCode.Busy:
				case SQLiteErrorCode.Locked:
					return new OleDbException("Could not update; currently locked.", E_FAIL, e);
				case SQLiteErrorCode.Constraint:
					return new OleDbException("The changes you requested to the table were not successful because they would create duplicate values in the index, primary key, or relationship.  Change the data in the field or fields that contain duplicate data, remove the index, or redefine the index to permit duplicate entries and try again.", E_FAIL, e);
			}
			if (detail.StartsWith("no such table: "))
				return new OleDbException("The Microsoft Jet database engine cannot find the input table or query '" + detail.Substring(15) + "'.  Make sure it exists and that its name is spelled correctly.", NoTable, e);
			if (detail.StartsWith("no such column: "))
				return new OleDbException("No value given for one or more required parameters.", ParameterMissing, e);
			if (detail.Contains("syntax error"))
				return new OleDbException("Syntax error in SQL statement. (" + detail + ")", SyntaxError, e);
			return new OleDbException(detail, E_FAIL, e);
		}
	}
}
