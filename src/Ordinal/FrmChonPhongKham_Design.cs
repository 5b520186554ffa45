/*
 * Lays out the form: a top panel with the patient labels, the two type buttons and the close
 * button; a fill FlowLayoutPanel that receives the room buttons; and a bottom panel with the error
 * label and a payment button that starts hidden. The form opens maximized with no border.
 */
namespace Ordinal
{
    partial class FrmChonPhongKham
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns timer1, and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelMain1 = new System.Windows.Forms.Panel();
            this.Flp = new System.Windows.Forms.FlowLayoutPanel();
            this.panelMain1_Top = new System.Windows.Forms.Panel();
            this.labelHotenValue = new System.Windows.Forms.Label();
            this.labelDiachiValue = new System.Windows.Forms.Label();
            this.labelDoituongValue = new System.Windows.Forms.Label();
            this.labelDoituong = new System.Windows.Forms.Label();
            this.labelDiachi = new System.Windows.Forms.Label();
            this.labelHoten = new System.Windows.Forms.Label();
            this.labelMaphongValue = new System.Windows.Forms.Label();
            this.btnDong = new System.Windows.Forms.Button();
            this.labelChonPhongkham = new System.Windows.Forms.Label();
            this.labelPhongkham = new System.Windows.Forms.Label();
            this.btnKhamDichVu = new System.Windows.Forms.Button();
            this.labelPhongKhamValue = new System.Windows.Forms.Label();
            this.btnKhamThuPhi = new System.Windows.Forms.Button();
            this.labelLoaiKham = new System.Windows.Forms.Label();
            this.panelMain1_Bottom = new System.Windows.Forms.Panel();
            this.btnThanhToan = new System.Windows.Forms.Button();
            this.labelError = new System.Windows.Forms.Label();
            this.lbthanhtoan = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelMain1.SuspendLayout();
            this.panelMain1_Top.SuspendLayout();
            this.panelMain1_Bottom.SuspendLayout();
            this.panelMain.SuspendLayout();

            this.SuspendLayout();
            // 
            // panelMain1
            // 
            this.panelMain1.BackColor = System.Drawing.Color.Transparent;
            this.panelMain1.Controls.Add(this.Flp);
            this.panelMain1.Controls.Add(this.panelMain1_Top);
            this.panelMain1.Controls.Add(this.panelMain1_Bottom);
            this.panelMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain1.Location = new System.Drawing.Point(0, 0);
            this.panelMain1.Name = "panelMain1";
            this.panelMain1.Size = new System.Drawing.Size(1037, 880);
            this.panelMain1.TabIndex = 0;
            // 
            // Flp
            // 
            this.Flp.BackColor = System.Drawing.Color.SteelBlue;
            this.Flp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Flp.Location = new System.Drawing.Point(0, 311);
            this.Flp.Name = "Flp";
            this.Flp.Padding = new System.Windows.Forms.Padding(10);
            this.Flp.Size = new System.Drawing.Size(1037, 287);
            this.Flp.TabIndex = 60;
            //
            // panelMain1_Top
            //
            this.panelMain1_Top.Controls.Add(this.labelHotenValue);
            this.panelMain1_Top.Controls.Add(this.labelDiachiValue);
            this.panelMain1_Top.Controls.Add(this.labelDoituongValue);
            this.panelMain1_Top.Controls.Add(this.labelDoituong);
            this.panelMain1_Top.Controls.Add(this.labelDiachi);
            this.panelMain1_Top.Controls.Add(this.labelHoten);
            this.panelMain1_Top.Controls.Add(this.labelMaphongValue);
            this.panelMain1_Top.Controls.Add(this.btnDong);
            this.panelMain1_Top.Controls.Add(this.labelChonPhongkham);
            this.panelMain1_Top.Controls.Add(this.labelPhongkham);

