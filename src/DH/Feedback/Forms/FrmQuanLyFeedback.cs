using System;
using System.Data;
using System.Windows.Forms;
using LibraryApp;
using Npgsql;

namespace DH.Feedback.Forms
{
    /// <summary>Lists the feedback received (current.feedback) from the day chosen on, with the
    /// catalogue's text of each answer.</summary>
    public class FrmQuanLyFeedback : Form
    {
        private readonly DateTimePicker dtpTuNgay = new DateTimePicker { Name = "dtpTuNgay", Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", Width = 120 };
        private readonly Label lblTong = new Label { Name = "lblTong", AutoSize = true, Margin = new Padding(20, 6, 0, 0) };
        private readonly DataGridView dgFeedback = new DataGridView
        {
            Name = "dgFeedback", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        private readonly Button btnDong = new Button { Name = "btnDong", Text = "Đóng", Width = 90, DialogResult = DialogResult.Cancel, Margin = new Padding(20, 3, 0, 0) };
        private readonly NpgsqlConnection conn;

        public FrmQuanLyFeedback(DateTime tuNgay, NpgsqlConnection conn)
        {
            this.conn = conn;
            Text = "Quản lý phiếu khảo sát";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(640, 420);
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            pnl.Controls.AddRange(new Control[] { new Label { Text = "Từ ngày", AutoSize = true, Margin = new Padding(3, 6, 0, 0) }, dtpTuNgay, lblTong, btnDong });
            CancelButton = btnDong;
            Controls.Add(dgFeedback);
            Controls.Add(pnl);
            dtpTuNgay.Value = tuNgay.Date;
            LoadFeedback();
            dtpTuNgay.ValueChanged += (s, e) => LoadFeedback();
        }

        private void LoadFeedback()
        {
            DataTable dt = NpgsqlHelper.ExecuteDataTable(conn, CommandType.Text,
                "select f.ngay as \"Ngày\", d.noidung as \"Nội dung\", f.ghichu as \"Ghi chú\" from current.feedback f left join current.dmfeedback d on d.ma = f.ma where f.ngay >= :tungay order by f.ngay",
                new NpgsqlParameter("tungay", dtpTuNgay.Value.Date));
            dgFeedback.DataSource = dt;
            lblTong.Text = "Tổng: " + dt.Rows.Count;
        }
    }
}
