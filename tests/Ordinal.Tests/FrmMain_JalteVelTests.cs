using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Janus.Windows.CalendarCombo;
using Janus.Windows.GridEX.EditControls;
using Xunit;

namespace Ordinal.Tests
{
    public class FrmMain_JalteVelTests : TestBase
    {
        private FrmMain_JalteVel NewForm(string mabvbh = null)
        {
            if (mabvbh != null) Sql("update current.system set giatri = @p0 where tents = 'mabvbh'", mabvbh);
            return Open(new FrmMain_JalteVel());
        }

        private static string Hex(string s) => BitConverter.ToString(Encoding.UTF8.GetBytes(s)).Replace("-", "");

        /// <summary>The insurance card's QR text: number, name (hex), birth, sex, address (hex), hospital, valid from, to.</summary>
        private static string Card(string mathe, string name, string birth, string sex = "1") =>
            string.Join("|", mathe, Hex(name), birth, sex, Hex("12 DUONG SO 3, QUAN 12"), "79 - 029", "01/01/2026", "-", "", "", "$");

        private static void AddToday(int sott, int uutien = 0, string mathe = "") =>
            Sql("insert into current.pstiepnhan (mathe, sott, uutien, ngaydk) values (@p0, @p1, @p2, current_date)", mathe, sott, uutien);

        private static void Scan(Form f, string text) => Get<TextBox>(f, "txtQR").Text = text;

        private static object Row(string column, string where) => Scalar("select " + column + " from current.pstiepnhan where " + where);

        [Fact]
        public void ScannedCard_FillsPatient_RegistersNextNumberWithPriority_Prints()
        {
            AddToday(4126);
            Sql("insert into current.dmthebhyt (mabn, mathe, ngaykt) values ('BN0042', 'HT2797900000042', '2026-12-31')");
            var f = NewForm();
            var since = DateTime.Now;
            Scan(f, Card("ht2797900000042", "NGUYEN VAN AN", "1940") + " ");
            Assert.False(Get<Label>(f, "lbError").Visible);
            Assert.Equal("BN0042", Get<TextBox>(f, "txtMabn").Text);
            Assert.Equal("NGUYEN VAN AN", Get<TextBox>(f, "txtHoTen").Text);
            Assert.Equal("01/01/1940", Get<CalendarCombo>(f, "cboNgaySinh").Text);
            Assert.Equal("Nam", Get<MultiColumnCombo>(f, "mcboGioiTinh").Text);
            Assert.Equal("12 DUONG SO 3, QUAN 12", Get<TextBox>(f, "txtDiaChi").Text);
            Assert.Equal("79029", Get<TextBox>(f, "txtMabv").Text);
            Assert.Equal("4127", Get<TextBox>(f, "txtStt").Text);
            Assert.Equal("Ưu tiên", Get<Label>(f, "lblUuTien").Text);
            Assert.Equal("", Get<TextBox>(f, "txtQR").Text);
            Assert.Equal(4127, Row("sott", "mathe = 'HT2797900000042' and mabn = 'BN0042' and hoten = 'NGUYEN VAN AN' and gioitinh = 1 and uutien = 1 and chiconamsinh = 1 and ngaysinh = '1940-01-01' and tungay = '2026-01-01' and denngay = current_date and ngaydk = current_date"));
            string ticket = Printed(since, "4127");
            Assert.NotNull(ticket);
            Assert.Contains(DateTime.Now.ToString("dd/MM/yyyy"), ticket);
        }

        [Fact]
        public void ShortOrMalformedCard_ShowsError_EmptiesBox_RegistersNothing()
        {
            var f = NewForm();
            Scan(f, "HT2797900000042|4E4755|1980|1|$");
            Assert.True(Get<Label>(f, "lbError").Visible);
            Assert.Equal("", Get<TextBox>(f, "txtQR").Text);
            Scan(f, Card("HT2797900000042", "NGUYEN VAN AN", "1980") + "X$");
            Assert.True(Get<Label>(f, "lbError").Visible);
            Assert.Equal("", Get<TextBox>(f, "txtQR").Text);
            Assert.Equal(0L, Scalar("select count(*) from current.pstiepnhan"));
        }

        [Fact]
        public void Hospital92001_CountsNumbersPerPriority()
        {
            AddToday(7, 0);
            AddToday(2, 1);
            var f = NewForm("92001");
            Scan(f, Card("HT2797900000001", "AN", "01/02/1930"));
            Scan(f, Card("HT2797900000002", "BINH", "15/06/1990", "0"));
            Assert.Equal(3, Row("sott", "mathe = 'HT2797900000001' and uutien = 1"));
            Assert.Equal(8, Row("sott", "mathe = 'HT2797900000002' and uutien = 0 and gioitinh = 0"));
        }

