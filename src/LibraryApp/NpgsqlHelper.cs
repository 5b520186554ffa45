using System.Data;
using Npgsql;

namespace LibraryApp
{
    /// <summary>One-line statements on a connection, with parameters.</summary>
    public static class NpgsqlHelper
    {
        public static DataTable ExecuteDataTable(NpgsqlConnection conn, CommandType commandType, string commandText, params NpgsqlParameter[] parameters)
        {
            var dt = new DataTable();
            using (var da = new NpgsqlDataAdapter(Command(conn, commandType, commandText, parameters)))
                da.Fill(dt);
            return dt;
        }

        /// <summary>The first column of the first row, null when there is no row.</summary>
        public static object ExecuteScalar(NpgsqlConnection conn, CommandType commandType, string commandText, params NpgsqlParameter[] parameters)
        {
            return Command(conn, commandType, commandText, parameters).ExecuteScalar();
        }

        private static NpgsqlCommand Command(NpgsqlConnection conn, CommandType commandType, string commandText, NpgsqlParameter[] parameters)
        {
            var cmd = new NpgsqlCommand(commandText, conn) { CommandType = commandType };
            cmd.Parameters.AddRange(parameters);
            return cmd;
        }
    }
}
