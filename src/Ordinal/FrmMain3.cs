using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using LibraryApp;
using Npgsql;
using Microsoft.Win32;
using Profile;
using System.Text;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using WindowsHookLib;
using XtraRPT;
using License;

namespace Ordinal
{
    public class FrmMain3 : Form
    {
        public static class myPrinters
        {
            [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern bool SetDefaultPrinter(string Name);
        }

        private Profile.Profile fConfig = new Profile.Xml();
        private Chuoi.EncryptDecrypt ed = new Chuoi.EncryptDecrypt();
        private NpgsqlDataAdapter da;
        private NpgsqlCommand cmd;
        private DataTable dtPhanKhu;
        private FrmCauHinh frmCauHinh;
        private FrmXacNhan frmXacNhan;
        private FrmStatus f;
        private RegistryKey rkApp = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
        private NpgsqlConnection conn = ClsConnection.conn;
        private MouseHook mHook = new MouseHook();
        private DateTime currentTime = DateTime.Now;
        private bool kq = false;
        private string sPrinterNameChoose = "";
        private string sPrinterNameDefault = "";
        private bool bBanQuyen = false;

        public FrmMain3()
        {
            InitializeComponent();
            lblDonVi.Text = GetThamSo("tenbvbh") ?? "";
            lblDonVi.Links.Add(0, lblDonVi.Text.Length, GetThamSo("website"));
            lblComputerName.Text = SystemInformation.ComputerName;

            if ((GetThamSo("mabvbh") ?? "") == "79035" ||
                (GetThamSo("mabvbh") ?? "") == "87003" ||
                (GetThamSo("mabvbh") ?? "") == "95005")
            {
                bBanQuyen = true;
            }

            if (rkApp.GetValue("Ordinal") == null)
            {
                chkKhoiDong.Checked = false;
            }
            else
            {
                chkKhoiDong.Checked = true;
            }
        }

        #region "Thuộc tính riêng"
        private void waiting(string pMess)
        {
            Cursor = Cursors.WaitCursor;

            if (f == null || f.IsDisposed) f = new FrmStatus();
            if (pMess == "")
                f.ShowForm();
            else
                f.ShowForm(pMess);
        }

        private void noWaiting()
        {
            f.Close();
            Cursor = Cursors.Default;
        }

