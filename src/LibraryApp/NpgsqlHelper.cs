using System.Data;
using Npgsql;

namespace LibraryApp
{
    /// <summary>Runs a command (text or stored procedure) with its parameters on the connection given.</summary>
    public static class NpgsqlHelper
    {
        private static NpgsqlCommand Command(NpgsqlConnection conn, CommandType commandType, string commandText, NpgsqlParameter[] parameters)
        {
            var cmd = new NpgsqlCommand(commandText, conn) { CommandType = commandType };
            cmd.Parameters.AddRange(parameters);
            return cmd;
        }

        public static object ExecuteScalar(NpgsqlConnection conn, CommandType commandType, string commandText, params NpgsqlParameter[] parameters)
        {
            return Command(conn, commandType, commandText, parameters).ExecuteScalar();
        }

        public static DataTable ExecuteDataTable(NpgsqlConnection conn, CommandType commandType, string commandText, params NpgsqlParameter[] parameters)
        {
            var dt = new DataTable();
            new NpgsqlDataAdapter(Command(conn, commandType, commandText, parameters)).Fill(dt);
            return dt;
        }

        public static int ExecuteNonQuery(NpgsqlConnection conn, CommandType commandType, string commandText, params NpgsqlParameter[] parameters)
        {
            return Command(conn, commandType, commandText, parameters).ExecuteNonQuery();
        }
    }
}
