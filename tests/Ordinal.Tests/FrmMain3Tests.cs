using System;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using LibraryApp;
using Microsoft.Win32;
using WindowsHookLib;
using Xunit;

namespace Ordinal.Tests
{
    /// <summary>FrmMain3 and FrmMain4: three and four zone lists, one for each mouse button.</summary>
    public class FrmMain3Tests : TestBase
    {
        public FrmMain3Tests()
        {
            Sql("insert into current.dmphankhu (phankhu, diengiai, module) values (1, 'KHU A', 'Ordinal'), (2, 'KHU B', 'Ordinal'), (3, 'KHU C', 'Ordinal'), (4, 'KHU D', 'Ordinal'), (9, 'KHU QMS', 'QMS')");
        }

        private static MultiColumnCombo List(Form f, int n)
        {
            return Get<MultiColumnCombo>(f, "mcboPhanKhu" + n);
        }

        private static T WithZones<T>(T f, params int[] zones) where T : Form
        {
            for (int i = 0; i < zones.Length; i++) List(f, i + 1).Value = zones[i];
            return f;
        }

        private static decimal? Saved(int zone)
        {
            return (decimal?)Scalar("select so from current.ordinal where tenmayw = @p0 and phankhu = @p1 and ngaykcb = current_date", SystemInformation.ComputerName, zone);
        }

        /// <summary>What frmMain_SizeChanged does once minimised: under xvfb-run no window manager
        /// takes a window to Minimized, so the test calls those two steps.</summary>
        private static void Minimise(Form f)
        {
            Call(f, "SaveConfig");
            Call(f, "SysTray");
        }

        [Fact]
        public void FrmMain3_ZoneListsAreSavedOnMinimiseAndChosenAtNextStart()
        {
            Sql("insert into current.ordinal values ('OTHER', 2, current_date, 6)");
            var f = Open(new FrmMain3());
            Assert.Equal(new[] { "KHU A", "KHU B", "KHU C", "KHU D" }, Enumerable.Range(0, 4).Select(i => List(f, 3).GetItemText(List(f, 3).Items[i])));
            Assert.Equal("0", List(f, 1).Value);
            Assert.Equal("001", Get<TextBox>(f, "txtStt").Text);

            List(f, 1).SelectedIndex = 1;
            List(f, 2).SelectedIndex = 2;
            Assert.Equal("KHU B", List(f, 1).Text);
            Get<NumericUpDown>(f, "numSoChuSo").Value = 4;
            Get<CheckBox>(f, "chkKhoiDong").Checked = true;
            Minimise(f);
            Assert.False(f.Visible);
            Assert.True(Get<NotifyIcon>(f, "notifyIcon").Visible);
            Assert.Equal(Application.ExecutablePath, Registry.CurrentUser.OpenSubKey(RunKey).GetValue("Ordinal"));
            Call(f, "mnuThoat_Click", null, EventArgs.Empty);

            var next = Open(new FrmMain3());
            Assert.Equal(2m, List(next, 1).Value);
            Assert.Equal("KHU C", List(next, 2).Text);
            Assert.Equal("0", List(next, 3).Value);
            Assert.Equal("0007", Get<TextBox>(next, "txtStt").Text);
        }

        [Fact]
        public void FrmMain3_EachButtonPrintsTheNextTicketOfItsListsZone()
        {
            Sql("insert into current.ordinal values ('OTHER', 1, current_date, 1), ('OTHER', 3, current_date, 41)");
            var f = WithZones(Open(new FrmMain3()), 1, 2, 3);
            var since = DateTime.Now;
            Call(f, "btnIn_Left", null, EventArgs.Empty);
            Call(f, "btnIn_Middle", null, EventArgs.Empty);
            Call(f, "btnIn_Right", null, EventArgs.Empty);
            Assert.Equal("042", Get<TextBox>(f, "txtStt").Text);
            Assert.Equal(new decimal?[] { 2, 1, 42 }, new[] { Saved(1), Saved(2), Saved(3) });
            Assert.Contains("002", Printed(since, "KHU A"));
            Assert.Contains("001", Printed(since, "KHU B"));
            Assert.Contains("042", Printed(since, "KHU C"));
        }

        [Fact]
        public void FrmMain3_FrmMain4_ATicketThatFails_FreesTheMouseButtonsAndClosesTheBusyBox()
        {
            foreach (Form f in new Form[] { WithZones(Open(new FrmMain3()), 1, 2, 3), WithZones(Open(new FrmMain4()), 1, 2, 3, 4) })
            {
                Set(f, "kq", true);
                Sql("alter table current.ordinal rename to ordinal_off");
                try { Assert.ThrowsAny<Exception>(() => Call(f, "btnIn_Left", null, EventArgs.Empty)); }
                finally { Sql("alter table current.ordinal_off rename to ordinal"); }
                Assert.False(Get<bool>(f, "kq"));
                Assert.Empty(Application.OpenForms.OfType<FrmStatus>().Where(s => s.Visible));
            }
        }

        [Fact]
        public void FrmMain3_MouseButtonsWithoutLicence_PrintNothing()
        {
            var f = WithZones(Open(new FrmMain3()), 1, 2, 3);
            Assert.True(Get<MouseHook>(f, "mHook").State);
            foreach (var button in new[] { MouseButtons.Left, MouseButtons.Middle, MouseButtons.Right })
                Assert.False(Get<MouseHook>(f, "mHook").OnMouseDown(button, 10, 10));
            Application.DoEvents();
            Assert.Equal(0L, Scalar("select count(*) from current.ordinal"));
        }

