using System;
using System.Windows.Forms;
using Npgsql;

namespace LibraryApp
{
    /// <summary>The database connection: tried, then saved encrypted for the next start.</summary>
    public class FrmCauHinh : Form
    {
        private readonly TextBox txtMayChu = new TextBox { Name = "txtMayChu" };
        private readonly TextBox txtCong = new TextBox { Name = "txtCong" };
        private readonly TextBox txtCSDL = new TextBox { Name = "txtCSDL" };
        private readonly TextBox txtTaiKhoan = new TextBox { Name = "txtTaiKhoan" };
        private readonly TextBox txtMatKhau = new TextBox { Name = "txtMatKhau", UseSystemPasswordChar = true };
        private readonly Button btnLuu = new Button { Name = "btnLuu", Text = "Lưu" };
        private readonly Button btnThoat = new Button { Name = "btnThoat", Text = "Thoát", DialogResult = DialogResult.Cancel };

        public FrmCauHinh()
        {
            Text = "Cấu hình kết nối cơ sở dữ liệu";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 195);
            string[] captions = { "Máy chủ", "Cổng", "Cơ sở dữ liệu", "Tài khoản", "Mật khẩu" };
            TextBox[] boxes = { txtMayChu, txtCong, txtCSDL, txtTaiKhoan, txtMatKhau };
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new Label { Text = captions[i], Left = 12, Top = 15 + i * 28, Width = 100 });
                boxes[i].SetBounds(115, 12 + i * 28, 170, 20);
                Controls.Add(boxes[i]);
            }
            btnLuu.SetBounds(115, 158, 80, 26);
            btnThoat.SetBounds(205, 158, 80, 26);
            Controls.Add(btnLuu);
            Controls.Add(btnThoat);
            AcceptButton = btnLuu;
            CancelButton = btnThoat;
            btnLuu.Click += btnLuu_Click;

            var saved = new NpgsqlConnectionStringBuilder(ClsConnection.SavedConnectionString() ?? "Host=localhost;Port=5432;Database=his;Username=postgres");
            txtMayChu.Text = saved.Host;
            txtCong.Text = saved.Port.ToString();
            txtCSDL.Text = saved.Database;
            txtTaiKhoan.Text = saved.Username;
            txtMatKhau.Text = saved.Password;
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            NpgsqlConnectionStringBuilder builder;
            try
            {
                builder = new NpgsqlConnectionStringBuilder
                {
                    Host = txtMayChu.Text.Trim(),
                    Port = Convert.ToInt32(txtCong.Text.Trim()),
                    Database = txtCSDL.Text.Trim(),
                    Username = txtTaiKhoan.Text.Trim(),
                    Password = txtMatKhau.Text
                };
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentOutOfRangeException)
            {
                MessageBox.Show("Cổng không hợp lệ.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                using (var test = new NpgsqlConnection(builder.ConnectionString)) test.Open();
            }
            catch
            {
                MessageBox.Show("Kết nối không thành công.\nVui lòng kiểm tra lại.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ClsConnection.Save(builder);
            DialogResult = DialogResult.OK;
        }
    }
}
