// Stand-in for SQL Server's client (no SQL Server runs here): the classes and members that bbdd
// calls, compiled into the library in place of the framework's, handing on to SQLite through
// Mono.Data.Sqlite. The database is a file named after the connection string's database, in the
// working directory, created from the library's schema.sql when it is missing. T-SQL's TOP n and
// SCOPE_IDENTITY() are turned into SQLite's LIMIT n and last_insert_rowid(), and integers come
// back as Int32, as SQL Server's int does.
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        internal readonly SqliteConnection Inner;
        private readonly string _file;

        public SqlConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object database;
            if (!builder.TryGetValue("Initial Catalog", out database)) builder.TryGetValue("Database", out database);
            _file = Path.GetFullPath(database + ".db");
            Inner = new SqliteConnection("Data Source=" + _file);
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            bool create = !File.Exists(_file);
            Inner.Open();
            if (create)
            {
                using (StreamReader schema = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("schema.sql")))
                using (SqliteCommand command = new SqliteCommand(schema.ReadToEnd(), Inner))
                    command.ExecuteNonQuery();
            }
        }

        public void Close()
        {
            Inner.Close();
        }
    }

    public class SqlCommand
    {
        internal readonly SqliteCommand Inner;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            cmdText = Regex.Replace(cmdText, @"^\s*SELECT\s+TOP\s+(\d+)\s+(.*)$", "SELECT $2 LIMIT $1", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            cmdText = Regex.Replace(cmdText, @"SCOPE_IDENTITY\(\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
            Inner = new SqliteCommand(cmdText, connection.Inner);
        }

        public SqliteParameterCollection Parameters
        {
            get { return Inner.Parameters; }
        }

        public object ExecuteScalar()
        {
            object value = Inner.ExecuteScalar();
            return value is long ? (object)Convert.ToInt32(value) : value;
        }

        public int ExecuteNonQuery()
        {
            return Inner.ExecuteNonQuery();
        }
    }

    public class SqlDataAdapter
    {
        internal readonly SqliteDataAdapter Inner;
        public readonly SqlCommand SelectCommand;

        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection)
        {
            SelectCommand = new SqlCommand(selectCommandText, selectConnection);
            Inner = new SqliteDataAdapter(SelectCommand.Inner);
        }

        /// <summary>Fills dataTable with the rows of the select, with Int64 columns as Int32.</summary>
        public int Fill(DataTable dataTable)
        {
            DataTable read = new DataTable();
            int count = Inner.Fill(read);
            foreach (DataColumn column in read.Columns)
                dataTable.Columns.Add(column.ColumnName, column.DataType == typeof(long) ? typeof(int) : column.DataType);
            foreach (DataRow row in read.Rows)
                dataTable.Rows.Add(row.ItemArray);
            dataTable.AcceptChanges();
            return count;
        }

        public int Update(DataTable dataTable)
        {
            return Inner.Update(dataTable);
        }
    }

    public class SqlCommandBuilder
    {
        public SqlCommandBuilder(SqlDataAdapter adapter)
        {
            new SqliteCommandBuilder(adapter.Inner);
        }
    }
}
