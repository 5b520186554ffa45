using System;
using Chuoi;
using Npgsql;

namespace LibraryApp
{
    /// <summary>The program's one database connection, from the connection settings saved by FrmCauHinh.</summary>
    public static class ClsConnection
    {
        public static NpgsqlConnection conn;

        private const string SECTION = "Database";

        /// <summary>The saved settings as a connection string; null when none are saved.</summary>
        public static string SavedConnectionString()
        {
            var profile = new Profile.Xml();
            var ed = new EncryptDecrypt();
            string host = ed.DecryptText(profile.GetValue(SECTION, "host", ""));
            if (host.Contains("Bad Data.")) return null;
            var builder = new NpgsqlConnectionStringBuilder
            {
                Host = host,
                Port = Convert.ToInt32(ed.DecryptText(profile.GetValue(SECTION, "port", ""))),
                Database = ed.DecryptText(profile.GetValue(SECTION, "database", "")),
                Username = ed.DecryptText(profile.GetValue(SECTION, "user", "")),
                Password = ed.DecryptText(profile.GetValue(SECTION, "password", ""))
            };
            return builder.ConnectionString;
        }

        public static void Save(NpgsqlConnectionStringBuilder builder)
        {
            var profile = new Profile.Xml();
            var ed = new EncryptDecrypt();
            profile.SetValue(SECTION, "host", ed.EncryptText(builder.Host));
            profile.SetValue(SECTION, "port", ed.EncryptText(builder.Port.ToString()));
            profile.SetValue(SECTION, "database", ed.EncryptText(builder.Database));
            profile.SetValue(SECTION, "user", ed.EncryptText(builder.Username));
            profile.SetValue(SECTION, "password", ed.EncryptText(builder.Password ?? ""));
        }

        /// <summary>Opens conn with the connection string; false when it fails.</summary>
        public static bool Open(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString)) return false;
            try
            {
                conn = new NpgsqlConnection(connectionString);
                conn.Open();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
