using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ordinal.UIThemeManager;
using Xunit;

namespace Ordinal.Tests
{
    public class KioskTests : TestBase
    {
        public KioskTests()
        {
            Sql(@"insert into current.dmphong (maphong, tenphong, madv, sophong, khoakb, dichvu, showkiosk, xoa, succhua) values
                    ('P102', 'PHONG KHAM 102', 'KKB', 102, 1, 0, 1, 0, 0), ('P101', 'PHONG KHAM 101', 'KKB', 101, 1, 0, 1, 0, 4),
                    ('P103', 'PHONG AN', 'KKB', 103, 1, 0, 0, 0, 0), ('P104', 'PHONG XOA', 'KKB', 104, 1, 0, 1, 1, 0),
                    ('P105', 'PHONG LAB', 'XN', 105, 0, 0, 1, 0, 0), ('P201', 'PHONG DICH VU 201', 'KKB', 201, 1, 1, 1, 0, 0)");
            Sql("insert into current.dmdoituong values ('01', 'BHYT', 1, 'KB'), ('03', 'BHYT', 2, 'KB'), ('06', 'Thu phi', 0, 'KB')");
            Sql("insert into current.dmcls values ('KB', '2', 'Kham benh', 150000, 50000, 30500, 30500, 1, 100)");
            Sql(@"insert into current.system values ('ngaylv', to_char(current_date, 'DD/MM/YYYY')), ('thanglv', to_char(current_date, 'MM/YYYY')),
                    ('luongtt', '2000000'), ('ptramthu', '15'), ('tuyenbv', '3'), ('manoicap', '01')");
        }

        /// <summary>The kiosk as the start opens it for a patient.</summary>
        private FrmChonPhongKham Kiosk(string madt, string mathe, int qr = 0, string mabn = "BN001", string makb = "KB001", string cccd = "079090000001")
        {
            return Open(new FrmChonPhongKham(mabn, makb, "NGUYEN VAN", "AN", "01/02/1990", "1", madt, mathe, qr.ToString(), cccd));
        }

        private static Button[] Rooms(FrmChonPhongKham f)
        {
            return Get<FlowLayoutPanel>(f, "Flp").Controls.Cast<Button>().ToArray();
        }

        private static string Fee(decimal amount)
        {
            return amount.ToString("#,0.##") + " VND";
        }

        [Fact]
        public void RoomChoice_ListsKioskRoomsOfEachKind_ShowsFee()
        {
            var f = Kiosk("06", "");
            Call(f, "btnThanhToan_Click", null, EventArgs.Empty);
            Assert.Equal("Vui lòng chọn loại khám !!!", Get<Label>(f, "labelError").Text);
            Call(f, "btnKhamThuPhi_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "PHONG KHAM 101", "PHONG KHAM 102" }, Rooms(f).Select(b => b.Text));
            Call(f, "btnThanhToan_Click", null, EventArgs.Empty);
            Assert.Equal("Vui lòng chọn phòng khám !!!", Get<Label>(f, "labelError").Text);
            Rooms(f)[1].PerformClick();
            Assert.Equal("PHONG KHAM 102 : " + Fee(50000), Get<Label>(f, "labelPhongKhamValue").Text);
            Assert.Equal("THANH TOÁN", Get<Button>(f, "btnThanhToan").Text);
            Call(f, "btnKhamDichVu_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "PHONG DICH VU 201" }, Rooms(f).Select(b => b.Text));
            Rooms(f)[0].PerformClick();
            Assert.Equal("PHONG DICH VU 201 : " + Fee(150000), Get<Label>(f, "labelPhongKhamValue").Text);

            var bhyt = Kiosk("01", "DN4010000000001");
            Call(bhyt, "btnKhamThuPhi_Click", null, EventArgs.Empty);
            Rooms(bhyt)[0].PerformClick();
            Assert.Equal("PHONG KHAM 101 : 0 VND", Get<Label>(bhyt, "labelPhongKhamValue").Text);
            Assert.Equal("LẤY SỐ THỨ TỰ", Get<Button>(bhyt, "btnThanhToan").Text);
            Call(bhyt, "btnKhamDichVu_Click", null, EventArgs.Empty);
            Rooms(bhyt)[0].PerformClick();
            Assert.Equal("PHONG DICH VU 201 : " + Fee(150000 - 30500), Get<Label>(bhyt, "labelPhongKhamValue").Text);
        }

        [Fact]
        public void NoFee_SavesRegistrationInOneGo_PrintsNextNumber()
        {
            Sql("insert into current.dmchucai values ('DN', '4', 6, 20)");
            Sql("insert into current.sobn values ('BN001', true, false); insert into current.sokb values ('KB001', true, false)");
            var f = Kiosk("01", "DN4010000000001");
            Call(f, "btnKhamThuPhi_Click", null, EventArgs.Empty);
            Rooms(f)[0].PerformClick();
            var since = DateTime.Now;
            Call(f, "btnThanhToan_Click", null, EventArgs.Empty);
            Assert.True(f.IsDisposed);
            Assert.Equal("BN001|KB001|5|P101|01|DN|2000000|300000.00|12000000|20|0",
                Scalar("select concat_ws('|', mabn, makb, sott, maphong, madt, macc, luongtt, tienthu, tienthu_ktc, ptthu, khamdv) from current.psdangky where mathe = 'DN4010000000001' and ngaydk::date = current_date"));
            Assert.Equal(5, Scalar("select sott from current.khambenh where makb = 'KB001' and ngaykcb = current_date"));
            Assert.Equal("KB|0|30500|", Scalar("select concat_ws('|', macls, thanhtien - 50000, giabh, pay_type) from current.chidinhcls where makb = 'KB001'"));
            Assert.Equal(5m, Scalar("select succhua from current.dmphong where maphong = 'P101'"));
            Assert.Equal("NGUYEN VAN AN", Scalar("select holot || ' ' || ten from current.dmbenhnhan where mabn = 'BN001'"));
            Assert.Equal(2L, Scalar("select (select count(*) from current.sobn where dacap) + (select count(*) from current.sokb where dacap)"));
            Assert.Contains("PHONG KHAM 101", Printed(since, "0005"));

            Sql("insert into current.sobn values ('BN002', true, false); insert into current.sokb values ('KB002', true, false)");
            var second = Kiosk("01", "DN4010000000002", 0, "BN002", "KB002", "079090000002");
            Call(second, "btnKhamThuPhi_Click", null, EventArgs.Empty);
            Rooms(second)[0].PerformClick();
            Call(second, "btnThanhToan_Click", null, EventArgs.Empty);
            Assert.Equal("BN002|BN002|BN002", Scalar("select concat_ws('|', (select mabn from current.psdangky where makb = 'KB002'), (select mabn from current.khambenh where makb = 'KB002'), (select mabn from current.chidinhcls where makb = 'KB002'))"));
        }

        [Fact]
        public void Fee_PaidByQR_SavesPaidRegistrationAndPrints()
        {
            Sql("update current.dmphong set succhua = 20 where maphong = 'P102'");
            var f = Kiosk("06", "");
            Call(f, "btnKhamThuPhi_Click", null, EventArgs.Empty);
            Rooms(f)[1].PerformClick();
            var since = DateTime.Now;
            string qrId = null;
            WithDialogs(() => Call(f, "btnThanhToan_Click", null, EventArgs.Empty), ("FrmThanhToanQR", qr =>
            {
                qrId = ((FrmThanhToanQR)qr).QRId;
                Assert.Equal(new[] { "BN001", "NGUYEN VAN AN", "PHONG KHAM 102", "Kham benh", 50000m.ToString("#,##0.##"), "05:00" },
                    new[] { "labelMabnValue", "labelHotenbnValue", "labelTenPKValue", "labelTenclsValue", "labelSotienValue", "label_SoTimer" }.Select(n => Find<Label>(qr, n).Text));
                Assert.NotNull(Find<PictureBox>(qr, "imgQR").Image);
                string text = ((FrmThanhToanQR)qr).QRData;
                Assert.StartsWith("000201010212", text);
                Assert.Contains("540550000", text);
                Assert.Contains(qrId, text);
                Assert.Equal(50000m, Scalar("select feeamount from datlichkham.dangkykol where orderid = @p0 and hisid = 'BN001'", qrId));
                Sql("update datlichkham.dangkykol set status = 'CONFIRMED' where orderid = @p0", qrId);
                Call(qr, "QrCheckTimer_Tick", null, EventArgs.Empty);
            }));
            Assert.True(f.IsDisposed);
            Assert.Equal("QRCODE|" + qrId + "|50000", Scalar("select concat_ws('|', pay_type, pay_payid, thanhtien) from current.chidinhcls where makb = 'KB001'"));
            Assert.Equal(21, Scalar("select sott from current.psdangky where mabn = 'BN001'"));
            Assert.Contains("PHONG KHAM 102", Printed(since, "0021"));
        }

        [Fact]
        public void Fee_BackDeletesOrder_PayAtDeskSavesUnpaid()
        {
            Sql("update current.system set giatri = '92004' where tents = 'mabvbh'");
            Sql("update current.dmphong set succhua = 30 where maphong = 'P101'");
            var f = Kiosk("06", "", 0, "BN001", "KB001", "");
            Call(f, "btnKhamThuPhi_Click", null, EventArgs.Empty);
            Rooms(f)[0].PerformClick();
            Form back = null;
            WithDialogs(() => Call(f, "btnThanhToan_Click", null, EventArgs.Empty), ("FrmThanhToanQR", qr => { back = qr; Find<Button>(qr, "btnTroVe").PerformClick(); }));
            Assert.False(f.IsDisposed);
            Assert.False(Get<Timer>(back, "qrCheckTimer").Enabled);
            Assert.Equal(0L, Scalar("select count(*) from datlichkham.dangkykol"));
            Assert.Equal(0L, Scalar("select count(*) from current.psdangky"));
            var since = DateTime.Now;
            WithDialogs(() => Call(f, "btnThanhToan_Click", null, EventArgs.Empty), ("FrmThanhToanQR", qr => Find<Button>(qr, "btnThanhToanTaiQuay").PerformClick()));
            Assert.True(f.IsDisposed);
            Assert.Equal("31|||t", Scalar("select concat_ws('|', sott, pay_type, pay_payid, mabvdk is null and ngaybd is null and ngaykt is null) from current.psdangky p join current.chidinhcls c using (makb)"));
            Assert.Contains("PHONG KHAM 101", Printed(since, "0031"));

            var second = Kiosk("06", "", 0, "BN002", "KB002", "");
            Call(second, "btnKhamThuPhi_Click", null, EventArgs.Empty);
            Rooms(second)[0].PerformClick();
            WithDialogs(() => Call(second, "btnThanhToan_Click", null, EventArgs.Empty), ("FrmThanhToanQR", qr => Find<Button>(qr, "btnThanhToanTaiQuay").PerformClick()));
            Assert.Equal("BN001:31,BN002:32", Scalar("select string_agg(mabn || ':' || sott, ',' order by sott) from current.psdangky"));
            Assert.Equal(2L, Scalar("select count(*) from current.dmbenhnhan"));
        }

        [Fact]
        public void PaymentSound_MissingFile_LeavesNoOpenDevice()
        {
            var sound = new ClsSound();
            WithDialogs(() => sound.clsPlaySound(Path.Combine(Application.StartupPath, "khongco.wav")), Dismiss("MessageBoxForm"));
            sound.PlaySound();
            Assert.False(sound.isOpened);
            Assert.Equal(0UL, sound.Length());
        }

        [Fact]
        public void CardRegisteredToday_PrintsItsNumberAgainWithQR()
        {
            Sql("insert into current.psdangky (mabn, makb, sott, mathe, maphong, ngaydk) values ('BN001', 'KB000', 7, 'HC1010000000009', 'P102', now())");
            Sql("insert into datlichkham.dangkykol values (1, 'DHQRABC123', 'BN001', 50000, 1, null)");
            var f = Kiosk("06", "HC1010000000009");
            Call(f, "btnKhamThuPhi_Click", null, EventArgs.Empty);
            Rooms(f)[0].PerformClick();
            var since = DateTime.Now;
            Call(f, "btnThanhToan_Click", null, EventArgs.Empty);
            Assert.True(f.IsDisposed);
            Assert.Contains("DHQRABC123", Get<string>(f, "qrData"));
            Assert.Equal(1L, Scalar("select count(*) from current.psdangky"));
            Assert.Contains("PHONG KHAM 102", Printed(since, "0007"));
        }

        [Fact]
        public void BookedWithQR_ClosesWhenPaid_CloseBeforeMarksDeleted()
        {
            Sql("insert into current.chidinhcls (mabn, makb) values ('BN001', 'KB001'); insert into current.khambenh (mabn, makb) values ('BN001', 'KB001')");
            var f = Kiosk("06", "", 1);
            Application.DoEvents();
            Assert.False(f.IsDisposed);
            Sql("update current.chidinhcls set pay_type = 'QRCODE'");
            for (var end = DateTime.Now.AddSeconds(5); !f.IsDisposed && DateTime.Now < end; Application.DoEvents()) System.Threading.Thread.Sleep(50);
            Assert.True(f.IsDisposed);
            Assert.Equal(1, f.ketQuaThanhToan);

            Sql("update current.chidinhcls set pay_type = null");
            var g = Kiosk("06", "", 1);
            Call(g, "btnDong_Click", null, EventArgs.Empty);
            Assert.Equal("1|1", Scalar("select (select xoa from current.chidinhcls where ngayxoa is not null) || '|' || (select xoa from current.khambenh where ngayxoa is not null)"));
        }

        [Fact]
        public void Theme_RecordsControls_AppliesEditsAndBackground()
        {
            string config = Path.Combine(Application.StartupPath, "UIConfig.xml"), background = Path.Combine(Application.StartupPath, "background.jpg");
            var instance = typeof(ThemeManager).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic);
            try
            {
                File.Delete(config);
                instance.SetValue(null, null);
                Kiosk("06", "");
                string xml = File.ReadAllText(config);
                Assert.Contains("<Control name=\"labelChonPhongkham\"", xml);
                File.WriteAllText(config, xml.Replace("<Text>CHỌN PHÒNG KHÁM / LOẠI KHÁM</Text>", "<Text>KIOSK THU</Text>"));
                using (var bmp = new Bitmap(4, 4)) bmp.Save(background, System.Drawing.Imaging.ImageFormat.Jpeg);
                instance.SetValue(null, null);
                var f = Kiosk("06", "");
                Assert.Equal("KIOSK THU", Get<Label>(f, "labelChonPhongkham").Text);
                Assert.NotNull(Get<Panel>(f, "panelMain").BackgroundImage);
            }
            finally
            {
                File.Delete(config);
                File.Delete(background);
                instance.SetValue(null, null);
            }
        }
    }
}
