// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which runs only on Windows:
// hands each call on to SQLite through Mono.Data.Sqlite.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        public SqliteConnection Connection;
        public OleDbConnection(string connectionString)
        {
            Connection = new SqliteConnection(connectionString);
        }
    }

    public class OleDbDataAdapter
    {
        public SqliteCommand SelectCommand;
        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            SelectCommand = new SqliteCommand(selectCommandText, connection.Connection);
        }
        public int Fill(DataTable dataTable)
        {
            return new SqliteDataAdapter(SelectCommand).Fill(dataTable);
        }
        public int Fill(DataSet dataSet, int startRecord, int maxRecords, string srcTable)
        {
            return new SqliteDataAdapter(SelectCommand).Fill(dataSet, startRecord, maxRecords, srcTable);
        }
    }
}