        private void LoadConfig()
        {
            if (fConfig.GetValue("Ordinal", "phankhu", "") != "")
            {
                mcboPhanKhu1.Value = ed.DecryptText(fConfig.GetValue("Ordinal", "phankhu", "0"));
                mcboPhanKhu2.Value = ed.DecryptText(fConfig.GetValue("Ordinal", "phankhu2", "0"));
                mcboPhanKhu3.Value = ed.DecryptText(fConfig.GetValue("Ordinal", "phankhu3", "0"));
                numSoChuSo.Value = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "sochuso", "3")));
                sPrinterNameChoose = ed.DecryptText(fConfig.GetValue("Ordinal", "printer", ""));
                if (sPrinterNameChoose.Contains("Bad Data."))
                    sPrinterNameChoose = "";
            }
            else
            {
                mcboPhanKhu1.Value = "0";
                mcboPhanKhu2.Value = "0";
                mcboPhanKhu3.Value = "0";
            }
        }

        private void SaveConfig()
        {
            fConfig.SetValue("Ordinal", "phankhu", ed.EncryptText((mcboPhanKhu1.Value)?.ToString()??""));
            fConfig.SetValue("Ordinal", "phankhu2", ed.EncryptText((mcboPhanKhu2.Value)?.ToString()??""));
            fConfig.SetValue("Ordinal", "phankhu3", ed.EncryptText((mcboPhanKhu3.Value)?.ToString()??""));
            fConfig.SetValue("Ordinal", "sochuso", ed.EncryptText(numSoChuSo.Value.ToString()));
        }
        #endregion

        #region "Events"
        private void FrmMain_Load(object sender, EventArgs e)
        {
            dtPhanKhu = LoadPhanKhu();

            mcboPhanKhu1.DataSource = dtPhanKhu;
            mcboPhanKhu2.DataSource = dtPhanKhu;
            mcboPhanKhu3.DataSource = dtPhanKhu;
            LoadConfig();
            txtStt.Text = (Convert.ToInt32("0" + GetSo(Convert.ToDecimal("0" + (mcboPhanKhu1.Value)?.ToString()))) + 1).ToString().PadLeft( Convert.ToInt32(numSoChuSo.Value), '0');
            txtStt2.Text = txtStt.Text;

            mHook.MouseDown += new EventHandler<WindowsHookLib.MouseEventArgs>(mHook_MouseDown);
            mHook.InstallHook();
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            mHook.RemoveHook();
        }

        private void mHook_MouseDown(object sender, WindowsHookLib.MouseEventArgs e)
        {
            if (!ckhDung.Checked)
            {
                if (bBanQuyen && e.Button == MouseButtons.Left && !kq && (mcboPhanKhu1.Value)?.ToString() != "0")
                {
                    kq = true;
                    Cursor = Cursors.WaitCursor;
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        btnIn_Left(btnIn, e);
                    }));
                    Cursor = Cursors.Default;
                    e.Handled = true; // we consumed this event
                }
                else if (bBanQuyen && e.Button == MouseButtons.Middle && !kq && (mcboPhanKhu2.Value)?.ToString() != "0")
                {
                    kq = true;
                    Cursor = Cursors.WaitCursor;
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        btnIn_Middle(btnIn, e);
                    }));
                    Cursor = Cursors.Default;
                    e.Handled = true; // we consumed this event
                }
                else if (bBanQuyen && e.Button == MouseButtons.Right && !kq && (mcboPhanKhu3.Value)?.ToString() != "0")
                {
                    kq = true;
                    Cursor = Cursors.WaitCursor;
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        btnIn_Right(btnIn, e);
                    }));
                    Cursor = Cursors.Default;
                    e.Handled = true; // we consumed this event
                }
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (frmXacNhan == null || frmXacNhan.IsDisposed) frmXacNhan = new FrmXacNhan();
            frmXacNhan.ShowDialog();
            frmXacNhan.Activate();
            if (UserIsGroupAdmin(frmXacNhan.sTaiKhoan))
            {
                Reset((mcboPhanKhu1.Value)?.ToString()??"", 0);
                Reset((mcboPhanKhu2.Value)?.ToString() ?? "", 0);
                Reset((mcboPhanKhu3.Value)?.ToString() ?? "", 0);
                txtStt.Text = (Convert.ToInt32("0" + GetSo(Convert.ToDecimal("0" + (mcboPhanKhu1.Value)?.ToString()))) + 1).ToString();
                txtStt2.Text = txtStt.Text;
            }
        }

        private void GetDefaultPrinter()
        {
            try
            {
                PrinterSettings settings = new PrinterSettings();
                foreach (string prn in PrinterSettings.InstalledPrinters)
                {
                    settings.PrinterName = prn;
                    if (settings.IsDefaultPrinter)
                        sPrinterNameDefault = prn;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void inSoThuTu(string pTenPhong)
        {
            GetDefaultPrinter();
            if (sPrinterNameChoose == "" && sPrinterNameDefault == "")
            {
                MessageBox.Show("Không tìm thấy máy in.\nKiểm tra lại.", "Thông báo", MessageBoxButtons.OK);
            }
            else
            {
                InReport(pTenPhong);
                PrintWithPrinterName(sPrinterNameDefault);
            }
        }

        void InReport(string pTenPhong)
        {
            Xtra.SetNew();
            Xtra.SetPara("tenbv", License.LicSupport.TenBV);
            Xtra.SetPara("tenphong", pTenPhong);
            Xtra.SetPara("sott", txtStt.Text.PadLeft(3, '0'));
            Xtra.SetPara("ngaydk", LibraryApp.ClsOtherMethods.GetDateTimeSystem().ToString("dd/MM/yyyy"));
            Xtra.SetPara("giodk", LibraryApp.ClsOtherMethods.GetDateTimeSystem().ToString("HH:mm"));

            Xtra.Print("Ordinal_PhieuDangKy", FrmCauHinhMay.HopitalModule.Ordinal, sPrinterNameChoose == "" ? sPrinterNameDefault : sPrinterNameChoose, 1, null);
        }

        private void mnuThoat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                SaveConfig();
                SysTray();
            }
        }

        private void SysTray()
        {
            try
            {
                if (chkKhoiDong.Checked)
                {
                    rkApp.SetValue("Ordinal", Application.ExecutablePath.ToString());
                }
                else
                {
                    rkApp.DeleteValue("Ordinal", false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            notifyIcon.BalloonTipText = "Hệ thống bắt số đăng ký";
            notifyIcon.Visible = true;
            notifyIcon.ShowBalloonTip(500);
            this.Hide();
        }

        private void btnIn_Left(object sender, EventArgs e)
        {
            waiting("");
            try
            {
                txtStt.Text = (Convert.ToInt32("0" + GetSo(Convert.ToDecimal((mcboPhanKhu1.Value)))) + 1).ToString().PadLeft(Convert.ToInt32(numSoChuSo.Value), '0');
                txtStt2.Text = txtStt.Text;
                inSoThuTu(mcboPhanKhu1.Text.Trim());
                UpdateSo(lblComputerName.Text, (mcboPhanKhu1.Value)?.ToString()??"", Convert.ToInt32("0" + txtStt.Text));
            }
            finally
            {
                kq = false;
                noWaiting();
            }
        }

        private void btnIn_Middle(object sender, EventArgs e)
        {
            waiting("");
            try
            {
                txtStt.Text = (Convert.ToInt32("0" + GetSo(Convert.ToDecimal((mcboPhanKhu2.Value)))) + 1).ToString().PadLeft(Convert.ToInt32(numSoChuSo.Value), '0');
                txtStt2.Text = txtStt.Text;
                inSoThuTu(mcboPhanKhu2.Text.Trim());
                UpdateSo(lblComputerName.Text, (mcboPhanKhu2.Value)?.ToString() ?? "", Convert.ToInt32("0" + txtStt.Text));
            }
            finally
            {
                kq = false;
                noWaiting();
            }
        }

        private void btnIn_Right(object sender, EventArgs e)
        {
            waiting("");
            try
            {
                txtStt.Text = (Convert.ToInt32("0" + GetSo(Convert.ToDecimal((mcboPhanKhu3.Value)))) + 1).ToString().PadLeft(Convert.ToInt32(numSoChuSo.Value), '0');
                txtStt2.Text = txtStt.Text;
                inSoThuTu(mcboPhanKhu3.Text.Trim());
                UpdateSo(lblComputerName.Text, (mcboPhanKhu3.Value)?.ToString() ?? "", Convert.ToInt32("0" + txtStt.Text));
            }
            finally
            {
                kq = false;
                noWaiting();
            }
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
            Activate();
            WindowState = FormWindowState.Normal;
        }

        private void mnuMo_Click(object sender, EventArgs e)
        {
            this.Show();
            Activate();
            WindowState = FormWindowState.Normal;
        }

        private void mnuCauHinh_Click(object sender, EventArgs e)
        {
            if (frmXacNhan == null || frmXacNhan.IsDisposed) frmXacNhan = new FrmXacNhan();
            frmXacNhan.ShowDialog();
            frmXacNhan.Activate();
            if (frmXacNhan.sTaiKhoan == "admin")
            {
                try
                {
                    if (frmCauHinh == null || frmCauHinh.IsDisposed)
                    {
                        frmCauHinh = new FrmCauHinh();
                    }
                    frmCauHinh.ShowInTaskbar = false;
                    frmCauHinh.ShowDialog();
                    frmCauHinh.Activate();
                }
                catch
                {
                    MessageBox.Show("Kết nối không thành công.\nVui lòng kiểm tra lại.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        public string GetThamSo(string pThamSo)
        {
            cmd = new NpgsqlCommand("select giatri from current.system where tents = :tents", conn);
            cmd.Parameters.AddWithValue("tents", pThamSo ?? "");
            return cmd.ExecuteScalar()?.ToString()??"";
        }

        private DataTable LoadPhanKhu()
        {
            cmd = new NpgsqlCommand("select phankhu, diengiai from current.dmphankhu where module ='Ordinal'", conn);
            da = new NpgsqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        public string GetSo(decimal pPhanKhu)
        {
            DateTime dTime = (DateTime)GetTimeSystem();
            string sThoiGian = " and date_part('day',ngaykcb)   = " + dTime.Day.ToString();
            sThoiGian += " and date_part('month',ngaykcb) = " + dTime.Month.ToString();
            sThoiGian += " and date_part('year',ngaykcb)  = " + dTime.Year.ToString();

            string sSQL = "";
            sSQL = sSQL + "select max(so) from current.ordinal where phankhu = :phankhu";
            sSQL = sSQL + sThoiGian;
            cmd = new NpgsqlCommand(sSQL, conn);
            cmd.Parameters.AddWithValue("phankhu", pPhanKhu);

            return cmd.ExecuteScalar()?.ToString()??"";
        }

        public object GetTimeSystem()
        {
            cmd = new NpgsqlCommand("select LOCALTIMESTAMP", conn);
            return cmd.ExecuteScalar();
        }

        public bool UpdateSo(string pTenMayW, string pPhanKhu, int pSo)
        {
            try
            {
                string sSQL = "";
                DateTime dTime = (DateTime)GetTimeSystem();
                string sThoiGian = " and date_part('day',ngaykcb)   = " + dTime.Day.ToString();
                sThoiGian = sThoiGian + " and date_part('month',ngaykcb) = " + dTime.Month.ToString();
                sThoiGian = sThoiGian + " and date_part('year',ngaykcb)  = " + dTime.Year.ToString();

                sSQL = "update current.ordinal set so =:so where tenmayw =:tenmayw and phankhu =:phankhu " + sThoiGian;

                cmd = new NpgsqlCommand(sSQL, conn);
                cmd.Parameters.AddWithValue("so",       pSo);
                cmd.Parameters.AddWithValue("tenmayw",  pTenMayW);
                cmd.Parameters.AddWithValue("phankhu",  Convert.ToDecimal(pPhanKhu));
                if (cmd.ExecuteNonQuery() == 0)
                {
                    sSQL = "";
                    sSQL = " insert into current.ordinal (tenmayw, phankhu, ngaykcb, so) ";
                    sSQL += " values(:tenmayw, :phankhu, :ngaykcb, :so)";
                    cmd = new NpgsqlCommand(sSQL, conn);
                    cmd.Parameters.AddWithValue("tenmayw", pTenMayW);
                    cmd.Parameters.AddWithValue("phankhu", Convert.ToDecimal(pPhanKhu));
                    cmd.Parameters.AddWithValue("ngaykcb", dTime.Date);
                    cmd.Parameters.AddWithValue("so", pSo);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool Reset(string pPhanKhu, decimal pSo)
        {
            try
            {
                string sSQL = "";
                DateTime dTime = (DateTime)GetTimeSystem();
                string sThoiGian = " and date_part('day',ngaykcb)   = " + dTime.Day.ToString();
                sThoiGian = sThoiGian + " and date_part('month',ngaykcb) = " + dTime.Month.ToString();
                sThoiGian = sThoiGian + " and date_part('year',ngaykcb)  = " + dTime.Year.ToString();

                sSQL = "update current.ordinal set so=:so where phankhu =:phankhu " + sThoiGian; 

                cmd = new NpgsqlCommand(sSQL, conn);
                cmd.Parameters.AddWithValue("phankhu", Convert.ToDecimal(pPhanKhu));
                cmd.Parameters.AddWithValue("so", pSo);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lưu không thành công.\n" + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        #endregion

        private void lblDonVi_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", e.Link.LinkData.ToString());
            else
                Process.Start(e.Link.LinkData.ToString());
        }

        private void mnuMayIn_Click(object sender, EventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();
            if (printDialog.ShowDialog() != DialogResult.OK)
                return;

            sPrinterNameChoose = printDialog.PrinterSettings.PrinterName;
            fConfig.SetValue("Ordinal", "printer", ed.EncryptText(sPrinterNameChoose));    
        }

        public void PrintWithPrinterName(string sPrinterNameDefault) {
            myPrinters.SetDefaultPrinter(sPrinterNameDefault);        
        }

        private void btnCon_Click(object sender, EventArgs e)
        {
            if (frmXacNhan == null || frmXacNhan.IsDisposed) frmXacNhan = new FrmXacNhan();
            frmXacNhan.ShowDialog();
            frmXacNhan.Activate();
            if (UserIsGroupAdmin(frmXacNhan.sTaiKhoan))
            {
                Reset((mcboPhanKhu1.Value)?.ToString()??"", Convert.ToInt32("0" + txtStt2.Text));
                txtStt.Text = (Convert.ToInt32("0" + GetSo(Convert.ToDecimal("0" + (mcboPhanKhu1.Value)?.ToString()))) + 1).ToString();
                txtStt2.Text = txtStt.Text;
            }
        }

        public bool UserIsGroupAdmin(string pTaiKhoan)
        {
            string sSQL = "select current.isnull(admin,false) as admin ";
            sSQL += " from  current.psndnhom a ";
            sSQL += " inner join current.dmnhomnd b on a.manhom = b.manhom ";
            sSQL = sSQL + " where upper(a.taikhoan) = :taikhoan";
            sSQL += "   and coalesce(b.admin,true) = true ";
            NpgsqlCommand cmdAdmin = new NpgsqlCommand(sSQL, conn);
            cmdAdmin.Parameters.AddWithValue("taikhoan", pTaiKhoan.ToUpper());
            return Convert.ToBoolean(cmdAdmin.ExecuteScalar());
        }

        private void txtStt2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void mnuThietKe_Click(object sender, EventArgs e)
        {
            waiting("");
            Xtra.SetNewFieldList();
            Xtra.SetFieldList("tenbv", "Tên bệnh viện");
            Xtra.SetFieldList("tenphong", "Tên phòng khám");
            Xtra.SetFieldList("ngaykcb", "Ngày khám chữa bệnh");
            Xtra.SetFieldList("stt", "Số thứ tự khám");
            XtraDesign.XRptDesignWithDefault("Ordinal_PhieuDangKy", "Phiếu đăng ký", FrmCauHinhMay.HopitalModule.Ordinal, "admin", new Template.Ordinal_PhieuDangKy(), "Phiếu đăng ký mặc định");
            noWaiting();
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        private TextBox txtStt;
        private Button btnReset;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem mnuThoat;
        private NotifyIcon notifyIcon;
        private Button btnIn;
        private Label label2;
        private LinkLabel lblDonVi;
        private ToolStripMenuItem mnuBangDieuKhien;
        private ToolStripMenuItem mnuCauHinh;
        private Label label1;
        private Label lblComputerName;
        private ToolStripMenuItem mnuMayIn;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private CheckBox chkKhoiDong;
        private Button btnCon;
        private TextBox txtStt2;
        private ToolStripMenuItem mnuThietKe;
        private NumericUpDown numSoChuSo;
        private Label label4;
        private CheckBox ckhDung;
        private Label label8;
        private Label label7;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuDmPhanKhu;
        private ToolStripSeparator toolStripSeparator2;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcboPhanKhu3;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcboPhanKhu2;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcboPhanKhu1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain3));
            Janus.Windows.GridEX.GridEXLayout mcboPhanKhu1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcboPhanKhu2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcboPhanKhu3_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.txtStt = new System.Windows.Forms.TextBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuBangDieuKhien = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCauHinh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDmPhanKhu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMayIn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuThietKe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuThoat = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.btnIn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDonVi = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblComputerName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ckhDung = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.numSoChuSo = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCon = new System.Windows.Forms.Button();
            this.txtStt2 = new System.Windows.Forms.TextBox();
            this.chkKhoiDong = new System.Windows.Forms.CheckBox();
            this.mcboPhanKhu1 = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.mcboPhanKhu2 = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.mcboPhanKhu3 = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.contextMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSoChuSo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcboPhanKhu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcboPhanKhu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcboPhanKhu3)).BeginInit();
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
            this.toolStripSeparator1,
            this.mnuDmPhanKhu,
            this.toolStripSeparator2,
            this.mnuMayIn,
            this.mnuThietKe,
            this.mnuThoat});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(162, 148);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(158, 6);
            // 
            // mnuDmPhanKhu
            // 
            this.mnuDmPhanKhu.Name = "mnuDmPhanKhu";
            this.mnuDmPhanKhu.Size = new System.Drawing.Size(161, 22);
            this.mnuDmPhanKhu.Text = "Phân khu";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(158, 6);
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
            this.btnIn.Click += new System.EventHandler(this.btnIn_Left);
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
            this.label1.Location = new System.Drawing.Point(11, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Phân khu 1 :";
            // 
            // lblComputerName
            // 
            this.lblComputerName.AutoSize = true;
            this.lblComputerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComputerName.Location = new System.Drawing.Point(93, 61);
            this.lblComputerName.Name = "lblComputerName";
            this.lblComputerName.Size = new System.Drawing.Size(58, 13);
            this.lblComputerName.TabIndex = 12;
            this.lblComputerName.Text = "TENMAY";
            this.lblComputerName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Info;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblDonVi);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 220);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(302, 35);
            this.panel1.TabIndex = 13;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Info;
            this.panel2.Controls.Add(this.mcboPhanKhu3);
            this.panel2.Controls.Add(this.mcboPhanKhu2);
            this.panel2.Controls.Add(this.mcboPhanKhu1);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(302, 82);
            this.panel2.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(12, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Phân khu 3 :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(12, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Phân khu 2 :";
            // 
            // ckhDung
            // 
            this.ckhDung.AutoSize = true;
            this.ckhDung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckhDung.Location = new System.Drawing.Point(188, 89);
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
            this.panel3.Controls.Add(this.btnCon);
            this.panel3.Controls.Add(this.txtStt2);
            this.panel3.Controls.Add(this.chkKhoiDong);
            this.panel3.Controls.Add(this.txtStt);
            this.panel3.Controls.Add(this.btnReset);
            this.panel3.Controls.Add(this.btnIn);
            this.panel3.Controls.Add(this.lblComputerName);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 82);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(302, 138);
            this.panel3.TabIndex = 15;
            // 
            // numSoChuSo
            // 
            this.numSoChuSo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSoChuSo.Location = new System.Drawing.Point(124, 88);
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
            this.numSoChuSo.Size = new System.Drawing.Size(56, 20);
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
            this.label4.Location = new System.Drawing.Point(57, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Số chữ số :";
            // 
            // btnCon
            // 
            this.btnCon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCon.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnCon.Location = new System.Drawing.Point(181, 47);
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
            this.txtStt2.Location = new System.Drawing.Point(57, 47);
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
            this.chkKhoiDong.Location = new System.Drawing.Point(57, 114);
            this.chkKhoiDong.Name = "chkKhoiDong";
            this.chkKhoiDong.Size = new System.Drawing.Size(165, 17);
            this.chkKhoiDong.TabIndex = 10;
            this.chkKhoiDong.Text = "Khởi động cùng Window";
            this.chkKhoiDong.UseVisualStyleBackColor = true;
            // 
            // mcboPhanKhu1
            // 
            this.mcboPhanKhu1.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            mcboPhanKhu1_DesignTimeLayout.LayoutString = resources.GetString("mcboPhanKhu1_DesignTimeLayout.LayoutString");
            this.mcboPhanKhu1.DesignTimeLayout = mcboPhanKhu1_DesignTimeLayout;
            this.mcboPhanKhu1.DisplayMember = "diengiai";
            this.mcboPhanKhu1.Location = new System.Drawing.Point(96, 9);
            this.mcboPhanKhu1.Name = "mcboPhanKhu1";
            this.mcboPhanKhu1.SelectedIndex = -1;
            this.mcboPhanKhu1.SelectedItem = null;
            this.mcboPhanKhu1.Size = new System.Drawing.Size(184, 20);
            this.mcboPhanKhu1.TabIndex = 26;
            this.mcboPhanKhu1.ValueMember = "phankhu";
            // 
            // mcboPhanKhu2
            // 
            this.mcboPhanKhu2.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            mcboPhanKhu2_DesignTimeLayout.LayoutString = resources.GetString("mcboPhanKhu2_DesignTimeLayout.LayoutString");
            this.mcboPhanKhu2.DesignTimeLayout = mcboPhanKhu2_DesignTimeLayout;
            this.mcboPhanKhu2.DisplayMember = "diengiai";
            this.mcboPhanKhu2.Location = new System.Drawing.Point(96, 32);
            this.mcboPhanKhu2.Name = "mcboPhanKhu2";
            this.mcboPhanKhu2.SelectedIndex = -1;
            this.mcboPhanKhu2.SelectedItem = null;
            this.mcboPhanKhu2.Size = new System.Drawing.Size(184, 20);
            this.mcboPhanKhu2.TabIndex = 27;
            this.mcboPhanKhu2.ValueMember = "phankhu";
            // 
            // mcboPhanKhu3
            // 
            this.mcboPhanKhu3.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            mcboPhanKhu3_DesignTimeLayout.LayoutString = resources.GetString("mcboPhanKhu3_DesignTimeLayout.LayoutString");
            this.mcboPhanKhu3.DesignTimeLayout = mcboPhanKhu3_DesignTimeLayout;
            this.mcboPhanKhu3.DisplayMember = "diengiai";
            this.mcboPhanKhu3.Location = new System.Drawing.Point(96, 55);
            this.mcboPhanKhu3.Name = "mcboPhanKhu3";
            this.mcboPhanKhu3.SelectedIndex = -1;
            this.mcboPhanKhu3.SelectedItem = null;
            this.mcboPhanKhu3.Size = new System.Drawing.Size(184, 20);
            this.mcboPhanKhu3.TabIndex = 28;
            this.mcboPhanKhu3.ValueMember = "phankhu";
            // 
            // FrmMain3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 255);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmMain3";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bắt số tự động";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.contextMenu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSoChuSo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcboPhanKhu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcboPhanKhu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcboPhanKhu3)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
