/*
 * Edits the queue-number settings kept in an XML profile under the section "Ordinal", passing each
 * value through EncryptText before storing it and DecryptText after reading it. On Load,
 * loadPhanKhuButton fills the five zone checkboxes from the current.dmphankhu table, and then each
 * control is set from its profile key, or from a fixed default when the key is absent. The spin
 * boxes and two option handlers save their key as soon as they change, and btnDong_Click writes
 * every key again before closing the form. Checkboxes chk91, chk92, chk93, chk95 and chk96 pair
 * with zone codes and keys 91, 92, 93, 94 and 95, in that order.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Ordinal
{
    public partial class FrmCauHinhGalneRia : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared PostgreSQL connection taken from LibraryApp.ClsConnection; only loadPhanKhuButton
        /// uses it, to query the zone table.
        /// </summary>
        private Npgsql.NpgsqlConnection conn;

        public FrmCauHinhGalneRia()
        {
            // Taken before InitializeComponent, so the connection is already set when Load later
            // runs loadPhanKhuButton.
            conn = LibraryApp.ClsConnection.conn;
            InitializeComponent();
        }

        /// <summary>
        /// Profile store that every read and write in this form goes through, always under the
        /// section "Ordinal".
        /// </summary>
        Profile.Profile fConfig = new Profile.Xml();

        /// <summary>
        /// Cipher for profile values: each value is passed through EncryptText before SetValue and
        /// through DecryptText after GetValue.
        /// </summary>
        Chuoi.EncryptDecrypt ed = new Chuoi.EncryptDecrypt();
        private Panel panel2;
        private GroupBox groupBox2;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown txtTuoiLon;
        private Label label14;
        private Label label13;
        private Panel panel1;
        private RadioButton optTuDong;
        private RadioButton optXacDinh;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown txtTuoiNho;
        private GroupBox groupBox5;
        private RadioButton opKhongIn;
        private RadioButton optInMoi;
        private RadioButton optInLai;
        private GroupBox groupBox3;
        private Label lbPhut;
        private NumericUpDown numPhut;
        private Label lbDuKien;
        private NumericUpDown numSoChuSo;
        private Label label6;
        private Button btnDong;
        private Janus.Windows.EditControls.UICheckBox chk91;
        private GroupBox groupBox4;
        private Janus.Windows.EditControls.UICheckBox chk92;
        private Janus.Windows.EditControls.UICheckBox chk96;
        private Janus.Windows.EditControls.UICheckBox chk95;
        private Janus.Windows.EditControls.UICheckBox chk93;
        private Label label1;
        private Janus.Windows.EditControls.UICheckBox optsttxn;

        /// <summary>
        /// Writes every setting to the profile again, including those the ValueChanged and Click
        /// handlers already saved, then disposes and closes the form. The priority choice is stored
        /// as a complementary pair of flags: optTuDong checked gives uutien1 = 1 and uutien2 = 0,
        /// otherwise the reverse.
        /// </summary>
        private void btnDong_Click(object sender, EventArgs e)
        {
            fConfig.SetValue("Ordinal", "sochuso", ed.EncryptText(numSoChuSo.Value.ToString()));

            if (optTuDong.Checked == true)
            {
                fConfig.SetValue("Ordinal", "uutien1", ed.EncryptText("1"));
                fConfig.SetValue("Ordinal", "uutien2", ed.EncryptText("0"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "uutien1", ed.EncryptText("0"));
                fConfig.SetValue("Ordinal", "uutien2", ed.EncryptText("1"));
            }
            if (optsttxn.Checked == true)
            {
                fConfig.SetValue("Ordinal", "sttxn", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "sttxn", ed.EncryptText("0"));
            }
            fConfig.SetValue("Ordinal", "phut", ed.EncryptText(numPhut.Value.ToString()));
            fConfig.SetValue("Ordinal", "tuoinho", ed.EncryptText(txtTuoiNho.Value.ToString()));
            fConfig.SetValue("Ordinal", "tuoilon", ed.EncryptText(txtTuoiLon.Value.ToString()));

            // Print-again mode is a three-way code: optInLai gives 0, optInMoi gives 1, and
            // anything else (opKhongIn) gives 2; Load maps these codes back the same way.
            if (optInLai.Checked == true)
            {
                fConfig.SetValue("Ordinal", "inlan2", ed.EncryptText("0"));
            }
            else if (optInMoi.Checked == true)
            {
                fConfig.SetValue("Ordinal", "inlan2", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "inlan2", ed.EncryptText("2"));
            }

            // Each zone checkbox is stored as 1 or 0 under its zone key.
            if (chk91.Checked == true)
            {
                fConfig.SetValue("Ordinal", "91", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "91", ed.EncryptText("0"));
            }
            if (chk92.Checked == true)
            {
                fConfig.SetValue("Ordinal", "92", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "92", ed.EncryptText("0"));
            }
            if (chk93.Checked == true)
            {
                fConfig.SetValue("Ordinal", "93", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "93", ed.EncryptText("0"));
            }
            // chk95 is stored under key 94 and chk96 under key 95, matching the zone codes
            // loadPhanKhuButton reads them from; keep both places in step if the boxes are
            // renumbered.
            if (chk95.Checked == true)
            {
                fConfig.SetValue("Ordinal", "94", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "94", ed.EncryptText("0"));
            }
            if (chk96.Checked == true)
            {
                fConfig.SetValue("Ordinal", "95", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "95", ed.EncryptText("0"));
            }


            this.Dispose(true);
            this.Close();
        }

        /// <summary>
        /// Reads all rows of current.dmphankhu and, for each zone code 91 to 95, takes the first
        /// matching row: its diengiai becomes the checkbox caption, and its lock column, trimmed,
        /// checks the box only when it equals "1". A zone with no row keeps its designer caption
        /// and is unchecked, and an empty table unchecks all five. Load then sets each box's
        /// Checked state again from the profile, so the captions are what this step leaves in
        /// place.
        /// </summary>
        private void loadPhanKhuButton()
        {
            try
            {
                string sqlPK = " SELECT *  FROM current.dmphankhu ";
                DataTable dtPK = LibraryApp.NpgsqlHelper.ExecuteDataTable(conn, CommandType.Text, sqlPK);
                if (dtPK.Rows.Count > 0)
                {

                    // DataTable.Select filters the rows in memory with a column expression; if a
                    // code appears more than once, only row [0] is used.
                    DataRow[] arrPhanKhu91 = dtPK.Select("phankhu = 91");
                    if (arrPhanKhu91.GetLength(0) > 0)
                    {
                        chk91.Text = arrPhanKhu91[0]["diengiai"].ToString();
                        string _lock = arrPhanKhu91[0]["lock"].ToString();
                        chk91.Checked = _lock.Trim().Equals("1") ? true : false;
                    }
                    else
                    {
                        chk91.Checked = false;
                    }
                    DataRow[] arrPhanKhu92 = dtPK.Select("phankhu = 92");

                    if (arrPhanKhu92.GetLength(0) > 0)
                    {
                        chk92.Text = arrPhanKhu92[0]["diengiai"].ToString();
                        string _lock = arrPhanKhu92[0]["lock"].ToString();
                        chk92.Checked = _lock.Trim().Equals("1") ? true : false;
                    }
                    else
                    {
                        chk92.Checked = false;

                    }
                    DataRow[] arrPhanKhu93 = dtPK.Select("phankhu = 93");

                    if (arrPhanKhu93.GetLength(0) > 0)
                    {
                        chk93.Text = arrPhanKhu93[0]["diengiai"].ToString();
                        string _lock = arrPhanKhu93[0]["lock"].ToString();
                        chk93.Checked = _lock.Trim().Equals("1") ? true : false;
                    }
                    else
                    {
                        chk93.Checked = false;

                    }

                    DataRow[] arrPhanKhu94 = dtPK.Select("phankhu = 94");

                    if (arrPhanKhu94.GetLength(0) > 0)
                    {
                        // Zone code 94 feeds chk95, and code 95 below feeds chk96.
                        chk95.Text = arrPhanKhu94[0]["diengiai"].ToString();
                        string _lock = arrPhanKhu94[0]["lock"].ToString();
                        chk95.Checked = _lock.Trim().Equals("1") ? true : false;
                    }
                    else
                    {
                        chk95.Checked = false;

                    }
                    DataRow[] arrPhanKhu95 = dtPK.Select("phankhu = 95");

                    if (arrPhanKhu95.GetLength(0) > 0)
                    {
                        chk96.Text = arrPhanKhu95[0]["diengiai"].ToString();
                        string _lock = arrPhanKhu95[0]["lock"].ToString();
                        chk96.Checked = _lock.Trim().Equals("1") ? true : false;
                    }
                    else
                    {
                        chk96.Checked = false;

                    }
                }
                else
                {
                    chk91.Checked = false;
                    chk92.Checked = false;
                    chk93.Checked = false;
                    chk95.Checked = false;
                    chk96.Checked = false;
                }
            }
            catch (Exception ex)
            {

                // A failure in the query or the filtering is shown in a message box, and Load
                // carries on with whatever was set before the failure.
                MsgBoxAdv.Error("Lỗi load thông tin phân khu!", ex);
            }
        }


        /// <summary>
        /// Runs loadPhanKhuButton first, then sets every control from the profile. Each key is
        /// first read with an empty default to test whether it exists; only then is it read again,
        /// decrypted and parsed, and a missing key takes the value in the else branch. Decrypted
        /// text that is not a number makes Convert.ToDecimal or int.Parse throw, and nothing here
        /// catches it.
        /// </summary>
        private void FrmCauHinhGalneRia_Load(object sender, EventArgs e)
        {
            loadPhanKhuButton();
            // ưu tiên tự động
            if (fConfig.GetValue("Ordinal", "uutien1", "") != "")
            {
                decimal checktudong = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "uutien1", "0")));
                // optTuDong and optXacDinh share panel1, so checking one unchecks the other; the
                // two flags are read separately, and if both read 0 the last step of Load selects
                // optTuDong.
                optTuDong.Checked = checktudong == 1 ? true : false;

            }
            else
            {
                optTuDong.Checked = false;
            }

            // ưu tiên xác định giờ
            if (fConfig.GetValue("Ordinal", "uutien2", "") != "")
            {
                decimal checkxacdinh = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "uutien2", "0")));
                optXacDinh.Checked = checkxacdinh == 1 ? true : false;

            }
            else
            {
                optXacDinh.Checked = false;
            }

            if (fConfig.GetValue("Ordinal", "91", "") != "")
            {
                decimal checklock = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "91", "0")));
                chk91.Checked = checklock == 1 ? true : false;

            }
            else
            {
                chk91.Checked = false;
            }

            if (fConfig.GetValue("Ordinal", "92", "") != "")
            {
                decimal checklock = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "92", "0")));
                chk92.Checked = checklock == 1 ? true : false;

            }
            else
            {
                chk92.Checked = false;
            }

            if (fConfig.GetValue("Ordinal", "93", "") != "")
            {
                decimal checklock = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "93", "0")));
                chk93.Checked = checklock == 1 ? true : false;

            }
            else
            {
                chk93.Checked = false;
            }

            // Key 94 drives chk95, and key 95 below drives chk96.
            if (fConfig.GetValue("Ordinal", "94", "") != "")
            {
                decimal checklock = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "94", "0")));
                chk95.Checked = checklock == 1 ? true : false;

            }
            else
            {
                chk95.Checked = false;
            }

            if (fConfig.GetValue("Ordinal", "95", "") != "")
            {
                decimal checklock = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "95", "0")));
                chk96.Checked = checklock == 1 ? true : false;

            }
            else
            {
                chk96.Checked = false;
            }
            // bắt Số Tứ Tự Xét Nghiệm
            if (fConfig.GetValue("Ordinal", "sttxn", "") != "")
            {
                decimal checksttxn = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "sttxn", "0")));
                optsttxn.Checked = checksttxn == 1 ? true : false;

            }
            else
            {
                optsttxn.Checked = false;
            }

            // số phút
            if (fConfig.GetValue("Ordinal", "phut", "") != "")
            {
                // NumericUpDown throws ArgumentOutOfRangeException for values outside 3 to 999.
                // When the value differs from the current one, setting it raises
                // numPhut_ValueChanged, which writes the same number back to the profile.
                decimal sosanh_phut = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "phut", "60")));
                numPhut.Value = sosanh_phut;
            }
            else
            {
                numPhut.Value = 60;
            }

            if (fConfig.GetValue("Ordinal", "sochuso", "") != "")
            {
                // numSoChuSo accepts only 3 or 4, so any other stored number throws here.
                decimal so = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "sochuso", "4")));
                numSoChuSo.Value = so;
            }
            else
            {
                numSoChuSo.Value = 4;
            }

            // tuổi nhỏ
            if (fConfig.GetValue("Ordinal", "tuoinho", "") != "")
            {
                // Prefixing "0" lets empty decrypted text parse as 0 and leaves numbers unchanged:
                // "6" becomes "06", which parses to 6.
                int tn = int.Parse("0" + ed.DecryptText(fConfig.GetValue("Ordinal", "tuoinho", "6")));
                txtTuoiNho.Value = tn;
            }
            else
            {
                txtTuoiNho.Value = 6;
            }
            // tuổi lớn
            if (fConfig.GetValue("Ordinal", "tuoilon", "") != "")
            {
                int tl = int.Parse("0" + ed.DecryptText(fConfig.GetValue("Ordinal", "tuoilon", "75")));
                txtTuoiLon.Value = tl;
            }
            else
            {
                txtTuoiLon.Value = 75;
            }


            // in lại
            if (fConfig.GetValue("Ordinal", "inlan2", "") != "")
            {
                // Same "0" prefix; any code other than 0 or 1, 2 included, selects opKhongIn.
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
            // Fallback that leaves one priority option selected, for example when both uutien keys
            // are absent or both are stored as 0.
            if (optXacDinh.Checked == false && optTuDong.Checked == false)
                optTuDong.Checked = true;
        }

        /// <summary>
        /// Each spin box saves its key on every change, so the value is stored before btnDong is
        /// pressed; these handlers also run during Load whenever a loaded value changes the
        /// control.
        /// </summary>
        private void numSoChuSo_ValueChanged(object sender, EventArgs e)
        {
            fConfig.SetValue("Ordinal", "sochuso", ed.EncryptText(numSoChuSo.Value.ToString()));
        }

        private void numPhut_ValueChanged(object sender, EventArgs e)
        {
            fConfig.SetValue("Ordinal", "phut", ed.EncryptText(numPhut.Value.ToString()));
        }

        private void txtTuoiNho_ValueChanged(object sender, EventArgs e)
        {
            fConfig.SetValue("Ordinal", "tuoinho", ed.EncryptText(txtTuoiNho.Value.ToString()));
        }

        private void txtTuoiLon_ValueChanged(object sender, EventArgs e)
        {
            fConfig.SetValue("Ordinal", "tuoilon", ed.EncryptText(txtTuoiLon.Value.ToString()));
        }

        /// <summary>
        /// Attached to optTuDong's Click event; it writes the same complementary uutien1/uutien2
        /// pair that btnDong_Click writes.
        /// </summary>
        private void optUuTien_Click(object sender, EventArgs e)
        {
            if (optTuDong.Checked == true)
            {
                fConfig.SetValue("Ordinal", "uutien1", ed.EncryptText("1"));
                fConfig.SetValue("Ordinal", "uutien2", ed.EncryptText("0"));
            }
            else
            { 
                fConfig.SetValue("Ordinal", "uutien1", ed.EncryptText("0"));
                fConfig.SetValue("Ordinal", "uutien2", ed.EncryptText("1"));
            }
        }

        /// <summary>
        /// Attached to optInLai's Click event; it encodes the print-again choice with the same
        /// 0/1/2 code that btnDong_Click uses.
        /// </summary>
        private void optInLan2_Click(object sender, EventArgs e)
        {
            if (optInLai.Checked == true)
            {
                fConfig.SetValue("Ordinal", "inlan2", ed.EncryptText("0"));
            }
            else if (optInMoi.Checked == true)
            {
                fConfig.SetValue("Ordinal", "inlan2", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "inlan2", ed.EncryptText("2"));
            }
        }
    }
}
