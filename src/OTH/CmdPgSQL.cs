using System.Collections;
using LibraryApp;
using Npgsql;

namespace OTH.ClsPostgres
{
    /// <summary>Statements on the program's connection (LibraryApp.ClsConnection.conn).</summary>
    public static class CmdPgSQL
    {
        /// <summary>Runs the statement with the named parameters (@name); the rows it touched.</summary>
        public static int ExecuteSQL(string sql, Hashtable param)
        {
            var cmd = new NpgsqlCommand(sql, ClsConnection.conn);
            if (param != null)
                foreach (DictionaryEntry p in param)
                    cmd.Parameters.AddWithValue(p.Key.ToString(), p.Value);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>The first value of the query as text, "" when there is none.</summary>
        public static string GetString(string sql)
        {
            return new NpgsqlCommand(sql, ClsConnection.conn).ExecuteScalar()?.ToString() ?? "";
        }
    }
}
