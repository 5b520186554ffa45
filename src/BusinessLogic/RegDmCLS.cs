using System.Collections;
using LibraryApp;
using Ordinal.Classes;

namespace BusinessLogic
{
    /// <summary>The services (CLS, current.dmcls) of each kind (loai, 2: examination) with their
    /// prices: giadv (dịch vụ), giadan (thu phí), giabh (paid by BHYT), giabhdm, and whether BHYT
    /// covers it (bhyt) at which rate (tyle_tt).</summary>
    public class RegDmCLS : PgFunctions
    {
        public RegDmCLS()
        {
            bsConn = ClsConnection.conn;
            TableName = "dmcls";
        }

        /// <summary>The service of that code and kind; its columns hold "" when there is none.</summary>
        public Hashtable GetCls(string pMacls, string pLoai)
        {
            return GetOneRowH("SELECT macls, tencls, loai, giadv, giadan, giabh, giabhdm, bhyt, tyle_tt FROM " + SCHEMAS + TableName +
                " WHERE macls = '" + (pMacls ?? "").Replace("'", "''") + "' AND loai = '" + (pLoai ?? "").Replace("'", "''") + "'");
        }
    }
}
