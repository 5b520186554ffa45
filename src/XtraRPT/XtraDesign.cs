using DevExpress.XtraReports.UI;
using LibraryApp;

namespace XtraRPT
{
    public static class XtraDesign
    {
        public static void XRptDesignWithDefault(string pReportName, string pTitle, FrmCauHinhMay.HopitalModule pModule, string pUser, XtraReport pDefault, string pDefaultTitle)
        {
            XRptDesignWithDefault(pReportName, pTitle, pModule.ToString(), pUser, pDefault, pDefaultTitle);
        }

        /// <summary>Opens the stored layout of the report, or the default report given, in the designer; stores it when saved there.</summary>
        public static void XRptDesignWithDefault(string pReportName, string pTitle, string pModule, string pUser, XtraReport pDefault, string pDefaultTitle)
        {
            XtraReport report = Xtra.LoadStored(pReportName, pModule);
            if (report == null)
            {
                report = pDefault;
                report.DisplayName = pDefaultTitle;
            }
            else
            {
                report.DisplayName = pTitle;
            }
            report.Name = pReportName;
            if (new ReportDesignTool(report, Xtra.FieldList).ShowDesignerDialog())
                Xtra.SaveLayout(pReportName, pModule, pTitle, pUser, report);
        }
    }
}
