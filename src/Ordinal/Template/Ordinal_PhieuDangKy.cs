using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Ordinal.Template
{
    /// <summary>The default ticket: hospital name, room title, number, date and time.</summary>
    public class Ordinal_PhieuDangKy : XtraReport
    {
        protected readonly XRLabel lblTieuDe;

        public Ordinal_PhieuDangKy()
        {
            var detail = new DetailBand { HeightF = 230 };
            detail.Controls.Add(new XRLabel { Name = "lblTenBV", Text = "[tenbv]", LocationF = new PointF(0, 0), SizeF = new SizeF(PageWidth, 25), Font = new Font("DejaVu Sans", 10F, FontStyle.Bold) });
            detail.Controls.Add(new XRLabel { Name = "lblTenPhong", Text = "[tenphong]", LocationF = new PointF(0, 30), SizeF = new SizeF(PageWidth, 25), Font = new Font("DejaVu Sans", 12F, FontStyle.Bold) });
            lblTieuDe = new XRLabel { Name = "lblTieuDe", Text = "SỐ THỨ TỰ", LocationF = new PointF(0, 60), SizeF = new SizeF(PageWidth, 25), Font = new Font("DejaVu Sans", 11F) };
            detail.Controls.Add(lblTieuDe);
            detail.Controls.Add(new XRLabel { Name = "lblSoTT", Text = "[sott]", LocationF = new PointF(0, 90), SizeF = new SizeF(PageWidth, 80), Font = new Font("DejaVu Sans", 48F, FontStyle.Bold) });
            detail.Controls.Add(new XRLabel { Name = "lblNgayGio", Text = "Ngày [ngaydk]  Giờ [giodk]", LocationF = new PointF(0, 180), SizeF = new SizeF(PageWidth, 25), Font = new Font("DejaVu Sans", 9F) });
            Bands.Add(detail);
        }
    }
}
