/*
 * Loads and saves the settings of the number-dispensing screen in the "Ordinal" section of an XML
 * profile, and every value is stored as text passed through EncryptText and read back through
 * DecryptText. On load, loadPhanKhuButton first reads partitions 91 to 95 from the database to
 * label and show the five partition boxes. FrmCauHinhV2_Load then sets every control from its
 * saved key, or from a fixed default when the key is empty. The digit count, minutes, age limits
 * and the reprint choice for optInLai are also written as soon as they change. btnDong_Click
 * writes the full set of values before closing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LibraryApp;

using Profile;
using Chuoi;
using Npgsql;
using Janus.Windows.GridEX;


namespace Ordinal
{
    public partial class FrmCauHinhV2 : Form
    {
        /// <summary>
        /// Shared connection taken from ClsConnection. It is used for the partition query and the
        /// unit picker, so it must be set before Load runs.
        /// </summary>
        NpgsqlConnection conn;
        /// <summary>
        /// Profile store holding every saved key under the "Ordinal" section. An empty string
        /// returned by GetValue is treated throughout as "key not saved".
        /// </summary>
        Profile.Profile fConfig = new Profile.Xml();

        /// <summary>
        /// Encrypts each value before SetValue and decrypts it after GetValue, so the file never
        /// holds plain values written by this form.
        /// </summary>
        EncryptDecrypt ed = new EncryptDecrypt();

        public FrmCauHinhV2()
        {
            this.conn = LibraryApp.ClsConnection.conn;
            InitializeComponent();
            this.optsttthuoc.Visible = true;
        }

        /// <summary>
        /// Writes every setting back to the profile, whether or not it changed, and then closes the
        /// form. Each flag is saved as the encrypted text "1" or "0", except inlan2, which takes
        /// "0", "1" or "2".
        /// </summary>
        private void btnDong_Click(object sender, EventArgs e)
        {
            
            // The ValueChanged handler already saves this key, but writing it again here also
            // stores the value when it was never changed.
            fConfig.SetValue("Ordinal", "sochuso", ed.EncryptText(this.numSoChuSo.Value.ToString()));
            // The two keys are always written as a complementary pair, so exactly one of uutien1
            // and uutien2 holds "1" after saving.
            if (optTuDong.Checked)
            {
                fConfig.SetValue("Ordinal", "uutien1", ed.EncryptText("1"));
                fConfig.SetValue("Ordinal", "uutien2", ed.EncryptText("0"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "uutien1", ed.EncryptText("0"));
                fConfig.SetValue("Ordinal", "uutien2", ed.EncryptText("1"));
            }
            // Only the inpatient box is stored. The outpatient box has no key of its own; Load
            // checks it again when noitru reads back as 0.
            if (chkNoiTru.Checked)
            {
                fConfig.SetValue("Ordinal", "noitru", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "noitru", ed.EncryptText("0"));
            }
            if (this.optsttthuoc.Checked)
            {
                fConfig.SetValue("Ordinal", "loai", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "loai", ed.EncryptText("0"));
            }
            fConfig.SetValue("Ordinal", "phut", ed.EncryptText(this.numPhut.Value.ToString()));
            fConfig.SetValue("Ordinal", "tuoinho", ed.EncryptText(this.txtTuoiNho.Value.ToString()));
            fConfig.SetValue("Ordinal", "tuoilon", ed.EncryptText(this.txtTuoiLon.Value.ToString()));
            // The three radio buttons map to 0 for the old number, 1 for a new number and 2 for no
            // reprint. The same mapping appears in optInLan2_Click and in Load.
            if (optInLai.Checked)
            {
                fConfig.SetValue("Ordinal", "inlan2", ed.EncryptText("0"));
            }
            else if (optInMoi.Checked)
            {
                fConfig.SetValue("Ordinal", "inlan2", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "inlan2", ed.EncryptText("2"));
            }
            // Each partition box from 91 to 95 is saved under a key equal to its partition number.
            // A hidden box still saves its current Checked value.
            if (chk91.Checked)
            {
                fConfig.SetValue("Ordinal", "91", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "91", ed.EncryptText("0"));
            }

            if (chk92.Checked)
            {
                fConfig.SetValue("Ordinal", "92", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "92", ed.EncryptText("0"));
            }

            if (chk93.Checked)
            {
                fConfig.SetValue("Ordinal", "93", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "93", ed.EncryptText("0"));
            }

            if (chk94.Checked)
            {
                fConfig.SetValue("Ordinal", "94", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "94", ed.EncryptText("0"));
            }

            if (chk95.Checked)
            {
                fConfig.SetValue("Ordinal", "95", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "95", ed.EncryptText("0"));
            }

            // The meaning is inverted: a checked box stores "0" and an unchecked box stores "1".
            // Load applies the same inversion.
            if (chkKiemTraTT.Checked)
            {
                fConfig.SetValue("Ordinal", "KiemTraThongTuyen", ed.EncryptText("0"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "KiemTraThongTuyen", ed.EncryptText("1"));
            }


            if (chkChonPhongTrucTiep.Checked)
            {
                fConfig.SetValue("Ordinal", "ChonPhongTrucTiep", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "ChonPhongTrucTiep", ed.EncryptText("0"));
            }

            // The unit code and name are written even when empty. That happens when direct room
            // choice is off, because unchecking it clears both boxes.
            fConfig.SetValue("Ordinal", "MaDv", ed.EncryptText(txtMaDv.Text));
            fConfig.SetValue("Ordinal", "TenDv", ed.EncryptText(txtTenDv.Text));

            Dispose(true);
            Close();
        }

        /// <summary>
        /// Fills the five partition boxes from rows whose partition number is 91 to 95. The
        /// diengiai column becomes the box text, and a lock value of "1" after trimming checks the
        /// box. Load later overwrites those Checked values from the profile or sets them to false,
        /// so in the end only the text and visibility set here remain.
        /// </summary>
        private void loadPhanKhuButton()
        {
            try
            {
                String strQueryPhanKhu = " SELECT *  FROM current.dmphankhu WHERE phankhu >= 91 and phankhu <= 95 ";

                DataTable dtPhanKhu = NpgsqlHelper.ExecuteDataTable(conn, CommandType.Text, strQueryPhanKhu);
                int countRow = dtPhanKhu.Rows.Count;

                if (dtPhanKhu.Rows.Count > 0)
                {
                    // DataTable.Select filters the rows already fetched, so there is no extra
                    // query. If a number appears twice, only the first match is used.
                    DataRow[] rowPhanKhu91 = dtPhanKhu.Select("phankhu = 91");
                    if (rowPhanKhu91.GetLength(0) > 0)
                    {
                        // A database null comes back as DBNull rather than null, so the test
                        // passes and DBNull's ToString leaves the text empty.
                        chk91.Text = rowPhanKhu91[0]["diengiai"] != null ? rowPhanKhu91[0]["diengiai"].ToString() : "";
                        String lockChecked = rowPhanKhu91[0]["lock"] != null ? rowPhanKhu91[0]["lock"].ToString() : "";
                        chk91.Checked = lockChecked.Trim().Equals("1") ? true : false;
                    }
                    else
                    {
                        chk91.Checked = false;
                    }


                    // PHAN KHU 92

                    DataRow[] rowPhanKhu92 = dtPhanKhu.Select("phankhu = 92");
                    if (rowPhanKhu92.GetLength(0) > 0)
                    {
                        chk92.Text = rowPhanKhu92[0]["diengiai"] != null ? rowPhanKhu92[0]["diengiai"].ToString() : "";
                        String lockChecked = rowPhanKhu92[0]["lock"] != null ? rowPhanKhu92[0]["lock"].ToString() : "";
                        chk92.Checked = lockChecked.Trim().Equals("1") ? true : false;
                    }
                    else
                    {
                        chk92.Checked = false;
                    }

                    // PHAN KHU 93


                    DataRow[] rowPhanKhu93 = dtPhanKhu.Select("phankhu = 93");
                    if (rowPhanKhu93.GetLength(0) > 0)
                    {
                        chk93.Text = rowPhanKhu93[0]["diengiai"] != null ? rowPhanKhu93[0]["diengiai"].ToString() : "";
                        String lockChecked = rowPhanKhu93[0]["lock"] != null ? rowPhanKhu93[0]["lock"].ToString() : "";
                        chk93.Checked = lockChecked.Trim().Equals("1") ? true : false;
                    }
                    else
                    {
                        chk93.Checked = false;
                    }

                    // PHAN KHU 94

                    DataRow[] rowPhanKhu94 = dtPhanKhu.Select("phankhu = 94");
                    if (rowPhanKhu94.GetLength(0) > 0)
                    {
                        chk94.Text = rowPhanKhu94[0]["diengiai"] != null ? rowPhanKhu94[0]["diengiai"].ToString() : "";
                        String lockChecked = rowPhanKhu94[0]["lock"] != null ? rowPhanKhu94[0]["lock"].ToString() : "";
                        chk94.Checked = lockChecked.Trim().Equals("1") ? true : false;
                    }
                    else
                    {
                        chk94.Checked = false;
                    }

                    // PHAN KHU 95

                    DataRow[] rowPhanKhu95 = dtPhanKhu.Select("phankhu = 95");
                    if (rowPhanKhu95.GetLength(0) > 0)
                    {
                        chk95.Text = rowPhanKhu95[0]["diengiai"] != null ? rowPhanKhu95[0]["diengiai"].ToString() : "";
                        String lockChecked = rowPhanKhu95[0]["lock"] != null ? rowPhanKhu95[0]["lock"].ToString() : "";
                        chk95.Checked = lockChecked.Trim().Equals("1") ? true : false;
                    }
                    else
                    {
                        chk95.Checked = false;
                    }
                }else
                {
                    chk91.Checked = false;
                    chk92.Checked = false;
                    chk93.Checked = false;
                    chk94.Checked = false;
                    chk95.Checked = false;
                }

                //Ẩn hiện

                switch (countRow)
                {
                    // Visibility depends only on how many rows came back, not on which numbers
                    // they hold. For example, three rows numbered 91, 93 and 95 still hide 94 and
                    // 95. With zero rows, or five or more, every box stays visible.
                    case 4:
                        chk95.Visible = false;
                        break;
                    case 3:
                        chk95.Visible = false;
                        chk94.Visible = false;
                        break;
                    case 2:
                        chk95.Visible = false;
                        chk94.Visible = false;
                        chk93.Visible = false;
                        break;
                    case 1:
                        chk95.Visible = false;
                        chk94.Visible = false;
                        chk93.Visible = false;
                        chk92.Visible = false;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Any failure in the query or reading the rows is only reported. The boxes keep
                // whatever text and visibility they had at that point.
                MsgBoxAdv.Error("Lỗi load thông tin phân khu!", e);
            }
        }

        /// <summary>
        /// Restores the controls in a fixed order. Each key is first read with an empty default to
        /// test whether it exists, then read again and decrypted. Setting a numeric control to a
        /// value that differs from its current one fires its ValueChanged handler, which writes the
        /// same value straight back.
        /// </summary>
        private void FrmCauHinhV2_Load(object sender, EventArgs e)
        {
            // Runs first so the partition texts and visibility are in place. The Checked states it
            // sets are replaced by the partition keys further down.
            loadPhanKhuButton();

            // When the key is absent, the box keeps its designer state. A saved 1 unchecks it,
            // which matches the inverted write in btnDong_Click.
            if (fConfig.GetValue("Ordinal", "KiemTraThongTuyen", "") != "")
            {
                decimal kiemTraTT = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "KiemTraThongTuyen", "1")));
                chkKiemTraTT.Checked = kiemTraTT == 1 ? false : true;
            }

            // Checking optTuDong unchecks its sibling in the same panel, so uutien2 is read
            // afterwards and can move the choice to optXacDinh. Setting either one to false
            // selects nothing, which the fallback near the end handles.
            if (fConfig.GetValue("Ordinal", "uutien1", "") != "")
            {
                decimal uutien1 = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "uutien1", "0")));
                optTuDong.Checked = uutien1 == 1 ? true : false;
            }
            else
            {
                optTuDong.Checked = false;
            }

            // Checking chkNgoaiTru fires its handler, which clears chkNoiTru. When the key is
            // absent, both boxes end up unchecked.
            if (fConfig.GetValue("Ordinal", "noitru", "") != "")
            {
                decimal noitru = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "noitru", "0")));
                chkNoiTru.Checked = noitru == 1 ? true : false;
                if (!chkNoiTru.Checked)
                {
                    chkNgoaiTru.Checked = true;
                }
            }
            else
            {
                chkNoiTru.Checked = false;
            }
            if (fConfig.GetValue("Ordinal", "loai", "") != "")
            {
                decimal loai = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "loai", "")));
                optsttthuoc.Checked = loai == 1 ? true : false;
            }
            else
            {
                optsttthuoc.Checked = false;
            }
            if (fConfig.GetValue("Ordinal", "uutien2", "") != "")
            {
                decimal uutien2 = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "uutien2", "0")));
                optXacDinh.Checked = uutien2 == 1 ? true : false;
            }
            else
            {
                optXacDinh.Checked = false;
            }

            if (fConfig.GetValue("Ordinal", "91", "") != "")
            {
                decimal k91 = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "91", "0")));
                chk91.Checked = k91 == 1 ? true : false;
            }
            else
            {
                chk91.Checked = false;
            }
            if (fConfig.GetValue("Ordinal", "92", "") != "")
            {
                decimal k92 = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "92", "0")));
                this.chk92.Checked = k92 == 1 ? true : false;
            }
            else
            {
                chk92.Checked = false;
            }
            if (fConfig.GetValue("Ordinal", "93", "") != "")
            {
                decimal k93 = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "93", "0")));
                this.chk93.Checked = k93 == 1 ? true : false;
            }
            else
            {
                chk93.Checked = false;
            }
            if (fConfig.GetValue("Ordinal", "94", "") != "")
            {
                decimal k94 = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "94", "0")));
                this.chk94.Checked = k94 == 1 ? true : false;
            }
            else
            {
                chk94.Checked = false;
            }
            if (fConfig.GetValue("Ordinal", "95", "") != "")
            {
                decimal k95 = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "95", "0")));
                this.chk95.Checked = k95 == 1 ? true : false;
            }
            else
            {
                chk95.Checked = false;
            }
            // The control only accepts values 3 and 4. A saved value outside that range makes the
            // assignment throw, because NumericUpDown rejects values beyond Minimum and Maximum.
            if (fConfig.GetValue("Ordinal", "sochuso", "") != "")
            {
                decimal so_stt = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "sochuso", "4")));
                numSoChuSo.Value = so_stt;
            }
            else
            {
                numSoChuSo.Value = 4;
            }
            if (fConfig.GetValue("Ordinal", "phut", "") != "")
            {
                numPhut.Value = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "phut", "60")));
            }
            else
            {
                numPhut.Value = 60;
            }
            // The leading "0" lets empty decrypted text parse as 0, while a value such as "6"
            // becomes "06", which is still 6.
            if (fConfig.GetValue("Ordinal", "tuoinho", "") != "")
            {
                int tuoinho = int.Parse("0" + ed.DecryptText(fConfig.GetValue("Ordinal", "tuoinho", "6")));
                txtTuoiNho.Value = tuoinho;
            }
            else
            {
                txtTuoiNho.Value = 6;
            }
            if (fConfig.GetValue("Ordinal", "tuoilon", "") != "")
            {
                int tuoilon = int.Parse("0" + ed.DecryptText(fConfig.GetValue("Ordinal", "tuoilon", "75")));
                txtTuoiLon.Value = tuoilon;
            }
            else
            {
                txtTuoiLon.Value = 75;
            }
            // Only 0 and 1 have their own branches. Any other number, such as 2 or 7, selects no
            // reprint.
            if (fConfig.GetValue("Ordinal", "inlan2", "") != "")
            {
                int inlan2 = int.Parse("0" + ed.DecryptText(fConfig.GetValue("Ordinal", "inlan2", "0")));
                if (inlan2 == 0)
                {
                    optInLai.Checked = true;
                    optInMoi.Checked = false;
                    opKhongIn.Checked = false;
                }
                else if (inlan2 == 1)
                {
                    optInLai.Checked = false;
                    optInMoi.Checked = true;
                    opKhongIn.Checked = false;
                }
                else
                {
                    optInLai.Checked = false;
                    optInMoi.Checked = false;
                    opKhongIn.Checked = true;
                }
            }
            else
            {
                optInLai.Checked = true;
                optInMoi.Checked = false;
                opKhongIn.Checked = false;
            }

            // Guarantees that a priority mode is always selected. If neither key was saved, or
            // both held 0, automatic priority is chosen.
            if (optXacDinh.Checked == false && optTuDong.Checked == false) {
                optTuDong.Checked = true;
            }

            // A saved 1 checks the box, and its handler enables the unit button. With no key, the
            // box keeps its designer state of unchecked.
            if(fConfig.GetValue("Ordinal", "ChonPhongTrucTiep", "") != "")
            {
                decimal ChonPhongTrucTiep = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "ChonPhongTrucTiep", "0")));
                chkChonPhongTrucTiep.Checked = ChonPhongTrucTiep == 1 ? true : false;
            }

            // The unit code and name are restored independently of the direct-room box, and only
            // when non-empty.
            if(fConfig.GetValue("Ordinal", "MaDv", "") != "")
            {
                txtMaDv.Text = ed.DecryptText(fConfig.GetValue("Ordinal", "MaDv", ""));
            }

            if(fConfig.GetValue("Ordinal", "TenDv", "") != "")
            {
                txtTenDv.Text = ed.DecryptText(fConfig.GetValue("Ordinal", "TenDv", ""));
            }
        }

        /// <summary>
        /// Saves the digit count at once, in the same encrypted form that btnDong_Click writes.
        /// </summary>
        private void numSoChuSo_ValueChanged(object sender, EventArgs e)
        {
            fConfig.SetValue("Ordinal", "sochuso", ed.EncryptText(this.numSoChuSo.Value.ToString()));

        }

        private void numPhut_ValueChanged(object sender, EventArgs e)
        {
            fConfig.SetValue("Ordinal", "phut", ed.EncryptText(this.numPhut.Value.ToString()));
        }

        private void txtTuoiNho_ValueChanged(object sender, EventArgs e)
        {
            fConfig.SetValue("Ordinal", "tuoinho", ed.EncryptText(this.txtTuoiNho.Value.ToString()));
        }

        private void txtTuoiLon_ValueChanged(object sender, EventArgs e)
        {
            fConfig.SetValue("Ordinal", "tuoilon", ed.EncryptText(this.txtTuoiLon.Value.ToString()));
        }

        private void optUuTien_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Re-derives inlan2 from whichever button is checked. In the designer only optInLai's
        /// Click is wired to this handler, so a choice of new number or no reprint is stored by
        /// btnDong_Click.
        /// </summary>
        private void optInLan2_Click(object sender, EventArgs e)
        {
            if (optInLai.Checked)
            {
                fConfig.SetValue("Ordinal", "inlan2", ed.EncryptText("0"));
            }
            else if (optInMoi.Checked)
            {
                fConfig.SetValue("Ordinal", "inlan2", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "inlan2", ed.EncryptText("2"));
            }
        }
        /// <summary>
        /// Together with chkNoiTru_CheckedChanged, this keeps the two boxes mutually exclusive.
        /// Unchecking one never checks the other, so both can end up clear.
        /// </summary>
        private void chkNgoaiTru_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNgoaiTru.Checked == true)
            {
                chkNoiTru.Checked = false;
            }
        }

        private void chkNoiTru_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNoiTru.Checked == true)
            {
                chkNgoaiTru.Checked = false;
            }
        }

        /// <summary>
        /// Opens the survey setup dialog modally on the shared connection and disposes it once it
        /// closes.
        /// </summary>
        private void btnfeedback_Click(object sender, EventArgs e)
        {
            DH.Feedback.Forms.FrmDmFeedBack frm = new DH.Feedback.Forms.FrmDmFeedBack(ClsConnection.conn);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Opens the survey management dialog for the current date on the shared connection.
        /// </summary>
        private void btnquanlyfb_Click(object sender, EventArgs e)
        {
            DH.Feedback.Forms.FrmQuanLyFeedback frm = new DH.Feedback.Forms.FrmQuanLyFeedback(DateTime.Now, ClsConnection.conn);
            frm.ShowDialog();
            frm.Dispose();
        }


        #region User Function

        /// <summary>
        /// Unchecking clears the unit code and name, so a unit is only kept while direct room
        /// choice is on. Checking only enables the picker and does not open it.
        /// </summary>
        private void chkChonPhongTrucTiep_CheckedChanged(object sender, EventArgs e)
        {
            if (chkChonPhongTrucTiep.Checked) {
                btnChonKhoa.Enabled = true;
            } else {
                txtMaDv.Text = "";
                txtTenDv.Text = "";
                btnChonKhoa.Enabled = false;
            }
        }

        private void btnChonKhoa_Click(object sender, EventArgs e)
        {
            showChonKhoa();
        }

        /// <summary>
        /// Lets the user pick a unit with loaidv 1 and dieutri '1' from a lookup dialog. The
        /// selection is copied into the code and name boxes by column position, madv first and
        /// tendv second, matching the query's column order.
        /// </summary>
        private void showChonKhoa()
        {
            string query = " SELECT madv, tendv FROM current.dmdonvi WHERE loaidv = 1 AND dieutri = '1' ORDER BY madv ";
            DH.DanhMuc.FrmFind frm = new DH.DanhMuc.FrmFind(visualStyleManager.ColorSchemes[0].VisualStyle, query, "Chọn đơn vị", new string[] { "Mã", "Tên đơn vị" }, conn);
            frm.dgDanhMuc.RootTable.Columns["madv"].Width = 100;
            frm.dgDanhMuc.RootTable.Columns["tendv"].Width = 250;

            frm.AddRowCondition("madv", "madv");
            frm.AddRowCondition("tendv", "tendv");
            frm.ShowDialog(this);

            // A null r means nothing was picked. In that case the previous code and name are
            // cleared rather than kept.
            if(frm.r != null)
            {
                txtMaDv.Text = frm.r[0] != null ? frm.r[0].ToString() : "";
                txtTenDv.Text = frm.r[1] != null ? frm.r[1].ToString() : "";
            } else
            {
                txtMaDv.Text = "";
                txtTenDv.Text = "";
            }
            frm.Dispose();
        }

        #endregion

    }
}
