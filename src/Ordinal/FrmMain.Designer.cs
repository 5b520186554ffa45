namespace Ordinal
{
    partial class FrmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.txtStt = new System.Windows.Forms.TextBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuBangDieuKhien = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCauHinh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMayIn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuThietKe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuThoat = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.btnIn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDonVi = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.numPhanKhu = new System.Windows.Forms.NumericUpDown();
            this.lblComputerName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ckhDung = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.numSoChuSo = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTenPhong = new System.Windows.Forms.TextBox();
            this.btnCon = new System.Windows.Forms.Button();
            this.txtStt2 = new System.Windows.Forms.TextBox();
            this.chkKhoiDong = new System.Windows.Forms.CheckBox();
            this.btnBatSo = new System.Windows.Forms.Button();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPhanKhu)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSoChuSo)).BeginInit();
            this.SuspendLayout();
            // 
            // txtStt
            // 
            this.txtStt.BackColor = System.Drawing.SystemColors.Control;
            this.txtStt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStt.ForeColor = System.Drawing.Color.Red;
            this.txtStt.Location = new System.Drawing.Point(57, 6);
            this.txtStt.Name = "txtStt";
            this.txtStt.ReadOnly = true;
            this.txtStt.Size = new System.Drawing.Size(123, 38);
            this.txtStt.TabIndex = 0;
            this.txtStt.TabStop = false;
            this.txtStt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnReset
            // 
            this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnReset.Location = new System.Drawing.Point(181, 6);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(99, 38);
            this.btnReset.TabIndex = 1;
            this.btnReset.Text = "Bắt số lại";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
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
            this.mnuBangDieuKhien.Click += new System.EventHandler(this.mnuMo_Click);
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
            // btnIn
            // 
            this.btnIn.Location = new System.Drawing.Point(185, 13);
            this.btnIn.Name = "btnIn";
            this.btnIn.Size = new System.Drawing.Size(75, 23);
            this.btnIn.TabIndex = 2;
            this.btnIn.Text = "In";
            this.btnIn.UseVisualStyleBackColor = true;
            this.btnIn.Click += new System.EventHandler(this.btnIn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(9, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Đơn vị: ";
            // 
            // lblDonVi
            // 
            this.lblDonVi.AutoSize = true;
            this.lblDonVi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDonVi.Location = new System.Drawing.Point(68, 9);
            this.lblDonVi.Name = "lblDonVi";
            this.lblDonVi.Size = new System.Drawing.Size(0, 13);
            this.lblDonVi.TabIndex = 9;
            this.lblDonVi.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDonVi_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(26, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Phân khu :";
            // 
            // numPhanKhu
            // 
            this.numPhanKhu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPhanKhu.Location = new System.Drawing.Point(98, 5);
            this.numPhanKhu.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numPhanKhu.Name = "numPhanKhu";
            this.numPhanKhu.ReadOnly = true;
            this.numPhanKhu.Size = new System.Drawing.Size(49, 22);
            this.numPhanKhu.TabIndex = 11;
            this.numPhanKhu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblComputerName
            // 
            this.lblComputerName.AutoSize = true;
            this.lblComputerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComputerName.Location = new System.Drawing.Point(84, 61);
            this.lblComputerName.Name = "lblComputerName";
            this.lblComputerName.Size = new System.Drawing.Size(41, 13);
            this.lblComputerName.TabIndex = 12;
            this.lblComputerName.Text = "label3";
            this.lblComputerName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Info;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblDonVi);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 204);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(346, 35);
            this.panel1.TabIndex = 13;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Info;
            this.panel2.Controls.Add(this.btnBatSo);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.numPhanKhu);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(346, 42);
            this.panel2.TabIndex = 14;
            // 
            // ckhDung
            // 
            this.ckhDung.AutoSize = true;
            this.ckhDung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckhDung.Location = new System.Drawing.Point(185, 117);
            this.ckhDung.Name = "ckhDung";
            this.ckhDung.Size = new System.Drawing.Size(88, 17);
            this.ckhDung.TabIndex = 14;
            this.ckhDung.Text = "Dừng nhấn";
            this.ckhDung.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ckhDung);
            this.panel3.Controls.Add(this.numSoChuSo);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.txtTenPhong);
            this.panel3.Controls.Add(this.btnCon);
            this.panel3.Controls.Add(this.txtStt2);
            this.panel3.Controls.Add(this.chkKhoiDong);
            this.panel3.Controls.Add(this.txtStt);
            this.panel3.Controls.Add(this.btnReset);
            this.panel3.Controls.Add(this.btnIn);
            this.panel3.Controls.Add(this.lblComputerName);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 42);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(346, 162);
            this.panel3.TabIndex = 15;
            // 
            // numSoChuSo
            // 
            this.numSoChuSo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSoChuSo.Location = new System.Drawing.Point(98, 115);
            this.numSoChuSo.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numSoChuSo.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numSoChuSo.Name = "numSoChuSo";
            this.numSoChuSo.Size = new System.Drawing.Size(49, 20);
            this.numSoChuSo.TabIndex = 16;
            this.numSoChuSo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numSoChuSo.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Số chữ số thứ tự :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(45, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Tiêu đề :";
            // 
            // txtTenPhong
            // 
            this.txtTenPhong.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTenPhong.Location = new System.Drawing.Point(98, 92);
            this.txtTenPhong.Name = "txtTenPhong";
            this.txtTenPhong.Size = new System.Drawing.Size(182, 20);
            this.txtTenPhong.TabIndex = 13;
            // 
            // btnCon
            // 
            this.btnCon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCon.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnCon.Location = new System.Drawing.Point(181, 48);
            this.btnCon.Name = "btnCon";
            this.btnCon.Size = new System.Drawing.Size(99, 38);
            this.btnCon.TabIndex = 12;
            this.btnCon.Text = "Bắt tiếp số";
            this.btnCon.UseVisualStyleBackColor = true;
            this.btnCon.Click += new System.EventHandler(this.btnCon_Click);
            // 
            // txtStt2
            // 
            this.txtStt2.BackColor = System.Drawing.SystemColors.Control;
            this.txtStt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStt2.ForeColor = System.Drawing.Color.Blue;
            this.txtStt2.Location = new System.Drawing.Point(57, 48);
            this.txtStt2.Name = "txtStt2";
            this.txtStt2.Size = new System.Drawing.Size(123, 38);
            this.txtStt2.TabIndex = 11;
            this.txtStt2.TabStop = false;
            this.txtStt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStt2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStt2_KeyPress);
            // 
            // chkKhoiDong
            // 
            this.chkKhoiDong.AutoSize = true;
            this.chkKhoiDong.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKhoiDong.ForeColor = System.Drawing.Color.Red;
            this.chkKhoiDong.Location = new System.Drawing.Point(98, 139);
            this.chkKhoiDong.Name = "chkKhoiDong";
            this.chkKhoiDong.Size = new System.Drawing.Size(165, 17);
            this.chkKhoiDong.TabIndex = 10;
            this.chkKhoiDong.Text = "Khởi động cùng Window";
            this.chkKhoiDong.UseVisualStyleBackColor = true;
            // 
            // btnBatSo
            // 
            this.btnBatSo.Location = new System.Drawing.Point(181, 4);
            this.btnBatSo.Name = "btnBatSo";
            this.btnBatSo.Size = new System.Drawing.Size(99, 22);
            this.btnBatSo.TabIndex = 12;
            this.btnBatSo.Text = "Bắt số";
            this.btnBatSo.UseVisualStyleBackColor = true;
            this.btnBatSo.Visible = false;
            this.btnBatSo.Click += new System.EventHandler(this.btnBatSo_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(346, 239);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bắt số tự động";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPhanKhu)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSoChuSo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox txtStt;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuThoat;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.Button btnIn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lblDonVi;
        private System.Windows.Forms.ToolStripMenuItem mnuBangDieuKhien;
        private System.Windows.Forms.ToolStripMenuItem mnuCauHinh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numPhanKhu;
        private System.Windows.Forms.Label lblComputerName;
        private System.Windows.Forms.ToolStripMenuItem mnuMayIn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox chkKhoiDong;
        private System.Windows.Forms.Button btnCon;
        private System.Windows.Forms.TextBox txtStt2;
        private System.Windows.Forms.ToolStripMenuItem mnuThietKe;
        private System.Windows.Forms.NumericUpDown numSoChuSo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTenPhong;
        private System.Windows.Forms.CheckBox ckhDung;
        private System.Windows.Forms.Button btnBatSo;
    }
}
