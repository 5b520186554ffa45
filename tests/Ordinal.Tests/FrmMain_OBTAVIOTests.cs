using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace Ordinal.Tests
{
    public class FrmMain_OBTAVIOTests : TestBase
    {
        /// <summary>The ticket designer answered: the label named gets the text, then saved.</summary>
        internal static (string, Action<Form>) Design(string label, string text)
        {
            return ("Form", d =>
            {
                foreach (DataGridViewRow r in Find<DataGridView>(d, "dgLayout").Rows)
                    if ((string)r.Cells[0].Value == label) r.Cells[1].Value = text;
                Find<Button>(d, "btnSave").PerformClick();
            });
        }

        [Fact]
        public void ZoneButton_PrintsCdhaTicketWithNextNumberAndDenSo_AndSaves()
        {
            Sql("insert into current.dmphankhu (phankhu, diengiai, module, loai) values (1, 'XQUANG', 'Ordinal', 1), (2, 'SIEU AM OB', 'Ordinal', 2), (3, 'CT', 'Ordinal', 1), (4, 'MRI', 'Ordinal', 1), (9, 'BAN 9', 'Register', 1)");
            Sql("insert into current.ordinal values ('OTHER', 2, current_date, 7, 3), ('OTHER', 2, current_date - 1, 50, 40)");
            var f = Open(new FrmMain_OBTAVIO());
            var buttons = Get<System.Collections.Generic.List<Control>>(f, "lstButton");
            Assert.Equal(new[] { "XQUANG", "SIEU AM OB", "CT", "MRI" }, buttons.Select(b => b.Text));
            Assert.Equal(new TableLayoutPanelCellPosition(0, 1), Get<TableLayoutPanel>(f, "tableLayoutPanel").GetPositionFromControl(buttons[3].Parent));
            Assert.Equal("0007", Find<TextBox>(f, "txt2").Text);

            WithDialogs(() => Call(f, "mnuThietKe_Click", null, EventArgs.Empty), Design("lblTieuDe", "DEN SO [denso]"));
            var since = DateTime.Now;
            Call(f, "btn_Click", buttons[1], EventArgs.Empty);
            Assert.Equal("0008", Find<TextBox>(f, "txt2").Text);
            Assert.Equal(8m, Scalar("select so from current.ordinal where tenmayw = @p0 and phankhu = 2 and ngaykcb = current_date", SystemInformation.ComputerName));
            string ticket = Printed(since, "SIEU AM OB");
            Assert.NotNull(ticket);
            Assert.Contains("0008", ticket);
            Assert.Contains("DEN SO 0003", ticket);
            Assert.Equal(2, ticket.Split(new[] { "SIEU AM OB" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void ZoneButton_WaitsWhileAnotherKioskIssuesTheSameZone()
        {
            Sql("insert into current.dmphankhu (phankhu, diengiai, module, loai) values (1, 'XQUANG CHO', 'Ordinal', 1)");
            var f = Open(new FrmMain_OBTAVIO());
            using (var other = new NpgsqlConnection(ConnectionString))
            {
                other.Open();
                new NpgsqlCommand("select pg_advisory_lock(1)", other).ExecuteNonQuery();
                var kiosk = Task.Run(() =>
                {
                    Thread.Sleep(1000);
                    new NpgsqlCommand("insert into current.ordinal values ('OTHER', 1, current_date, 5, null)", other).ExecuteNonQuery();
                    new NpgsqlCommand("select pg_advisory_unlock(1)", other).ExecuteNonQuery();
                });
                WithDialogs(() => Call(f, "btn_Click", Find<Button>(f, "btn1"), EventArgs.Empty), Dismiss("MessageBoxForm"));
                kiosk.Wait();
            }
            Assert.Equal(6m, Scalar("select so from current.ordinal where tenmayw = @p0 and phankhu = 1", SystemInformation.ComputerName));
        }

        [Fact]
        public void PrinterMenu_Cancel_KeepsTheChosenPrinter()
        {
            foreach (Form f in new Form[] { new FrmMain_OBTAVIO(), new FrmMain_GarbeNix() })
            {
                Open(f);
                Set(f, "sPrinterNameChoose", "MAY IN KHO");
                WithDialogs(() => Call(f, "mnuMayIn_Click", null, EventArgs.Empty), Dismiss("DialogForm"));
                Assert.Equal("MAY IN KHO", Get<string>(f, "sPrinterNameChoose"));
            }
        }

        [Fact]
        public void ZoneButton_WithoutLayout_SaysSoPrintsNothing_SavesNumber()
        {
            Sql("insert into current.dmphankhu (phankhu, diengiai, module, loai) values (1, 'XQUANG NO LAYOUT', 'Ordinal', 1)");
            var f = Open(new FrmMain_OBTAVIO());
            var since = DateTime.Now;
            WithDialogs(() => Call(f, "btn_Click", Find<Button>(f, "btn1"), EventArgs.Empty), Dismiss("MessageBoxForm"));
            Assert.Equal(1m, Scalar("select so from current.ordinal where phankhu = 1"));
            Assert.True(NothingPrinted(since, "XQUANG NO LAYOUT"));
        }

        [Fact]
        public void Hospital95004_ShowsOnlyZonesOfKind2_PrintsOneCopy()
        {
            Sql("update current.system set giatri = '95004' where tents = 'mabvbh'");
            Sql("insert into current.dmphankhu (phankhu, diengiai, module, loai) values (1, 'XQUANG', 'Ordinal', 1), (2, 'SIEU AM 95004', 'Ordinal', 2)");
            var f = Open(new FrmMain_OBTAVIO());
            Assert.Equal(new[] { "SIEU AM 95004" }, Get<System.Collections.Generic.List<Control>>(f, "lstButton").Select(b => b.Text));
            WithDialogs(() => Call(f, "mnuThietKe_Click", null, EventArgs.Empty), Design("lblTieuDe", "CDHA"));
            var since = DateTime.Now;
            Call(f, "btn_Click", Find<Button>(f, "btn2"), EventArgs.Empty);
            string ticket = Printed(since, "SIEU AM 95004");
            Assert.Equal(1, ticket.Split(new[] { "SIEU AM 95004" }, StringSplitOptions.None).Length - 1);
        }
    }
}
