using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;

namespace Ordinal.Reports
{
    /// <summary>The reception ticket of hospital 79029: hospital, patient (name, birth date, sex),
    /// the number, date and time, the priority and when the turn is expected.</summary>
    public class RptPhieuThuTu_Q12 : ReportClass
    {
        public RptPhieuThuTu_Q12()
        {
            Add("txtTenBV", "{?tenbv}", 0, 25, new Font("DejaVu Sans", 10F, FontStyle.Bold));
            Add("txtTieuDe", "PHIẾU SỐ THỨ TỰ", 30, 25, new Font("DejaVu Sans", 12F, FontStyle.Bold));
            Add("txtHoTen", "{?hoten}", 60, 25, new Font("DejaVu Sans", 11F, FontStyle.Bold));
            Add("txtNgaySinh", "{?ngaysinh}   {?gioitinh}", 85, 20, new Font("DejaVu Sans", 9F));
            Add("txtSoTT", "{?sott}", 110, 80, new Font("DejaVu Sans", 44F, FontStyle.Bold));
            Add("txtUuTien", "{?uutien}", 195, 25, new Font("DejaVu Sans", 11F, FontStyle.Bold));
            Add("txtNgayDK", "{?ngaydk}", 220, 20, new Font("DejaVu Sans", 9F));
            Add("txtDuKien", "{?dukien}", 245, 20, new Font("DejaVu Sans", 9F));
        }

        private void Add(string name, string text, int top, int height, Font font)
        {
            ReportDefinition.ReportObjects.Add(new TextObject { Name = name, Text = text, Top = top, Height = height, Font = font });
        }
    }
}
