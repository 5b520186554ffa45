using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Xunit;

namespace Ordinal.Tests
{
    public class FrmMain_GarbeNixTests : TestBase
    {
        private static IEnumerable<string> Buttons(Form f)
        {
            return Get<List<Control>>(f, "lstButton").Select(b => b.Text);
        }

        [Fact]
        public void ZoneButton_ShowsDenSoAndNumber_PrintsUltrasoundTitles_Saves()
        {
            Sql("insert into current.dmphankhu (phankhu, diengiai, module) values (2, 'SIEU AM GN2', 'Ordinal'), (1, 'SIEU AM GN1', 'Ordinal'), (5, 'BAN 5', 'Register')");
            Sql("insert into current.ordinal values ('OTHER', 1, current_date, 4, 2)");
            var f = Open(new FrmMain_GarbeNix());
            Assert.Equal(new[] { "SIEU AM GN1", "SIEU AM GN2" }, Buttons(f));
            Assert.Equal("4", Find<TextBox>(f, "txt1").Text);

            WithDialogs(() => Call(f, "mnuThietKe_Click", null, EventArgs.Empty), FrmMain_OBTAVIOTests.Design("lblTieuDe", "[tieude1] - [tieude2]"));
            var since = DateTime.Now;
            Call(f, "btn_Click", Find<Button>(f, "btn1"), EventArgs.Empty);
            Assert.Equal("Đang siêu âm: 2    Số đã cấp: 5", Find<TextBox>(f, "txt1").Text);
            Assert.Equal(5m, Scalar("select so from current.ordinal where tenmayw = @p0 and phankhu = 1", SystemInformation.ComputerName));
            string ticket = Printed(since, "SIEU AM GN1");
            Assert.Contains("KHU SIÊU ÂM - PHI", ticket);
            Assert.Contains("5", ticket);
        }

        [Fact]
        public void TiepNhanSetting_SavedOnMinimise_NextStartUsesRegisterZonesAndLocksIt()
        {
            Sql("insert into current.dmphankhu (phankhu, diengiai, module) values (1, 'SIEU AM', 'Ordinal'), (5, 'BAN TIEP NHAN 5', 'Register')");
            var f = new FrmMain_GarbeNix();   // not shown: under Xvfb no window manager minimises a shown window
            forms.Add(f);
            var chk = Get<CheckBox>(f, "chkTiepNhan");
            Assert.True(chk.Enabled);
            chk.Checked = true;
            f.WindowState = FormWindowState.Minimized;
            Call(f, "FrmMain_GarbeNix_SizeChanged", f, EventArgs.Empty);

            var f2 = Open(new FrmMain_GarbeNix());
            chk = Get<CheckBox>(f2, "chkTiepNhan");
            Assert.False(chk.Enabled);
            Assert.True(chk.Checked);
            Assert.Equal(new[] { "BAN TIEP NHAN 5" }, Buttons(f2));
            WithDialogs(() => Call(f2, "mnuThietKe_Click", null, EventArgs.Empty), FrmMain_OBTAVIOTests.Design("lblTieuDe", "[tieude1]"));
            var since = DateTime.Now;
            Call(f2, "btn_Click", Find<Button>(f2, "btn5"), EventArgs.Empty);
            Assert.Equal("Số đã cấp: 1", Find<TextBox>(f2, "txt5").Text);
            Assert.Equal(1m, Scalar("select so from current.ordinal where phankhu = 5"));
            Assert.Contains("KHU TI", Printed(since, "BAN TIEP NHAN 5"));
        }

        [Fact]
        public void PhanKhuMenu_EditsZones_NextStartFollows()
        {
            Sql("insert into current.dmphankhu (phankhu, diengiai, module) values (1, 'PK 1', 'Ordinal'), (2, 'PK 2', 'Ordinal'), (3, 'PK 3', 'Ordinal')");
            Sql("insert into current.cauhinhmay values ('Register'), ('Register')");
            var f = Open(new FrmMain_GarbeNix());
            string[] captions = null, modules = null;
            WithDialogs(() => Call(f, "mnuDmPhanKhu_Click", null, EventArgs.Empty), ("FrmDanhMuc", d =>
            {
                var g = Find<GridEX>(d, "dgDanhMuc");
                captions = g.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
                modules = ((DataTable)((DataGridViewComboBoxColumn)g.Columns["module"]).DataSource).Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray();
                DataGridViewRow Row(decimal pk) => g.Rows.Cast<DataGridViewRow>().First(r => (decimal)r.Cells["phankhu"].Value == pk);
                g.CurrentCell = Row(1).Cells["diengiai"];
                g.CurrentCell.Value = "PK MOT";
                g.CurrentCell = Row(3).Cells["module"];
                g.CurrentCell.Value = "Register";
                g.CurrentCell = Row(2).Cells["diengiai"];
                Find<Button>(d, "btnXoa").PerformClick();
                Find<Button>(d, "btnThem").PerformClick();
                g.CurrentCell.Value = 6m;
                g.CurrentCell = g.CurrentRow.Cells["diengiai"];
                g.CurrentCell.Value = "PK SAU";
                g.CurrentCell = g.CurrentRow.Cells["module"];
                g.CurrentCell.Value = "Ordinal";
                Find<Button>(d, "btnLuu").PerformClick();
                Find<Button>(d, "btnThoat").PerformClick();
            }));
            Assert.Equal(new[] { "Phân khu", "Diễn giải", "Module" }, captions);
            Assert.Equal(new[] { "Register", "Ordinal" }, modules);
            Assert.Equal("1 PK MOT Ordinal|3 PK 3 Register|6 PK SAU Ordinal",
                Scalar("select string_agg(phankhu || ' ' || diengiai || ' ' || module, '|' order by phankhu) from current.dmphankhu"));
            Assert.Equal(new[] { "PK MOT", "PK SAU" }, Buttons(Open(new FrmMain_GarbeNix())));
        }
    }
}
