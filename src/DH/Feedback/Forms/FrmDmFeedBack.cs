using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;

namespace DH.Feedback.Forms
{
    /// <summary>Edits the feedback catalogue current.dmfeedback (the answers a patient can give
    /// on the survey): "Thêm" adds a row, rows are changed or deleted in the grid and saved by "Lưu".</summary>
    public class FrmDmFeedBack : Form
    {
        private readonly DataGridView dgFeedback = new DataGridView { Name = "dgFeedback", Dock = DockStyle.Fill, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false };
        private readonly Button btnThem = new Button { Name = "btnThem", Text = "Thêm", Width = 90 };
        private readonly Button btnLuu = new Button { Name = "btnLuu", Text = "Lưu", Width = 90 };
        private readonly Button btnDong = new Button { Name = "btnDong", Text = "Đóng", Width = 90, DialogResult = DialogResult.Cancel };
        private readonly NpgsqlDataAdapter da;
        private readonly DataTable dt = new DataTable();

        public FrmDmFeedBack(NpgsqlConnection conn)
        {
            Text = "Cấu hình phiếu khảo sát";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(560, 380);
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            pnl.Controls.AddRange(new Control[] { btnDong, btnLuu, btnThem });
            Controls.Add(dgFeedback);
            Controls.Add(pnl);
            CancelButton = btnDong;

            da = new NpgsqlDataAdapter("select ma, noidung from current.dmfeedback order by ma", conn);
            new NpgsqlCommandBuilder(da);
            da.Fill(dt);
            dgFeedback.Columns.Add(new DataGridViewTextBoxColumn { Name = "ma", DataPropertyName = "ma", HeaderText = "Mã", FillWeight = 25 });
            dgFeedback.Columns.Add(new DataGridViewTextBoxColumn { Name = "noidung", DataPropertyName = "noidung", HeaderText = "Nội dung" });
            dgFeedback.DataSource = dt;
            btnThem.Click += btnThem_Click;
            btnLuu.Click += btnLuu_Click;
        }

        private void btnThem_Click(object sender, System.EventArgs e)
        {
            DataRow r = dt.NewRow();
            dt.Rows.Add(r);
            dgFeedback.CurrentCell = dgFeedback.Rows.Cast<DataGridViewRow>().First(x => ((DataRowView)x.DataBoundItem).Row == r).Cells[0];
            dgFeedback.Focus();
        }

        private void btnLuu_Click(object sender, System.EventArgs e)
        {
            try
            {
                dgFeedback.EndEdit();
                BindingContext[dt].EndCurrentEdit();
                foreach (DataRow row in dt.Select("ma is null and noidung is null", "", DataViewRowState.Added)) row.Delete();
                da.Update(dt);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Không lưu được: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