        [Fact]
        public void SameCardAgain_InMoiNewNumber_InLaiOldNumberAgain_ElseOnlyShown()
        {
            AddToday(6230, 0, "HT2797900000007");
            var f = NewForm();
            string card = Card("HT2797900000007", "TRAN VAN BAY", "1985");
            var since = DateTime.Now;
            Get<RadioButton>(f, "opKhongIn").Checked = true;
            Scan(f, card);
            Assert.Equal("6230", Get<TextBox>(f, "txtStt").Text);
            Assert.Equal(1L, Scalar("select count(*) from current.pstiepnhan"));
            Assert.True(NothingPrinted(since, "6230"));

            since = DateTime.Now;
            Get<RadioButton>(f, "optInMoi").Checked = true;
            Scan(f, card);
            Assert.Equal(6231, Row("max(sott)", "mathe = 'HT2797900000007'"));
            Assert.NotNull(Printed(since, "6231"));

            since = DateTime.Now;
            Get<RadioButton>(f, "optInLai").Checked = true;
            Scan(f, card);
            Assert.Equal("6230", Get<TextBox>(f, "txtStt").Text);
            Assert.Equal(2L, Scalar("select count(*) from current.pstiepnhan"));
            Assert.NotNull(Printed(since, "6230"));
        }

        [Fact]
        public void PatientCodeAndEnter_LoadsPatientAndCard_Registers()
        {
            AddToday(3417);
            Sql("insert into current.dmbenhnhan (mabn, holot, ten, ngaysinh, gioitinh, diachi) values ('BN0001', 'TRAN THI', 'BINH', '1950-03-04', 0, 'THON 2')");
            Sql("insert into current.dmthebhyt (mabn, mathe, mabvdk, ngaybd, ngaykt) values ('BN0001', 'HT2797900000001', '79029', '2026-01-01', '2026-12-31')");
            var f = NewForm();
            Scan(f, Card("HT2797900000042", "NGUYEN VAN AN", "1940"));
            var since = DateTime.Now;
            var txtQR = Get<TextBox>(f, "txtQR");
            txtQR.Text = "BN0001";
            Call(f, "txtQR_KeyDown", txtQR, new KeyEventArgs(Keys.Enter));
            Assert.Equal("TRAN THI BINH", Get<TextBox>(f, "txtHoTen").Text);
            Assert.Equal("Nữ", Get<MultiColumnCombo>(f, "mcboGioiTinh").Text);
            Assert.Equal("31/12/2026", Get<CalendarCombo>(f, "cboDenNgay").Text);
            Assert.Equal(3419, Row("sott", "mabn = 'BN0001' and mathe = 'HT2797900000001' and hoten = 'TRAN THI BINH' and mabv = '79029' and uutien = 1 and ngaysinh = '1950-03-04' and tungay = '2026-01-01'"));
            Assert.NotNull(Printed(since, "3419"));
        }

        [Fact]
        public void ThemLuuBoQua_HandTypedPatientRegisteredAndPrinted_BoQuaClears()
        {
            var f = NewForm();
            Call(f, "btnClick", Get<Button>(f, "btnThem"), EventArgs.Empty);
            Assert.False(Get<TextBox>(f, "txtHoTen").ReadOnly);
            Get<TextBox>(f, "txtHoTen").Text = "BO QUA";
            Call(f, "btnClick", Get<Button>(f, "btnBoqua"), EventArgs.Empty);
            Assert.Equal("", Get<TextBox>(f, "txtHoTen").Text);
            Assert.True(Get<TextBox>(f, "txtHoTen").ReadOnly);

            Call(f, "btnClick", Get<Button>(f, "btnThem"), EventArgs.Empty);
            Get<TextBox>(f, "txtHoTen").Text = "LE VAN CUONG";
            Get<CalendarCombo>(f, "cboNgaySinh").Value = new DateTime(1990, 5, 6);
            Get<MultiColumnCombo>(f, "mcboGioiTinh").Value = 1;
            Get<TextBox>(f, "txtDiaChi").Text = "AP 1";
            var since = DateTime.Now;
            Call(f, "btnClick", Get<Button>(f, "btnLuu"), EventArgs.Empty);
            Assert.Equal(1, Row("sott", "hoten = 'LE VAN CUONG' and gioitinh = 1 and uutien = 0 and ngaysinh = '1990-05-06' and diachi = 'AP 1'"));
            Assert.True(Get<Button>(f, "btnThem").Visible);
            string ticket = Printed(since, "0001");
            Assert.NotNull(ticket);
            Assert.Contains(DateTime.Now.ToString("dd/MM/yyyy"), ticket);
        }

