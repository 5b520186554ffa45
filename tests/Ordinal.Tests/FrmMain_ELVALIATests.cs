using System;
using System.Windows.Forms;
using Xunit;

namespace Ordinal.Tests
{
    public class FrmMain_ELVALIATests : TestBase
    {
        [Fact]
        public void TwoButtons_TakePrintAndSaveNextNumberOfZone1And2_DongCloses()
        {
            Sql("insert into current.ordinal values ('OTHER', 1, current_date, 41, null)");
            var f = Open(new FrmMain_ELVALIA());
            Assert.Equal("", Get<Label>(f, "lbTenBV").Text);
            Assert.Equal("Địa chỉ: ", Get<Label>(f, "lbDiaChi").Text);
            Assert.Equal("Điện thoại: ", Get<Label>(f, "lbDienThoai").Text);
            Assert.EndsWith("[STT: 0041]", Get<Button>(f, "btnUuTien").Text);

            var since = DateTime.Now;
            Call(f, "btnUuTien_Click", null, EventArgs.Empty);
            Assert.EndsWith("[STT: 0042]", Get<Button>(f, "btnUuTien").Text);
            Assert.Equal(42m, Scalar("select so from current.ordinal where phankhu = 1 and tenmayw = '1'"));
            Assert.Contains("0042", Printed(since, "U TI\u00caN"));

            since = DateTime.Now;
            Call(f, "btnKSK_Click", null, EventArgs.Empty);
            Assert.EndsWith("[STT: 0001]", Get<Button>(f, "btnKSK").Text);
            Assert.Equal(1m, Scalar("select so from current.ordinal where phankhu = 2"));
            Assert.Contains("0001", Printed(since, "CLS THEO Y"));

            string said = null;
            WithOrdinalSavesRefused(() => WithDialogs(() => Call(f, "btnKSK_Click", null, EventArgs.Empty), ("MessageBoxForm", m => { said = Get<string>(m, "msgbox_text"); m.Close(); })));
            Assert.StartsWith("Lưu không thành công.", said);

            Call(f, "btnDong_Click", null, EventArgs.Empty);
            Assert.True(f.IsDisposed);
        }
    }
}
