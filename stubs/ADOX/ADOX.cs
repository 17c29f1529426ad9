// Stand-in for ADOX (Microsoft ADO Extensions for DDL and Security), a COM library found only on
// Windows. Compiled only when not building on Windows (ObleRen.csproj). Holds just the members the
// project calls. A Catalog works through the ADODB stand-in's connection on the database its
// connection string names: the table list, column list, Delete (DROP TABLE) and renaming a table
// (setting Table.Name) are done on that database. Jet-only things are kept as plain values that let
// the calling code run: the Properties of tables and columns ("Jet OLEDB:Column Validation Rule",
// the "Jet OLEDB:Create Link"/"Link DataSource"/... link settings) are only stored, and Append puts
// the table into the collection without making a linked table in the database (SQLite has none).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace ADOX
{
    public class Catalog
    {
        private ADODB.Connection _ActiveConnection;
        private Tables _Tables;

        /// <summary>Takes an open ADODB.Connection; the tables are read from its database.</summary>
        public object ActiveConnection
        {
            get { return _ActiveConnection; }
            set
            {
                _ActiveConnection = (ADODB.Connection)value;
                _Tables = null;
            }
        }

        public Tables Tables
        {
            get
            {
                if (_Tables == null)
                {
                    _Tables = new Tables(this);
                    _Tables.Refresh();
                }
                return _Tables;
            }
        }

        internal OleDbConnection Connection
        {
            get
            {
                if (_ActiveConnection == null || _ActiveConnection.State == (int)ADODB.ObjectStateEnum.adStateClosed)
                    throw new InvalidOperationException("Operation is not allowed when the object is closed.");
                return _ActiveConnection.OleDbConnection;
            }
        }

        internal void Execute(string SQLText)
        {
            using (OleDbCommand cmd = new OleDbCommand(SQLText, Connection))
            {
                cmd.ExecuteNonQuery();
            }
        }
    }

    public class CatalogClass : Catalog
    {
    }

    public class Tables
    {
        private Catalog _Catalog;
        private List<Table> _Items = new List<Table>();

        internal Tables(Catalog catalog)
        {
            _Catalog = catalog;
        }

        public int Count
        {
            get { return _Items.Count; }
        }

        /// <summary>By position, or by name ignoring case as Jet does.</summary>
        public Table this[object Item]
        {
            get { return _Items[IndexOf(Item)]; }
        }

        /// <summary>Drops the table from the database.</summary>
        public void Delete(object Item)
        {
            int index = IndexOf(Item);
            _Catalog.Execute("DROP TABLE [" + _Items[index].Name + "]");
            _Items.RemoveAt(index);
        }

        /// <summary>Rereads the user tables of the database.</summary>
        public void Refresh()
        {
            _Items.Clear();
            using (DataTable dt = _Catalog.Connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" }))
            {
                foreach (DataRow row in dt.Rows)
                {
                    Table table = new Table();
                    table.Name = row["TABLE_NAME"].ToString();
                    table.ParentCatalog = _Catalog;
                    table.InDatabase = true;
                    _Items.Add(table);
                }
            }
        }

        /// <summary>Adds the table to the collection; no table is made in the database (see the top of the file).</summary>
        public void Append(object Item)
        {
            Table table = (Table)Item;
            table.ParentCatalog = _Catalog;
            _Items.Add(table);
        }

        private int IndexOf(object Item)
        {
            if (Item is int)
            {
                int index = (int)Item;
                if (index >= 0 && index < _Items.Count)
                    return index;
            }
            else
            {
                string name = Convert.ToString(Item);
                for (int i = 0; i < _Items.Count; i++)
                {
                    if (string.Equals(_Items[i].Name, name, StringComparison.OrdinalIgnoreCase))
                        return i;
                }
            }
            throw new ArgumentException("Item cannot be found in the collection corresponding to the requested name or ordinal.");
        }
    }

    public class Table
    {
        private string _Name;
        private Columns _Columns;
        private Properties _Properties = new Properties();
        internal bool InDatabase;

        /// <summary>Setting the name of a table of the database renames it there.</summary>
        public string Name
        {
            get { return _Name; }
            set
            {
                if (InDatabase && !string.Equals(_Name, value))
                    ParentCatalog.Execute("ALTER TABLE [" + _Name + "] RENAME TO [" + value + "]");
                _Name = value;
            }
        }

        public Catalog ParentCatalog { get; set; }

        public Properties Properties
        {
            get { return _Properties; }
        }

        public Columns Columns
        {
            get
            {
                if (_Columns == null)
                    _Columns = new Columns(this);
                return _Columns;
            }
        }
    }

    public class TableClass : Table
    {
    }

    public class Columns
    {
        private List<Column> _Items = new List<Column>();

        /// <summary>Reads the table's columns from the database.</summary>
        internal Columns(Table table)
        {
            if (!table.InDatabase)
                return;
            using (DataTable dt = table.ParentCatalog.Connection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, table.Name, null }))
            {
                foreach (DataRow row in dt.Rows)
                {
                    _Items.Add(new Column(row["COLUMN_NAME"].ToString()));
                }
            }
        }

        /// <summary>By name, ignoring case as Jet does.</summary>
        public Column this[object Item]
        {
            get
            {
                string name = Convert.ToString(Item);
                foreach (Column column in _Items)
                {
                    if (string.Equals(column.Name, name, StringComparison.OrdinalIgnoreCase))
                        return column;
                }
                throw new ArgumentException("Item cannot be found in the collection corresponding to the requested name or ordinal.");
            }
        }
    }

    public class Column
    {
        private Properties _Properties = new Properties();

        internal Column(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public Properties Properties
        {
            get { return _Properties; }
        }
    }

    /// <summary>Provider properties by name; each is only stored (see the top of the file).</summary>
    public class Properties
    {
        private Dictionary<string, Property> _Items = new Dictionary<string, Property>(StringComparer.OrdinalIgnoreCase);

        public Property this[object Item]
        {
            get
            {
                string name = Convert.ToString(Item);
                Property property;
                if (!_Items.TryGetValue(name, out property))
                {
                    property = new Property();
                    _Items.Add(name, property);
                }
                return property;
            }
        }
    }

    public class Property
    {
        public object Value { get; set; }
    }
}
