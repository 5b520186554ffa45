namespace Ordinal
{
    partial class FrmMain_JalteVel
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
            Janus.Windows.GridEX.GridEXLayout mcboGioiTinh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain_JalteVel));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbPhut = new System.Windows.Forms.Label();
            this.numPhut = new System.Windows.Forms.NumericUpDown();
            this.lbDuKien = new System.Windows.Forms.Label();
            this.numSoChuSo = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.opKhongIn = new System.Windows.Forms.RadioButton();
            this.optInMoi = new System.Windows.Forms.RadioButton();
            this.optInLai = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTuoiLon = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.txtTuoiNho = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optTuDong = new System.Windows.Forms.RadioButton();
            this.optXacDinh = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbError = new System.Windows.Forms.Label();
            this.lblUuTien = new System.Windows.Forms.Label();
            this.mcboGioiTinh = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.cboDenNgay = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.txtStt = new System.Windows.Forms.TextBox();
            this.cboTuNgay = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.cboNgaySinh = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDiaChi = new System.Windows.Forms.TextBox();
            this.btnThem = new System.Windows.Forms.Button();
            this.btnBoqua = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btnLuu = new System.Windows.Forms.Button();
            this.txtMabv = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtHoTen = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMabn = new System.Windows.Forms.TextBox();
            this.txtThe = new System.Windows.Forms.TextBox();
            this.txtChiCoNamSinh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtQR = new System.Windows.Forms.TextBox();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuBangDieuKhien = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCauHinh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMayIn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuThietKe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuThoat = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPhut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSoChuSo)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mcboGioiTinh)).BeginInit();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.label8);
            this.splitContainer1.Panel2.Controls.Add(this.txtQR);
            this.splitContainer1.Size = new System.Drawing.Size(884, 561);
            this.splitContainer1.SplitterDistance = 452;
            this.splitContainer1.TabIndex = 2;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lbPhut);
            this.groupBox3.Controls.Add(this.numPhut);
            this.groupBox3.Controls.Add(this.lbDuKien);
            this.groupBox3.Controls.Add(this.numSoChuSo);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(534, 261);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(350, 191);
            this.groupBox3.TabIndex = 30;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Cấu hình phiếu";
            // 
            // lbPhut
            // 
            this.lbPhut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbPhut.AutoSize = true;
            this.lbPhut.Location = new System.Drawing.Point(285, 124);
            this.lbPhut.Name = "lbPhut";
            this.lbPhut.Size = new System.Drawing.Size(41, 20);
            this.lbPhut.TabIndex = 25;
            this.lbPhut.Text = "phút";
            // 
            // numPhut
            // 
            this.numPhut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numPhut.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPhut.Location = new System.Drawing.Point(205, 115);
            this.numPhut.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numPhut.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numPhut.Name = "numPhut";
            this.numPhut.Size = new System.Drawing.Size(74, 38);
            this.numPhut.TabIndex = 24;
            this.numPhut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numPhut.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.numPhut.ValueChanged += new System.EventHandler(this.numPhut_ValueChanged);
            // 
            // lbDuKien
            // 
            this.lbDuKien.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbDuKien.AutoSize = true;
            this.lbDuKien.Location = new System.Drawing.Point(15, 80);
            this.lbDuKien.Name = "lbDuKien";
            this.lbDuKien.Size = new System.Drawing.Size(264, 20);
            this.lbDuKien.TabIndex = 23;
            this.lbDuKien.Text = "Thời gian dự kiến được đăng ký sau: ";
            // 
            // numSoChuSo
            // 
            this.numSoChuSo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numSoChuSo.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSoChuSo.Location = new System.Drawing.Point(205, 27);
            this.numSoChuSo.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numSoChuSo.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numSoChuSo.Name = "numSoChuSo";
            this.numSoChuSo.Size = new System.Drawing.Size(74, 38);
            this.numSoChuSo.TabIndex = 22;
            this.numSoChuSo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numSoChuSo.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(99, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 20);
            this.label6.TabIndex = 21;
            this.label6.Text = "Số chữ STT :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(534, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(350, 261);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cấu hình ưu tiên";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.opKhongIn);
            this.groupBox5.Controls.Add(this.optInMoi);
            this.groupBox5.Controls.Add(this.optInLai);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox5.Location = new System.Drawing.Point(180, 59);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(177, 199);
            this.groupBox5.TabIndex = 38;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "In ấn lần 2 [BHYT]";
            // 
            // opKhongIn
            // 
            this.opKhongIn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.opKhongIn.AutoSize = true;
            this.opKhongIn.Location = new System.Drawing.Point(22, 86);
            this.opKhongIn.Name = "opKhongIn";
            this.opKhongIn.Size = new System.Drawing.Size(108, 24);
            this.opKhongIn.TabIndex = 1;
            this.opKhongIn.Text = "Không in lại";
            this.opKhongIn.UseVisualStyleBackColor = true;
            // 
            // optInMoi
            // 
            this.optInMoi.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.optInMoi.AutoSize = true;
            this.optInMoi.Location = new System.Drawing.Point(22, 58);
            this.optInMoi.Name = "optInMoi";
            this.optInMoi.Size = new System.Drawing.Size(136, 24);
            this.optInMoi.TabIndex = 1;
            this.optInMoi.Text = "In số thứ tự mới";
            this.optInMoi.UseVisualStyleBackColor = true;
            // 
            // optInLai
            // 
            this.optInLai.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.optInLai.AutoSize = true;
            this.optInLai.Checked = true;
            this.optInLai.Location = new System.Drawing.Point(22, 32);
            this.optInLai.Name = "optInLai";
            this.optInLai.Size = new System.Drawing.Size(128, 24);
            this.optInLai.TabIndex = 1;
            this.optInLai.TabStop = true;
            this.optInLai.Text = "In số thứ tự cũ";
            this.optInLai.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.txtTuoiLon);
            this.groupBox4.Controls.Add(this.txtTuoiNho);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox4.Location = new System.Drawing.Point(3, 59);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(177, 199);
            this.groupBox4.TabIndex = 37;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Ưu tiên";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 32);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(109, 20);
            this.label13.TabIndex = 31;
            this.label13.Text = "Tuổi nhỏ hơn :";
            // 
            // txtTuoiLon
            // 
            this.txtTuoiLon.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTuoiLon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTuoiLon.Location = new System.Drawing.Point(117, 56);
            this.txtTuoiLon.Minimum = 1;
            this.txtTuoiLon.Name = "txtTuoiLon";
            this.txtTuoiLon.Size = new System.Drawing.Size(55, 26);
            this.txtTuoiLon.TabIndex = 36;
            this.txtTuoiLon.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.txtTuoiLon.Value = 75;
            // 
            // txtTuoiNho
            // 
            this.txtTuoiNho.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTuoiNho.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTuoiNho.Location = new System.Drawing.Point(117, 29);
            this.txtTuoiNho.Minimum = 1;
            this.txtTuoiNho.Name = "txtTuoiNho";
            this.txtTuoiNho.Size = new System.Drawing.Size(55, 26);
            this.txtTuoiNho.TabIndex = 35;
            this.txtTuoiNho.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.txtTuoiNho.Value = 6;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 59);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(103, 20);
            this.label14.TabIndex = 33;
            this.label14.Text = "Tuổi lớn hơn :";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel1.Controls.Add(this.optTuDong);
            this.panel1.Controls.Add(this.optXacDinh);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(344, 37);
            this.panel1.TabIndex = 34;
            // 
            // optTuDong
            // 
            this.optTuDong.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.optTuDong.AutoSize = true;
            this.optTuDong.Checked = true;
            this.optTuDong.Location = new System.Drawing.Point(31, 7);
            this.optTuDong.Name = "optTuDong";
            this.optTuDong.Size = new System.Drawing.Size(136, 24);
            this.optTuDong.TabIndex = 0;
            this.optTuDong.TabStop = true;
            this.optTuDong.Text = "Ưu tiên tự động";
            this.optTuDong.UseVisualStyleBackColor = true;
            this.optTuDong.Click += new System.EventHandler(this.optUuTien);
            // 
            // optXacDinh
            // 
            this.optXacDinh.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.optXacDinh.AutoSize = true;
            this.optXacDinh.Location = new System.Drawing.Point(205, 6);
            this.optXacDinh.Name = "optXacDinh";
            this.optXacDinh.Size = new System.Drawing.Size(107, 24);
            this.optXacDinh.TabIndex = 1;
            this.optXacDinh.Text = "Tự xác định";
            this.optXacDinh.UseVisualStyleBackColor = true;
            this.optXacDinh.Click += new System.EventHandler(this.optUuTien);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbError);
            this.groupBox1.Controls.Add(this.lblUuTien);
            this.groupBox1.Controls.Add(this.mcboGioiTinh);
            this.groupBox1.Controls.Add(this.cboDenNgay);
            this.groupBox1.Controls.Add(this.txtStt);
            this.groupBox1.Controls.Add(this.cboTuNgay);
            this.groupBox1.Controls.Add(this.cboNgaySinh);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtDiaChi);
            this.groupBox1.Controls.Add(this.btnThem);
            this.groupBox1.Controls.Add(this.btnBoqua);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.btnLuu);
            this.groupBox1.Controls.Add(this.txtMabv);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtHoTen);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtMabn);
            this.groupBox1.Controls.Add(this.txtThe);
            this.groupBox1.Controls.Add(this.txtChiCoNamSinh);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(534, 452);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thông tin thẻ bệnh nhân";
            // 
            // lbError
            // 
            this.lbError.AutoSize = true;
            this.lbError.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbError.ForeColor = System.Drawing.Color.Red;
            this.lbError.Location = new System.Drawing.Point(60, 394);
            this.lbError.Name = "lbError";
            this.lbError.Size = new System.Drawing.Size(452, 39);
            this.lbError.TabIndex = 33;
            this.lbError.Text = "THẺ LỖI!!!! KIỂM TRA LẠI.";
            this.lbError.Visible = false;
            // 
            // lblUuTien
            // 
            this.lblUuTien.AutoSize = true;
            this.lblUuTien.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUuTien.ForeColor = System.Drawing.Color.Red;
            this.lblUuTien.Location = new System.Drawing.Point(143, 270);
            this.lblUuTien.Name = "lblUuTien";
            this.lblUuTien.Size = new System.Drawing.Size(67, 20);
            this.lblUuTien.TabIndex = 31;
            this.lblUuTien.Text = "Ưu tiên";
            // 
            // mcboGioiTinh
            // 
            this.mcboGioiTinh.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            mcboGioiTinh_DesignTimeLayout.LayoutString = resources.GetString("mcboGioiTinh_DesignTimeLayout.LayoutString");
            this.mcboGioiTinh.DesignTimeLayout = mcboGioiTinh_DesignTimeLayout;
            this.mcboGioiTinh.Location = new System.Drawing.Point(380, 119);
            this.mcboGioiTinh.Name = "mcboGioiTinh";
            this.mcboGioiTinh.SelectedIndex = -1;
            this.mcboGioiTinh.SelectedItem = null;
            this.mcboGioiTinh.Size = new System.Drawing.Size(110, 26);
            this.mcboGioiTinh.TabIndex = 5;
            // 
            // cboDenNgay
            // 
            this.cboDenNgay.DropDownCalendar.Name = "";
            this.cboDenNgay.Location = new System.Drawing.Point(351, 226);
            this.cboDenNgay.Name = "cboDenNgay";
            this.cboDenNgay.Size = new System.Drawing.Size(139, 26);
            this.cboDenNgay.TabIndex = 11;
            this.cboDenNgay.UseCompatibleTextRendering = true;
            this.cboDenNgay.Value = new System.DateTime(2017, 5, 23, 0, 0, 0, 0);
            // 
            // txtStt
            // 
            this.txtStt.BackColor = System.Drawing.SystemColors.Control;
            this.txtStt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStt.ForeColor = System.Drawing.Color.Red;
            this.txtStt.Location = new System.Drawing.Point(351, 258);
            this.txtStt.Name = "txtStt";
            this.txtStt.ReadOnly = true;
            this.txtStt.Size = new System.Drawing.Size(138, 38);
            this.txtStt.TabIndex = 12;
            this.txtStt.TabStop = false;
            this.txtStt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cboTuNgay
            // 
            this.cboTuNgay.DropDownCalendar.Name = "";
            this.cboTuNgay.Location = new System.Drawing.Point(147, 226);
            this.cboTuNgay.Name = "cboTuNgay";
            this.cboTuNgay.Size = new System.Drawing.Size(139, 26);
            this.cboTuNgay.TabIndex = 10;
            this.cboTuNgay.UseCompatibleTextRendering = true;
            this.cboTuNgay.Value = new System.DateTime(2017, 5, 23, 0, 0, 0, 0);
            // 
            // cboNgaySinh
            // 
            this.cboNgaySinh.DropDownCalendar.Name = "";
            this.cboNgaySinh.Location = new System.Drawing.Point(147, 119);
            this.cboNgaySinh.Name = "cboNgaySinh";
            this.cboNgaySinh.Size = new System.Drawing.Size(139, 26);
            this.cboNgaySinh.TabIndex = 4;
            this.cboNgaySinh.UseCompatibleTextRendering = true;
            this.cboNgaySinh.Value = new System.DateTime(2017, 5, 23, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(264, 270);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 20);
            this.label1.TabIndex = 23;
            this.label1.Text = "Số thứ tự :";
            // 
            // txtDiaChi
            // 
            this.txtDiaChi.Location = new System.Drawing.Point(147, 148);
            this.txtDiaChi.Multiline = true;
            this.txtDiaChi.Name = "txtDiaChi";
            this.txtDiaChi.ReadOnly = true;
            this.txtDiaChi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDiaChi.Size = new System.Drawing.Size(343, 44);
            this.txtDiaChi.TabIndex = 6;
            this.txtDiaChi.TabStop = false;
            // 
            // btnThem
            // 
            this.btnThem.Location = new System.Drawing.Point(146, 302);
            this.btnThem.Name = "btnThem";
            this.btnThem.Size = new System.Drawing.Size(343, 30);
            this.btnThem.TabIndex = 13;
            this.btnThem.Text = "&Thêm";
            this.btnThem.UseVisualStyleBackColor = true;
            this.btnThem.Click += new System.EventHandler(this.btnClick);
            // 
            // btnBoqua
            // 
            this.btnBoqua.Location = new System.Drawing.Point(317, 331);
            this.btnBoqua.Name = "btnBoqua";
            this.btnBoqua.Size = new System.Drawing.Size(172, 30);
            this.btnBoqua.TabIndex = 15;
            this.btnBoqua.Text = "&Bỏ qua";
            this.btnBoqua.UseVisualStyleBackColor = true;
            this.btnBoqua.Click += new System.EventHandler(this.btnClick);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(74, 151);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 20);
            this.label10.TabIndex = 1;
            this.label10.Text = "Địa chỉ :";
            // 
            // btnLuu
            // 
            this.btnLuu.Location = new System.Drawing.Point(146, 331);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new System.Drawing.Size(172, 30);
            this.btnLuu.TabIndex = 14;
            this.btnLuu.Text = "&Lưu";
            this.btnLuu.UseVisualStyleBackColor = true;
            this.btnLuu.Click += new System.EventHandler(this.btnClick);
            // 
            // txtMabv
            // 
            this.txtMabv.Location = new System.Drawing.Point(147, 196);
            this.txtMabv.Name = "txtMabv";
            this.txtMabv.ReadOnly = true;
            this.txtMabv.Size = new System.Drawing.Size(343, 26);
            this.txtMabv.TabIndex = 9;
            this.txtMabv.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(28, 199);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 20);
            this.label9.TabIndex = 1;
            this.label9.Text = "Mã bệnh viện :";
            // 
            // txtHoTen
            // 
            this.txtHoTen.Location = new System.Drawing.Point(147, 90);
            this.txtHoTen.Name = "txtHoTen";
            this.txtHoTen.ReadOnly = true;
            this.txtHoTen.Size = new System.Drawing.Size(343, 26);
            this.txtHoTen.TabIndex = 3;
            this.txtHoTen.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(74, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "Họ tên :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(294, 229);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 20);
            this.label12.TabIndex = 1;
            this.label12.Text = "Đến :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(104, 229);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 20);
            this.label11.TabIndex = 1;
            this.label11.Text = "Từ :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(119, 20);
            this.label7.TabIndex = 1;
            this.label7.Text = "Mã bệnh nhân :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(48, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 20);
            this.label5.TabIndex = 1;
            this.label5.Text = "Thẻ BHYT :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(53, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 20);
            this.label3.TabIndex = 1;
            this.label3.Text = "Ngày sinh :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(298, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 20);
            this.label4.TabIndex = 1;
            this.label4.Text = "Giới tính :";
            // 
            // txtMabn
            // 
            this.txtMabn.Location = new System.Drawing.Point(147, 28);
            this.txtMabn.Name = "txtMabn";
            this.txtMabn.ReadOnly = true;
            this.txtMabn.Size = new System.Drawing.Size(171, 26);
            this.txtMabn.TabIndex = 0;
            this.txtMabn.TabStop = false;
            // 
            // txtThe
            // 
            this.txtThe.Location = new System.Drawing.Point(147, 59);
            this.txtThe.Name = "txtThe";
            this.txtThe.ReadOnly = true;
            this.txtThe.Size = new System.Drawing.Size(343, 26);
            this.txtThe.TabIndex = 1;
            this.txtThe.TabStop = false;
            // 
            // txtChiCoNamSinh
            // 
            this.txtChiCoNamSinh.Location = new System.Drawing.Point(241, 163);
            this.txtChiCoNamSinh.Name = "txtChiCoNamSinh";
            this.txtChiCoNamSinh.Size = new System.Drawing.Size(100, 26);
            this.txtChiCoNamSinh.TabIndex = 32;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(32, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(133, 31);
            this.label8.TabIndex = 20;
            this.label8.Text = "Quét thẻ :";
            // 
            // txtQR
            // 
            this.txtQR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtQR.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQR.Location = new System.Drawing.Point(172, 23);
            this.txtQR.Name = "txtQR";
            this.txtQR.Size = new System.Drawing.Size(641, 38);
            this.txtQR.TabIndex = 0;
            this.txtQR.TextChanged += new System.EventHandler(this.txtQR_TextChanged);
            this.txtQR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQR_KeyDown);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenu;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBangDieuKhien,
            this.mnuCauHinh,
            this.mnuMayIn,
            this.mnuThietKe,
            this.mnuThoat});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(162, 114);
            // 
            // mnuBangDieuKhien
            // 
            this.mnuBangDieuKhien.Image = global::Ordinal.Properties.Resources.CauHinhMay;
            this.mnuBangDieuKhien.Name = "mnuBangDieuKhien";
            this.mnuBangDieuKhien.Size = new System.Drawing.Size(161, 22);
            this.mnuBangDieuKhien.Text = "Bảng điều khiển";
            this.mnuBangDieuKhien.Click += new System.EventHandler(this.mnuBangDieuKhien_Click);
            // 
            // mnuCauHinh
            // 
            this.mnuCauHinh.Image = global::Ordinal.Properties.Resources.csdl;
            this.mnuCauHinh.Name = "mnuCauHinh";
            this.mnuCauHinh.Size = new System.Drawing.Size(161, 22);
            this.mnuCauHinh.Text = "Cấu hình dữ liệu";
            this.mnuCauHinh.Click += new System.EventHandler(this.mnuCauHinh_Click);
            // 
            // mnuMayIn
            // 
            this.mnuMayIn.Image = global::Ordinal.Properties.Resources.print;
            this.mnuMayIn.Name = "mnuMayIn";
            this.mnuMayIn.Size = new System.Drawing.Size(161, 22);
            this.mnuMayIn.Text = "Chọn máy in";
            this.mnuMayIn.Click += new System.EventHandler(this.mnuMayIn_Click);
            // 
            // mnuThietKe
            // 
            this.mnuThietKe.Image = global::Ordinal.Properties.Resources.edit;
            this.mnuThietKe.Name = "mnuThietKe";
            this.mnuThietKe.Size = new System.Drawing.Size(161, 22);
            this.mnuThietKe.Text = "Thiết kế trang in";
            this.mnuThietKe.Click += new System.EventHandler(this.mnuThietKe_Click);
            // 
            // mnuThoat
            // 
            this.mnuThoat.Image = global::Ordinal.Properties.Resources.tralai;
            this.mnuThoat.Name = "mnuThoat";
            this.mnuThoat.Size = new System.Drawing.Size(161, 22);
            this.mnuThoat.Text = "Thoát";
            this.mnuThoat.Click += new System.EventHandler(this.mnuThoat_Click);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 1800000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // FrmMain_JalteVel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMain_JalteVel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cấp số thứ tự";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_JalteVel_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_JalteVel_Load);
            this.SizeChanged += new System.EventHandler(this.FrmMain_JalteVel_SizeChanged);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPhut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSoChuSo)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mcboGioiTinh)).EndInit();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox txtThe;
        private System.Windows.Forms.TextBox txtHoTen;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtQR;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numSoChuSo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtStt;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuBangDieuKhien;
        private System.Windows.Forms.ToolStripMenuItem mnuCauHinh;
        private System.Windows.Forms.ToolStripMenuItem mnuMayIn;
        private System.Windows.Forms.ToolStripMenuItem mnuThietKe;
        private System.Windows.Forms.ToolStripMenuItem mnuThoat;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtDiaChi;
        private System.Windows.Forms.Button btnThem;
        private System.Windows.Forms.Button btnBoqua;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnLuu;
        private System.Windows.Forms.TextBox txtMabv;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.CalendarCombo.CalendarCombo cboNgaySinh;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RadioButton optXacDinh;
        private System.Windows.Forms.RadioButton optTuDong;
        private Janus.Windows.CalendarCombo.CalendarCombo cboDenNgay;
        private Janus.Windows.CalendarCombo.CalendarCombo cboTuNgay;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMabn;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcboGioiTinh;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown txtTuoiLon;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown txtTuoiNho;
        private System.Windows.Forms.Label lblUuTien;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton opKhongIn;
        private System.Windows.Forms.RadioButton optInMoi;
        private System.Windows.Forms.RadioButton optInLai;
        private System.Windows.Forms.GroupBox groupBox4;
        private Janus.Windows.GridEX.EditControls.EditBox txtChiCoNamSinh;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Label lbError;
        private System.Windows.Forms.Label lbPhut;
        private System.Windows.Forms.NumericUpDown numPhut;
        private System.Windows.Forms.Label lbDuKien;
    }
}
