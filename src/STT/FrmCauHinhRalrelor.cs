/*
 * Edits the ticket-numbering settings kept under the "Ordinal" section of a profile store, with
 * every value written as text through ed.EncryptText and read back through ed.DecryptText. On Load
 * the form first fills the captions and checked states of chk91, chk92, chk93 and chk95 from the
 * dmphankhu table. It then sets every control from the store, falling back to built-in defaults
 * when a key is empty. While the form is open, each control's change or click handler writes its
 * own key at once, and the close button rewrites all keys from the current controls before
 * closing. The database is only queried here; changes go to the store alone.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Profile;
using LibraryApp;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;

namespace Ordinal
{
    public partial class FrmCauHinhRalrelor : System.Windows.Forms.Form
    {
        #region utilies
        /// <summary>
        /// Shared connection taken at construction and used only by the dmphankhu query in
        /// loadPhanKhuButton.
        /// </summary>
        NpgsqlConnection conn;
        /// <summary>
        /// Settings store; every key this form reads or writes lives in its "Ordinal" section.
        /// </summary>
        Profile.Profile fConfig = new Profile.Xml();
        /// <summary>
        /// Every write goes through EncryptText and every read through DecryptText on this
        /// instance, so a value a handler saves is the value Load decodes.
        /// </summary>
        Chuoi.EncryptDecrypt ed = new Chuoi.EncryptDecrypt();
        #endregion
        #region Constructor

        public FrmCauHinhRalrelor()
        {
            // Captured before the designer builds the controls, so it is already set when the Load
            // handler runs the query.
            conn = ClsConnection.conn;
            InitializeComponent();
        }

        /// <summary>
        /// Re-saves every setting from the current control state, using the same keys and codes as
        /// the individual handlers, and only then disposes and closes the form.
        /// </summary>
        private void btnDong_Click(object sender, EventArgs e)
        {

            fConfig.SetValue("Ordinal", "sochuso", ed.EncryptText(numSoChuSo.Value.ToString()));

            // The two priority keys are always written as opposites: optTuDong gives uutien1=1 and
            // uutien2=0, and optXacDinh gives the reverse.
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

            // inlan2 encodes the three print radio buttons as 0 for optInLai, 1 for optInMoi and 2
            // for opKhongIn, and Load maps the same codes back.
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



            // Each checkbox is saved as "1" or "0" under its own numeric key, which is the same
            // phankhu number used to load its caption.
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

            if (chk95.Checked)
            {
                fConfig.SetValue("Ordinal", "95", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "95", ed.EncryptText("0"));
            }
            Dispose(true);
            this.Close();
        }

        private void loadPhanKhuButton()
        {
            try
            {
                // Fetches only rows whose module is 'Ordinal'. The four phankhu numbers are then
                // picked out in memory with DataTable.Select.
                string sql = " SELECT *  FROM current.dmphankhu  WHERE module = 'Ordinal' ";
                DataTable tbl = NpgsqlHelper.ExecuteDataTable(conn, CommandType.Text, sql);
                if (tbl.Rows.Count > 0)
                {
                    // If several rows share a phankhu number, only the first one returned is used.
                    DataRow[] rows91 = tbl.Select("phankhu = 91");
                    if (rows91.GetLength(0) > 0)
                    {
                        // A DBNull cell yields an empty string from ToString, so a missing
                        // description blanks the caption instead of keeping the designer text.
                        chk91.Text = rows91[0]["diengiai"]?.ToString() ?? "";
                        string s = rows91[0]["lock"]?.ToString() ?? "";
                        // Trim lets " 1 " count as locked; any other text, including "true" or an
                        // empty cell, unchecks the box.
                        if (s.Trim().Equals("1"))
                            chk91.Checked = true;
                        else
                            chk91.Checked = false;
                    }
                    else
                    {
                        // With no row for this number, the designer caption stays and the box is
                        // unchecked.
                        chk91.Checked = false;
                    }
                    DataRow[] rows92 = tbl.Select("phankhu = 92");
                    if (rows92.GetLength(0) > 0)
                    {
                        chk92.Text = rows92[0]["diengiai"]?.ToString() ?? "";
                        string s = rows92[0]["lock"]?.ToString() ?? "";
                        if (s.Trim().Equals("1"))
                            chk92.Checked = true;
                        else
                            chk92.Checked = false;
                    }
                    else
                    {
                        chk92.Checked = false;
                    }

                    DataRow[] rows93 = tbl.Select("phankhu = 93");
                    if (rows93.GetLength(0) > 0)
                    {
                        chk93.Text = rows93[0]["diengiai"]?.ToString() ?? "";
                        string s = rows93[0]["lock"]?.ToString() ?? "";
                        if (s.Trim().Equals("1"))
                            chk93.Checked = true;
                        else
                            chk93.Checked = false;
                    }
                    else
                    {
                        chk93.Checked = false;
                    }

                    DataRow[] rows95 = tbl.Select("phankhu = 95");
                    if (rows95.GetLength(0) > 0)
                    {
                        chk95.Text = rows95[0]["diengiai"]?.ToString() ?? "";
                        string s = rows95[0]["lock"]?.ToString() ?? "";
                        if (s.Trim().Equals("1"))
                            chk95.Checked = true;
                        else
                            chk95.Checked = false;
                    }
                    else
                    {
                        chk95.Checked = false;
                    }

                }
                else
                {
                    // An empty result unchecks all four boxes and keeps every designer caption.
                    chk91.Checked = false;
                    chk92.Checked = false;
                    chk93.Checked = false;
                    chk95.Checked = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a connection or query error, only shows a message; the
                // checkboxes keep whatever state they had reached.
                MsgBoxAdv.Error("Lỗi load thông tin phân khu!", ex);
            }
        }

        private void FrmCauHinhRalrelor_Load(object sender, EventArgs e)
        {
            // Runs before the store reads. The database supplies the captions, but every checked
            // state it sets is replaced further down, either by the stored value or by the false
            // written when a key is empty.
            this.loadPhanKhuButton();
            //load uu tien
            if (fConfig.GetValue("Ordinal", "uutien1", "") != "")
            {
                // The empty-string probe decides whether to decode at all. If the decoded text is
                // not numeric, Convert.ToDecimal throws and nothing in Load catches it.
                decimal u1 = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "uutien1", "0")));
                if (u1 == 1)
                {
                    optTuDong.Checked = true;
                }
                else
                {
                    optTuDong.Checked = false;
                }
            }
            else
            {
                // The two priority buttons are restored independently, and since they share
                // panel1, checking one clears the other. If both end up unchecked, the last step
                // of this method checks optTuDong.
                optTuDong.Checked = false;
            }
            if (fConfig.GetValue("Ordinal", "uutien2", "") != "")
            {
                decimal u2 = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "uutien2", "0")));
                if (u2 == 1)
                {
                    optXacDinh.Checked = true;
                }
                else
                {
                    optXacDinh.Checked = false;
                }
            }
            else
            {
                optXacDinh.Checked = false;
            }
            //Load hien thi
            if (fConfig.GetValue("Ordinal", "91", "") != "")
            {
                decimal checklock = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "91", "0")));
                if (checklock == 1)
                {
                    chk91.Checked = true;
                }
                else
                {
                    chk91.Checked = false;
                }
            }
            else
            {
                chk91.Checked = false;
            }
            if (fConfig.GetValue("Ordinal", "92", "") != "")
            {
                decimal checklock = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "92", "0")));
                if (checklock == 1)
                {
                    chk92.Checked = true;
                }
                else
                {
                    chk92.Checked = false;
                }
            }
            else
            {
                chk92.Checked = false;
            }
            if (fConfig.GetValue("Ordinal", "93", "") != "")
            {
                decimal checklock = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "93", "0")));
                if (checklock == 1)
                {
                    chk93.Checked = true;
                }
                else
                {
                    chk93.Checked = false;
                }
            }
            else
            {
                chk93.Checked = false;
            }
            if (fConfig.GetValue("Ordinal", "95", "") != "")
            {
                decimal checklock = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "95", "0")));
                if (checklock == 1)
                {
                    chk95.Checked = true;
                }
                else
                {
                    chk95.Checked = false;
                }
            }
            else
            {
                chk95.Checked = false;
            }
            if (fConfig.GetValue("Ordinal", "phut", "") != "")
            {
                decimal phut = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "phut", "60")));
                // NumericUpDown throws ArgumentOutOfRangeException outside its 3 to 999 range, so
                // a stored 2 stops Load here. A value that differs from the current one also fires
                // numPhut_ValueChanged, which writes the key straight back.
                this.numPhut.Value = phut;
            }
            else {
                this.numPhut.Value = 60;
            }

            if (fConfig.GetValue("Ordinal", "sochuso", "") != "")
            {
                decimal sochuso = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "sochuso", "4")));
                // The allowed range is 3 to 4, so a stored 5 would throw here, while 3 or 4 also
                // triggers numSoChuSo_ValueChanged when it differs.
                this.numSoChuSo.Value = sochuso;
            }
            else {
                this.numSoChuSo.Value = 4;
            }
            if (fConfig.GetValue("Ordinal", "tuoinho", "") != "")
            {
                // Prefixing "0" makes an empty decoded string parse as 0 and leaves digits intact:
                // "6" becomes "06", which parses to 6.
                int tuoinho = int.Parse("0" + ed.DecryptText(fConfig.GetValue("Ordinal", "tuoinho", "6")));
                this.txtTuoiNho.Value = tuoinho;
            }
            else {
                this.txtTuoiNho.Value = 6;
            }
            if (fConfig.GetValue("Ordinal", "tuoilon", "") != "")
            {
                int tuoilon = int.Parse("0" + ed.DecryptText(fConfig.GetValue("Ordinal", "tuoilon", "75")));
                this.txtTuoiLon.Value = tuoilon;
            }
            else
            {
                this.txtTuoiLon.Value = 75;
            } 

            if (fConfig.GetValue("Ordinal", "inlan2", "") != "")
            {
                // Code 0 restores optInLai and 1 restores optInMoi; any other number, such as 2 or
                // 7, selects opKhongIn.
                int inlan2 = int.Parse("0" + ed.DecryptText(fConfig.GetValue("Ordinal", "inlan2", "0")));
                if (inlan2 == 0)
                {
                    // in lai
                    this.optInLai.Checked = true;
                    this.optInMoi.Checked = false;
                    this.opKhongIn.Checked = false;
                }
                else if (inlan2 == 1)
                {
                    // in moi
                    this.optInLai.Checked = false;
                    this.optInMoi.Checked = true;
                    this.opKhongIn.Checked = false;
                }
                else
                {
                    // khong in
                    this.optInLai.Checked = false;
                    this.optInMoi.Checked = false;
                    this.opKhongIn.Checked = true;
                }

            }
            else
            {
                // A missing key selects optInLai, the same result as code 0.
                this.optInLai.Checked = true;
                this.optInMoi.Checked = false;
                this.opKhongIn.Checked = false;
            }

            // Guarantees that one priority option is selected when the store held neither key or
            // both keys decoded to values other than 1.
            if (this.optXacDinh.Checked == false && this.optTuDong.Checked == false)
            {
                optTuDong.Checked = true;
            }
        }

        /// <summary>
        /// Fires on every change, including an assignment made in Load, so the store follows the
        /// spinner without waiting for the close button.
        /// </summary>
        private void numSoChuSo_ValueChanged(object sender, EventArgs e)
        {
            fConfig.SetValue("Ordinal", "sochuso", ed.EncryptText(numSoChuSo.Value.ToString()));
        }
        /// <summary>
        /// Shared by both priority buttons. A RadioButton becomes checked before its Click is
        /// raised, so optTuDong.Checked already reflects the new choice.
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
        /// Saves the minute count as its decimal text, for example "60", which Load reads back with
        /// Convert.ToDecimal.
        /// </summary>
        private void numPhut_ValueChanged(object sender, EventArgs e)
        {
            fConfig.SetValue("Ordinal", "phut", ed.EncryptText(numPhut.Value.ToString()));
        }

        /// <summary>
        /// Saves the lower age limit as plain digits, which Load reads back through int.Parse with
        /// the "0" prefix.
        /// </summary>
        private void txtTuoiNho_ValueChanged(object sender, EventArgs e)
        {
            fConfig.SetValue("Ordinal", "tuoinho", ed.EncryptText(txtTuoiNho.Value.ToString()));
        }

        /// <summary>
        /// Same as the lower limit but under the tuoilon key, with 75 as the default Load falls
        /// back to.
        /// </summary>
        private void txtTuoiLon_ValueChanged(object sender, EventArgs e)
        {
            fConfig.SetValue("Ordinal", "tuoilon", ed.EncryptText(txtTuoiLon.Value.ToString()));
        }

        /// <summary>
        /// Shared by all three print buttons and writes the same 0, 1 and 2 codes that
        /// btnDong_Click writes and Load decodes.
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
        #endregion

    }
}
