using System;

namespace OTH.Entity.current
{
    /// <summary>A row of current.chidinhcls: a service (CLS) ordered for a visit.</summary>
    public class chidinhcls
    {
        public string mabn { get; set; }
        public string makb { get; set; }
        public string madt { get; set; }
        public string madv { get; set; }
        public string maphong { get; set; }
        public DateTime ngaykcb { get; set; }
        public string macls { get; set; }
        public decimal soluong { get; set; }
        public decimal dongia { get; set; }
        public decimal thanhtien { get; set; }
        public string taikhoan { get; set; }
        public string thangkt { get; set; }
        public string namkt { get; set; }
        public string pay_payid { get; set; }
    }
}

namespace OTH.Entity.HosFees
{
    /// <summary>A QR payment: the patient, the amount (and in words), and the bank's QR text.</summary>
    public class QRPay
    {
        public string Diachi { get; set; }
        public string Dienthoai { get; set; }
        public string Doituong { get; set; }
        public string Donvi { get; set; }
        public string Gioitinh { get; set; }
        public string Hoten { get; set; }
        public string Maba { get; set; }
        public string Mabn { get; set; }
        public string Makb { get; set; }
        public string Ngaysinh { get; set; }
        public string Tuoi { get; set; }
        public decimal settlementAmount { get; set; }
        public string settlementAmountBangChu { get; set; }
        public string txnId { get; set; }
        public string qrData { get; set; }
        public string qrDataVietin { get; set; }
    }
}
