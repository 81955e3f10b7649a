using System.IO;
using Mono.Data.Sqlite;

namespace DSSApplication.Tests
{
    /// <summary>
    /// Moves the next identity of a table of the stand-in's database past 32767, the largest Int16.
    /// </summary>
    static class Identity
    {
        public static void PastInt16(string table)
        {
            using (SqliteConnection cnn = new SqliteConnection("Data Source=" + Path.GetFullPath("DSSApplication.db")))
            using (SqliteCommand command = new SqliteCommand("UPDATE sqlite_sequence SET seq = max(seq, 40000) WHERE name = @table", cnn))
            {
                cnn.Open();
                command.Parameters.AddWithValue("@table", table);
                command.ExecuteNonQuery();
            }
        }
    }
}
