// Stand-in for ADODB (Microsoft ActiveX Data Objects), a COM library found only on Windows.
// Compiled only when not building on Windows (ObleRen.csproj). Holds just the members the project
// calls: a Connection opens an OleDbConnection on the same connection string, so it works on the
// database file the string's Data Source names, and ADOX's Catalog works through it.
using System.Data;
using System.Data.OleDb;

namespace ADODB
{
    public enum ObjectStateEnum
    {
        adStateClosed = 0,
        adStateOpen = 1
    }

    public class Connection
    {
        internal OleDbConnection OleDbConnection;

        /// <summary>adStateOpen while the connection is open, otherwise adStateClosed.</summary>
        public int State
        {
            get
            {
                if (OleDbConnection != null && OleDbConnection.State == ConnectionState.Open)
                    return (int)ObjectStateEnum.adStateOpen;
                return (int)ObjectStateEnum.adStateClosed;
            }
        }

        /// <summary>Opens the database named by the connection string. The user and password
        /// arguments and Options are not used: the connection string carries what is needed.</summary>
        public void Open(string ConnectionString, string UserID, string Password, int Options)
        {
            OleDbConnection = new OleDbConnection(ConnectionString);
            OleDbConnection.Open();
        }

        public void Close()
        {
            if (OleDbConnection == null || OleDbConnection.State != ConnectionState.Open)
                throw new System.InvalidOperationException("Operation is not allowed when the object is closed.");
            OleDbConnection.Close();
        }
    }

    public class ConnectionClass : Connection
    {
    }
}
