using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Chuoi;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Xunit;

namespace Ordinal.Tests
{
    /// <summary>The ticket settings dialogs (FrmCauHinhV2, Ralrelor, GalneRia, QuanAltaZa, CapSoTT) and FormTest.</summary>
    public class SettingsDialogTests : TestBase
    {
        private static readonly EncryptDecrypt ed = new EncryptDecrypt();
        private static readonly string SettingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.xml");

        private static void Save(string entry, string value) => new Profile.Xml().SetValue("Ordinal", entry, ed.EncryptText(value));

        private static string Saved(string entry) => ed.DecryptText(new Profile.Xml().GetValue("Ordinal", entry, ""));

        private Form OpenDialog(string name) => Open((Form)Activator.CreateInstance(typeof(FrmMain).Assembly.GetType("Ordinal." + name)));

        private static void Zones(int upTo = 95)
        {
            for (int z = 91; z <= upTo; z++)
                Sql("insert into current.dmphankhu (phankhu, diengiai, module, lock) values (@p0, @p1, 'Ordinal', 0)", z, "QUAY " + z);
        }

        /// <summary>The zone check box that shows the zone's name (null: the dialog has none).</summary>
        private static UICheckBox ZoneBox(Control c, int zone) => All(c).OfType<UICheckBox>().FirstOrDefault(b => b.Text == "QUAY " + zone);

        private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        public static TheoryData<string> Dialogs = new TheoryData<string> { "FrmCauHinhV2", "FrmCauHinhRalrelor", "FrmCauHinhGalneRia", "FrmCauHinhQuanAltaZa", "FrmCauHinhCapSoTT" };
        public static TheoryData<string> ZoneDialogs = new TheoryData<string> { "FrmCauHinhV2", "FrmCauHinhRalrelor", "FrmCauHinhGalneRia", "FrmCauHinhQuanAltaZa" };

        [Theory, MemberData(nameof(Dialogs))]
        public void Opens_ShowingSavedValues_AndZoneNames(string name)
        {
            Zones();
            Save("sochuso", "3"); Save("uutien1", "0"); Save("uutien2", "1"); Save("tuoinho", "5"); Save("tuoilon", "80"); Save("inlan2", "1"); Save("92", "1"); Save("93", "0");
            var f = OpenDialog(name);
            Assert.Equal(3m, Get<NumericUpDown>(f, "numSoChuSo").Value);
            Assert.True(Get<RadioButton>(f, "optXacDinh").Checked);
            Assert.False(Get<RadioButton>(f, "optTuDong").Checked);
            Assert.Equal(5, Get<IntegerUpDown>(f, "txtTuoiNho").Value);
            Assert.Equal(80, Get<IntegerUpDown>(f, "txtTuoiLon").Value);
            Assert.True(Get<RadioButton>(f, "optInMoi").Checked);
            if (name == "FrmCauHinhCapSoTT") return;
            Assert.True(ZoneBox(f, 92).Checked);
            Assert.False(ZoneBox(f, 93).Checked);
            Assert.NotNull(ZoneBox(f, 91));
            Assert.NotNull(ZoneBox(f, 95));
            Assert.Equal(name != "FrmCauHinhRalrelor", ZoneBox(f, 94) != null);
        }

        [Theory, MemberData(nameof(Dialogs))]
        public void Opens_WithDefaults_WhenNothingSaved(string name)
        {
            var f = OpenDialog(name);
            Assert.Equal(4m, Get<NumericUpDown>(f, "numSoChuSo").Value);
            Assert.Equal(60m, Get<NumericUpDown>(f, "numPhut").Value);
            Assert.True(Get<RadioButton>(f, "optTuDong").Checked);
            Assert.Equal(6, Get<IntegerUpDown>(f, "txtTuoiNho").Value);
            Assert.Equal(75, Get<IntegerUpDown>(f, "txtTuoiLon").Value);
            Assert.True(Get<RadioButton>(f, "optInLai").Checked);
        }

