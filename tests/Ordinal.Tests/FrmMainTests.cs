using System;
using System.Windows.Forms;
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
    }
}
