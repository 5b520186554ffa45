namespace Ordinal
{
    partial class FrmMain_ELVALIA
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain_ELVALIA));
            this.label6 = new System.Windows.Forms.Label();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuBangDieuKhien = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCauHinh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMayIn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuThietKe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuThoat = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.btnKSK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.btnDong = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnKhamBenh = new System.Windows.Forms.Button();
            this.btnCLS = new System.Windows.Forms.Button();
            this.btnUuTien = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbDienThoai = new System.Windows.Forms.Label();
            this.lbDiaChi = new System.Windows.Forms.Label();
            this.lbTenBV = new System.Windows.Forms.Label();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.Font = new System.Drawing.Font("Times New Roman", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Yellow;
            this.label6.Location = new System.Drawing.Point(-6, 152);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(995, 47);
            this.label6.TabIndex = 22;
            this.label6.Text = "HỆ THỐNG BẮT SỐ THỨ TỰ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenu;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // btnKSK
            // 
            this.btnKSK.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnKSK.Font = new System.Drawing.Font("Times New Roman", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKSK.ForeColor = System.Drawing.Color.Navy;
            this.btnKSK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKSK.Location = new System.Drawing.Point(5, 249);
            this.btnKSK.Name = "btnKSK";
            this.btnKSK.Size = new System.Drawing.Size(972, 205);
            this.btnKSK.TabIndex = 44;
            this.btnKSK.Text = "2. KHÁM SỨC KHỎE VÀ CLS THEO YÊU CẦU";
            this.btnKSK.UseVisualStyleBackColor = true;
            this.btnKSK.Click += new System.EventHandler(this.btnKSK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::Ordinal.Properties.Resources.logo2;
            this.pictureBox1.Location = new System.Drawing.Point(795, 475);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(182, 68);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 43;
            this.pictureBox1.TabStop = false;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 1800000;
            // 
            // btnDong
            // 
            this.btnDong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDong.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDong.ForeColor = System.Drawing.Color.Navy;
            this.btnDong.Image = global::Ordinal.Properties.Resources.Close;
            this.btnDong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDong.Location = new System.Drawing.Point(6, 495);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new System.Drawing.Size(127, 44);
            this.btnDong.TabIndex = 41;
            this.btnDong.Text = "Đóng";
            this.btnDong.UseVisualStyleBackColor = true;
            this.btnDong.Click += new System.EventHandler(this.btnDong_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 749);
            this.panel1.TabIndex = 30;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnKSK);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.btnDong);
            this.groupBox1.Controls.Add(this.btnUuTien);
            this.groupBox1.Controls.Add(this.btnKhamBenh);
            this.groupBox1.Controls.Add(this.btnCLS);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(0, 203);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(984, 546);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Vui lòng nhấn để bắt số !!!";
            // 
            // btnKhamBenh
            // 
            this.btnKhamBenh.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnKhamBenh.Font = new System.Drawing.Font("Times New Roman", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKhamBenh.ForeColor = System.Drawing.Color.Navy;
            this.btnKhamBenh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKhamBenh.Location = new System.Drawing.Point(5, 35);
            this.btnKhamBenh.Name = "btnKhamBenh";
            this.btnKhamBenh.Size = new System.Drawing.Size(480, 205);
            this.btnKhamBenh.TabIndex = 13;
            this.btnKhamBenh.Text = "1. KHÁM BỆNH";
            this.btnKhamBenh.UseVisualStyleBackColor = true;
            this.btnKhamBenh.Click += new System.EventHandler(this.btnKhamBenh_Click);
            // 
            // btnCLS
            // 
            this.btnCLS.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCLS.Font = new System.Drawing.Font("Times New Roman", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCLS.ForeColor = System.Drawing.Color.Navy;
            this.btnCLS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCLS.Location = new System.Drawing.Point(497, 249);
            this.btnCLS.Name = "btnCLS";
            this.btnCLS.Size = new System.Drawing.Size(480, 205);
            this.btnCLS.TabIndex = 15;
            this.btnCLS.Text = "4. CLS THEO YÊU CẦU";
            this.btnCLS.UseVisualStyleBackColor = true;
            this.btnCLS.Click += new System.EventHandler(this.btnCLS_Click);
            // 
            // btnUuTien
            // 
            this.btnUuTien.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUuTien.Font = new System.Drawing.Font("Times New Roman", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUuTien.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUuTien.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUuTien.Location = new System.Drawing.Point(5, 35);
            this.btnUuTien.Name = "btnUuTien";
            this.btnUuTien.Size = new System.Drawing.Size(972, 205);
            this.btnUuTien.TabIndex = 14;
            this.btnUuTien.Text = "1. KHÁM ƯU TIÊN";
            this.btnUuTien.UseVisualStyleBackColor = true;
            this.btnUuTien.Click += new System.EventHandler(this.btnUuTien_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbDienThoai);
            this.panel2.Controls.Add(this.lbDiaChi);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.lbTenBV);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(984, 203);
            this.panel2.TabIndex = 42;
            // 
            // lbDienThoai
            // 
            this.lbDienThoai.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbDienThoai.Font = new System.Drawing.Font("Times New Roman", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDienThoai.ForeColor = System.Drawing.Color.White;
            this.lbDienThoai.Location = new System.Drawing.Point(-10, 99);
            this.lbDienThoai.Name = "lbDienThoai";
            this.lbDienThoai.Size = new System.Drawing.Size(1005, 30);
            this.lbDienThoai.TabIndex = 24;
            this.lbDienThoai.Text = "lbDienThoai";
            this.lbDienThoai.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDiaChi
            // 
            this.lbDiaChi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbDiaChi.Font = new System.Drawing.Font("Times New Roman", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDiaChi.ForeColor = System.Drawing.Color.White;
            this.lbDiaChi.Location = new System.Drawing.Point(-9, 60);
            this.lbDiaChi.Name = "lbDiaChi";
            this.lbDiaChi.Size = new System.Drawing.Size(1005, 30);
            this.lbDiaChi.TabIndex = 23;
            this.lbDiaChi.Text = "lbDiaChi";
            this.lbDiaChi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTenBV
            // 
            this.lbTenBV.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbTenBV.Font = new System.Drawing.Font("Times New Roman", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTenBV.ForeColor = System.Drawing.Color.White;
            this.lbTenBV.Location = new System.Drawing.Point(-12, 7);
            this.lbTenBV.Name = "lbTenBV";
            this.lbTenBV.Size = new System.Drawing.Size(1005, 46);
            this.lbTenBV.TabIndex = 21;
            this.lbTenBV.Text = "lbTenBV";
            this.lbTenBV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmMain_ELVALIA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.ClientSize = new System.Drawing.Size(984, 749);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain_ELVALIA";
            this.Text = "HỆ THỐNG BẮT SỐ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMain_ELVALIA_Load);
            this.SizeChanged += new System.EventHandler(this.FrmMain_ELVALIA_SizeChanged);
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuBangDieuKhien;
        private System.Windows.Forms.ToolStripMenuItem mnuCauHinh;
        private System.Windows.Forms.ToolStripMenuItem mnuMayIn;
        private System.Windows.Forms.ToolStripMenuItem mnuThietKe;
        private System.Windows.Forms.ToolStripMenuItem mnuThoat;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.Button btnKSK;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Button btnDong;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnKhamBenh;
        private System.Windows.Forms.Button btnCLS;
        private System.Windows.Forms.Button btnUuTien;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbDienThoai;
        private System.Windows.Forms.Label lbDiaChi;
        private System.Windows.Forms.Label lbTenBV;
    }
}
