// Stand-in for System.Data.OleDb over the Jet engine (Microsoft.Jet.OLEDB.4.0), neither of which
// exists off Windows. The parameter types the program gives (values as in OLE DB).
namespace System.Data.OleDb
{
	public enum OleDbType
	{
		Integer = 3,
		Date = 7,
		Boolean = 11,
		VarChar = 200
	}
}
