namespace Ordinal
{
    partial class FrmCauHinhQuanAltaZa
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbPhut = new System.Windows.Forms.Label();
            this.numPhut = new System.Windows.Forms.NumericUpDown();
            this.lbDuKien = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numSoChuSo = new System.Windows.Forms.NumericUpDown();
            this.opKhongIn = new System.Windows.Forms.RadioButton();
            this.optInMoi = new System.Windows.Forms.RadioButton();
            this.optInLai = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtTuoiLon = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.optXacDinh = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optTuDong = new System.Windows.Forms.RadioButton();
            this.txtTuoiNho = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chk95 = new Janus.Windows.EditControls.UICheckBox();
            this.chk93 = new Janus.Windows.EditControls.UICheckBox();
            this.chk92 = new Janus.Windows.EditControls.UICheckBox();
            this.chk91 = new Janus.Windows.EditControls.UICheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chk96 = new Janus.Windows.EditControls.UICheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDong = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numPhut)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSoChuSo)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbPhut
            // 
            this.lbPhut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbPhut.AutoSize = true;
            this.lbPhut.ForeColor = System.Drawing.Color.White;
            this.lbPhut.Location = new System.Drawing.Point(407, 139);
            this.lbPhut.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbPhut.Name = "lbPhut";
            this.lbPhut.Size = new System.Drawing.Size(50, 25);
            this.lbPhut.TabIndex = 25;
            this.lbPhut.Text = "phút";
            // 
            // numPhut
            // 
            this.numPhut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numPhut.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPhut.ForeColor = System.Drawing.Color.Navy;
            this.numPhut.Location = new System.Drawing.Point(268, 129);
            this.numPhut.Margin = new System.Windows.Forms.Padding(4);
            this.numPhut.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numPhut.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numPhut.Name = "numPhut";
            this.numPhut.Size = new System.Drawing.Size(131, 45);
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
            this.lbDuKien.Location = new System.Drawing.Point(76, 91);
            this.lbDuKien.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDuKien.Name = "lbDuKien";
            this.lbDuKien.Size = new System.Drawing.Size(331, 25);
            this.lbDuKien.TabIndex = 23;
            this.lbDuKien.Text = "Thời gian dự kiến được đăng ký sau: ";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(125, 42);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 25);
            this.label6.TabIndex = 21;
            this.label6.Text = "Số chữ STT :";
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
            this.groupBox3.Location = new System.Drawing.Point(662, 82);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(521, 198);
            this.groupBox3.TabIndex = 31;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Cấu hình phiếu";
            // 
            // numSoChuSo
            // 
            this.numSoChuSo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numSoChuSo.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSoChuSo.ForeColor = System.Drawing.Color.Navy;
            this.numSoChuSo.Location = new System.Drawing.Point(268, 32);
            this.numSoChuSo.Margin = new System.Windows.Forms.Padding(4);
            this.numSoChuSo.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numSoChuSo.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numSoChuSo.Name = "numSoChuSo";
            this.numSoChuSo.Size = new System.Drawing.Size(131, 45);
            this.numSoChuSo.TabIndex = 22;
            this.numSoChuSo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numSoChuSo.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.numSoChuSo.ValueChanged += new System.EventHandler(this.numSoChuSo_ValueChanged);
            // 
            // opKhongIn
            // 
            this.opKhongIn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.opKhongIn.AutoSize = true;
            this.opKhongIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opKhongIn.Location = new System.Drawing.Point(60, 266);
            this.opKhongIn.Margin = new System.Windows.Forms.Padding(4);
            this.opKhongIn.Name = "opKhongIn";
            this.opKhongIn.Size = new System.Drawing.Size(217, 43);
            this.opKhongIn.TabIndex = 1;
            this.opKhongIn.Text = "Không in lại";
            this.opKhongIn.UseVisualStyleBackColor = true;
            // 
            // optInMoi
            // 
            this.optInMoi.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.optInMoi.AutoSize = true;
            this.optInMoi.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optInMoi.Location = new System.Drawing.Point(60, 164);
            this.optInMoi.Margin = new System.Windows.Forms.Padding(4);
            this.optInMoi.Name = "optInMoi";
            this.optInMoi.Size = new System.Drawing.Size(269, 43);
            this.optInMoi.TabIndex = 1;
            this.optInMoi.Text = "In số thứ tự mới";
            this.optInMoi.UseVisualStyleBackColor = true;
            // 
            // optInLai
            // 
            this.optInLai.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.optInLai.AutoSize = true;
            this.optInLai.Checked = true;
            this.optInLai.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optInLai.Location = new System.Drawing.Point(60, 67);
            this.optInLai.Margin = new System.Windows.Forms.Padding(4);
            this.optInLai.Name = "optInLai";
            this.optInLai.Size = new System.Drawing.Size(250, 43);
            this.optInLai.TabIndex = 1;
            this.optInLai.TabStop = true;
            this.optInLai.Text = "In số thứ tự cũ";
            this.optInLai.UseVisualStyleBackColor = true;
            this.optInLai.Click += new System.EventHandler(this.optInLan2_Click);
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
            this.groupBox5.Location = new System.Drawing.Point(662, 288);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(521, 436);
            this.groupBox5.TabIndex = 38;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "In ấn lần 2 [BHYT]";
            // 
            // txtTuoiLon
            // 
            this.txtTuoiLon.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTuoiLon.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTuoiLon.ForeColor = System.Drawing.Color.Navy;
            this.txtTuoiLon.Location = new System.Drawing.Point(463, 140);
            this.txtTuoiLon.Margin = new System.Windows.Forms.Padding(4);
            this.txtTuoiLon.Minimum = 1;
            this.txtTuoiLon.Name = "txtTuoiLon";
            this.txtTuoiLon.Size = new System.Drawing.Size(121, 45);
            this.txtTuoiLon.TabIndex = 36;
            this.txtTuoiLon.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.txtTuoiLon.Value = 75;
            this.txtTuoiLon.ValueChanged += new System.EventHandler(this.txtTuoiLon_ValueChanged);
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(326, 150);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(131, 25);
            this.label14.TabIndex = 33;
            this.label14.Text = "Tuổi lớn hơn :";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 150);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(138, 25);
            this.label13.TabIndex = 31;
            this.label13.Text = "Tuổi nhỏ hơn :";
            // 
            // optXacDinh
            // 
            this.optXacDinh.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.optXacDinh.AutoSize = true;
            this.optXacDinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optXacDinh.Location = new System.Drawing.Point(23, 51);
            this.optXacDinh.Margin = new System.Windows.Forms.Padding(4);
            this.optXacDinh.Name = "optXacDinh";
            this.optXacDinh.Size = new System.Drawing.Size(214, 43);
            this.optXacDinh.TabIndex = 1;
            this.optXacDinh.Text = "Tự xác định";
            this.optXacDinh.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.optTuDong);
            this.panel1.Controls.Add(this.optXacDinh);
            this.panel1.Location = new System.Drawing.Point(8, 32);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(549, 103);
            this.panel1.TabIndex = 34;
            // 
            // optTuDong
            // 
            this.optTuDong.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.optTuDong.AutoSize = true;
            this.optTuDong.Checked = true;
            this.optTuDong.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optTuDong.Location = new System.Drawing.Point(23, 3);
            this.optTuDong.Margin = new System.Windows.Forms.Padding(4);
            this.optTuDong.Name = "optTuDong";
            this.optTuDong.Size = new System.Drawing.Size(268, 43);
            this.optTuDong.TabIndex = 0;
            this.optTuDong.TabStop = true;
            this.optTuDong.Text = "Ưu tiên tự động";
            this.optTuDong.UseVisualStyleBackColor = true;
            this.optTuDong.Click += new System.EventHandler(this.optUuTien_Click);
            // 
            // txtTuoiNho
            // 
            this.txtTuoiNho.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTuoiNho.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTuoiNho.ForeColor = System.Drawing.Color.Navy;
            this.txtTuoiNho.Location = new System.Drawing.Point(153, 140);
            this.txtTuoiNho.Margin = new System.Windows.Forms.Padding(4);
            this.txtTuoiNho.Minimum = 1;
            this.txtTuoiNho.Name = "txtTuoiNho";
            this.txtTuoiNho.Size = new System.Drawing.Size(125, 45);
            this.txtTuoiNho.TabIndex = 35;
            this.txtTuoiNho.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.txtTuoiNho.Value = 6;
            this.txtTuoiNho.ValueChanged += new System.EventHandler(this.txtTuoiNho_ValueChanged);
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
            this.groupBox2.Location = new System.Drawing.Point(24, 83);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(619, 197);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cấu hình ưu tiên";
            // 
            // chk95
            // 
            this.chk95.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk95.Location = new System.Drawing.Point(31, 295);
            this.chk95.Name = "chk95";
            this.chk95.Size = new System.Drawing.Size(553, 54);
            this.chk95.TabIndex = 3;
            this.chk95.Text = "Khám dịch vụ";
            // 
            // chk93
            // 
            this.chk93.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk93.Location = new System.Drawing.Point(31, 213);
            this.chk93.Name = "chk93";
            this.chk93.Size = new System.Drawing.Size(553, 74);
            this.chk93.TabIndex = 2;
            this.chk93.Text = "Liên chuyên khoa - hậu covid";
            // 
            // chk92
            // 
            this.chk92.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk92.Location = new System.Drawing.Point(31, 132);
            this.chk92.Name = "chk92";
            this.chk92.Size = new System.Drawing.Size(553, 75);
            this.chk92.TabIndex = 1;
            this.chk92.Text = "Khám BHYT";
            // 
            // chk91
            // 
            this.chk91.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk91.Location = new System.Drawing.Point(31, 59);
            this.chk91.Name = "chk91";
            this.chk91.Size = new System.Drawing.Size(553, 67);
            this.chk91.TabIndex = 0;
            this.chk91.Text = "Ưu tiên";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox4.Controls.Add(this.chk96);
            this.groupBox4.Controls.Add(this.chk95);
            this.groupBox4.Controls.Add(this.chk93);
            this.groupBox4.Controls.Add(this.chk92);
            this.groupBox4.Controls.Add(this.chk91);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Location = new System.Drawing.Point(24, 288);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(619, 436);
            this.groupBox4.TabIndex = 37;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Khóa/Ẩn nút lấy số phân khu (check chọn quầy tiếp nhận để khóa): CHỈ ÁP DỤNG CHO THỨ 7 và CHỦ NHẬT";
            // 
            // chk96
            // 
            this.chk96.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk96.Location = new System.Drawing.Point(31, 355);
            this.chk96.Name = "chk96";
            this.chk96.Size = new System.Drawing.Size(553, 74);
            this.chk96.TabIndex = 4;
            this.chk96.Text = "Chọn bác sĩ";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(328, 18);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(503, 52);
            this.label1.TabIndex = 39;
            this.label1.Text = "CẤU HÌNH SỐ THỨ TỰ";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnDong);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox5);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1200, 738);
            this.panel2.TabIndex = 41;
            // 
            // btnDong
            // 
            this.btnDong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDong.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // FrmCauHinhQuanAltaZa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.ClientSize = new System.Drawing.Size(1200, 738);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmCauHinhQuanAltaZa";
            this.Load += new System.EventHandler(this.FrmCauHinhQuanAltaZa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPhut)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSoChuSo)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbPhut;
        private System.Windows.Forms.NumericUpDown numPhut;
        private System.Windows.Forms.Label lbDuKien;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown numSoChuSo;
        private System.Windows.Forms.RadioButton opKhongIn;
        private System.Windows.Forms.RadioButton optInMoi;
        private System.Windows.Forms.RadioButton optInLai;
        private System.Windows.Forms.GroupBox groupBox5;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown txtTuoiLon;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RadioButton optXacDinh;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton optTuDong;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown txtTuoiNho;
        private System.Windows.Forms.GroupBox groupBox2;
        private Janus.Windows.EditControls.UICheckBox chk95;
        private Janus.Windows.EditControls.UICheckBox chk93;
        private Janus.Windows.EditControls.UICheckBox chk92;
        private Janus.Windows.EditControls.UICheckBox chk91;
        private System.Windows.Forms.Button btnDong;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private Janus.Windows.EditControls.UICheckBox chk96;
        private System.Windows.Forms.Timer timer1;
    }
}