        [Fact]
        public void FrmMain3_ResetAndContinue_OnlyForAdminGroup()
        {
            Sql("insert into current.ordinal values (@p0, 1, current_date, 7), (@p0, 2, current_date, 5), (@p0, 4, current_date, 9)", SystemInformation.ComputerName);
            var f = WithZones(Open(new FrmMain3()), 1, 2, 0);
            WithDialogs(() => Call(f, "btnReset_Click", null, EventArgs.Empty), Login("nhanvien", "nv"));
            Assert.Equal(7m, Saved(1));

            WithDialogs(() => Call(f, "btnReset_Click", null, EventArgs.Empty), Login("admin", "admin"));
            Assert.Equal(new decimal?[] { 0, 0, 9 }, new[] { Saved(1), Saved(2), Saved(4) });
            Assert.Equal("1", Get<TextBox>(f, "txtStt").Text);

            Get<TextBox>(f, "txtStt2").Text = "20";
            WithDialogs(() => Call(f, "btnCon_Click", null, EventArgs.Empty), Login("nhanvien", "nv"));
            Assert.Equal(0m, Saved(1));
            WithDialogs(() => Call(f, "btnCon_Click", null, EventArgs.Empty), Login("admin", "admin"));
            Assert.Equal(20m, Saved(1));
            Assert.Equal("21", Get<TextBox>(f, "txtStt").Text);
        }

        [Fact]
        public void FrmMain3_PrinterDesignAndDatabaseSettings()
        {
            var f = WithZones(Open(new FrmMain3()), 1);
            Assert.Equal("http://localhost/ordinal", Get<LinkLabel>(f, "lblDonVi").Links[0].LinkData);
            WithDialogs(() => Call(f, "mnuMayIn_Click", null, EventArgs.Empty), ("DialogForm", d => d.AcceptButton.PerformClick()));
            Assert.Equal("PDF", Get<string>(f, "sPrinterNameChoose"));

            WithDialogs(() => Call(f, "mnuThietKe_Click", null, EventArgs.Empty), ("Form", d =>
            {
                Find<DataGridView>(d, "dgLayout").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "lblTieuDe").Cells[1].Value = "VE BA KHU";
                Find<Button>(d, "btnSave").PerformClick();
            }));
            Assert.Equal(1L, Scalar("select count(*) from current.xtrareport where module = 'Ordinal'"));
            var since = DateTime.Now;
            Call(f, "btnIn_Left", null, EventArgs.Empty);
            Assert.Contains("KHU A", Printed(since, "VE BA KHU"));

            WithDialogs(() => Call(f, "mnuCauHinh_Click", null, EventArgs.Empty), Login("admin", "admin"), DatabaseSettings("127.0.0.1"));
            Assert.Contains("Host=127.0.0.1", ClsConnection.SavedConnectionString());
        }

        [Fact]
        public void FrmMain4_FourListsAreSavedAndChosenAtNextStart()
        {
            var f = Open(new FrmMain4());
            Assert.Equal(4, List(f, 4).Items.Count);
            Assert.Equal("001", Get<TextBox>(f, "txtStt").Text);
            WithZones(f, 1, 2, 3, 4);
            Minimise(f);
            Call(f, "mnuThoat_Click", null, EventArgs.Empty);

            var next = Open(new FrmMain4());
            Assert.Equal(new object[] { 1m, 2m, 3m, 4m }, Enumerable.Range(1, 4).Select(i => List(next, i).Value));
            Assert.Equal("KHU D", List(next, 4).Text);
        }

        [Fact]
        public void FrmMain4_BackButtonPrintsTheFourthZoneOnTheQmsDesign()
        {
            var f = WithZones(Open(new FrmMain4()), 1, 2, 3, 4);
            WithDialogs(() => Call(f, "mnuThietKe_Click", null, EventArgs.Empty), ("Form", d =>
            {
                Find<DataGridView>(d, "dgLayout").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "lblTieuDe").Cells[1].Value = "VE BON KHU";
                Find<Button>(d, "btnSave").PerformClick();
            }));
            Assert.Equal(1L, Scalar("select count(*) from current.xtrareport where module = 'QMS'"));
            var since = DateTime.Now;
            Call(f, "btnIn_Back", null, EventArgs.Empty);
            Call(f, "btnIn_Right", null, EventArgs.Empty);
            Assert.Equal(new decimal?[] { null, 1, 1 }, new[] { Saved(1), Saved(3), Saved(4) });
            Assert.Contains("VE BON KHU", Printed(since, "KHU D"));
            Assert.Contains("001", Printed(since, "KHU C"));
        }

        [Fact]
        public void FrmMain4_ResetAlsoResetsTheFourthZone()
        {
            Sql("insert into current.ordinal values (@p0, 1, current_date, 7), (@p0, 4, current_date, 9)", SystemInformation.ComputerName);
            var f = WithZones(Open(new FrmMain4()), 1, 2, 3, 4);
            WithDialogs(() => Call(f, "btnReset_Click", null, EventArgs.Empty), Login("admin", "admin"));
            Assert.Equal(new decimal?[] { 0, 0 }, new[] { Saved(1), Saved(4) });
            Get<TextBox>(f, "txtStt2").Text = "30";
            WithDialogs(() => Call(f, "btnCon_Click", null, EventArgs.Empty), Login("admin", "admin"));
            Assert.Equal("31", Get<TextBox>(f, "txtStt").Text);
        }
    }
}
