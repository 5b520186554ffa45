/*
 * Edits a set of settings kept in an XML profile under the "Ordinal" section, each value encrypted
 * with EncryptText before it is stored and decrypted with DecryptText when read. On Load every key
 * is read back into its control, and a hard-coded default is used when the key is missing. After
 * that, each control's ValueChanged or Click handler writes its own key at once. The close button
 * writes every key again before it disposes and closes the form. InitializeComponent must run
 * first, because it creates the controls and wires the handlers that the other methods use.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ordinal
{
    public class FrmCauHinhCapSoTT : Form
    {
        private GroupBox groupBox2;
        private GroupBox groupBox5;
        private RadioButton opKhongIn;
        private RadioButton optInMoi;
        private RadioButton optInLai;
        private Label label13;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown txtTuoiLon;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown txtTuoiNho;
        private Label label14;
        private Panel panel1;
        private RadioButton optTuDong;
        private RadioButton optXacDinh;
        /// <summary>
        /// Profile store that every read and write in this form goes through. All keys sit in the
        /// "Ordinal" section.
        /// </summary>
        private Profile.Profile fConfig = new Profile.Xml();
        /// <summary>
        /// Turns each value into encrypted text before it is stored, and back into plain text on
        /// read, so the profile never holds plain values.
        /// </summary>
        private Chuoi.EncryptDecrypt ed = new Chuoi.EncryptDecrypt();
        private GroupBox groupBox3;
        private Label lbPhut;
        private NumericUpDown numPhut;
        private Label lbDuKien;
        private NumericUpDown numSoChuSo;
        private Label label6;
        private Panel panel2;
        private Label label1;
        private Button btnDong;
        private IContainer components = null;

        public FrmCauHinhCapSoTT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Saves all settings in one pass, using the same encodings as the per-control handlers,
        /// and then tears down the form.
        /// </summary>
        private void btnDong_Click(object sender, EventArgs e)
        {
            fConfig.SetValue("Ordinal", "sochuso", ed.EncryptText(numSoChuSo.Value.ToString()));
            // The two priority keys always form a complementary pair. For example, choosing
            // optTuDong stores uutien1 = "1" and uutien2 = "0".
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

            // Codes for inlan2: 0 means optInLai, 1 means optInMoi, and 2 means anything else,
            // which is opKhongIn.
            if (optInLai.Checked)
            {
                fConfig.SetValue("Ordinal", "inlan2", ed.EncryptText("0"));
            }
            else
            if (optInMoi.Checked)
            {
                fConfig.SetValue("Ordinal", "inlan2", ed.EncryptText("1"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "inlan2", ed.EncryptText("2"));
            }

            Dispose(true);
            Close();
        }

        /// <summary>
        /// Each key is first probed with an empty default, so a missing key goes to the else
        /// branch. The second GetValue call only runs when the key exists, so its fallback argument
        /// is not what supplies the default.
        /// </summary>
        private void FrmCauHinhCapSoTT_Load(object sender, EventArgs e)
        {
            // uu tien
            if (fConfig.GetValue("Ordinal", "uutien1", "") != "")
            {
                decimal _d = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "uutien1", "0")));
                // Only a decrypted value of exactly 1 checks the option. Any other number leaves
                // it unchecked.
                optTuDong.Checked = _d == 1;
            }
            else
            {
                optTuDong.Checked = false;
            }

            if (fConfig.GetValue("Ordinal", "uutien2", "") != "")
            {
                decimal _d = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "uutien2", "0")));
                optXacDinh.Checked = _d == 1;
            }
            else
            {
                optXacDinh.Checked = false;
            }
            // phut
            if (fConfig.GetValue("Ordinal", "phut", "") != "")
            {
                decimal _d = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "phut", "60")));
                // NumericUpDown rejects values outside its Minimum and Maximum, so a stored value
                // must lie within 3 to 999. Setting Value here also raises numPhut_ValueChanged
                // when it differs from the current value, which writes the key back.
                numPhut.Value = _d;
            }
            else
            {
                numPhut.Value = 60;
            }
            //  so chu so
            if (fConfig.GetValue("Ordinal", "sochuso", "") != "")
            {
                decimal _d = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "sochuso", "4")));
                // The stored digit count must be 3 or 4, the limits set on numSoChuSo.
                numSoChuSo.Value = _d;
            }
            else
            {
                numSoChuSo.Value = 4;
            }
            // tuoi nho
            if (fConfig.GetValue("Ordinal", "tuoinho", "") != "")
            {
                // The "0" prefix makes an empty decrypted string parse as 0 instead of failing.
                // For example, "" becomes "0", which is 0, and "75" becomes "075", which is 75.
                int _d = int.Parse("0" + ed.DecryptText(fConfig.GetValue("Ordinal", "tuoinho", "6")));
                txtTuoiNho.Value = _d;
            }
            else
            {
                txtTuoiNho.Value = 6;
            }
            // tuoi lon
            if (fConfig.GetValue("Ordinal", "tuoilon", "") != "")
            {
                int _d = int.Parse("0" + ed.DecryptText(fConfig.GetValue("Ordinal", "tuoilon", "75")));
                txtTuoiLon.Value = _d;
            }
            else
            {
                txtTuoiLon.Value = 75;
            }
            // inlan2
            if (fConfig.GetValue("Ordinal", "inlan2", "") != "")
            {
                int _d = int.Parse("0" + ed.DecryptText(fConfig.GetValue("Ordinal", "inlan2", "0")));

                // Any value other than 0 or 1 selects opKhongIn, in line with code 2 written on
                // save.
                switch (_d)
                {
                    case 0:
                        optInLai.Checked = true;
                        optInMoi.Checked = false;
                        opKhongIn.Checked = false;
                        break;

                    case 1:
                        optInLai.Checked = false;
                        optInMoi.Checked = true;
                        opKhongIn.Checked = false;
                        break;

                    default:
                        optInLai.Checked = false;
                        optInMoi.Checked = false;
                        opKhongIn.Checked = true;
                        break;
                }
            }
            else
            {
                optInLai.Checked = true;
                optInMoi.Checked = false;
                opKhongIn.Checked = false;
            }

            // When both stored priority flags are 0 or missing, optTuDong is checked so that one
            // priority option is always selected.
            if (!(optXacDinh.Checked || optTuDong.Checked)) optTuDong.Checked = true;
        }

        /// <summary>
        /// Persists the new digit count as soon as it changes, so closing the form another way
        /// still keeps it.
        /// </summary>
        private void numSoChuSo_ValueChanged(object sender, EventArgs e)
        {
            fConfig.SetValue("Ordinal", "sochuso", ed.EncryptText(numSoChuSo.Value.ToString()));
        }

        /// <summary>
        /// Shared by both priority radio buttons. It reads whichever one is now checked and writes
        /// the pair of flags.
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
        /// Shared by the three print radio buttons. It uses the same 0, 1, 2 encoding as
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
        /// Releases the designer's component container along with the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the ValueChanged and Click handlers. Its
        /// initial values (60, 4, 6, 75, optTuDong, optInLai) match the defaults that Load applies
        /// when keys are missing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCauHinhCapSoTT));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTuoiLon = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.txtTuoiNho = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optTuDong = new System.Windows.Forms.RadioButton();
            this.optXacDinh = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.opKhongIn = new System.Windows.Forms.RadioButton();
            this.optInMoi = new System.Windows.Forms.RadioButton();
            this.optInLai = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbPhut = new System.Windows.Forms.Label();
            this.numPhut = new System.Windows.Forms.NumericUpDown();
            this.lbDuKien = new System.Windows.Forms.Label();
            this.numSoChuSo = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDong = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPhut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSoChuSo)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox2
            //
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.txtTuoiLon);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.txtTuoiNho);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(24, 83);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(619, 641);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cấu hình ưu tiên";
            //
            // label13
            //
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(86, 372);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(138, 25);
            this.label13.TabIndex = 31;
            this.label13.Text = "Tuổi nhỏ hơn :";
            //
            // txtTuoiLon
            //
            this.txtTuoiLon.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTuoiLon.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold);
            this.txtTuoiLon.ForeColor = System.Drawing.Color.Navy;
            this.txtTuoiLon.Location = new System.Drawing.Point(231, 463);
            this.txtTuoiLon.Margin = new System.Windows.Forms.Padding(4);
            this.txtTuoiLon.Minimum = 1;
            this.txtTuoiLon.Name = "txtTuoiLon";
            this.txtTuoiLon.Size = new System.Drawing.Size(159, 64);
            this.txtTuoiLon.TabIndex = 36;
            this.txtTuoiLon.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.txtTuoiLon.Value = 75;
            this.txtTuoiLon.ValueChanged += new System.EventHandler(this.txtTuoiLon_ValueChanged);
            //
            // txtTuoiNho
            //
            this.txtTuoiNho.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTuoiNho.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold);
            this.txtTuoiNho.ForeColor = System.Drawing.Color.Navy;
            this.txtTuoiNho.Location = new System.Drawing.Point(231, 352);
            this.txtTuoiNho.Margin = new System.Windows.Forms.Padding(4);
            this.txtTuoiNho.Minimum = 1;
            this.txtTuoiNho.Name = "txtTuoiNho";
            this.txtTuoiNho.Size = new System.Drawing.Size(159, 64);
            this.txtTuoiNho.TabIndex = 35;
            this.txtTuoiNho.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.txtTuoiNho.Value = 6;
            this.txtTuoiNho.ValueChanged += new System.EventHandler(this.txtTuoiNho_ValueChanged);
            //
            // label14
            //
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(94, 483);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(131, 25);
            this.label14.TabIndex = 33;
            this.label14.Text = "Tuổi lớn hơn :";
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.optTuDong);
            this.panel1.Controls.Add(this.optXacDinh);
            this.panel1.Location = new System.Drawing.Point(8, 32);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(549, 262);
            this.panel1.TabIndex = 34;
            //
            // optTuDong
            //
            this.optTuDong.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.optTuDong.AutoSize = true;
            this.optTuDong.Checked = true;
            this.optTuDong.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F);
            this.optTuDong.Location = new System.Drawing.Point(148, 41);
            this.optTuDong.Margin = new System.Windows.Forms.Padding(4);
            this.optTuDong.Name = "optTuDong";
            this.optTuDong.Size = new System.Drawing.Size(322, 52);
            this.optTuDong.TabIndex = 0;
            this.optTuDong.TabStop = true;
            this.optTuDong.Text = "Ưu tiên tự động";
            this.optTuDong.UseVisualStyleBackColor = true;
            this.optTuDong.Click += new System.EventHandler(this.optUuTien_Click);
            //
            // optXacDinh
            //
            this.optXacDinh.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.optXacDinh.AutoSize = true;
            this.optXacDinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F);
            this.optXacDinh.Location = new System.Drawing.Point(148, 125);
            this.optXacDinh.Margin = new System.Windows.Forms.Padding(4);
            this.optXacDinh.Name = "optXacDinh";
            this.optXacDinh.Size = new System.Drawing.Size(256, 52);
            this.optXacDinh.TabIndex = 1;
            this.optXacDinh.Text = "Tự xác định";
            this.optXacDinh.UseVisualStyleBackColor = true;
            this.optXacDinh.Click += new System.EventHandler(this.optUuTien_Click);
            //
            // groupBox5
            //
            this.groupBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.opKhongIn);
            this.groupBox5.Controls.Add(this.optInMoi);
            this.groupBox5.Controls.Add(this.optInLai);
            this.groupBox5.ForeColor = System.Drawing.Color.White;
            this.groupBox5.Location = new System.Drawing.Point(662, 334);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(521, 390);
            this.groupBox5.TabIndex = 38;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "In ấn lần 2 [BHYT]";
            //
            // opKhongIn
            //
            this.opKhongIn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.opKhongIn.AutoSize = true;
            this.opKhongIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F);
            this.opKhongIn.Location = new System.Drawing.Point(60, 266);
            this.opKhongIn.Margin = new System.Windows.Forms.Padding(4);
            this.opKhongIn.Name = "opKhongIn";
            this.opKhongIn.Size = new System.Drawing.Size(306, 62);
            this.opKhongIn.TabIndex = 1;
            this.opKhongIn.Text = "Không in lại";
            this.opKhongIn.UseVisualStyleBackColor = true;
            this.opKhongIn.Click += new System.EventHandler(this.optInLan2_Click);
            //
            // optInMoi
            //
            this.optInMoi.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.optInMoi.AutoSize = true;
            this.optInMoi.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F);
            this.optInMoi.Location = new System.Drawing.Point(60, 164);
            this.optInMoi.Margin = new System.Windows.Forms.Padding(4);
            this.optInMoi.Name = "optInMoi";
            this.optInMoi.Size = new System.Drawing.Size(386, 62);
            this.optInMoi.TabIndex = 1;
            this.optInMoi.Text = "In số thứ tự mới";
            this.optInMoi.UseVisualStyleBackColor = true;
            this.optInMoi.Click += new System.EventHandler(this.optInLan2_Click);
            //
            // optInLai
            //
            this.optInLai.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.optInLai.AutoSize = true;
            this.optInLai.Checked = true;
            this.optInLai.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F);
            this.optInLai.Location = new System.Drawing.Point(60, 67);
            this.optInLai.Margin = new System.Windows.Forms.Padding(4);
            this.optInLai.Name = "optInLai";
            this.optInLai.Size = new System.Drawing.Size(358, 62);
            this.optInLai.TabIndex = 1;
            this.optInLai.TabStop = true;
            this.optInLai.Text = "In số thứ tự cũ";
            this.optInLai.UseVisualStyleBackColor = true;
            this.optInLai.Click += new System.EventHandler(this.optInLan2_Click);
            //
            // groupBox3
            //
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.lbPhut);
            this.groupBox3.Controls.Add(this.numPhut);
            this.groupBox3.Controls.Add(this.lbDuKien);
            this.groupBox3.Controls.Add(this.numSoChuSo);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(662, 82);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(521, 244);
            this.groupBox3.TabIndex = 31;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Cấu hình phiếu";
            //
            // lbPhut
            //
            this.lbPhut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbPhut.AutoSize = true;
            this.lbPhut.ForeColor = System.Drawing.Color.White;
            this.lbPhut.Location = new System.Drawing.Point(407, 175);
            this.lbPhut.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbPhut.Name = "lbPhut";
            this.lbPhut.Size = new System.Drawing.Size(50, 25);
            this.lbPhut.TabIndex = 25;
            this.lbPhut.Text = "phút";
            //
            // numPhut
            //
            this.numPhut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numPhut.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold);
            this.numPhut.ForeColor = System.Drawing.Color.Navy;
            this.numPhut.Location = new System.Drawing.Point(268, 155);
            this.numPhut.Margin = new System.Windows.Forms.Padding(4);
            this.numPhut.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numPhut.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numPhut.Name = "numPhut";
            this.numPhut.Size = new System.Drawing.Size(131, 64);
            this.numPhut.TabIndex = 24;
            this.numPhut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numPhut.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.numPhut.ValueChanged += new System.EventHandler(this.numPhut_ValueChanged);
            //
            // lbDuKien
            //
            this.lbDuKien.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbDuKien.AutoSize = true;
            this.lbDuKien.ForeColor = System.Drawing.Color.White;
            this.lbDuKien.Location = new System.Drawing.Point(76, 116);
            this.lbDuKien.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDuKien.Name = "lbDuKien";
            this.lbDuKien.Size = new System.Drawing.Size(331, 25);
            this.lbDuKien.TabIndex = 23;
            this.lbDuKien.Text = "Thời gian dự kiến được đăng ký sau: ";
            //
            // numSoChuSo
            //
            this.numSoChuSo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numSoChuSo.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold);
            this.numSoChuSo.ForeColor = System.Drawing.Color.Navy;
            this.numSoChuSo.Location = new System.Drawing.Point(268, 32);
            this.numSoChuSo.Margin = new System.Windows.Forms.Padding(4);
            this.numSoChuSo.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numSoChuSo.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numSoChuSo.Name = "numSoChuSo";
            this.numSoChuSo.Size = new System.Drawing.Size(131, 64);
            this.numSoChuSo.TabIndex = 22;
            this.numSoChuSo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numSoChuSo.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.numSoChuSo.ValueChanged += new System.EventHandler(this.numSoChuSo_ValueChanged);
            //
            // label6
            //
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(125, 52);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 25);
            this.label6.TabIndex = 21;
            this.label6.Text = "Số chữ STT :";
            //
            // panel2
            //
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnDong);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox5);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1200, 738);
            this.panel2.TabIndex = 39;
            //
            // label1
            //
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 26F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(328, 18);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(503, 52);
            this.label1.TabIndex = 39;
            this.label1.Text = "CẤU HÌNH SỐ THỨ TỰ";
            //
            // btnDong
            //
            this.btnDong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDong.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnDong.ForeColor = System.Drawing.Color.Navy;
            this.btnDong.Image = global::Ordinal.Properties.Resources.Close;
            this.btnDong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDong.Location = new System.Drawing.Point(1010, 14);
            this.btnDong.Margin = new System.Windows.Forms.Padding(4);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new System.Drawing.Size(173, 59);
            this.btnDong.TabIndex = 40;
            this.btnDong.Text = "Đóng";
            this.btnDong.UseVisualStyleBackColor = true;
            this.btnDong.Click += new System.EventHandler(this.btnDong_Click);
            //
            // FrmCauHinhCapSoTT
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 738);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCauHinhCapSoTT";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Cấu hình cấp số thứ tự";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmCauHinhCapSoTT_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPhut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSoChuSo)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
