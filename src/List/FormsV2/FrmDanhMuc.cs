using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using LibraryApp;
using Npgsql;

namespace List.FormsV2
{
    /// <summary>The catalogue editor: the rows of a select under the captions given (in the select's column order);
    /// each column named in the combos is picked from a drop-down of its query (value: first column, shown: last);
    /// "Thêm" adds a row, "Xóa" deletes the current one, "Lưu" saves the rows added, edited and deleted to the table,
    /// keyed by the first column.</summary>
    public class FrmDanhMuc : Form
    {
        public GridEX dgDanhMuc = new GridEX { Name = "dgDanhMuc", Dock = DockStyle.Fill, AllowUserToAddRows = false };
        private readonly Button btnThem = new Button { Name = "btnThem", Text = "Thêm", Width = 90 };
        private readonly Button btnXoa = new Button { Name = "btnXoa", Text = "Xóa", Width = 90 };
        private readonly Button btnLuu = new Button { Name = "btnLuu", Text = "Lưu", Width = 90 };
        private readonly Button btnThoat = new Button { Name = "btnThoat", Text = "Thoát", Width = 90 };
        private readonly string sTable;
        private readonly DataTable dt;

        public FrmDanhMuc(string pTitle, string pTable, string pSelect, string[] pCaptions, Hashtable htCombo, Hashtable htMacDinh, string[] sAn)
        {
            Text = pTitle;
            sTable = pTable;
            Width = 700;
            Height = 450;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            panel.Controls.AddRange(new Control[] { btnThoat, btnLuu, btnXoa, btnThem });
            Controls.Add(dgDanhMuc);
            Controls.Add(panel);
            btnThem.Click += btnThem_Click;
            btnXoa.Click += btnXoa_Click;
            btnLuu.Click += btnLuu_Click;
            btnThoat.Click += (s, e) => Close();

            dt = NpgsqlHelper.ExecuteDataTable(ClsConnection.conn, CommandType.Text, pSelect);
            dgDanhMuc.AutoGenerateColumns = false;
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                string sCol = dt.Columns[i].ColumnName;
                dgDanhMuc.Columns.Add(new DataGridViewTextBoxColumn { Name = sCol, DataPropertyName = sCol, HeaderText = i < pCaptions.Length ? pCaptions[i] : sCol });
            }
            dgDanhMuc.DataSource = dt;
            foreach (DictionaryEntry d in htCombo ?? new Hashtable())
            {
                DataTable dtCombo = NpgsqlHelper.ExecuteDataTable(ClsConnection.conn, CommandType.Text, (string)d.Value);
                var dropDown = new GridEXDropDown
                {
                    Key = (string)d.Key,
                    DataSource = dtCombo,
                    ValueMember = dtCombo.Columns[0].ColumnName,
                    DisplayMember = dtCombo.Columns[dtCombo.Columns.Count - 1].ColumnName
                };
                dgDanhMuc.DropDowns.Add(dropDown);
                dgDanhMuc.RootTable.Columns[dropDown.Key].DropDown = dropDown;
                dgDanhMuc.RootTable.Columns[dropDown.Key].EditType = EditType.MultiColumnCombo;
            }
        }

        private void btnThem_Click(object sender, EventArgs e)
        {
            DataRow r = dt.NewRow();
            dt.Rows.Add(r);
            dgDanhMuc.CurrentCell = dgDanhMuc.Rows.Cast<DataGridViewRow>().First(x => ((DataRowView)x.DataBoundItem).Row == r).Cells[0];
            dgDanhMuc.Focus();
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (dgDanhMuc.CurrentRow != null)
                ((DataRowView)dgDanhMuc.CurrentRow.DataBoundItem).Delete();
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            dgDanhMuc.EndEdit();
            BindingContext[dt].EndCurrentEdit();
            string sKey = dt.Columns[0].ColumnName;
            string[] sCols = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            using (NpgsqlTransaction tran = ClsConnection.conn.BeginTransaction())
            {
                try
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        if (r.RowState == DataRowState.Deleted)
                            NpgsqlHelper.ExecuteNonQuery(ClsConnection.conn, CommandType.Text, "delete from " + sTable + " where " + sKey + " = :k",
                                new NpgsqlParameter("k", r[sKey, DataRowVersion.Original]));
                        else if (r.RowState == DataRowState.Modified)
                            NpgsqlHelper.ExecuteNonQuery(ClsConnection.conn, CommandType.Text,
                                "update " + sTable + " set " + string.Join(", ", sCols.Select(c => c + " = :" + c)) + " where " + sKey + " = :k",
                                sCols.Select(c => new NpgsqlParameter(c, r[c])).Append(new NpgsqlParameter("k", r[sKey, DataRowVersion.Original])).ToArray());
                        else if (r.RowState == DataRowState.Added)
                            NpgsqlHelper.ExecuteNonQuery(ClsConnection.conn, CommandType.Text,
                                "insert into " + sTable + " (" + string.Join(", ", sCols) + ") values (" + string.Join(", ", sCols.Select(c => ":" + c)) + ")",
                                sCols.Select(c => new NpgsqlParameter(c, r[c])).ToArray());
                    }
                    tran.Commit();
                }
                catch (PostgresException ex)
                {
                    tran.Rollback();
                    MessageBox.Show("Lưu không thành công.\n" + ex.MessageText, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            dt.AcceptChanges();
        }
    }
}
