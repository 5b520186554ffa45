/*
 * Runs a tray-resident queue ticket dispenser. A global mouse hook maps left, middle, right and
 * first extra button clicks to four configured zones; each click reads today's highest number for
 * that zone from PostgreSQL, adds one, prints a ticket and writes the number back. The constructor
 * reads display parameters and the startup registry value. Load fills the four zone combos from
 * one shared table, restores encrypted settings and installs the hook, which FormClosing removes.
 * Minimizing saves settings and hides the form to the tray. Resetting or continuing numbering
 * needs a login that belongs to an admin group.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using Npgsql;
using NpgsqlTypes;
using LibraryApp;
using WindowsHookLib;
using System.Runtime.InteropServices;

namespace Ordinal
{
    public partial class FrmMain4 : Form
    {
        #region Khai báo biến
        /// <summary>
        /// Wraps the Win32 SetDefaultPrinter call from winspool.drv, which changes the user's
        /// system-wide default printer by name and returns false on failure.
        /// </summary>
        public static class myPrinters
        {
            [DllImport("winspool.drv", EntryPoint = "SetDefaultPrinter", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern bool SetDefaultPrinter(String Name);
        }

        /// <summary>
        /// XML-backed settings store; every key this form uses lives under the "Ordinal" section
        /// and holds text passed through ed first.
        /// </summary>
        Profile.Profile fConfig     = new Profile.Xml();
        /// <summary>
        /// Encrypts values before they go into fConfig and decrypts them when read back, so the
        /// stored settings are never plain text.
        /// </summary>
        Chuoi.EncryptDecrypt ed     = new Chuoi.EncryptDecrypt();
        /// <summary>
        /// Opened writable on the current user's Run key because SysTray both writes and deletes
        /// the "Ordinal" value here.
        /// </summary>
        Microsoft.Win32.RegistryKey rkApp = Microsoft.Win32.Registry.CurrentUser.OpenSubKey
            ("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

        /// <summary>
        /// Single shared connection used by every query in this form; it must already be open
        /// before the constructor runs, since GetThamSo executes immediately.
        /// </summary>
        NpgsqlConnection conn   = ClsConnection.conn;
        /// <summary>
        /// Dialog forms are cached in these fields and recreated only when null or disposed, so
        /// repeated clicks reuse one instance.
        /// </summary>
        FrmCauHinh frmCauHinh;
        FrmXacNhan frmXacNhan;
        FrmStatus f;
        /// <summary>
        /// Global mouse hook whose MouseDown drives ticket printing even while the form is hidden
        /// in the tray.
        /// </summary>
        MouseHook mHook = new MouseHook();
        private NpgsqlTransaction trans { get; set; }
        NpgsqlDataAdapter da;
        /// <summary>
        /// Reassigned by each query method, so it only ever holds the most recent command.
        /// </summary>
        NpgsqlCommand cmd;
        DataTable dtPhanKhu;
        DateTime currentTime = DateTime.Now;
        /// <summary>
        /// Re-entry guard: set true when a click queues a print and cleared in the finally block of
        /// the btnIn_* handler, so further clicks are ignored until that print finishes.
        /// </summary>
        bool kq = false;
        string sPrinterNameChoose = "";//máy in được chọn
        string sPrinterNameDefault = "";//máy in mặc định
        /// <summary>
        /// Stays false unless the mabvbh parameter matches one of the two codes checked in the
        /// constructor; while false, mouse clicks never print.
        /// </summary>
        bool bBanQuyen = false;
        #endregion
        public FrmMain4()
        {
            InitializeComponent();
            // A missing parameter yields an empty label rather than null.
            lblDonVi.Text = GetThamSo("tenbvbh")??"";
            // The link spans the whole label text and carries the website parameter as its
            // LinkData, which lblDonVi_LinkClicked opens.
            lblDonVi.Links.Add(0, lblDonVi.Text.Length, GetThamSo("website"));
            lblComputerName.Text = SystemInformation.ComputerName;
            // GetThamSo runs its query once per comparison here, so up to two round trips are
            // made.
            if ((GetThamSo("mabvbh")??"") == "79035" || (GetThamSo("mabvbh")??"") == "95004")
            {
                bBanQuyen = true;
            }
            // The checkbox mirrors whether the Run key currently has an "Ordinal" value; SysTray
            // writes the checkbox state back on minimize.
            if (rkApp.GetValue("Ordinal") == null)
            {
                // The value doesn't exist, the application is not set to run at startup
                chkKhoiDong.Checked = false;
            }
            else
            {
                // The value exists, the application is set to run at startup
                chkKhoiDong.Checked = true;
            }
        }
        /// <summary>
        /// Shows a busy cursor and a status form; an empty message uses the status form's default
        /// text.
        /// </summary>
        private void waiting(string pMess)
        {
            this.Cursor = Cursors.WaitCursor;
            if (f == null || f.IsDisposed)
                f = new FrmStatus();
            if (pMess == "") f.ShowForm(); else f.ShowForm(pMess);
        }

        /// <summary>
        /// Must follow a waiting call, since it closes the status form that waiting created.
        /// </summary>
        private void noWaiting()
        {
            f.Close();
            this.Cursor = Cursors.Default;
        }
        private void LoadConfig()
        {
            // Settings are loaded only when the first zone key is non-empty; otherwise the
            // defaults below apply.
            if (fConfig.GetValue("Ordinal", "phankhu", "") != "")
            {
                mcboPhanKhu1.Value = ed.DecryptText(fConfig.GetValue("Ordinal", "phankhu", "0"));
                mcboPhanKhu2.Value = ed.DecryptText(fConfig.GetValue("Ordinal", "phankhu2", "0"));
                mcboPhanKhu3.Value = ed.DecryptText(fConfig.GetValue("Ordinal", "phankhu3", "0"));
                mcboPhanKhu4.Value = ed.DecryptText(fConfig.GetValue("Ordinal", "phankhu4", "0"));
                // The digit count is stored as text and must decrypt to a number within the
                // numSoChuSo range of 3 to 4.
                numSoChuSo.Value = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "sochuso", "3")));
                // The printer name is not written by SaveConfig; it is saved only when chosen
                // through mnuMayIn_Click.
                sPrinterNameChoose = ed.DecryptText(fConfig.GetValue("Ordinal", "printer", ""));
                //Kiểm tra bad data
                if (sPrinterNameChoose.Contains("Bad Data."))
                    sPrinterNameChoose = "";
            }
            else
            {
                // A zone value of "0" disables that zone's mouse button in mHook_MouseDown.
                mcboPhanKhu1.Value = "0";
                mcboPhanKhu2.Value = "0";
                mcboPhanKhu3.Value = "0";
                mcboPhanKhu4.Value = "4";
            }
        }
        /// <summary>
        /// Saves the four zone selections and the digit count, writing an empty string for any zone
        /// with no value.
        /// </summary>
        private void SaveConfig()
        {
            fConfig.SetValue("Ordinal", "phankhu", ed.EncryptText(mcboPhanKhu1.Value?.ToString()??""));
            fConfig.SetValue("Ordinal", "phankhu2", ed.EncryptText(mcboPhanKhu2.Value?.ToString()??""));
            fConfig.SetValue("Ordinal", "phankhu3", ed.EncryptText(mcboPhanKhu3.Value?.ToString()??""));
            fConfig.SetValue("Ordinal", "phankhu4", ed.EncryptText(mcboPhanKhu4.Value?.ToString()??""));
            fConfig.SetValue("Ordinal", "sochuso", ed.EncryptText(numSoChuSo.Value.ToString()));
        }

        #region "FORM"
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // All four combos share one DataTable, so every zone offers the same list of phankhu
            // rows for this module.
            dtPhanKhu           = LoadPhanKhu();

            mcboPhanKhu1.DataSource   = dtPhanKhu;
            mcboPhanKhu2.DataSource   = dtPhanKhu;
            mcboPhanKhu3.DataSource   = dtPhanKhu;
            mcboPhanKhu4.DataSource   = dtPhanKhu;
            // Must run after the data sources are set so the restored values can match rows in the
            // combos.
            LoadConfig();
            // Prefixing "0" lets an empty or null result parse as 0. Example: GetSo returns "41",
            // so "041" parses to 41, plus one gives 42, padded to 3 digits as "042"; with no
            // ticket yet today, "" becomes 0, giving "001".
            txtStt.Text         = (Convert.ToInt32("0" + GetSo(Convert.ToDecimal("0" + mcboPhanKhu1.Value?.ToString()??""))) + 1).ToString().PadLeft(Convert.ToInt32(numSoChuSo.Value), '0');
            txtStt2.Text        = txtStt.Text;

            mHook.MouseDown += mHook_MouseDown;
            // Installed last, so clicks only start printing once the zones and the starting number
            // are loaded.
            mHook.InstallHook();
        }
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the global hook so it does not outlive the form.
            mHook.RemoveHook();
        }
        private void mHook_MouseDown(object sender, WindowsHookLib.MouseEventArgs e)
        {
            // When the stop checkbox is ticked, every click passes through untouched.
            if(ckhDung.Checked != true)
            {
                if (bBanQuyen && e.Button == MouseButtons.Left && kq == false && (mcboPhanKhu1.Value?.ToString()??"") != "0")
                {
                    // kq is set before queuing so a second click arriving before the print runs is
                    // rejected.
                    kq = true;
                    this.Cursor = Cursors.WaitCursor;
                    // BeginInvoke returns at once and runs the print later on the UI thread, so
                    // the wait cursor set around it is cleared almost immediately; btnIn_Left
                    // shows its own busy state.
                    base.BeginInvoke(new MethodInvoker(delegate
                    {
                        btnIn_Left(btnIn, e);
                    }));
                    this.Cursor = Cursors.Default;
                    // Handled is set only on branches that queued a print.
                    e.Handled = true;
                }
                else if (bBanQuyen && e.Button == MouseButtons.Middle && kq == false && (mcboPhanKhu2.Value?.ToString()??"") != "0")
                {
                    kq = true;
                    this.Cursor = Cursors.WaitCursor;
                    base.BeginInvoke(new MethodInvoker(delegate
                    {
                        btnIn_Middle(btnIn, e);
                    }));
                    this.Cursor = Cursors.Default;
                    e.Handled = true;
                }
                else if (bBanQuyen && e.Button == MouseButtons.Right && kq == false && (mcboPhanKhu3.Value?.ToString()??"") != "0")
                {
                    kq = true;
                    this.Cursor = Cursors.WaitCursor;
                    base.BeginInvoke(new MethodInvoker(delegate
                    {
                        btnIn_Right(btnIn, e);
                    }));
                    this.Cursor = Cursors.Default;
                    e.Handled = true;
                }
                else if (bBanQuyen && e.Button == MouseButtons.XButton1 && kq == false && (mcboPhanKhu4.Value?.ToString()??"") != "0")
                {
                    kq = true;
                    this.Cursor = Cursors.WaitCursor;
                    base.BeginInvoke(new MethodInvoker(delegate
                    {
                        btnIn_Back(btnIn, e);
                    }));
                    this.Cursor = Cursors.Default;
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Both reset buttons ask for a login and proceed only if UserIsGroupAdmin accepts the
        /// entered account.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (frmXacNhan == null || frmXacNhan.IsDisposed)
                frmXacNhan = new FrmXacNhan();
            frmXacNhan.ShowDialog();
            frmXacNhan.Activate();
            if (UserIsGroupAdmin(frmXacNhan.sTaiKhoan))
            {
                // Sets today's number to 0 on every machine's row for each of the four zones, so
                // the next ticket in each zone starts at 1.
                Reset(Convert.ToDecimal("0" + mcboPhanKhu1.Value?.ToString()??""), 0);
                Reset(Convert.ToDecimal("0" + mcboPhanKhu2.Value?.ToString()??""), 0);
                Reset(Convert.ToDecimal("0" + mcboPhanKhu3.Value?.ToString()??""), 0);
                Reset(Convert.ToDecimal("0" + mcboPhanKhu4.Value?.ToString()??""), 0);
                // Unlike the print handlers, this text is not padded to numSoChuSo digits.
                txtStt.Text       = (Convert.ToInt32("0" + GetSo(Convert.ToDecimal("0" + (mcboPhanKhu1.Value?.ToString() ?? "")))) + 1).ToString();
                txtStt2.Text      = txtStt.Text;
            }
        }
        /// <summary>
        /// Lấy thông tin mặc định của máy in
        /// </summary>
        private void GetDefaultPrinter()
        {
            try
            {
                PrinterSettings defaultPrinter = new PrinterSettings();
                // Checks each installed printer in turn. If several report as default, the last
                // one wins; if none does, sPrinterNameDefault keeps its previous value.
                foreach (string current in PrinterSettings.InstalledPrinters)
                {
                    defaultPrinter.PrinterName = current;
                    if (defaultPrinter.IsDefaultPrinter)
                        sPrinterNameDefault = current;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Prints a ticket for the given zone name, or warns when neither a chosen nor a default
        /// printer name is known.
        /// </summary>
        private void inSoThuTu(string pTenPhong)
        {
            GetDefaultPrinter();
            if (sPrinterNameChoose == "" && sPrinterNameDefault == "")
            {
                MessageBox.Show("Không tìm thấy máy in.\nKiểm tra lại."
                                , "Thông báo", MessageBoxButtons.OK);
            }
            else
            {
                InReport(pTenPhong);
                // After printing, the Windows default printer is set to the name found by
                // GetDefaultPrinter.
                PrintWithPrinterName(sPrinterNameDefault);
            }
        }

        private void InReport(string pTenPhong)
        {
            // Clears earlier report parameters before setting this ticket's values.
            XtraRPT.Xtra.SetNew();
            XtraRPT.Xtra.SetPara("tenbv", License.LicSupport.TenBV);
            XtraRPT.Xtra.SetPara("tenphong", pTenPhong);
            // Padding to at least three digits; a four-digit number from numSoChuSo passes through
            // unchanged.
            XtraRPT.Xtra.SetPara("sott", txtStt.Text.PadLeft(3, '0'));
            // Date and time come from ClsOtherMethods rather than the local clock.
            XtraRPT.Xtra.SetPara("ngaydk", ClsOtherMethods.GetDateTimeSystem().ToString("dd/MM/yyyy"));
            XtraRPT.Xtra.SetPara("giodk", ClsOtherMethods.GetDateTimeSystem().ToString("HH:mm"));
            // Uses the printer chosen in settings when there is one, otherwise the detected
            // default, and prints one copy.
            XtraRPT.Xtra.Print("Ordinal_PhieuDangKy", FrmCauHinhMay.HopitalModule.QMS, sPrinterNameChoose == "" ? sPrinterNameDefault : sPrinterNameChoose, 1);

        }

        private void mnuThoat_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            // Minimizing is what saves settings and sends the form to the tray.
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
                // Registers the executable to run at logon when the box is checked; otherwise
                // removes the value, and passing false means a missing value raises no error.
                if (chkKhoiDong.Checked == true)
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
            // The form is hidden rather than closed, so the hook stays installed and
            // double-clicking the tray icon brings it back.
            this.Hide();
        }
        private void btnIn_Left(object sender, EventArgs e)
        {
            waiting("");
            try
            {
                // The zone value is converted without the "0" prefix, so a null zone value gives 0
                // here.
                txtStt.Text   = (Convert.ToInt32("0" + GetSo(Convert.ToDecimal(mcboPhanKhu1.Value))) + 1).ToString().PadLeft(Convert.ToInt32(numSoChuSo.Value), '0');
                txtStt2.Text  = txtStt.Text;
                inSoThuTu(mcboPhanKhu1.Text.Trim());
                // The number is saved after printing, as the row for this machine, zone and day.
                UpdateSo(lblComputerName.Text, mcboPhanKhu1.Value?.ToString()??"", Convert.ToInt32("0" + txtStt.Text));
            }
            finally
            {
                // Cleared in finally so a failed print still lets the next click through.
                kq = false;
                noWaiting();
            }
        }
        private void btnIn_Middle(object sender, EventArgs e)
        {
            waiting("");
            try
            {
                txtStt.Text = (Convert.ToInt32("0" + GetSo(Convert.ToDecimal(mcboPhanKhu2.Value))) + 1).ToString().PadLeft(Convert.ToInt32(numSoChuSo.Value), '0');
                txtStt2.Text = txtStt.Text;
                inSoThuTu(mcboPhanKhu2.Text.Trim());
                UpdateSo(lblComputerName.Text, mcboPhanKhu2.Value?.ToString()??"", Convert.ToInt32("0" + txtStt.Text));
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
                txtStt.Text = (Convert.ToInt32("0" + GetSo(Convert.ToDecimal(mcboPhanKhu3.Value))) + 1).ToString().PadLeft(Convert.ToInt32(numSoChuSo.Value), '0');
                txtStt2.Text = txtStt.Text;
                inSoThuTu(mcboPhanKhu3.Text.Trim());
                UpdateSo(lblComputerName.Text, mcboPhanKhu3.Value?.ToString()??"", Convert.ToInt32("0" + txtStt.Text));
            }
            finally
            {
                kq = false;
                noWaiting();
            }
        }
        private void btnIn_Back(object sender, EventArgs e)
        {
            waiting("");
            try
            {
                txtStt.Text = (Convert.ToInt32("0" + GetSo(Convert.ToDecimal(mcboPhanKhu4.Value))) + 1).ToString().PadLeft(Convert.ToInt32(numSoChuSo.Value), '0');
                txtStt2.Text = txtStt.Text;
                inSoThuTu(mcboPhanKhu4.Text.Trim());
                UpdateSo(lblComputerName.Text, mcboPhanKhu4.Value?.ToString()??"", Convert.ToInt32("0" + txtStt.Text));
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
            this.Activate();
            this.WindowState = FormWindowState.Normal;
        }
        private void mnuMo_Click(object sender, EventArgs e)
        {
            this.Show();
            this.Activate();
            this.WindowState = FormWindowState.Normal;
        }
        /// <summary>
        /// Only the literal account "admin" opens data configuration, unlike the reset buttons,
        /// which accept any admin-group member.
        /// </summary>
        private void mnuCauHinh_Click(object sender, EventArgs e)
        {
            if (frmXacNhan == null || frmXacNhan.IsDisposed)
                frmXacNhan = new FrmXacNhan();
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
                    // Any exception while opening or showing the configuration form is reported as
                    // a connection failure.
                    MessageBox.Show("Kết nối không thành công.\nVui lòng kiểm tra lại."
                                    , "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        #endregion
        #region "DATA"
        /// <summary>
        /// Reads one key/value parameter from current.system; no row or a null value returns "".
        /// </summary>
        public String GetThamSo(string pThamSo)
        {
            cmd = new NpgsqlCommand("select giatri from current.system where tents = :tents", conn);
            cmd.Parameters.AddWithValue("tents", pThamSo ?? "");
            return cmd.ExecuteScalar()?.ToString()??"";
        }
        /// <summary>
        /// Loads the zone code and description pairs used as ValueMember and DisplayMember of the
        /// four combos.
        /// </summary>
        DataTable LoadPhanKhu()
        {
            cmd = new NpgsqlCommand("select phankhu, diengiai from current.dmphankhu where module ='Ordinal'", conn);
            da = new NpgsqlDataAdapter(cmd);            
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        /// <summary>
        /// Returns today's highest number for the zone across all machines, or "" when there is
        /// none. "Today" is the database server's date from GetTimeSystem, not the PC clock.
        /// </summary>
        public string GetSo(decimal pPhanKhu)
        {
            DateTime dt = (DateTime)GetTimeSystem();
            string sWhere = " and date_part('day',ngaykcb)   = " + dt.Day;
            sWhere += " and date_part('month',ngaykcb) = " + dt.Month;
            sWhere += " and date_part('year',ngaykcb)  = " + dt.Year;
            cmd = new NpgsqlCommand("select max(so) from current.ordinal where phankhu = '" + pPhanKhu + "'" + sWhere, conn);
            return cmd.ExecuteScalar()?.ToString()??"";
        }
        /// <summary>
        /// Asks PostgreSQL for its local timestamp so that every machine shares the same day
        /// boundary.
        /// </summary>
        public object GetTimeSystem()
        {
            cmd = new NpgsqlCommand("select LOCALTIMESTAMP", conn);
            return cmd.ExecuteScalar();
        }
        //Đưa số vào CSDL
        public bool UpdateSo(string pTenMayW, string pPhanKhu, int pSo)
        {
            try
            {
                // Upsert: updates this machine's row for the zone and today, and inserts a new row
                // dated today only when no row was updated, giving one row per machine, zone and
                // day.
                string sSQL = "";
                DateTime dt = (DateTime)GetTimeSystem();
                string sWhere = " and date_part('day',ngaykcb)   = " + dt.Day;
                sWhere += " and date_part('month',ngaykcb) = " + dt.Month;
                sWhere += " and date_part('year',ngaykcb)  = " + dt.Year;
                //update
                sSQL = "update current.ordinal set so =:so where tenmayw =:tenmayw and phankhu =:phankhu " + sWhere;
                cmd = new NpgsqlCommand(sSQL, conn);
                cmd.Parameters.AddWithValue("so", pSo);
                cmd.Parameters.AddWithValue("tenmayw", pTenMayW);
                cmd.Parameters.AddWithValue("phankhu", Convert.ToDecimal(pPhanKhu));
                // Zero affected rows means no row exists yet for this machine, zone and day.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    sSQL = "";
                    sSQL = " insert into current.ordinal (tenmayw, phankhu, ngaykcb, so) ";
                    sSQL += " values(:tenmayw, :phankhu, :ngaykcb, :so)";
                    cmd = new NpgsqlCommand(sSQL, conn);
                    cmd.Parameters.AddWithValue("tenmayw", pTenMayW);
                    cmd.Parameters.AddWithValue("phankhu", Convert.ToDecimal(pPhanKhu));
                    // Only the date part is stored, so the day filters in GetSo and Reset match
                    // this row.
                    cmd.Parameters.AddWithValue("ngaykcb", dt.Date);
                    cmd.Parameters.AddWithValue("so", pSo);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lưu không thành công.\n" + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        //Reset lại số
        public bool Reset(decimal pPhanKhu, decimal pSo)
        {
            // Sets the number on every machine's row for the zone and today; a zone with no row
            // today is left unchanged, and GetSo then still yields "".
            try
            {
                string sSQL = "";
                DateTime dt = (DateTime)GetTimeSystem();
                string sWhere = " and date_part('day',ngaykcb)   = " + dt.Day;
                sWhere += " and date_part('month',ngaykcb) = " + dt.Month;
                sWhere += " and date_part('year',ngaykcb)  = " + dt.Year;
                //update
                sSQL = "update current.ordinal set so=:so where phankhu =:phankhu " + sWhere;
                cmd = new NpgsqlCommand(sSQL, conn);
                cmd.Parameters.Add(new NpgsqlParameter("phankhu", NpgsqlDbType.Numeric)).Value = pPhanKhu;
                cmd.Parameters.Add(new NpgsqlParameter("so", NpgsqlDbType.Numeric)).Value = pSo;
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
            // On Unix the link is handed to xdg-open; elsewhere Process.Start opens it with the
            // shell.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", e.Link.LinkData.ToString());
            else
                System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }
        private void mnuMayIn_Click(object sender, EventArgs e)
        {
            PrintDialog dlgSettings = new PrintDialog();
            // Cancelling the dialog keeps the current printer choice.
            if (dlgSettings.ShowDialog() != DialogResult.OK)
                return;
            sPrinterNameChoose = dlgSettings.PrinterSettings.PrinterName;
            // Saved right away, encrypted, and read back by LoadConfig on the next start.
            fConfig.SetValue("Ordinal", "printer", ed.EncryptText(sPrinterNameChoose));
        }
        public void PrintWithPrinterName(string sPrinterNameDefault)
        {
            // Changes the user's system-wide default printer to the given name.
            myPrinters.SetDefaultPrinter(sPrinterNameDefault);
        }

        private void btnCon_Click(object sender, EventArgs e)
        {
            if (frmXacNhan == null || frmXacNhan.IsDisposed)
                frmXacNhan = new FrmXacNhan();
            frmXacNhan.ShowDialog();
            frmXacNhan.Activate();
            if (UserIsGroupAdmin(frmXacNhan.sTaiKhoan))
            {
                // Sets today's zone 1 rows to the number typed in txtStt2, so numbering continues
                // after it: typing 50 makes the next displayed number 51.
                Reset(Convert.ToDecimal("0" + mcboPhanKhu1.Value?.ToString()??""), Convert.ToInt32("0" + txtStt2.Text));
                txtStt.Text = (Convert.ToInt32("0" + GetSo(Convert.ToDecimal("0" + (mcboPhanKhu1.Value?.ToString() ?? "")))) + 1).ToString();
                txtStt2.Text = txtStt.Text;
            }
        }
        /// <summary>
        /// Matching ignores case. If no group row matches, ExecuteScalar returns null, which
        /// Convert.ToBoolean turns into false, so unknown accounts are refused.
        /// </summary>
        public bool UserIsGroupAdmin(string pTaiKhoan)
        {
            string sSQL = "select current.isnull(admin,false) as admin ";
            sSQL += " from  current.psndnhom a ";
            sSQL += " inner join current.dmnhomnd b on a.manhom = b.manhom ";
            sSQL += " where upper(a.taikhoan) = :taikhoan";
            // Groups whose admin column is null also pass this filter.
            sSQL += "   and coalesce(b.admin,true) = true ";
            NpgsqlCommand cmdAdmin = new NpgsqlCommand(sSQL, conn);
            cmdAdmin.Parameters.AddWithValue("taikhoan", pTaiKhoan.ToUpper());
            return Convert.ToBoolean(cmdAdmin.ExecuteScalar());
        }

        private void txtStt2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace are accepted, so typed input stays
            // numeric.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Registers the fields offered in the ticket designer, then opens the
        /// "Ordinal_PhieuDangKy" layout with the built-in template as its default.
        /// </summary>
        private void mnuThietKe_Click(object sender, EventArgs e)
        {
            waiting("");
            XtraRPT.Xtra.SetNewFieldList();
            XtraRPT.Xtra.SetFieldList("tenbv", "Tên bệnh viện");
            XtraRPT.Xtra.SetFieldList("tenphong", "Tên phòng khám");
            XtraRPT.Xtra.SetFieldList("ngaykcb", "Ngày khám chữa bệnh");
            XtraRPT.Xtra.SetFieldList("stt", "Số thứ tự khám");
            XtraRPT.XtraDesign.XRptDesignWithDefault("Ordinal_PhieuDangKy", "Phiếu đăng ký", FrmCauHinhMay.HopitalModule.QMS, "admin",new Template.Ordinal_PhieuDangKy(), "Phiếu đăng ký mặc định");
            noWaiting();
        }
    }
}
