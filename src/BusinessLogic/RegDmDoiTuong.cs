using System.Collections;
using LibraryApp;
using Ordinal.Classes;

namespace BusinessLogic
{
    /// <summary>The đối tượng (patient categories, current.dmdoituong): whether BHYT pays (bhyt)
    /// and the examination service (macls) charged to them.</summary>
    public class RegDmDoiTuong : PgFunctions
    {
        public RegDmDoiTuong()
        {
            bsConn = ClsConnection.conn;
            TableName = "dmdoituong";
        }

        /// <summary>The row of the đối tượng; its columns hold "" when there is none.</summary>
        public Hashtable GetDoiTuong(string pMadt)
        {
            return GetOneRowH("SELECT madt, tendt, bhyt, macls FROM " + SCHEMAS + TableName, "madt", pMadt);
        }
    }
}
