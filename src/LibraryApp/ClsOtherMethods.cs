using System;
using Npgsql;

namespace LibraryApp
{
    public static class ClsOtherMethods
    {
        /// <summary>The database server's date and time.</summary>
        public static DateTime GetDateTimeSystem()
        {
            return (DateTime)new NpgsqlCommand("select LOCALTIMESTAMP", ClsConnection.conn).ExecuteScalar();
        }
    }
}
