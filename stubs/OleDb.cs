// Stand-in for the Access (Jet) OLE DB provider, which Mono leaves unimplemented: the
// System.Data.OleDb classes and members that the program calls, each handed on to SQLite through
// Mono.Data.Sqlite. The connection string's Data Source names the SQLite file.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection con;

        public OleDbConnection(string connectionString)
        {
            // Only the Data Source part is kept; the Provider part is ignored.
            foreach (string part in connectionString.Split(';'))
            {
                if (part.Trim().StartsWith("Data Source="))
                {
                    con = new SqliteConnection(part.Trim());
                }
            }
        }

        public ConnectionState State
        {
            get { return con.State; }
        }

        public void Open()
        {
            con.Open();
        }

        public void Close()
        {
            con.Close();
        }
    }

    public class OleDbParameterCollection
    {
        SqliteCommand cmd;

        internal OleDbParameterCollection(SqliteCommand cmd)
        {
            this.cmd = cmd;
        }

        /// <summary>
        /// OLE DB binds ? markers by position, so each value goes in unnamed, in the order added.
        /// </summary>
        public void AddWithValue(string name, object value)
        {
            SqliteParameter parameter = new SqliteParameter();
            parameter.Value = value;
            cmd.Parameters.Add(parameter);
        }
    }

    public class OleDbCommand
    {
        SqliteCommand cmd;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            cmd = new SqliteCommand(sql, connection.con);
            Parameters = new OleDbParameterCollection(cmd);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return cmd.ExecuteScalar();
        }
    }

    public class OleDbDataAdapter
    {
        SqliteDataAdapter adapter;

        public OleDbDataAdapter(string sql, OleDbConnection connection)
        {
            adapter = new SqliteDataAdapter(sql, connection.con);
        }

        public int Fill(DataTable dataTable)
        {
            return adapter.Fill(dataTable);
        }
    }
}
