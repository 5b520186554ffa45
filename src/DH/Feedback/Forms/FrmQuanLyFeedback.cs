using System;
using System.Data;
using System.Windows.Forms;
using LibraryApp;
using Npgsql;

namespace DH.Feedback.Forms
{
    /// <summary>Lists the feedback received (current.feedback) from the day handed in on, with the
    /// catalogue's text of each answer.</summary>
    public class FrmQuanLyFeedback : Form
    {
        private readonly DataGridView dgFeedback = new DataGridView
        {
            Name = "dgFeedback", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        private readonly Button btnDong = new Button { Name = "btnDong", Text = "Đóng", Width = 90, DialogResult = DialogResult.Cancel };

        public FrmQuanLyFeedback(DateTime tuNgay, NpgsqlConnection conn)
        {
            Text = "Quản lý phiếu khảo sát";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(640, 420);
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            pnl.Controls.Add(btnDong);
            CancelButton = btnDong;
            Controls.Add(dgFeedback);
            Controls.Add(pnl);
            dgFeedback.DataSource = NpgsqlHelper.ExecuteDataTable(conn, CommandType.Text,
                "select f.ngay as \"Ngày\", d.noidung as \"Nội dung\", f.ghichu as \"Ghi chú\" from current.feedback f left join current.dmfeedback d on d.ma = f.ma where f.ngay >= :tungay order by f.ngay",
                new NpgsqlParameter("tungay", tuNgay.Date));
        }
    }
}
