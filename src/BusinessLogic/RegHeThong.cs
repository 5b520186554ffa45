using LibraryApp;
using Ordinal.Classes;

namespace BusinessLogic
{
    /// <summary>The system: the database server's clock.</summary>
    public class RegHeThong : PgFunctions
    {
        public RegHeThong()
        {
            bsConn = ClsConnection.conn;
        }

        /// <summary>The server's date and time (a DateTime).</summary>
        public object GetTimeSystem()
        {
            return GetOneValue("SELECT LOCALTIMESTAMP AS now", "now");
        }
    }
}
