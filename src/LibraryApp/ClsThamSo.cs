using Npgsql;

namespace LibraryApp
{
    public static class ClsThamSo
    {
        /// <summary>The hospital's parameter from current.system, "" when it is not there.</summary>
        public static string GetThamSo(string pTenThamSo)
        {
            var cmd = new NpgsqlCommand("select giatri from current.system where tents = :tents", ClsConnection.conn);
            cmd.Parameters.AddWithValue("tents", pTenThamSo ?? "");
            return cmd.ExecuteScalar()?.ToString() ?? "";
        }
    }
}
