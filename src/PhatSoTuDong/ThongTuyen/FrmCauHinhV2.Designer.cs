namespace Ordinal
{
    partial class FrmCauHinhV2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.Common.JanusColorScheme janusColorScheme1 = new Janus.Windows.Common.JanusColorScheme();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chk95 = new Janus.Windows.EditControls.UICheckBox();
            this.chk94 = new Janus.Windows.EditControls.UICheckBox();
            this.chk93 = new Janus.Windows.EditControls.UICheckBox();
            this.chk92 = new Janus.Windows.EditControls.UICheckBox();
            this.chk91 = new Janus.Windows.EditControls.UICheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtTuoiLon = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optTuDong = new System.Windows.Forms.RadioButton();
            this.optXacDinh = new System.Windows.Forms.RadioButton();
            this.txtTuoiNho = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.opKhongIn = new System.Windows.Forms.RadioButton();
            this.optInMoi = new System.Windows.Forms.RadioButton();
            this.optInLai = new System.Windows.Forms.RadioButton();
            this.numSoChuSo = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbPhut = new System.Windows.Forms.Label();
            this.numPhut = new System.Windows.Forms.NumericUpDown();
            this.lbDuKien = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnDong = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtTenDv = new System.Windows.Forms.TextBox();
            this.txtMaDv = new System.Windows.Forms.TextBox();
            this.btnChonKhoa = new System.Windows.Forms.Button();
            this.chkChonPhongTrucTiep = new Janus.Windows.EditControls.UICheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkKiemTraTT = new Janus.Windows.EditControls.UICheckBox();
            this.chkNgoaiTru = new Janus.Windows.EditControls.UICheckBox();
            this.chkNoiTru = new Janus.Windows.EditControls.UICheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnquanlyfb = new System.Windows.Forms.Button();
            this.btnfeedback = new System.Windows.Forms.Button();
            this.optsttthuoc = new Janus.Windows.EditControls.UICheckBox();
            this.visualStyleManager = new Janus.Windows.Common.VisualStyleManager(this.components);
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSoChuSo)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPhut)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(358, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(191, 39);
            this.label1.TabIndex = 39;
            this.label1.Text = "CẤU HÌNH";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox4.Controls.Add(this.chk95);
            this.groupBox4.Controls.Add(this.chk94);
            this.groupBox4.Controls.Add(this.chk93);
            this.groupBox4.Controls.Add(this.chk92);
            this.groupBox4.Controls.Add(this.chk91);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Location = new System.Drawing.Point(18, 346);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(464, 275);
            this.groupBox4.TabIndex = 37;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Khóa/Ẩn nút lấy số phân khu (check chọn quầy tiếp nhận để khóa): CHỈ ÁP DỤNG CHO THỨ 7 và CHỦ NHẬT";
            // 
            // chk95
            // 
            this.chk95.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk95.Location = new System.Drawing.Point(23, 226);
            this.chk95.Margin = new System.Windows.Forms.Padding(2);
            this.chk95.Name = "chk95";
            this.chk95.Size = new System.Drawing.Size(415, 41);
            this.chk95.TabIndex = 4;
            this.chk95.Text = "Phân khu 95";
            // 
            // chk94
            // 
            this.chk94.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk94.Location = new System.Drawing.Point(23, 180);
            this.chk94.Margin = new System.Windows.Forms.Padding(2);
            this.chk94.Name = "chk94";
            this.chk94.Size = new System.Drawing.Size(415, 41);
            this.chk94.TabIndex = 3;
            this.chk94.Text = "Phân khu 94";
            // 
            // chk93
            // 
            this.chk93.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk93.Location = new System.Drawing.Point(23, 135);
            this.chk93.Margin = new System.Windows.Forms.Padding(2);
            this.chk93.Name = "chk93";
            this.chk93.Size = new System.Drawing.Size(415, 41);
            this.chk93.TabIndex = 2;
            this.chk93.Text = "Phân khu 93";
            // 
            // chk92
            // 
            this.chk92.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk92.Location = new System.Drawing.Point(23, 89);
            this.chk92.Margin = new System.Windows.Forms.Padding(2);
            this.chk92.Name = "chk92";
            this.chk92.Size = new System.Drawing.Size(415, 41);
            this.chk92.TabIndex = 1;
            this.chk92.Text = "Phân Khu 92";
            // 
            // chk91
            // 
            this.chk91.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk91.Location = new System.Drawing.Point(23, 44);
            this.chk91.Margin = new System.Windows.Forms.Padding(2);
            this.chk91.Name = "chk91";
            this.chk91.Size = new System.Drawing.Size(415, 41);
            this.chk91.TabIndex = 0;
            this.chk91.Text = "Phân khu 91";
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
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(18, 195);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(464, 144);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cấu hình ưu tiên";
            // 
            // txtTuoiLon
            // 
            this.txtTuoiLon.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTuoiLon.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTuoiLon.ForeColor = System.Drawing.Color.Navy;
            this.txtTuoiLon.Location = new System.Drawing.Point(347, 102);
            this.txtTuoiLon.Minimum = 1;
            this.txtTuoiLon.Name = "txtTuoiLon";
            this.txtTuoiLon.Size = new System.Drawing.Size(91, 38);
            this.txtTuoiLon.TabIndex = 36;
            this.txtTuoiLon.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.txtTuoiLon.Value = 75;
            this.txtTuoiLon.ValueChanged += new System.EventHandler(this.txtTuoiLon_ValueChanged);
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(244, 110);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(103, 20);
            this.label14.TabIndex = 33;
            this.label14.Text = "Tuổi lớn hơn :";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 110);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(109, 20);
            this.label13.TabIndex = 31;
            this.label13.Text = "Tuổi nhỏ hơn :";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.optTuDong);
            this.panel1.Controls.Add(this.optXacDinh);
            this.panel1.Location = new System.Drawing.Point(6, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(412, 76);
            this.panel1.TabIndex = 34;
            // 
            // optTuDong
            // 
            this.optTuDong.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.optTuDong.AutoSize = true;
            this.optTuDong.Checked = true;
            this.optTuDong.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optTuDong.Location = new System.Drawing.Point(17, 2);
            this.optTuDong.Name = "optTuDong";
            this.optTuDong.Size = new System.Drawing.Size(215, 35);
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
            this.optXacDinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optXacDinh.Location = new System.Drawing.Point(17, 41);
            this.optXacDinh.Name = "optXacDinh";
            this.optXacDinh.Size = new System.Drawing.Size(171, 35);
            this.optXacDinh.TabIndex = 1;
            this.optXacDinh.Text = "Tự xác định";
            this.optXacDinh.UseVisualStyleBackColor = true;
            // 
            // txtTuoiNho
            // 
            this.txtTuoiNho.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTuoiNho.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTuoiNho.ForeColor = System.Drawing.Color.Navy;
            this.txtTuoiNho.Location = new System.Drawing.Point(115, 102);
            this.txtTuoiNho.Minimum = 1;
            this.txtTuoiNho.Name = "txtTuoiNho";
            this.txtTuoiNho.Size = new System.Drawing.Size(94, 38);
            this.txtTuoiNho.TabIndex = 35;
            this.txtTuoiNho.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.txtTuoiNho.Value = 6;
            this.txtTuoiNho.ValueChanged += new System.EventHandler(this.txtTuoiNho_ValueChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.opKhongIn);
            this.groupBox5.Controls.Add(this.optInMoi);
            this.groupBox5.Controls.Add(this.optInLai);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.ForeColor = System.Drawing.Color.White;
            this.groupBox5.Location = new System.Drawing.Point(496, 346);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(391, 120);
            this.groupBox5.TabIndex = 38;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "In ấn lần 2 [BHYT]";
            // 
            // opKhongIn
            // 
            this.opKhongIn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.opKhongIn.AutoSize = true;
            this.opKhongIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opKhongIn.Location = new System.Drawing.Point(45, 85);
            this.opKhongIn.Name = "opKhongIn";
            this.opKhongIn.Size = new System.Drawing.Size(127, 28);
            this.opKhongIn.TabIndex = 1;
            this.opKhongIn.Text = "Không in lại";
            this.opKhongIn.UseVisualStyleBackColor = true;
            // 
            // optInMoi
            // 
            this.optInMoi.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.optInMoi.AutoSize = true;
            this.optInMoi.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optInMoi.Location = new System.Drawing.Point(45, 54);
            this.optInMoi.Name = "optInMoi";
            this.optInMoi.Size = new System.Drawing.Size(155, 28);
            this.optInMoi.TabIndex = 1;
            this.optInMoi.Text = "In số thứ tự mới";
            this.optInMoi.UseVisualStyleBackColor = true;
            // 
            // optInLai
            // 
            this.optInLai.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.optInLai.AutoSize = true;
            this.optInLai.Checked = true;
            this.optInLai.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optInLai.Location = new System.Drawing.Point(45, 24);
            this.optInLai.Name = "optInLai";
            this.optInLai.Size = new System.Drawing.Size(145, 28);
            this.optInLai.TabIndex = 1;
            this.optInLai.TabStop = true;
            this.optInLai.Text = "In số thứ tự cũ";
            this.optInLai.UseVisualStyleBackColor = true;
            this.optInLai.Click += new System.EventHandler(this.optInLan2_Click);
            // 
            // numSoChuSo
            // 
            this.numSoChuSo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numSoChuSo.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSoChuSo.ForeColor = System.Drawing.Color.Navy;
            this.numSoChuSo.Location = new System.Drawing.Point(201, 21);
            this.numSoChuSo.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numSoChuSo.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numSoChuSo.Name = "numSoChuSo";
            this.numSoChuSo.Size = new System.Drawing.Size(98, 38);
            this.numSoChuSo.TabIndex = 22;
            this.numSoChuSo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numSoChuSo.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.numSoChuSo.ValueChanged += new System.EventHandler(this.numSoChuSo_ValueChanged);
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
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(496, 195);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(391, 143);
            this.groupBox3.TabIndex = 31;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Cấu hình phiếu";
            // 
            // lbPhut
            // 
            this.lbPhut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbPhut.AutoSize = true;
            this.lbPhut.ForeColor = System.Drawing.Color.White;
            this.lbPhut.Location = new System.Drawing.Point(305, 104);
            this.lbPhut.Name = "lbPhut";
            this.lbPhut.Size = new System.Drawing.Size(41, 20);
            this.lbPhut.TabIndex = 25;
            this.lbPhut.Text = "phút";
            // 
            // numPhut
            // 
            this.numPhut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numPhut.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPhut.ForeColor = System.Drawing.Color.Navy;
            this.numPhut.Location = new System.Drawing.Point(201, 96);
            this.numPhut.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numPhut.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numPhut.Name = "numPhut";
            this.numPhut.Size = new System.Drawing.Size(98, 38);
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
            this.lbDuKien.Location = new System.Drawing.Point(57, 65);
            this.lbDuKien.Name = "lbDuKien";
            this.lbDuKien.Size = new System.Drawing.Size(264, 20);
            this.lbDuKien.TabIndex = 23;
            this.lbDuKien.Text = "Thời gian dự kiến được đăng ký sau: ";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(94, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 20);
            this.label6.TabIndex = 21;
            this.label6.Text = "Số chữ STT :";
            // 
            // btnDong
            // 
            this.btnDong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDong.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDong.ForeColor = System.Drawing.Color.Navy;
            this.btnDong.Image = global::Ordinal.Properties.Resources.Close;
            this.btnDong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDong.Location = new System.Drawing.Point(765, 2);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new System.Drawing.Size(130, 48);
            this.btnDong.TabIndex = 40;
            this.btnDong.Text = "Đóng";
            this.btnDong.UseVisualStyleBackColor = true;
            this.btnDong.Click += new System.EventHandler(this.btnDong_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.groupBox6);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.chkNgoaiTru);
            this.panel2.Controls.Add(this.chkNoiTru);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.btnquanlyfb);
            this.panel2.Controls.Add(this.btnfeedback);
            this.panel2.Controls.Add(this.optsttthuoc);
            this.panel2.Controls.Add(this.btnDong);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox5);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(900, 646);
            this.panel2.TabIndex = 42;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.txtTenDv);
            this.groupBox6.Controls.Add(this.txtMaDv);
            this.groupBox6.Controls.Add(this.btnChonKhoa);
            this.groupBox6.Controls.Add(this.chkChonPhongTrucTiep);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.ForeColor = System.Drawing.Color.White;
            this.groupBox6.Location = new System.Drawing.Point(496, 473);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(391, 148);
            this.groupBox6.TabIndex = 48;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Cấu hình khoa và chọn phòng trực tiếp";
            // 
            // txtTenDv
            // 
            this.txtTenDv.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTenDv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTenDv.ForeColor = System.Drawing.Color.Navy;
            this.txtTenDv.Location = new System.Drawing.Point(104, 99);
            this.txtTenDv.Name = "txtTenDv";
            this.txtTenDv.ReadOnly = true;
            this.txtTenDv.Size = new System.Drawing.Size(275, 26);
            this.txtTenDv.TabIndex = 4;
            this.txtTenDv.TabStop = false;
            // 
            // txtMaDv
            // 
            this.txtMaDv.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMaDv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaDv.ForeColor = System.Drawing.Color.Navy;
            this.txtMaDv.Location = new System.Drawing.Point(14, 99);
            this.txtMaDv.Name = "txtMaDv";
            this.txtMaDv.ReadOnly = true;
            this.txtMaDv.Size = new System.Drawing.Size(84, 26);
            this.txtMaDv.TabIndex = 3;
            this.txtMaDv.TabStop = false;
            // 
            // btnChonKhoa
            // 
            this.btnChonKhoa.Enabled = false;
            this.btnChonKhoa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChonKhoa.ForeColor = System.Drawing.Color.Black;
            this.btnChonKhoa.Location = new System.Drawing.Point(14, 59);
            this.btnChonKhoa.Margin = new System.Windows.Forms.Padding(2);
            this.btnChonKhoa.Name = "btnChonKhoa";
            this.btnChonKhoa.Size = new System.Drawing.Size(84, 31);
            this.btnChonKhoa.TabIndex = 2;
            this.btnChonKhoa.Text = "Chọn khoa";
            this.btnChonKhoa.UseVisualStyleBackColor = true;
            this.btnChonKhoa.Click += new System.EventHandler(this.btnChonKhoa_Click);
            // 
            // chkChonPhongTrucTiep
            // 
            this.chkChonPhongTrucTiep.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkChonPhongTrucTiep.Location = new System.Drawing.Point(14, 24);
            this.chkChonPhongTrucTiep.Margin = new System.Windows.Forms.Padding(2);
            this.chkChonPhongTrucTiep.Name = "chkChonPhongTrucTiep";
            this.chkChonPhongTrucTiep.Size = new System.Drawing.Size(372, 31);
            this.chkChonPhongTrucTiep.TabIndex = 1;
            this.chkChonPhongTrucTiep.Text = "Cho phép chọn phòng trực tiếp";
            this.chkChonPhongTrucTiep.CheckedChanged += new System.EventHandler(this.chkChonPhongTrucTiep_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.chkKiemTraTT);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(18, 132);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(869, 57);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cấu hình kiểm tra thông tuyến";
            // 
            // chkKiemTraTT
            // 
            this.chkKiemTraTT.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkKiemTraTT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKiemTraTT.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.chkKiemTraTT.Location = new System.Drawing.Point(22, 26);
            this.chkKiemTraTT.Margin = new System.Windows.Forms.Padding(2);
            this.chkKiemTraTT.Name = "chkKiemTraTT";
            this.chkKiemTraTT.Size = new System.Drawing.Size(187, 23);
            this.chkKiemTraTT.TabIndex = 46;
            this.chkKiemTraTT.Text = "Không kiểm tra";
            // 
            // chkNgoaiTru
            // 
            this.chkNgoaiTru.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkNgoaiTru.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNgoaiTru.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.chkNgoaiTru.Location = new System.Drawing.Point(688, 95);
            this.chkNgoaiTru.Margin = new System.Windows.Forms.Padding(2);
            this.chkNgoaiTru.Name = "chkNgoaiTru";
            this.chkNgoaiTru.Size = new System.Drawing.Size(88, 32);
            this.chkNgoaiTru.TabIndex = 46;
            this.chkNgoaiTru.Text = "Ngoại Trú";
            this.chkNgoaiTru.CheckedChanged += new System.EventHandler(this.chkNgoaiTru_CheckedChanged);
            // 
            // chkNoiTru
            // 
            this.chkNoiTru.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkNoiTru.Checked = true;
            this.chkNoiTru.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoiTru.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNoiTru.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.chkNoiTru.Location = new System.Drawing.Point(614, 95);
            this.chkNoiTru.Margin = new System.Windows.Forms.Padding(2);
            this.chkNoiTru.Name = "chkNoiTru";
            this.chkNoiTru.Size = new System.Drawing.Size(70, 32);
            this.chkNoiTru.TabIndex = 45;
            this.chkNoiTru.Text = "Nội trú";
            this.chkNoiTru.CheckedChanged += new System.EventHandler(this.chkNoiTru_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(428, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(186, 17);
            this.label2.TabIndex = 44;
            this.label2.Text = "Hiển thị phiếu khảo sát :";
            // 
            // btnquanlyfb
            // 
            this.btnquanlyfb.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnquanlyfb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnquanlyfb.ForeColor = System.Drawing.Color.Navy;
            this.btnquanlyfb.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnquanlyfb.Location = new System.Drawing.Point(220, 90);
            this.btnquanlyfb.Name = "btnquanlyfb";
            this.btnquanlyfb.Size = new System.Drawing.Size(202, 39);
            this.btnquanlyfb.TabIndex = 43;
            this.btnquanlyfb.Text = "Quản lý phiếu khảo sát";
            this.btnquanlyfb.UseVisualStyleBackColor = true;
            this.btnquanlyfb.Click += new System.EventHandler(this.btnquanlyfb_Click);
            // 
            // btnfeedback
            // 
            this.btnfeedback.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnfeedback.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnfeedback.ForeColor = System.Drawing.Color.Navy;
            this.btnfeedback.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnfeedback.Location = new System.Drawing.Point(18, 90);
            this.btnfeedback.Name = "btnfeedback";
            this.btnfeedback.Size = new System.Drawing.Size(196, 39);
            this.btnfeedback.TabIndex = 42;
            this.btnfeedback.Text = "Cấu hình phiếu khảo sát";
            this.btnfeedback.UseVisualStyleBackColor = true;
            this.btnfeedback.Click += new System.EventHandler(this.btnfeedback_Click);
            // 
            // optsttthuoc
            // 
            this.optsttthuoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optsttthuoc.ForeColor = System.Drawing.Color.Ivory;
            this.optsttthuoc.Location = new System.Drawing.Point(18, 55);
            this.optsttthuoc.Margin = new System.Windows.Forms.Padding(2);
            this.optsttthuoc.Name = "optsttthuoc";
            this.optsttthuoc.Size = new System.Drawing.Size(877, 34);
            this.optsttthuoc.TabIndex = 41;
            this.optsttthuoc.Text = "BẮT SỐ THỨ TỰ NHẬN THUỐC";
            // 
            // visualStyleManager
            // 
            janusColorScheme1.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme1.Name = "Office2007";
            janusColorScheme1.Office2007CustomColor = System.Drawing.Color.Empty;
            janusColorScheme1.VisualStyle = Janus.Windows.Common.VisualStyle.Office2007;
            this.visualStyleManager.ColorSchemes.Add(janusColorScheme1);
            this.visualStyleManager.DefaultColorScheme = "Office2007";
            // 
            // FrmCauHinhV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.ClientSize = new System.Drawing.Size(900, 648);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmCauHinhV2";
            this.Load += new System.EventHandler(this.FrmCauHinhV2_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSoChuSo)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPhut)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox4;
        private Janus.Windows.EditControls.UICheckBox chk93;
        private Janus.Windows.EditControls.UICheckBox chk92;
        private Janus.Windows.EditControls.UICheckBox chk91;
        private System.Windows.Forms.GroupBox groupBox2;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown txtTuoiLon;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton optTuDong;
        private System.Windows.Forms.RadioButton optXacDinh;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown txtTuoiNho;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton opKhongIn;
        private System.Windows.Forms.RadioButton optInMoi;
        private System.Windows.Forms.RadioButton optInLai;
        private System.Windows.Forms.NumericUpDown numSoChuSo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lbPhut;
        private System.Windows.Forms.NumericUpDown numPhut;
        private System.Windows.Forms.Label lbDuKien;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnDong;
        private System.Windows.Forms.Panel panel2;
        private Janus.Windows.EditControls.UICheckBox optsttthuoc;
        private Janus.Windows.EditControls.UICheckBox chk95;
        private Janus.Windows.EditControls.UICheckBox chk94;
        private System.Windows.Forms.Button btnfeedback;
        private Janus.Windows.EditControls.UICheckBox chkNgoaiTru;
        private Janus.Windows.EditControls.UICheckBox chkNoiTru;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnquanlyfb;
        private System.Windows.Forms.GroupBox groupBox1;
        private Janus.Windows.EditControls.UICheckBox chkKiemTraTT;
        private System.Windows.Forms.GroupBox groupBox6;
        private Janus.Windows.EditControls.UICheckBox chkChonPhongTrucTiep;
        private System.Windows.Forms.Button btnChonKhoa;
        private System.Windows.Forms.TextBox txtTenDv;
        private System.Windows.Forms.TextBox txtMaDv;
        private Janus.Windows.Common.VisualStyleManager visualStyleManager;
    }
}
