using LibraryApp;
using Ordinal.Classes;

namespace BusinessLogic
{
    /// <summary>The letter codes of the BHYT card (current.dmchucai): the first two letters
    /// (machucai) and the benefit level, the card's third character (muc), give the number of base
    /// salaries (sotltt) and the percentage the patient pays (ptthu).</summary>
    public class RegDmChuCai : PgFunctions
    {
        public RegDmChuCai()
        {
            bsConn = ClsConnection.conn;
            TableName = "dmchucai";
        }

        public string GetSotltt(string pChuCai, string pMuc)
        {
            return Value("sotltt", pChuCai, pMuc);
        }

        public string GetPTThu(string pChuCai, string pMuc)
        {
            return Value("ptthu", pChuCai, pMuc);
        }

        /// <summary>The column of the letters and level, "" when they are not listed.</summary>
        private string Value(string field, string pChuCai, string pMuc)
        {
            return Find(field, SCHEMAS + TableName, "machucai = '" + (pChuCai ?? "").Replace("'", "''") +
                "' AND muc = '" + (pMuc ?? "").Replace("'", "''") + "'")?.ToString() ?? "";
        }
    }
}