            this.panelMain1_Top.Controls.Add(this.btnKhamDichVu);
            this.panelMain1_Top.Controls.Add(this.labelPhongKhamValue);
            this.panelMain1_Top.Controls.Add(this.btnKhamThuPhi);
            this.panelMain1_Top.Controls.Add(this.labelLoaiKham);
            this.panelMain1_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMain1_Top.Location = new System.Drawing.Point(0, 0);
            this.panelMain1_Top.Name = "panelMain1_Top";
            this.panelMain1_Top.Size = new System.Drawing.Size(1037, 311);
            this.panelMain1_Top.TabIndex = 64;
            // 
            // labelHotenValue
            // 
            this.labelHotenValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelHotenValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHotenValue.ForeColor = System.Drawing.Color.Cyan;
            this.labelHotenValue.Location = new System.Drawing.Point(188, 98);
            this.labelHotenValue.Name = "labelHotenValue";
            this.labelHotenValue.Size = new System.Drawing.Size(385, 26);
            this.labelHotenValue.TabIndex = 69;
            // 
            // labelDiachiValue
            // 
            this.labelDiachiValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDiachiValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDiachiValue.ForeColor = System.Drawing.Color.Cyan;
            this.labelDiachiValue.Location = new System.Drawing.Point(186, 139);
            this.labelDiachiValue.Name = "labelDiachiValue";
            this.labelDiachiValue.Size = new System.Drawing.Size(716, 26);
            this.labelDiachiValue.TabIndex = 68;
            this.labelDiachiValue.Click += new System.EventHandler(this.label6_Click);
            //
            // labelDoituongValue
            //
            this.labelDoituongValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDoituongValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDoituongValue.ForeColor = System.Drawing.Color.Cyan;
            this.labelDoituongValue.Location = new System.Drawing.Point(749, 98);
            this.labelDoituongValue.Name = "labelDoituongValue";
            this.labelDoituongValue.Size = new System.Drawing.Size(153, 26);
            this.labelDoituongValue.TabIndex = 67;
            // 
            // labelDoituong
            // 
            this.labelDoituong.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDoituong.AutoSize = true;
            this.labelDoituong.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDoituong.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelDoituong.Location = new System.Drawing.Point(615, 98);
            this.labelDoituong.Name = "labelDoituong";
            this.labelDoituong.Size = new System.Drawing.Size(128, 26);
            this.labelDoituong.TabIndex = 66;
            this.labelDoituong.Text = "Đối tượng :";
            // 
            // labelDiachi
            // 
            this.labelDiachi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDiachi.AutoSize = true;
            this.labelDiachi.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDiachi.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelDiachi.Location = new System.Drawing.Point(61, 139);
            this.labelDiachi.Name = "labelDiachi";
            this.labelDiachi.Size = new System.Drawing.Size(100, 26);
            this.labelDiachi.TabIndex = 64;
            this.labelDiachi.Text = "Địa chỉ :";
            // 
            // labelHoten
            // 
            this.labelHoten.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelHoten.AutoSize = true;
            this.labelHoten.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHoten.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelHoten.Location = new System.Drawing.Point(65, 98);
            this.labelHoten.Name = "labelHoten";
            this.labelHoten.Size = new System.Drawing.Size(96, 26);
            this.labelHoten.TabIndex = 63;
            this.labelHoten.Text = "Họ tên :";
            // 
            // labelMaphongValue
            // 
            this.labelMaphongValue.AutoSize = true;
            this.labelMaphongValue.ForeColor = System.Drawing.Color.White;
            this.labelMaphongValue.Location = new System.Drawing.Point(0, 0);
            this.labelMaphongValue.Name = "labelMaphongValue";
            this.labelMaphongValue.Size = new System.Drawing.Size(0, 13);
            this.labelMaphongValue.TabIndex = 61;
            this.labelMaphongValue.Visible = false;
            // 
            // btnDong
            // 
            this.btnDong.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDong.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDong.ForeColor = System.Drawing.Color.Navy;
            this.btnDong.Image = global::Ordinal.Properties.Resources.Close;
            this.btnDong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDong.Location = new System.Drawing.Point(907, 2);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new System.Drawing.Size(130, 48);
            this.btnDong.TabIndex = 47;
            this.btnDong.Text = "Đóng";
            this.btnDong.UseVisualStyleBackColor = true;
            this.btnDong.Click += new System.EventHandler(this.btnDong_Click);
            // 
            // labelChonPhongkham
            // 
            this.labelChonPhongkham.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelChonPhongkham.Font = new System.Drawing.Font("Microsoft Sans Serif", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChonPhongkham.ForeColor = System.Drawing.Color.White;
            this.labelChonPhongkham.Location = new System.Drawing.Point(22, 27);
            this.labelChonPhongkham.Name = "labelChonPhongkham";
            this.labelChonPhongkham.Size = new System.Drawing.Size(1005, 48);
            this.labelChonPhongkham.TabIndex = 48;
            this.labelChonPhongkham.Text = "CHỌN PHÒNG KHÁM / LOẠI KHÁM";
            this.labelChonPhongkham.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPhongkham
            // 
            this.labelPhongkham.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelPhongkham.AutoSize = true;
            this.labelPhongkham.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPhongkham.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelPhongkham.Location = new System.Drawing.Point(2, 273);
            this.labelPhongkham.Name = "labelPhongkham";
            this.labelPhongkham.Size = new System.Drawing.Size(159, 26);
            this.labelPhongkham.TabIndex = 52;
            this.labelPhongkham.Text = "Phòng khám :";
            // 
            // btnKhamDichVu
            // 
            this.btnKhamDichVu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnKhamDichVu.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKhamDichVu.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnKhamDichVu.Location = new System.Drawing.Point(563, 202);
            this.btnKhamDichVu.Name = "btnKhamDichVu";
            this.btnKhamDichVu.Size = new System.Drawing.Size(339, 60);
            this.btnKhamDichVu.TabIndex = 51;
            this.btnKhamDichVu.Text = "KHÁM DỊCH VỤ";
            this.btnKhamDichVu.UseVisualStyleBackColor = true;
            this.btnKhamDichVu.Click += new System.EventHandler(this.btnKhamDichVu_Click);
            // 
            // labelPhongKhamValue
            // 
            this.labelPhongKhamValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelPhongKhamValue.AutoSize = true;
            this.labelPhongKhamValue.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelPhongKhamValue.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelPhongKhamValue.Location = new System.Drawing.Point(188, 272);
            this.labelPhongKhamValue.Name = "labelPhongKhamValue";
            this.labelPhongKhamValue.Size = new System.Drawing.Size(320, 27);
            this.labelPhongKhamValue.TabIndex = 62;
            this.labelPhongKhamValue.Text = "Vui lòng chọn phòng khám !";
            this.labelPhongKhamValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnKhamThuPhi
            //
            this.btnKhamThuPhi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnKhamThuPhi.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnKhamThuPhi.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKhamThuPhi.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnKhamThuPhi.Location = new System.Drawing.Point(191, 202);
            this.btnKhamThuPhi.Name = "btnKhamThuPhi";
            this.btnKhamThuPhi.Size = new System.Drawing.Size(339, 60);
            this.btnKhamThuPhi.TabIndex = 50;
            this.btnKhamThuPhi.Text = "KHÁM THƯỜNG";
            this.btnKhamThuPhi.UseVisualStyleBackColor = true;
            this.btnKhamThuPhi.Click += new System.EventHandler(this.btnKhamThuPhi_Click);
            // 
            // labelLoaiKham
            // 
            this.labelLoaiKham.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelLoaiKham.AutoSize = true;
            this.labelLoaiKham.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoaiKham.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelLoaiKham.Location = new System.Drawing.Point(25, 220);
            this.labelLoaiKham.Name = "labelLoaiKham";
            this.labelLoaiKham.Size = new System.Drawing.Size(136, 26);
            this.labelLoaiKham.TabIndex = 49;
            this.labelLoaiKham.Text = "Loại khám :";
            // 
            // panelMain1_Bottom
            // 
            this.panelMain1_Bottom.Controls.Add(this.btnThanhToan);
            this.panelMain1_Bottom.Controls.Add(this.labelError);
            this.panelMain1_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMain1_Bottom.Location = new System.Drawing.Point(0, 598);
            this.panelMain1_Bottom.Name = "panelMain1_Bottom";
            this.panelMain1_Bottom.Size = new System.Drawing.Size(1037, 282);
            this.panelMain1_Bottom.TabIndex = 63;
            // 
            // btnThanhToan
            // 
            this.btnThanhToan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnThanhToan.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnThanhToan.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThanhToan.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnThanhToan.Location = new System.Drawing.Point(349, 122);
            this.btnThanhToan.Name = "btnThanhToan";
            this.btnThanhToan.Size = new System.Drawing.Size(339, 60);
            this.btnThanhToan.TabIndex = 58;
            this.btnThanhToan.Text = "TIẾP TỤC";
            this.btnThanhToan.UseVisualStyleBackColor = true;
            this.btnThanhToan.Visible = false;
            this.btnThanhToan.Click += new System.EventHandler(this.btnThanhToan_Click);
            // 
            // labelError
            // 
            this.labelError.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelError.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelError.ForeColor = System.Drawing.Color.Red;
            this.labelError.Location = new System.Drawing.Point(30, 7);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(999, 23);
            this.labelError.TabIndex = 57;
            this.labelError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // lbthanhtoan
            // 
            this.lbthanhtoan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbthanhtoan.AutoSize = true;
            this.lbthanhtoan.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbthanhtoan.ForeColor = System.Drawing.Color.Yellow;
            this.lbthanhtoan.Location = new System.Drawing.Point(153, 15);
            this.lbthanhtoan.Name = "lbthanhtoan";
            this.lbthanhtoan.Size = new System.Drawing.Size(191, 37);
            this.lbthanhtoan.TabIndex = 54;
            this.lbthanhtoan.Text = "Thanh toán";
            this.lbthanhtoan.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panelMain
            // 
            this.panelMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelMain.Controls.Add(this.panelMain1);
            this.panelMain.Controls.Add(this.lbthanhtoan);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1041, 884);
            this.panelMain.TabIndex = 63;
            // 
            // FrmChonPhongKham
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 61, 113);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1041, 884);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmChonPhongKham";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmChonPhongKham_Load);
            this.panelMain1.ResumeLayout(false);
            this.panelMain1_Top.ResumeLayout(false);
            this.panelMain1_Top.PerformLayout();
            this.panelMain1_Bottom.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain1;
        private System.Windows.Forms.Label labelPhongkham;
        private System.Windows.Forms.Button btnKhamDichVu;
        private System.Windows.Forms.Button btnKhamThuPhi;
        private System.Windows.Forms.Label labelLoaiKham;
        private System.Windows.Forms.Button btnDong;
        private System.Windows.Forms.Label labelChonPhongkham;
        private System.Windows.Forms.Label lbthanhtoan;
        /// <summary>
        /// Enabled at creation with a one-second interval; each tick calls timer1_Tick.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.FlowLayoutPanel Flp;
        /// <summary>
        /// Never visible; it carries the selected room code for the code-behind.
        /// </summary>
        private System.Windows.Forms.Label labelMaphongValue;
        private System.Windows.Forms.Label labelPhongKhamValue;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelMain1_Bottom;
        private System.Windows.Forms.Panel panelMain1_Top;
        private System.Windows.Forms.Label labelDiachiValue;
        private System.Windows.Forms.Label labelDoituongValue;
        private System.Windows.Forms.Label labelDoituong;
        private System.Windows.Forms.Label labelDiachi;
        private System.Windows.Forms.Label labelHoten;
        private System.Windows.Forms.Label labelHotenValue;
        private System.Windows.Forms.Label labelError;
        /// <summary>
        /// Hidden until a room button is clicked.
        /// </summary>
        private System.Windows.Forms.Button btnThanhToan;
    }
}
