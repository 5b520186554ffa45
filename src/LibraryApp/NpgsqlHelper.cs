using System.Data;
using Npgsql;

namespace LibraryApp
{
    public static class NpgsqlHelper
    {
        /// <summary>The rows of the command (text or function name) run on the connection with the parameters given.</summary>
        public static DataTable ExecuteDataTable(NpgsqlConnection conn, CommandType commandType, string commandText, params NpgsqlParameter[] parameters)
        {
            var cmd = new NpgsqlCommand(commandText, conn) { CommandType = commandType };
            cmd.Parameters.AddRange(parameters);
            var table = new DataTable();
            new NpgsqlDataAdapter(cmd).Fill(table);
            return table;
        }
    }
}
