namespace Ordinal.Template
{
    /// <summary>The default ticket of the paraclinical (cận lâm sàng) zone.</summary>
    public class Ordinal_PhieuCanLamSang : Ordinal_PhieuDangKy
    {
        public Ordinal_PhieuCanLamSang()
        {
            lblTieuDe.Text = "PHIẾU CẬN LÂM SÀNG - SỐ THỨ TỰ";
        }
    }
}
