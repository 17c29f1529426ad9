// Stand-in for System.Data.OleDb over the Jet engine (Microsoft.Jet.OLEDB.4.0), neither of which
// exists off Windows. Makes an adapter's INSERT/UPDATE/DELETE from its SELECT, with ? parameters.
using System.Data.Common;

namespace System.Data.OleDb
{
	public sealed class OleDbCommandBuilder : DbCommandBuilder
	{
		public OleDbCommandBuilder(OleDbDataAdapter adapter)
		{
			DataAdapter = adapter;
		}

		protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause)
		{
		}

		protected override string GetParameterName(int parameterOrdinal) { return "p" + parameterOrdinal; }

		protected override string GetParameterName(string parameterName) { return parameterName; }

		protected override string GetParameterPlaceholder(int parameterOrdinal) { return "?"; }

		protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
		{
			if (adapter == DataAdapter) ((OleDbDataAdapter)adapter).RowUpdating -= Updating;
			else ((OleDbDataAdapter)adapter).RowUpdating += Updating;
		}

		void Updating(object sender, RowUpdatingEventArgs e)
		{
			RowUpdatingHandler(e);
		}
	}
}
