using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Chuoi;
using LibraryApp;
using Microsoft.Win32;
using WindowsHookLib;
using Xunit;

namespace Ordinal.Tests
{
    public class FrmMainTests : TestBase
    {
        private FrmMain NewMain(decimal zone = 1)
        {
            var f = Open(new FrmMain());
            Get<NumericUpDown>(f, "numPhanKhu").Value = zone;
            Get<NumericUpDown>(f, "numSoChuSo").Value = 3;
            Get<TextBox>(f, "txtTenPhong").Text = "PHONG KHAM 1";
            return f;
        }

        private static object Saved(string entry)
        {
            return new EncryptDecrypt().DecryptText(new Profile.Xml().GetValue("Ordinal", entry, ""));
        }

        [Fact]
        public void PrintNextTicket_TakesZoneMaxPlusOne_PrintsAndSaves()
        {
            Sql("insert into current.ordinal values ('OTHER', 1, current_date, 4), ('OTHER', 2, current_date, 9), ('OTHER', 1, current_date - 1, 30)");
            var f = NewMain();
            var since = DateTime.Now;
            Call(f, "btnIn_Click", null, EventArgs.Empty);
            Assert.Equal("005", Get<TextBox>(f, "txtStt").Text);
            Assert.Equal(5m, Scalar("select so from current.ordinal where tenmayw = @p0 and phankhu = 1 and ngaykcb = current_date", SystemInformation.ComputerName));
            string ticket = Printed(since, "PHONG KHAM 1");
            Assert.NotNull(ticket);
            Assert.Contains("005", ticket);
            Assert.Contains(DateTime.Now.ToString("dd/MM/yyyy"), ticket);
        }

