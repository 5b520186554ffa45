using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using LibraryApp;
using Npgsql;

namespace XtraRPT
{
    /// <summary>Prints a report: the layout stored for its name and module (current.xtrareport),
    /// or while none is stored the Ordinal.Template class of that name, its [field]s filled from SetPara.</summary>
    public static class Xtra
    {
        private static readonly Dictionary<string, string> paras = new Dictionary<string, string>();
        internal static readonly Dictionary<string, string> FieldList = new Dictionary<string, string>();

        public static void SetNew()
        {
            paras.Clear();
        }

        public static void SetPara(string pName, object pValue)
        {
            paras[pName] = Convert.ToString(pValue);
        }

        public static void SetNewFieldList()
        {
            FieldList.Clear();
        }

        public static void SetFieldList(string pName, string pCaption)
        {
            FieldList[pName] = pCaption;
        }

        public static void Print(string pReportName, FrmCauHinhMay.HopitalModule pModule, string pPrinterName, int pCopies)
        {
            Print(pReportName, pModule, pPrinterName, pCopies, null);
        }

        /// <summary>As Print; pData is not read (its callers pass null).</summary>
        public static void Print(string pReportName, FrmCauHinhMay.HopitalModule pModule, string pPrinterName, int pCopies, DataTable pData)
        {
            XtraReport report = LoadStored(pReportName, pModule.ToString()) ?? LoadTemplate(pReportName);
            if (report == null)
            {
                MessageBox.Show("Chưa có mẫu in " + pReportName + ".\nVào \"Thiết kế trang in\" để tạo mẫu.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (XRControl control in report.AllControls())
                control.Text = Regex.Replace(control.Text ?? "", @"\[(\w+)\]", m => paras.TryGetValue(m.Groups[1].Value, out string v) ? v : "");
            report.Name = pReportName;
            report.Print(pPrinterName, (short)pCopies);
        }

        internal static XtraReport LoadTemplate(string pReportName)
        {
            Type type = typeof(Xtra).Assembly.GetType("Ordinal.Template." + pReportName);
            return type == null ? null : (XtraReport)Activator.CreateInstance(type);
        }

        internal static XtraReport LoadStored(string pReportName, string pModule)
        {
            var cmd = new NpgsqlCommand("select layout from current.xtrareport where tenreport = :tenreport and module = :module", ClsConnection.conn);
            cmd.Parameters.AddWithValue("tenreport", pReportName);
            cmd.Parameters.AddWithValue("module", pModule);
            if (!(cmd.ExecuteScalar() is string layout)) return null;
            var report = new XtraReport();
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(layout)))
                report.LoadLayoutFromXml(stream);
            return report;
        }

        internal static void SaveLayout(string pReportName, string pModule, string pTitle, string pUser, XtraReport pReport)
        {
            string layout;
            using (var stream = new MemoryStream())
            {
                pReport.SaveLayoutToXml(stream);
                layout = Encoding.UTF8.GetString(stream.ToArray());
            }
            var cmd = new NpgsqlCommand("insert into current.xtrareport (tenreport, module, tieude, layout, nguoisua) values (:tenreport, :module, :tieude, :layout, :nguoisua) " +
                "on conflict (tenreport, module) do update set tieude = excluded.tieude, layout = excluded.layout, nguoisua = excluded.nguoisua", ClsConnection.conn);
            cmd.Parameters.AddWithValue("tenreport", pReportName);
            cmd.Parameters.AddWithValue("module", pModule);
            cmd.Parameters.AddWithValue("tieude", pTitle ?? "");
            cmd.Parameters.AddWithValue("layout", layout);
            cmd.Parameters.AddWithValue("nguoisua", pUser ?? "");
            cmd.ExecuteNonQuery();
        }
    }
}
