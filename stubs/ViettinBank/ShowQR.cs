// Stand-in for the bank behind OTH.PAY.ViettinBank.QRCode.ShowQR (VietinBank's QR payment, not
// served): instead of asking the bank, it builds the VietQR (EMVCo) text itself: the hospital's
// collection account, the amount (QRPay.settlementAmount) and the payment id (pay_payid of the
// service rows) as the purpose, closed by its CRC. The bank's confirmation is the row
// datlichkham.dangkykol.status = 'CONFIRMED', which a try or test sets by SQL.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Text;

namespace OTH.PAY.ViettinBank.QRCode
{
    public static class ShowQR
    {
        /// <summary>VietinBank's BIN and the hospital's collection account.</summary>
        public const string Bin = "970415", Account = "113366668888";

        /// <summary>Puts the VietQR text into qrPay.qrDataVietin and the payment id into qrPay.txnId.</summary>
        public static void Map_qrData_to_QRPay(object qrPay, object dsDichVu, IEnumerable dsChiDinhCls, object dsThuoc, object dsVatTu,
            string taikhoan, int loai, string tenDiemThu)
        {
            decimal amount = Convert.ToDecimal(Get(qrPay, "settlementAmount") ?? 0m);
            string payId = dsChiDinhCls?.Cast<object>().Select(c => Get(c, "pay_payid") as string).FirstOrDefault(s => !string.IsNullOrEmpty(s)) ?? "";
            Set(qrPay, "qrDataVietin", VietQR(amount, payId));
            Set(qrPay, "txnId", payId);
        }

        public static void Map_qrData_to_QRPay(object qrPay, object dsDichVu, IEnumerable dsChiDinhCls, object dsThuoc, object dsVatTu,
            string taikhoan, int loai, string tenDiemThu, string ghiChu, bool inPhieu)
        {
            Map_qrData_to_QRPay(qrPay, dsDichVu, dsChiDinhCls, dsThuoc, dsVatTu, taikhoan, loai, tenDiemThu);
        }

        /// <summary>The EMVCo text of a dynamic VietQR transfer to the account.</summary>
        public static string VietQR(decimal amount, string purpose)
        {
            string text = Tag("00", "01") + Tag("01", "12")
                + Tag("38", Tag("00", "A000000727") + Tag("01", Tag("00", Bin) + Tag("01", Account)) + Tag("02", "QRIBFTTA"))
                + Tag("53", "704") + Tag("54", Math.Round(amount).ToString("0", CultureInfo.InvariantCulture)) + Tag("58", "VN")
                + (purpose == "" ? "" : Tag("62", Tag("08", purpose))) + "6304";
            return text + Crc16(text).ToString("X4");
        }

        private static string Tag(string id, string value)
        {
            return id + value.Length.ToString("00") + value;
        }

        /// <summary>CRC-16/CCITT-FALSE (polynomial 1021, start FFFF), as EMVCo asks.</summary>
        private static int Crc16(string text)
        {
            int crc = 0xFFFF;
            foreach (byte b in Encoding.UTF8.GetBytes(text))
            {
                crc ^= b << 8;
                for (int i = 0; i < 8; i++)
                    crc = (crc & 0x8000) != 0 ? ((crc << 1) ^ 0x1021) & 0xFFFF : (crc << 1) & 0xFFFF;
            }
            return crc;
        }

        private static object Get(object o, string name)
        {
            return o?.GetType().GetProperty(name)?.GetValue(o);
        }

        private static void Set(object o, string name, object value)
        {
            o?.GetType().GetProperty(name)?.SetValue(o, value);
        }
    }
}