        [Fact]
        public void V2_HidesTheBoxesOfMissingZones()
        {
            Zones(93);
            var f = OpenDialog("FrmCauHinhV2");
            Assert.True(Get<UICheckBox>(f, "chk93").Visible);
            Assert.False(Get<UICheckBox>(f, "chk94").Visible);
            Assert.False(Get<UICheckBox>(f, "chk95").Visible);
        }

        [Theory, MemberData(nameof(Dialogs))]
        public void Close_SavesEncrypted_ReopenAndMainWindowSeeIt(string name)
        {
            Zones();
            var f = OpenDialog(name);
            Get<NumericUpDown>(f, "numSoChuSo").Value = 3;
            Get<NumericUpDown>(f, "numPhut").Value = 15;
            Get<RadioButton>(f, "optXacDinh").Checked = true;
            Get<IntegerUpDown>(f, "txtTuoiLon").Value = 70;
            Get<RadioButton>(f, "opKhongIn").Checked = true;
            if (name != "FrmCauHinhCapSoTT") ZoneBox(f, 93).Checked = true;
            Call(f, "btnDong_Click", null, EventArgs.Empty);
            Assert.True(f.IsDisposed);

            Assert.DoesNotContain(">70<", File.ReadAllText(SettingsFile));
            // as FrmMain_JalteVel reads its priority mode and minutes
            Assert.Equal(new[] { "0", "1", "15" }, new[] { Saved("uutien1"), Saved("uutien2"), Saved("phut") });
            Assert.Equal("2", Saved("inlan2"));

            f = OpenDialog(name);
            Assert.Equal(3m, Get<NumericUpDown>(f, "numSoChuSo").Value);
            Assert.Equal(15m, Get<NumericUpDown>(f, "numPhut").Value);
            Assert.True(Get<RadioButton>(f, "optXacDinh").Checked);
            Assert.Equal(70, Get<IntegerUpDown>(f, "txtTuoiLon").Value);
            Assert.True(Get<RadioButton>(f, "opKhongIn").Checked);
            if (name != "FrmCauHinhCapSoTT") Assert.True(ZoneBox(f, 93).Checked);
        }

