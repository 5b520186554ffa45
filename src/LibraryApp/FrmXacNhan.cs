using System.Windows.Forms;
using Npgsql;

namespace LibraryApp
{
    /// <summary>Asks for an account and its password; sTaiKhoan holds the account only when they match current.dmnguoidung.</summary>
    public class FrmXacNhan : Form
    {
        public string sTaiKhoan = "";

        private readonly TextBox txtTaiKhoan = new TextBox { Name = "txtTaiKhoan", Left = 100, Top = 12, Width = 160 };
        private readonly TextBox txtMatKhau = new TextBox { Name = "txtMatKhau", Left = 100, Top = 40, Width = 160, UseSystemPasswordChar = true };
        private readonly Button btnDongY = new Button { Name = "btnDongY", Text = "Đồng ý", Left = 100, Top = 70 };
        private readonly Button btnBoQua = new Button { Name = "btnBoQua", Text = "Bỏ qua", Left = 185, Top = 70, DialogResult = DialogResult.Cancel };

        public FrmXacNhan()
        {
            Text = "Xác nhận tài khoản";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(280, 105);
            Controls.AddRange(new Control[] {
                new Label { Text = "Tài khoản", Left = 12, Top = 15, Width = 85 }, txtTaiKhoan,
                new Label { Text = "Mật khẩu", Left = 12, Top = 43, Width = 85 }, txtMatKhau, btnDongY, btnBoQua });
            AcceptButton = btnDongY;
            CancelButton = btnBoQua;
            btnDongY.Click += (s, e) => { XacNhan(); Close(); };
            Shown += (s, e) => { sTaiKhoan = ""; txtMatKhau.Text = ""; txtTaiKhoan.Focus(); txtTaiKhoan.SelectAll(); };
        }

        private void XacNhan()
        {
            var cmd = new NpgsqlCommand("select taikhoan from current.dmnguoidung where upper(taikhoan) = upper(:taikhoan) and matkhau = :matkhau", ClsConnection.conn);
            cmd.Parameters.AddWithValue("taikhoan", txtTaiKhoan.Text.Trim());
            cmd.Parameters.AddWithValue("matkhau", txtMatKhau.Text);
            sTaiKhoan = cmd.ExecuteScalar()?.ToString() ?? "";
            if (sTaiKhoan == "")
                MessageBox.Show("Tài khoản hoặc mật khẩu không đúng.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
