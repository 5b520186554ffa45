/*
 * Shows and edits the settings kept under the "Ordinal" section of an XML profile, each value
 * encrypted before it is stored. On load the zone checkboxes are first filled from the
 * current.dmphankhu table, then the profile overrides them along with the digit count, minutes,
 * age bounds, priority mode and second-print mode, with fixed defaults for absent keys. Number and
 * age edits are saved as soon as their value changes, the priority and reprint choices when one
 * option of each is clicked, and btnDong_Click writes every setting again before the form closes.
 * Checkboxes chk95 and chk96 use zone and profile keys 94 and 95.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;
using LibraryApp;
using Profile;
using Chuoi;

namespace Ordinal
{
    public partial class FrmCauHinhQuanAltaZa : Form
    {
        /// <summary>
        /// Taken from LibraryApp.ClsConnection.conn in the constructor; this form neither creates
        /// nor disposes it.
        /// </summary>
        private NpgsqlConnection conn;

        /// <summary>
        /// Profile store read with GetValue(section, key, default) and written with
        /// SetValue(section, key, value).
        /// </summary>
        private Profile.Profile fConfig = new Xml();

        /// <summary>
        /// Every profile value passes through EncryptText on write and DecryptText on read, so a
        /// key is only usable if both sides go through this object.
        /// </summary>
        private EncryptDecrypt ed = new EncryptDecrypt();

        public FrmCauHinhQuanAltaZa()
        {
            // The connection is assigned before InitializeComponent, so it is available by the
            // time the Load handler queries the zone table.
            conn = LibraryApp.ClsConnection.conn;
            InitializeComponent();
        }

        /// <summary>
        /// Writes every setting back to the profile in one pass, then closes the form.
        /// </summary>
        private void btnDong_Click(object sender, EventArgs e)
        {

            fConfig.SetValue("Ordinal", "sochuso", ed.EncryptText(numSoChuSo.Value.ToString()));

            // The two priority keys are always written as a complementary pair, "1"/"0" for
            // automatic and "0"/"1" for self-determined; Load relies on at most one of them being
            // 1.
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
            fConfig.SetValue("Ordinal", "phut", ed.EncryptText(numPhut.Value.ToString()));
            fConfig.SetValue("Ordinal", "tuoinho", ed.EncryptText(txtTuoiNho.Value.ToString()));
            fConfig.SetValue("Ordinal", "tuoilon", ed.EncryptText(txtTuoiLon.Value.ToString()));

            // inlan2 encodes the three reprint options as 0 for optInLai, 1 for optInMoi and 2
            // when neither is checked, which Load treats as opKhongIn.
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

            // Each zone checkbox is stored as "1" or "0" under a key named after its zone code.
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

            // chk95 is stored under key 94 and chk96 under key 95, matching the zone rows
            // loadPhanKhuButton binds them to; keep both places in step when changing either.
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


            Dispose(true);
            Close();
        }

        /// <summary>
        /// Reads the zone table and, for each of zones 91 to 95, takes the first matching row to
        /// set its checkbox caption and checked state.
        /// </summary>
        private void loadPhanKhuButton()
        {
            try
            {
                // Loads every row and column; the filtering by zone happens client-side with
                // DataTable.Select.
                string sql = " SELECT *  FROM current.dmphankhu ";
                DataTable dt = LibraryApp.NpgsqlHelper.ExecuteDataTable(conn, CommandType.Text, sql);

                if (dt.Rows.Count > 0)
                {
                    // Select returns every row whose phankhu equals 91; only dr[0] is used, so
                    // duplicate rows for a zone are ignored after the first.
                    DataRow[] dr = dt.Select("phankhu = 91");
                    if (dr.GetLength(0) > 0)
                    {

                        // A missing value falls back to an empty caption; when no row exists the
                        // designer caption stays in place.
                        chk91.Text = dr[0]["diengiai"]?.ToString() ?? "";
                        string lc = dr[0]["lock"]?.ToString() ?? "";

                        // Only a lock value of exactly "1" after trimming checks the box; " 1 "
                        // checks it, while "0", "true" or an empty value leave it unchecked.
                        chk91.Checked = (lc.Trim().Equals("1") == true ? true : false);
                    }
                    else
                    {
                        chk91.Checked = false;
                    }

                    DataRow[] dr1 = dt.Select("phankhu = 92");
                    if (dr1.GetLength(0) > 0)
                    {

                        chk92.Text = dr1[0]["diengiai"]?.ToString() ?? "";
                        string lc = dr1[0]["lock"]?.ToString() ?? "";

                        chk92.Checked = (lc.Trim().Equals("1") == true ? true : false);
                    }
                    else
                    {
                        chk92.Checked = false;
                    }

                    DataRow[] dr2 = dt.Select("phankhu = 93");
                    if (dr2.GetLength(0) > 0)
                    {

                        chk93.Text = dr2[0]["diengiai"]?.ToString() ?? "";
                        string lc = dr2[0]["lock"]?.ToString() ?? "";

                        chk93.Checked = (lc.Trim().Equals("1") == true ? true : false);
                    }
                    else
                    {
                        chk93.Checked = false;
                    }

                    DataRow[] dr3 = dt.Select("phankhu = 94");
                    if (dr3.GetLength(0) > 0)
                    {

                        chk95.Text = dr3[0]["diengiai"]?.ToString() ?? "";
                        string lc = dr3[0]["lock"]?.ToString() ?? "";

                        chk95.Checked = (lc.Trim().Equals("1") == true ? true : false);
                    }
                    else
                    {
                        chk95.Checked = false;
                    }

                    DataRow[] dr4 = dt.Select("phankhu = 95");
                    if (dr4.GetLength(0) > 0)
                    {

                        chk96.Text = dr4[0]["diengiai"]?.ToString() ?? "";
                        string lc = dr4[0]["lock"]?.ToString() ?? "";

                        chk96.Checked = (lc.Trim().Equals("1") == true ? true : false);
                    }
                    else
                    {
                        chk96.Checked = false;
                    }

                }
                else
                {
                    // An empty table leaves every zone checkbox unchecked.
                    chk91.Checked = false;
                    chk92.Checked = false;
                    chk93.Checked = false;
                    chk95.Checked = false;
                    chk96.Checked = false;
                }

            }
            catch (Exception ex)
            {
                // The error is reported and swallowed, so Load carries on and the profile values
                // below still apply.
                MsgBoxAdv.Error("Lỗi load thông tin phân khu!", ex);
            }

        }

        /// <summary>
        /// Fills the controls in a fixed order: database zone states first, then profile values
        /// that override them, then a fallback for the priority mode.
        /// </summary>
        private void FrmCauHinhQuanAltaZa_Load(object sender, EventArgs e)
        {
            // Must run before the profile reads below, because any stored 91–95 key overwrites the
            // checkbox state set from the table.
            loadPhanKhuButton();
            // A key that is absent or empty leaves the option unchecked; the final check at the
            // end of this method then picks a default.
            if (fConfig.GetValue("Ordinal", "uutien1", "") != "")
            {
                // Convert.ToDecimal throws on a decrypted value that is not numeric, and nothing
                // in this method catches it.
                Decimal uutien1 = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "uutien1", "0")));
                optTuDong.Checked = uutien1 == 1 ? true : false;
            }
            else
            {
                optTuDong.Checked = false;
            }

            if (fConfig.GetValue("Ordinal", "uutien2", "") != "")
            {
                Decimal uutien2 = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "uutien2", "0")));
                optXacDinh.Checked = uutien2 == 1 ? true : false;
            }
            else
            {
                optXacDinh.Checked = false;
            }

            if (fConfig.GetValue("Ordinal", "91", "") != "")
            {
                Decimal so1 = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "91", "0")));
                chk91.Checked = so1 == 1 ? true : false;
            }
            else
            {
                chk91.Checked = false;
            }

            if (fConfig.GetValue("Ordinal", "92", "") != "")
            {
                Decimal so1 = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "92", "0")));
                chk92.Checked = so1 == 1 ? true : false;
            }
            else
            {
                chk92.Checked = false;
            }

            if (fConfig.GetValue("Ordinal", "93", "") != "")
            {
                Decimal so1 = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "93", "0")));
                chk93.Checked = so1 == 1 ? true : false;
            }
            else
            {
                chk93.Checked = false;
            }

            if (fConfig.GetValue("Ordinal", "94", "") != "")
            {
                Decimal so1 = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "94", "0")));
                // Profile key 94 drives chk95, mirroring the key btnDong_Click writes for it.
                chk95.Checked = so1 == 1 ? true : false;
            }
            else
            {
                chk95.Checked = false;
            }

            if (fConfig.GetValue("Ordinal", "95", "") != "")
            {
                Decimal so1 = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "95", "0")));
                chk96.Checked = so1 == 1 ? true : false;
            }
            else
            {
                chk96.Checked = false;
            }


            // If the stored value differs from the control's current value, the assignment raises
            // numPhut_ValueChanged, which writes the same value straight back to the profile.
            if (fConfig.GetValue("Ordinal", "phut", "") != "")
            {
                Decimal phut = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "phut", "60")));
                // NumericUpDown rejects values outside its range with an exception, so a stored
                // minute count must lie between 3 and 999; the digit count below must be 3 or 4.
                numPhut.Value = phut;
            }
            else
            {
                numPhut.Value = 60;
            }

            if (fConfig.GetValue("Ordinal", "sochuso", "") != "")
            {
                Decimal sochuso = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "sochuso", "4")));
                numSoChuSo.Value = sochuso;
            }
            else
            {
                numSoChuSo.Value = 4;
            }

            if (fConfig.GetValue("Ordinal", "tuoinho", "") != "")
            {
                // Prefixing "0" lets an empty decrypted string parse as 0 and keeps numbers
                // intact, for example "75" becomes "075" and parses to 75.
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

            // An absent inlan2 key selects the reprint-old option, the same as a stored 0.
            if (fConfig.GetValue("Ordinal", "inlan2", "") != "")
            {
                int inlan2 = int.Parse("0" + ed.DecryptText(fConfig.GetValue("Ordinal", "inlan2", "0")));
                // Any value other than 0 or 1 selects opKhongIn, so a stored "2" becomes "02",
                // parses to 2 and lands in the last branch.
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

            // Guarantees one priority option is checked when both keys were missing or neither
            // held 1.
            if (optXacDinh.Checked == false && optTuDong.Checked == false)
            {
                optTuDong.Checked = true;
            }

        }

        /// <summary>
        /// Saves the digit count on every change, including changes made by Load.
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
        /// Wired only to optTuDong's Click; selecting optXacDinh is written to the profile by
        /// btnDong_Click instead.
        /// </summary>
        private void optUuTien_Click(object sender, EventArgs e)
        {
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
        }

        /// <summary>
        /// Wired to optInLai's Click; whichever reprint option is checked when the form closes is
        /// written again by btnDong_Click using the same 0, 1, 2 encoding.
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
    }
}