        [Fact]
        public void V2_SavesPatientType_LineCheck_AndTheDepartmentChosen()
        {
            Sql("insert into current.dmdonvi values ('K01', 'KHOA KHAM', 1, '1'), ('K02', 'KHOA NOI', 1, '1'), ('K03', 'KHOA DUOC', 2, '1')");
            Save("noitru", "0");
            var f = OpenDialog("FrmCauHinhV2");
            Assert.True(Get<UICheckBox>(f, "chkNgoaiTru").Checked);
            Get<UICheckBox>(f, "chkNoiTru").Checked = true;
            Assert.False(Get<UICheckBox>(f, "chkNgoaiTru").Checked);
            Get<UICheckBox>(f, "optsttthuoc").Checked = true;
            Get<UICheckBox>(f, "chkKiemTraTT").Checked = true;
            Get<UICheckBox>(f, "chkChonPhongTrucTiep").Checked = true;
            Assert.True(Get<Button>(f, "btnChonKhoa").Enabled);

            int listed = 0;
            WithDialogs(() => Call(f, "btnChonKhoa_Click", null, EventArgs.Empty), ("FrmFind", d =>
            {
                var grid = Find<DataGridView>(d, "dgDanhMuc");
                listed = grid.Rows.Count;
                Find<TextBox>(d, "txttendv").Text = "noi";
                Call(d, "dgDanhMuc_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 0));
            }));
            Assert.Equal(2, listed);
            Assert.Equal("K02", Get<TextBox>(f, "txtMaDv").Text);
            Assert.Equal("KHOA NOI", Get<TextBox>(f, "txtTenDv").Text);
            Call(f, "btnDong_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "1", "1", "0", "1", "K02" }, new[] { Saved("noitru"), Saved("loai"), Saved("KiemTraThongTuyen"), Saved("ChonPhongTrucTiep"), Saved("MaDv") });

            f = OpenDialog("FrmCauHinhV2");
            Assert.Equal("KHOA NOI", Get<TextBox>(f, "txtTenDv").Text);
            WithDialogs(() => Call(f, "btnChonKhoa_Click", null, EventArgs.Empty), Dismiss("FrmFind"));
            Assert.Equal("", Get<TextBox>(f, "txtMaDv").Text);
            Get<TextBox>(f, "txtMaDv").Text = "K01";
            Get<UICheckBox>(f, "chkChonPhongTrucTiep").Checked = false;
            Assert.Equal("", Get<TextBox>(f, "txtMaDv").Text);
            Assert.False(Get<Button>(f, "btnChonKhoa").Enabled);
        }

        [Fact]
        public void V2_FeedbackButtons_EditTheCatalogue_AndListTheFeedbackFromToday()
        {
            Sql("insert into current.dmfeedback values (1, 'HAI LONG')");
            Sql("insert into current.feedback values (localtimestamp, 1, 'TODAY'), (localtimestamp - interval '3 days', 1, 'OLD')");
            var f = OpenDialog("FrmCauHinhV2");
            string error = null;
            WithDialogs(() => Call(f, "btnfeedback_Click", null, EventArgs.Empty), ("FrmDmFeedBack", d =>
            {
                var grid = Find<DataGridView>(d, "dgFeedback");
                foreach (var (ma, noidung) in new[] { (2, "KHONG HAI LONG"), (3, "BINH THUONG"), (1, "TRUNG MA") })
                {
                    Find<Button>(d, "btnThem").PerformClick();
                    grid.CurrentRow.Cells["ma"].Value = ma;
                    grid.CurrentRow.Cells["noidung"].Value = noidung;
                    if (ma == 3) Find<Button>(d, "btnLuu").PerformClick();
                }
                Find<Button>(d, "btnLuu").PerformClick();
                d.Close();
            }), ("MessageBoxForm", m => { error = Get<string>(m, "msgbox_text"); m.Close(); }));
            Assert.Equal("1 HAI LONG|2 KHONG HAI LONG|3 BINH THUONG", Scalar("select string_agg(ma || ' ' || noidung, '|' order by ma) from current.dmfeedback"));
            Assert.Contains("23505", error);

            var listed = new List<string>();
            WithDialogs(() => Call(f, "btnquanlyfb_Click", null, EventArgs.Empty), ("FrmQuanLyFeedback", d =>
            {
                foreach (DataGridViewRow row in Find<DataGridView>(d, "dgFeedback").Rows) listed.Add(row.Cells[1].Value + "/" + row.Cells[2].Value);
                d.Close();
            }));
            Assert.Equal(new[] { "HAI LONG/TODAY" }, listed);
        }

        [Theory, MemberData(nameof(ZoneDialogs))]
        public void UnreadableZoneTable_ShowsTheError_AndTheDialogStillOpens(string name)
        {
            string shown = null;
            Sql("alter table current.dmphankhu rename to dmphankhu_off");
            try
            {
                Form f = null;
                WithDialogs(() => f = OpenDialog(name), ("MessageBoxForm", d => { shown = Get<string>(d, "msgbox_text"); d.Close(); }));
                Assert.Contains("Lỗi load thông tin phân khu!", shown);
                Assert.True(f.Visible);
                Assert.Equal(4m, Get<NumericUpDown>(f, "numSoChuSo").Value);
            }
            finally
            {
                Sql("alter table current.dmphankhu_off rename to dmphankhu");
            }
        }

        [Fact]
        public void FormTest_Opens()
        {
            var f = Open(new FormTest());
            Assert.True(f.Visible);
            Assert.Equal("FormTest", f.Text);
        }
    }
}
