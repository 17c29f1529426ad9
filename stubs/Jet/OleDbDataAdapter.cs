// Stand-in for System.Data.OleDb over the Jet engine (Microsoft.Jet.OLEDB.4.0), neither of which
// exists off Windows. Fills DataSets through OleDbCommand and lets OleDbCommandBuilder make the
// update commands.
using System.Data.Common;

namespace System.Data.OleDb
{
	public sealed class OleDbDataAdapter : DbDataAdapter
	{
		internal event EventHandler<RowUpdatingEventArgs> RowUpdating;

		public OleDbDataAdapter()
		{
		}

		public OleDbDataAdapter(OleDbCommand selectCommand)
		{
			SelectCommand = selectCommand;
		}

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
			: this(new OleDbCommand(selectCommandText, selectConnection))
		{
		}

		public new OleDbCommand SelectCommand
		{
			get { return (OleDbCommand)base.SelectCommand; }
			set { base.SelectCommand = value; }
		}

		protected override void OnRowUpdating(RowUpdatingEventArgs value)
		{
			RowUpdating?.Invoke(this, value);
		}
	}
}