        [Fact]
        public void Hospital79029_MiddleButton_TakesNumberWithoutPatient_PrintsQ12WithExpectedTime()
        {
            AddToday(5316);
            var f = NewForm("79029");
            Get<NumericUpDown>(f, "numPhut").Value = 45;
            Scan(f, Card("HT2797900000042", "NGUYEN VAN AN", "1940"));
            var since = DateTime.Now;
            Assert.True(Get<WindowsHookLib.MouseHook>(f, "mHook").OnMouseDown(MouseButtons.Middle, 10, 10));
            Application.DoEvents();
            Assert.Equal(5318, Row("sott", "hoten = '' and mathe = '' and ngaydk = current_date"));
            string ticket = Printed(since, "5318");
            Assert.NotNull(ticket);
            var shown = Regex.Match(ticket, @"(\d\d) gi\S* (\d\d)");
            var expected = since.AddMinutes(45);
            Assert.True(shown.Success, ticket);
            Assert.InRange((new DateTime(expected.Year, expected.Month, expected.Day, int.Parse(shown.Groups[1].Value), int.Parse(shown.Groups[2].Value), 0) - expected).TotalMinutes, -1.1, 1.1);
        }

        [Fact]
        public void MinutesAndPriorityMode_SavedWhenChanged_ReadAtNextStart()
        {
            var f = NewForm("79029");
            Assert.Equal(61m, Get<NumericUpDown>(f, "numPhut").Value);
            Assert.True(Get<RadioButton>(f, "optTuDong").Checked);
            Get<NumericUpDown>(f, "numPhut").Value = 15;
            Get<RadioButton>(f, "optXacDinh").PerformClick();
            f.Close();

            f = NewForm("00000");
            Assert.Equal(15m, Get<NumericUpDown>(f, "numPhut").Value);
            Assert.True(Get<RadioButton>(f, "optXacDinh").Checked);
            Assert.False(Get<NumericUpDown>(f, "numPhut").Visible);
            Scan(f, Card("HT2797900000030", "TRE", "01/01/1995"));
            Assert.Equal(1, Row("uutien", "mathe = 'HT2797900000030'"));
        }

        [Fact]
        public void StartAndTimer_DeleteEarlierDays_ShowTodaysLastNumber_ResetEmpties()
        {
            Sql("insert into current.pstiepnhan (sott, ngaydk) values (40, current_date - 1), (12, current_date)");
            var f = NewForm();
            Assert.Equal("0012", Get<TextBox>(f, "txtStt").Text);
            Assert.Equal(0L, Scalar("select count(*) from current.pstiepnhan where ngaydk < current_date"));
            Sql("insert into current.pstiepnhan (sott, ngaydk) values (41, current_date - 2), (13, current_date)");
            Call(f, "timer_Tick", null, EventArgs.Empty);
            Assert.Equal("0013", Get<TextBox>(f, "txtStt").Text);
            Assert.Equal(2L, Scalar("select count(*) from current.pstiepnhan"));
            Call(f, "btnReset_Click", null, EventArgs.Empty);
            Assert.Equal("", Get<TextBox>(f, "txtStt").Text);
        }

        [Fact]
        public void TrayPrinterDesignAndSettingsMenus()
        {
            using (var run = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RunKey)) run.DeleteValue("Ordinal", false);
            var f = NewForm();
            Call(f, "SysTray");
            using (var run = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RunKey)) Assert.Equal(Application.ExecutablePath, run.GetValue("Ordinal"));
            Call(f, "mnuBangDieuKhien_Click", null, EventArgs.Empty);
            Assert.True(f.Visible);

            WithDialogs(() => Call(f, "mnuMayIn_Click", null, EventArgs.Empty), ("DialogForm", d => d.AcceptButton.PerformClick()));
            Assert.Equal("PDF", new Chuoi.EncryptDecrypt().DecryptText(new Profile.Xml().GetValue("Ordinal", "printer", "")));

            WithDialogs(() => Call(f, "mnuThietKe_Click", null, EventArgs.Empty), ("Form", d => Find<Button>(d, "btnSave").PerformClick()));
            Assert.Equal(1L, Scalar("select count(*) from current.xtrareport where tenreport = 'Ordinal_PhieuDangKy' and module = 'Ordinal'"));

            bool asked = false;
            WithDialogs(() => Call(f, "mnuCauHinh_Click", null, EventArgs.Empty), Login("admin", "admin"), ("FrmCauHinh", d => { asked = true; d.Close(); }));
            Assert.True(asked);

            Call(f, "mnuThoat_Click", null, EventArgs.Empty);
            Assert.True(f.IsDisposed || !f.Visible);
        }
    }
}
