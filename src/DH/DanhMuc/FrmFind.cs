using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using LibraryApp;
using Npgsql;

namespace DH.DanhMuc
{
    /// <summary>Look-up dialog: lists the query's rows under the captions; AddRowCondition adds a
    /// filter box for a column. Choosing a row (double-click or Enter) closes it with that row in r;
    /// closed otherwise, r stays null.</summary>
    public class FrmFind : Form
    {
        public GridEX dgDanhMuc = new GridEX
        {
            Name = "dgDanhMuc", Dock = DockStyle.Fill, ReadOnly = true, AutoGenerateColumns = false, AllowUserToAddRows = false,
            AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false
        };
        public DataRow r;

        private readonly FlowLayoutPanel pnlDieuKien = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly Dictionary<string, TextBox> dieuKien = new Dictionary<string, TextBox>();
        private readonly DataTable dt;

        public FrmFind(Janus.Windows.Common.VisualStyle visualStyle, string query, string title, string[] captions, NpgsqlConnection conn)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(600, 420);
            Controls.Add(dgDanhMuc);
            Controls.Add(pnlDieuKien);

            dt = NpgsqlHelper.ExecuteDataTable(conn, CommandType.Text, query);
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                string name = dt.Columns[i].ColumnName;
                dgDanhMuc.Columns.Add(new DataGridViewTextBoxColumn { Name = name, DataPropertyName = name, HeaderText = i < captions.Length ? captions[i] : name });
            }
            dgDanhMuc.DataSource = dt.DefaultView;
            dgDanhMuc.CellDoubleClick += dgDanhMuc_CellDoubleClick;
        }

        /// <summary>A filter box over the grid, headed by the column's caption, keeping the rows whose field contains its text.</summary>
        public void AddRowCondition(string column, string field)
        {
            var txt = new TextBox { Name = "txt" + column, Width = 150 };
            txt.TextChanged += (s, e) => Loc();
            pnlDieuKien.Controls.Add(new Label { Text = dgDanhMuc.Columns[column]?.HeaderText ?? column, AutoSize = true, Margin = new Padding(3, 6, 0, 0) });
            pnlDieuKien.Controls.Add(txt);
            dieuKien[field] = txt;
        }

        private void Loc()
        {
            var loc = new List<string>();
            foreach (var dk in dieuKien)
            {
                if (dk.Value.Text.Trim() == "") continue;
                string s = dk.Value.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                loc.Add("Convert([" + dk.Key + "], 'System.String') LIKE '%" + s + "%'");
            }
            dt.DefaultView.RowFilter = string.Join(" AND ", loc);
        }

        private void dgDanhMuc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) Chon(dgDanhMuc.Rows[e.RowIndex]);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && dgDanhMuc.CurrentRow != null)
            {
                Chon(dgDanhMuc.CurrentRow);
                return true;
            }
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Chon(DataGridViewRow row)
        {
            r = ((DataRowView)row.DataBoundItem).Row;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
