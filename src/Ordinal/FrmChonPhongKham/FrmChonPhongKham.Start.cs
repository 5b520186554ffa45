using System;

namespace Ordinal
{
    public partial class FrmChonPhongKham
    {
        /// <summary>The start in place of the reception screen that hands the patient in:
        /// Ordinal.exe FrmChonPhongKham mabn makb holot ten ngaysinh(dd/MM/yyyy) gioitinh madt mathe QR cccd.</summary>
        public FrmChonPhongKham(string mabn, string makb, string holot, string ten, string ngaysinh, string gioitinh, string madt, string mathe, string qr, string cccd)
            : this("", mabn, holot, ten, DateTime.ParseExact(ngaysinh, "dd/MM/yyyy", null), int.Parse(gioitinh), "", cccd, mathe, makb, madt, 0,
                new object[] { mabn, mathe, DBNull.Value, DBNull.Value, "" })
        {
            QR = int.Parse(qr);
        }
    }
}