        [Fact]
        public void PrintByKeyboard_InKeepsTheFocus_SpaceAgainPrintsTheNextTicket()
        {
            var f = NewMain();
            var since = DateTime.Now;
            WithWindowManager(() =>
            {
                var button = Get<Button>(f, "btnIn");
                for (int i = 0; i < 50 && (Form.ActiveForm != f || !button.Focused); i++) { f.Activate(); button.Focus(); Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                foreach (decimal so in new[] { 1m, 2m })
                {
                    SendKeys.SendWait(" ");
                    for (int i = 0; i < 30 && !so.Equals(Scalar("select so from current.ordinal")); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                }
            });
            Assert.Equal(2m, Scalar("select so from current.ordinal"));
            Assert.Equal("002", Get<TextBox>(f, "txtStt").Text);
            Assert.NotNull(Printed(since, "002"));
        }

        [Fact]
        public void MiddleButton_WithoutLicence_PrintsNothing()
        {
            var f = NewMain();
            Assert.True(Get<MouseHook>(f, "mHook").State);
            Get<MouseHook>(f, "mHook").OnMouseDown(MouseButtons.Middle, 10, 10);
            Application.DoEvents();
            Assert.Equal(0L, Scalar("select count(*) from current.ordinal"));
        }

        [Fact]
        public void ResetAndContinue_OnlyForAdminGroup()
        {
            Sql("insert into current.ordinal values (@p0, 1, current_date, 7)", SystemInformation.ComputerName);
            var f = NewMain();
            WithDialogs(() => Call(f, "btnReset_Click", null, EventArgs.Empty), Login("nhanvien", "nv"));
            WithDialogs(() => Call(f, "btnReset_Click", null, EventArgs.Empty), Login("admin", "sai"), Dismiss("MessageBoxForm"));
            Assert.Equal(7m, Scalar("select so from current.ordinal"));

            WithDialogs(() => Call(f, "btnReset_Click", null, EventArgs.Empty), Login("admin", "admin"));
            Assert.Equal(0m, Scalar("select so from current.ordinal"));
            Assert.Equal("1", Get<TextBox>(f, "txtStt").Text);

            Get<TextBox>(f, "txtStt2").Text = "20";
            WithDialogs(() => Call(f, "btnCon_Click", null, EventArgs.Empty), Login("admin", "admin"));
            Assert.Equal(20m, Scalar("select so from current.ordinal"));
            Assert.Equal("21", Get<TextBox>(f, "txtStt").Text);
        }

        [Fact]
        public void MinimiseAndPrinterChoice_AreSavedAndReadBackAtNextStart()
        {
            var f = NewMain(2);
            Get<NumericUpDown>(f, "numSoChuSo").Value = 4;
            Get<CheckBox>(f, "chkKhoiDong").Checked = true;
            // Without a window manager Xvfb cannot minimise: the test calls what SizeChanged runs then.
            Call(f, "SaveConfig");
            Call(f, "SysTray");
            Assert.False(f.Visible);
            Assert.True(Get<NotifyIcon>(f, "notifyIcon").Visible);
            Assert.Equal(Application.ExecutablePath, Registry.CurrentUser.OpenSubKey(RunKey).GetValue("Ordinal"));
            Call(f, "notifyIcon_DoubleClick", null, EventArgs.Empty);
            Assert.True(f.Visible);

            WithDialogs(() => Call(f, "mnuMayIn_Click", null, EventArgs.Empty), ("DialogForm", d => d.AcceptButton.PerformClick()));
            Assert.Equal("PDF", Saved("printer"));

            Get<CheckBox>(f, "chkKhoiDong").Checked = false;
            Call(f, "SysTray");
            Assert.Null(Registry.CurrentUser.OpenSubKey(RunKey).GetValue("Ordinal"));
            Call(f, "mnuThoat_Click", null, EventArgs.Empty);
            Assert.True(f.IsDisposed);

            var next = Open(new FrmMain());
            Assert.Equal(2m, Get<NumericUpDown>(next, "numPhanKhu").Value);
            Assert.Equal("PHONG KHAM 1", Get<TextBox>(next, "txtTenPhong").Text);
            Assert.Equal("0001", Get<TextBox>(next, "txtStt").Text);
            Assert.Equal("PDF", Get<string>(next, "sPrinterNameChoose"));
        }

        [Fact]
        public void DesignTicket_SavedLayoutIsWhatTheNextPrintShows()
        {
            var f = NewMain();
            WithDialogs(() => Call(f, "mnuThietKe_Click", null, EventArgs.Empty), ("Form", d =>
            {
                var grid = Find<DataGridView>(d, "dgLayout");
                grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "lblTieuDe").Cells[1].Value = "VE THU NGHIEM";
                Find<Button>(d, "btnSave").PerformClick();
            }));
            Assert.Equal(1L, Scalar("select count(*) from current.xtrareport where tenreport = 'Ordinal_PhieuDangKy' and module = 'ModuleTiepDon'"));
            var since = DateTime.Now;
            Call(f, "btnIn_Click", null, EventArgs.Empty);
            Assert.Contains("001", Printed(since, "VE THU NGHIEM"));
        }

        [Fact]
        public void DesignTicket_Zone1Of95006_OpensTheParaclinicalTicket()
        {
            Sql("update current.system set giatri = '95006' where tents = 'mabvbh'");
            var f = NewMain();
            string title = null;
            WithDialogs(() => Call(f, "mnuThietKe_Click", null, EventArgs.Empty), ("Form", d =>
            {
                title = (string)Find<DataGridView>(d, "dgLayout").Rows[2].Cells[1].Value;
                d.Close();
            }));
            Assert.Equal("PHIẾU CẬN LÂM SÀNG - SỐ THỨ TỰ", title);
            Assert.Equal(0L, Scalar("select count(*) from current.xtrareport"));
        }

        [Fact]
        public void DatabaseSettings_OnlyForAdmin_SavedForTheNextStart()
        {
            var f = NewMain();
            WithDialogs(() => Call(f, "mnuCauHinh_Click", null, EventArgs.Empty), Login("nhanvien", "nv"));
            Assert.Null(ClsConnection.SavedConnectionString());

            WithDialogs(() => Call(f, "mnuCauHinh_Click", null, EventArgs.Empty), Login("admin", "admin"), DatabaseSettings("127.0.0.1"));
            Assert.Contains("Host=127.0.0.1", ClsConnection.SavedConnectionString());
        }

        [Fact]
        public void HospitalLink_HandsTheWebsiteToTheSystem()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ordinal-open");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + dir + "/opened\n");
            System.Diagnostics.Process.Start("chmod", "+x " + dir + "/xdg-open").WaitForExit();
            File.Delete(Path.Combine(dir, "opened"));
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                var f = NewMain();
                var link = Get<LinkLabel>(f, "lblDonVi");
                Call(f, "lblDonVi_LinkClicked", link, new LinkLabelLinkClickedEventArgs(link.Links[0]));
                for (int i = 0; i < 50 && !File.Exists(Path.Combine(dir, "opened")); i++) System.Threading.Thread.Sleep(100);
                Assert.Equal("http://localhost/ordinal", File.ReadAllText(Path.Combine(dir, "opened")).Trim());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void BatSo_92118_PhuSanWindowTakesANumberThenMainPrintsItsOwn()
        {
            Sql("update current.system set giatri = '92118' where tents = 'mabvbh'");
            var f = NewMain();
            Assert.True(Get<Button>(f, "btnBatSo").Visible);
            var since = DateTime.Now;
            // The busy box stayed up only where a window manager makes the modal window the active one.
            FrmStatus busy = null;
            WithWindowManager(() => WithDialogs(() => Call(f, "btnBatSo_Click", null, EventArgs.Empty), ("FrmMain_PhuSanCT_Stt", d =>
            {
                var button = Find<Button>(d, "btnBatSo");
                for (int i = 0; i < 50 && Form.ActiveForm != d; i++) { d.Activate(); Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                Call(d, "btnBatSo_MouseDown", button, new System.Windows.Forms.MouseEventArgs(MouseButtons.Middle, 1, 5, 5, 0));
                Assert.Equal("001", button.Text);
                Assert.Equal(1m, Scalar("select so from current.ordinal"));
                busy = Get<FrmStatus>(d, "f");
                d.Close();
            })));
            Assert.True(busy.IsDisposed);
            Assert.NotNull(Printed(since, "001"));
            Assert.NotNull(Printed(since, "002"));
            Assert.Equal(2m, Scalar("select so from current.ordinal"));
        }
    }
}
