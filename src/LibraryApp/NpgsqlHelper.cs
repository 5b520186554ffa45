using System.Data;
using Npgsql;

namespace LibraryApp
{
    /// <summary>A command on the connection given, with its parameters.</summary>
    public static class NpgsqlHelper
    {
        private static NpgsqlCommand Command(NpgsqlConnection conn, CommandType commandType, string commandText, NpgsqlParameter[] parameters)
        {
            var cmd = new NpgsqlCommand(commandText, conn) { CommandType = commandType };
            if (parameters != null) cmd.Parameters.AddRange(parameters);
            return cmd;
        }

        public static object ExecuteScalar(NpgsqlConnection conn, CommandType commandType, string commandText, params NpgsqlParameter[] parameters)
        {
            return Command(conn, commandType, commandText, parameters).ExecuteScalar();
        }

        public static int ExecuteNonQuery(NpgsqlConnection conn, CommandType commandType, string commandText, params NpgsqlParameter[] parameters)
        {
            return Command(conn, commandType, commandText, parameters).ExecuteNonQuery();
        }

        public static DataTable ExecuteDataTable(NpgsqlConnection conn, CommandType commandType, string commandText, params NpgsqlParameter[] parameters)
        {
            var dt = new DataTable();
            using (var da = new NpgsqlDataAdapter(Command(conn, commandType, commandText, parameters)))
                da.Fill(dt);
            return dt;
        }
    }
}
