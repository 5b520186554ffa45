namespace Ordinal
{
    partial class FrmThanhToanQR
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Timer qrCheckTimer;
        private System.Windows.Forms.Timer countdownTimer;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbthanhtoan = new System.Windows.Forms.Label();
            this.btnThanhToanTaiQuay = new System.Windows.Forms.Button();
            this.labelSotienVND = new System.Windows.Forms.Label();
            this.labelQuetQRDethanhtoan = new System.Windows.Forms.Label();
            this.labelThongtincanhan = new System.Windows.Forms.Label();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelMasotiepnhan = new System.Windows.Forms.Label();
            this.labelMabnValue = new System.Windows.Forms.Label();
            this.labelHoten = new System.Windows.Forms.Label();
            this.labelHotenbnValue = new System.Windows.Forms.Label();
            this.labelPhongkham = new System.Windows.Forms.Label();
            this.labelTenPKValue = new System.Windows.Forms.Label();
            this.labelTencls = new System.Windows.Forms.Label();
            this.labelTenclsValue = new System.Windows.Forms.Label();
            this.btnTroVe = new System.Windows.Forms.Button();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.separatorControl3 = new DevExpress.XtraEditors.SeparatorControl();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label_SoTimer = new System.Windows.Forms.Label();
            this.labelSotienValue = new System.Windows.Forms.Label();
            this.imgQR = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgQR)).BeginInit();
            this.SuspendLayout();
            // 
            // lbthanhtoan
            // 
            this.lbthanhtoan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbthanhtoan.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lbthanhtoan.ForeColor = System.Drawing.Color.Yellow;
            this.lbthanhtoan.Location = new System.Drawing.Point(12, 9);
            this.lbthanhtoan.Name = "lbthanhtoan";
            this.lbthanhtoan.Size = new System.Drawing.Size(646, 37);
            this.lbthanhtoan.TabIndex = 54;
            this.lbthanhtoan.Text = "THỰC HIỆN THANH TOÁN";
            this.lbthanhtoan.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnThanhToanTaiQuay
            // 
            this.btnThanhToanTaiQuay.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThanhToanTaiQuay.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnThanhToanTaiQuay.Location = new System.Drawing.Point(19, 531);
            this.btnThanhToanTaiQuay.Name = "btnThanhToanTaiQuay";
            this.btnThanhToanTaiQuay.Size = new System.Drawing.Size(433, 59);
            this.btnThanhToanTaiQuay.TabIndex = 56;
            this.btnThanhToanTaiQuay.Text = "CHỌN HÌNH THỨC THANH TOÁN TẠI QUẦY";
            this.btnThanhToanTaiQuay.UseVisualStyleBackColor = true;
            this.btnThanhToanTaiQuay.Click += new System.EventHandler(this.btnThanhToanTaiQuay_Click);
            // 
            // labelSotienVND
            // 
            this.labelSotienVND.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSotienVND.ForeColor = System.Drawing.Color.Yellow;
            this.labelSotienVND.Location = new System.Drawing.Point(93, 226);
            this.labelSotienVND.Name = "labelSotienVND";
            this.labelSotienVND.Size = new System.Drawing.Size(145, 23);
            this.labelSotienVND.TabIndex = 59;
            this.labelSotienVND.Text = "Số tiền VNĐ :";
            this.labelSotienVND.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelQuetQRDethanhtoan
            // 
            this.labelQuetQRDethanhtoan.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelQuetQRDethanhtoan.ForeColor = System.Drawing.Color.YellowGreen;
            this.labelQuetQRDethanhtoan.Location = new System.Drawing.Point(432, 98);
            this.labelQuetQRDethanhtoan.Name = "labelQuetQRDethanhtoan";
            this.labelQuetQRDethanhtoan.Size = new System.Drawing.Size(149, 53);
            this.labelQuetQRDethanhtoan.TabIndex = 59;
            this.labelQuetQRDethanhtoan.Text = "Quét QR để thanh toán";
            this.labelQuetQRDethanhtoan.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelThongtincanhan
            // 
            this.labelThongtincanhan.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThongtincanhan.ForeColor = System.Drawing.Color.Yellow;
            this.labelThongtincanhan.Location = new System.Drawing.Point(240, 293);
            this.labelThongtincanhan.Name = "labelThongtincanhan";
            this.labelThongtincanhan.Size = new System.Drawing.Size(191, 28);
            this.labelThongtincanhan.TabIndex = 59;
            this.labelThongtincanhan.Text = "Thông tin cá nhân";
            this.labelThongtincanhan.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(12, 267);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(646, 23);
            this.separatorControl1.TabIndex = 60;
            // 
            // labelMasotiepnhan
            // 
            this.labelMasotiepnhan.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMasotiepnhan.ForeColor = System.Drawing.Color.LightYellow;
            this.labelMasotiepnhan.Location = new System.Drawing.Point(15, 329);
            this.labelMasotiepnhan.Name = "labelMasotiepnhan";
            this.labelMasotiepnhan.Size = new System.Drawing.Size(179, 28);
            this.labelMasotiepnhan.TabIndex = 59;
            this.labelMasotiepnhan.Text = "Mã số tiếp nhận :";
            this.labelMasotiepnhan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelMabnValue
            // 
            this.labelMabnValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMabnValue.ForeColor = System.Drawing.Color.LightYellow;
            this.labelMabnValue.Location = new System.Drawing.Point(200, 329);
            this.labelMabnValue.Name = "labelMabnValue";
            this.labelMabnValue.Size = new System.Drawing.Size(415, 28);
            this.labelMabnValue.TabIndex = 59;
            this.labelMabnValue.Text = "MaBN";
            this.labelMabnValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelHoten
            // 
            this.labelHoten.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHoten.ForeColor = System.Drawing.Color.LightYellow;
            this.labelHoten.Location = new System.Drawing.Point(15, 368);
            this.labelHoten.Name = "labelHoten";
            this.labelHoten.Size = new System.Drawing.Size(179, 28);
            this.labelHoten.TabIndex = 59;
            this.labelHoten.Text = "Họ tên :";
            this.labelHoten.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelHotenbnValue
            // 
            this.labelHotenbnValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHotenbnValue.ForeColor = System.Drawing.Color.LightYellow;
            this.labelHotenbnValue.Location = new System.Drawing.Point(200, 368);
            this.labelHotenbnValue.Name = "labelHotenbnValue";
            this.labelHotenbnValue.Size = new System.Drawing.Size(415, 28);
            this.labelHotenbnValue.TabIndex = 59;
            this.labelHotenbnValue.Text = "HotenBN";
            this.labelHotenbnValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelPhongkham
            // 
            this.labelPhongkham.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPhongkham.ForeColor = System.Drawing.Color.LightYellow;
            this.labelPhongkham.Location = new System.Drawing.Point(15, 413);
            this.labelPhongkham.Name = "labelPhongkham";
            this.labelPhongkham.Size = new System.Drawing.Size(179, 28);
            this.labelPhongkham.TabIndex = 59;
            this.labelPhongkham.Text = "Phòng khám :";
            this.labelPhongkham.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelTenPKValue
            // 
            this.labelTenPKValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTenPKValue.ForeColor = System.Drawing.Color.LightYellow;
            this.labelTenPKValue.Location = new System.Drawing.Point(200, 413);
            this.labelTenPKValue.Name = "labelTenPKValue";
            this.labelTenPKValue.Size = new System.Drawing.Size(415, 28);
            this.labelTenPKValue.TabIndex = 59;
            this.labelTenPKValue.Text = "TenPK";
            this.labelTenPKValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelTencls
            // 
            this.labelTencls.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTencls.ForeColor = System.Drawing.Color.LightYellow;
            this.labelTencls.Location = new System.Drawing.Point(15, 459);
            this.labelTencls.Name = "labelTencls";
            this.labelTencls.Size = new System.Drawing.Size(179, 28);
            this.labelTencls.TabIndex = 59;
            this.labelTencls.Text = "Dịch vụ :";
            this.labelTencls.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelTenclsValue
            // 
            this.labelTenclsValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTenclsValue.ForeColor = System.Drawing.Color.LightYellow;
            this.labelTenclsValue.Location = new System.Drawing.Point(200, 459);
            this.labelTenclsValue.Name = "labelTenclsValue";
            this.labelTenclsValue.Size = new System.Drawing.Size(415, 28);
            this.labelTenclsValue.TabIndex = 59;
            this.labelTenclsValue.Text = "TenCLS";
            this.labelTenclsValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnTroVe
            // 
            this.btnTroVe.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTroVe.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnTroVe.Location = new System.Drawing.Point(469, 531);
            this.btnTroVe.Name = "btnTroVe";
            this.btnTroVe.Size = new System.Drawing.Size(180, 59);
            this.btnTroVe.TabIndex = 56;
            this.btnTroVe.Text = "TRỞ VỀ";
            this.btnTroVe.UseVisualStyleBackColor = true;
            this.btnTroVe.Click += new System.EventHandler(this.btnTroVe_Click);
            // 
            // separatorControl2
            // 
            this.separatorControl2.Location = new System.Drawing.Point(12, 506);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Size = new System.Drawing.Size(646, 23);
            this.separatorControl2.TabIndex = 60;
            // 
            // separatorControl3
            // 
            this.separatorControl3.Location = new System.Drawing.Point(12, 48);
            this.separatorControl3.Name = "separatorControl3";
            this.separatorControl3.Size = new System.Drawing.Size(646, 23);
            this.separatorControl3.TabIndex = 60;
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(55)))), ((int)(((byte)(113)))));
            this.panelMain.Controls.Add(this.label_SoTimer);
            this.panelMain.Controls.Add(this.separatorControl2);
            this.panelMain.Controls.Add(this.separatorControl3);
            this.panelMain.Controls.Add(this.separatorControl1);
            this.panelMain.Controls.Add(this.labelTenclsValue);
            this.panelMain.Controls.Add(this.labelTencls);
            this.panelMain.Controls.Add(this.labelTenPKValue);
            this.panelMain.Controls.Add(this.labelHotenbnValue);
            this.panelMain.Controls.Add(this.labelPhongkham);
            this.panelMain.Controls.Add(this.labelHoten);
            this.panelMain.Controls.Add(this.labelMabnValue);
            this.panelMain.Controls.Add(this.labelMasotiepnhan);
            this.panelMain.Controls.Add(this.labelThongtincanhan);
            this.panelMain.Controls.Add(this.labelQuetQRDethanhtoan);
            this.panelMain.Controls.Add(this.labelSotienVND);
            this.panelMain.Controls.Add(this.labelSotienValue);
            this.panelMain.Controls.Add(this.imgQR);
            this.panelMain.Controls.Add(this.lbthanhtoan);
            this.panelMain.Controls.Add(this.btnTroVe);
            this.panelMain.Controls.Add(this.btnThanhToanTaiQuay);
            this.panelMain.Location = new System.Drawing.Point(3, 2);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(1);
            this.panelMain.Size = new System.Drawing.Size(665, 599);
            this.panelMain.TabIndex = 61;
            // 
            // label_SoTimer
            // 
            this.label_SoTimer.AutoSize = true;
            this.label_SoTimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SoTimer.ForeColor = System.Drawing.Color.DeepPink;
            this.label_SoTimer.Location = new System.Drawing.Point(463, 151);
            this.label_SoTimer.Name = "label_SoTimer";
            this.label_SoTimer.Size = new System.Drawing.Size(71, 31);
            this.label_SoTimer.TabIndex = 61;
            this.label_SoTimer.Text = "5:00";
            this.label_SoTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSotienValue
            // 
            this.labelSotienValue.AutoSize = true;
            this.labelSotienValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSotienValue.ForeColor = System.Drawing.Color.Yellow;
            this.labelSotienValue.Location = new System.Drawing.Point(272, 233);
            this.labelSotienValue.Name = "labelSotienValue";
            this.labelSotienValue.Size = new System.Drawing.Size(103, 31);
            this.labelSotienValue.TabIndex = 59;
            this.labelSotienValue.Text = "50,000";
            this.labelSotienValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgQR
            // 
            this.imgQR.Location = new System.Drawing.Point(244, 73);
            this.imgQR.Name = "imgQR";
            this.imgQR.Size = new System.Drawing.Size(161, 152);
            this.imgQR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgQR.TabIndex = 58;
            this.imgQR.TabStop = false;
            // 
            // FrmThanhToanQR
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 602);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmThanhToanQR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmThanhToanQR_Load);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgQR)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lbthanhtoan;
        private System.Windows.Forms.Button btnThanhToanTaiQuay;
        private System.Windows.Forms.PictureBox imgQR;
        private System.Windows.Forms.Label labelSotienVND;
        private System.Windows.Forms.Label labelQuetQRDethanhtoan;
        private System.Windows.Forms.Label labelThongtincanhan;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private System.Windows.Forms.Label labelMasotiepnhan;
        private System.Windows.Forms.Label labelMabnValue;
        private System.Windows.Forms.Label labelHoten;
        private System.Windows.Forms.Label labelHotenbnValue;
        private System.Windows.Forms.Label labelPhongkham;
        private System.Windows.Forms.Label labelTenPKValue;
        private System.Windows.Forms.Label labelTencls;
        private System.Windows.Forms.Label labelTenclsValue;
        private System.Windows.Forms.Button btnTroVe;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.SeparatorControl separatorControl3;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label label_SoTimer;
        private System.Windows.Forms.Label labelSotienValue;
    }
}
