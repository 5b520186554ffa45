/*
 * Issues daily queue numbers per area ("phan khu") and prints them as tickets from a small
 * tray-resident form. The current number comes from the highest `so` stored today in
 * `current.ordinal` for the selected area, across every computer. Printing adds one, shows the
 * result, prints it through an XtraRPT template and writes it back as this computer's row for the
 * area and day. A printout can come from the print button or, on licensed sites, from a global
 * middle-mouse hook. Area, title, digit count and printer are kept encrypted in an XML profile and
 * saved whenever the form is minimised.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Npgsql;
using Chuoi;
using Profile;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Ordinal.Template;
using System.Runtime.InteropServices;
using LibraryApp;
using WindowsHookLib;
using License;

namespace Ordinal
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Wraps the Win32 SetDefaultPrinter export so the Windows default printer can be set by
        /// name after each ticket is printed.
        /// </summary>
        public static class myPrinters
        {
            [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern bool SetDefaultPrinter(String Name);
        }

        /// <summary>
        /// Dialogs are created lazily and re-created when disposed, so each menu or button reuses
        /// one instance between opens.
        /// </summary>
        FrmCauHinh frmCauHinh;
        FrmXacNhan frmXacNhan;
        /// <summary>
        /// Progress window shared by waiting and noWaiting.
        /// </summary>
        FrmStatus f;

        /// <summary>
        /// Values written here are encrypted strings; LoadConfig and SaveConfig read and write them
        /// through `ed`.
        /// </summary>
        Profile.Profile fConfig = new Xml();
        EncryptDecrypt ed = new EncryptDecrypt();
        /// <summary>
        /// The Run key is opened writable at construction; an "Ordinal" value in it is how the
        /// startup checkbox state is read and stored.
        /// </summary>
        Microsoft.Win32.RegistryKey rkApp = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
        /// <summary>
        /// Every query in this form shares this connection and the `cmd` field below, except
        /// UserIsGroupAdmin, which uses a local command.
        /// </summary>
        Npgsql.NpgsqlConnection conn = LibraryApp.ClsConnection.conn;
        Npgsql.NpgsqlCommand cmd;
        /// <summary>
        /// Global mouse hook. It is installed in FrmMain_Load and removed in FrmMain_FormClosing.
        /// </summary>
        MouseHook mHook = new MouseHook();

        DateTime currentTime = DateTime.Now;

        /// <summary>
        /// Re-entry guard for hook printing: set when a middle click queues a print, and cleared
        /// only after btnIn_Click or btnBatSo_Click finishes. Middle clicks in between are ignored.
        /// </summary>
        bool kq = false;

        string sPrinterNameChoose = "";
        /// <summary>
        /// Holds the Windows default printer captured by GetDefaultPrinter just before each print.
        /// It is passed back to SetDefaultPrinter afterwards.
        /// </summary>
        string sPrinterNameDefault = "";

        /// <summary>
        /// Only gates printing from the mouse hook. The print button works regardless.
        /// </summary>
        bool bBanQuyen = false;

        /// <summary>
        /// Site code read once from the database. It selects licensing, the extra button, the hook,
        /// and ticket template and title variants.
        /// </summary>
        string mabvbh = "";

        public FrmMain()
        {
            InitializeComponent();
            // Unit name and website come from `current.system`. The whole label text becomes a
            // single link whose data is the website value.
            lblDonVi.Text = GetThamSo("tenbvbh") ?? "";
            lblDonVi.Links.Add(0, lblDonVi.Text.Length, GetThamSo("website"));
            lblComputerName.Text = SystemInformation.ComputerName;

            mabvbh = GetThamSo("mabvbh");
            // Sites in this list may print by middle click. Any other code leaves hook printing
            // disabled.
            if (mabvbh == "75266" || mabvbh == "92118" || mabvbh == "94002" || mabvbh == "94010" || mabvbh == "94002" || mabvbh == "83600" || mabvbh == "95006" || mabvbh == "83300" || mabvbh == "83700")
            {
                bBanQuyen = true;
            }

            // The separate capture button only appears for this one site, and FrmMain_Load also
            // skips the mouse hook for it.
            if (mabvbh == "92118")
                btnBatSo.Visible = true;
            else
                btnBatSo.Visible = false;

            // The checkbox reflects whether an "Ordinal" Run entry currently exists, whatever path
            // it holds.
            if (rkApp.GetValue("Ordinal") == null)
            {
                chkKhoiDong.Checked = false;
            }
            else
            {
                chkKhoiDong.Checked = true;
            }
        }

        /// <summary>
        /// Shows the shared status form with an optional message, creating it first if it was never
        /// made or was closed. An empty message uses ShowForm's default text.
        /// </summary>
        private void waiting(string pMess)
        {
            Cursor = Cursors.WaitCursor;
            if (f == null || f.IsDisposed)
                f = new FrmStatus();
            if (pMess == "")
                f.ShowForm();
            else
                f.ShowForm(pMess);
        }

        /// <summary>
        /// Must follow waiting, since it closes `f` without a null check.
        /// </summary>
        private void noWaiting()
        {
            f.Close();
            Cursor = Cursors.Default;
        }

        private void LoadConfig()
        {
            // An empty stored area means nothing was saved yet, so only the area is reset to 0 and
            // the other controls keep their designer defaults.
            if (fConfig.GetValue("Ordinal", "phankhu", "") != "")
            {
                // The decrypted text must parse as a number within the control range, 0 to 10 for
                // the area and 3 to 4 for digits. Otherwise the assignment throws.
                numPhanKhu.Value = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "phankhu", "0")));
                txtTenPhong.Text = ed.DecryptText(fConfig.GetValue("Ordinal", "tenphong", ""));
                numSoChuSo.Value = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "sochuso", "3")));
                sPrinterNameChoose = ed.DecryptText(fConfig.GetValue("Ordinal", "printer", ""));
                // A decrypted printer name containing "Bad Data." is treated as no chosen printer,
                // so printing falls back to the default.
                if (sPrinterNameChoose.Contains("Bad Data.")) sPrinterNameChoose = "";
            }
            else
            {
                numPhanKhu.Value = 0;
            }
        }

        /// <summary>
        /// The printer is not written here. mnuMayIn_Click stores it the moment it is picked.
        /// </summary>
        private void SaveConfig()
        {
            fConfig.SetValue("Ordinal", "phankhu", ed.EncryptText(numPhanKhu.Value.ToString()));
            fConfig.SetValue("Ordinal", "tenphong", ed.EncryptText(txtTenPhong.Text.Trim()));
            fConfig.SetValue("Ordinal", "sochuso", ed.EncryptText(numSoChuSo.Value.ToString()));
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            LoadConfig();
            // The "0" prefix turns an empty result from GetSo into 0, so the first ticket of the
            // day is 1. Example: today's max 41 becomes "041", then 41, then 42, then "042" with 3
            // digits.
            txtStt.Text = (Convert.ToInt32("0" + GetSo(numPhanKhu.Value)) + 1).ToString().PadLeft(Convert.ToInt32(numSoChuSo.Value), '0');
            txtStt2.Text = txtStt.Text;

            // For the site with the separate capture button, the hook is not installed, so no
            // middle-click printing happens there.
            if (mabvbh != "92118")
            {
                mHook.MouseDown += this.mHook_MouseDown;
                mHook.InstallHook();
            }
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unhooks the global mouse hook so no system-wide callback outlives the form; closing
            // from the tray menu also passes through here.
            mHook.RemoveHook();
        }

        private void mHook_MouseDown(object sender, WindowsHookLib.MouseEventArgs e)
        {
            // The "stop pressing" checkbox suspends hook printing without uninstalling the hook.
            if (!ckhDung.Checked)
            {
                // Three conditions must hold: a licensed site, a middle button press, and no print
                // still pending from an earlier click.
                if (bBanQuyen && e.Button == MouseButtons.Middle && !kq)
                {
                    kq = true;
                    this.Cursor = Cursors.WaitCursor;

                    // The hook callback posts the print to the form's message queue rather than
                    // running it inline. The cursor lines around it therefore only bracket the
                    // queueing, not the print itself.
                    this.BeginInvoke((MethodInvoker)delegate ()
                    {
                        // Running on the UI thread
                        btnIn_Click(btnIn, e);
                    });

                    this.Cursor = Cursors.Default;
                    // Flags the click as handled for the hook library once a print has been
                    // queued.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Requires a confirmed account in an admin group. It then sets every computer's row for
        /// this area today to 0, so the next ticket shown is 1, without zero padding.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (frmXacNhan == null || frmXacNhan.IsDisposed)
                frmXacNhan = new FrmXacNhan();
            frmXacNhan.ShowDialog();
            frmXacNhan.Activate();

            if (UserIsGroupAdmin(frmXacNhan.sTaiKhoan))
            {
                Reset(numPhanKhu.Value, 0);
                txtStt.Text = (Convert.ToInt32("0" + GetSo(numPhanKhu.Value)) + 1).ToString();
                txtStt2.Text = txtStt.Text;
            }
        }

        /// <summary>
        /// Walks all installed printers and keeps the one reported as default. If none is, the
        /// field keeps whatever value it held before.
        /// </summary>
        private void GetDefaultPrinter()
        {
            try
            {
                PrinterSettings settings = new PrinterSettings();
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    settings.PrinterName = printer;
                    if (settings.IsDefaultPrinter)
                        sPrinterNameDefault = printer;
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
            // Both names are empty only when no printer was chosen and none was found as default,
            // so nothing is printed.
            if (sPrinterNameChoose == "" && sPrinterNameDefault == "")
            {
                MessageBox.Show("Không tìm thấy máy in.\nKiểm tra lại.", "Thông báo", MessageBoxButtons.OK);
            }
            else
            {
                // Report parameters are cleared and then set one by one. These names must match
                // the fields registered in mnuThietKe_Click for the template to show them.
                XtraRPT.Xtra.SetNew();
                XtraRPT.Xtra.SetPara("tenbv", LicSupport.TenBV);
                // This site's title depends on the area rather than the title box: any area above
                // 0 prints one fixed title, area 0 the other.
                if (ClsThamSo.GetThamSo("mabvbh") == "83300")
                {
                    XtraRPT.Xtra.SetPara("tenphong", numPhanKhu.Value > 0 ? "PHÒNG VIỆN PHÍ" : "PHÒNG XÉT NGHIỆM");
                }
                else
                {
                    XtraRPT.Xtra.SetPara("tenphong", pTenPhong);
                }
                // Pads to at least 3 digits whatever numSoChuSo says. A 4-digit value such as
                // "0042" passes through unchanged.
                XtraRPT.Xtra.SetPara("sott", txtStt.Text.PadLeft(3, '0'));
                // Date and time come from ClsOtherMethods.GetDateTimeSystem rather than the local
                // clock.
                XtraRPT.Xtra.SetPara("ngaydk", ClsOtherMethods.GetDateTimeSystem().ToString("dd/MM/yyyy"));
                XtraRPT.Xtra.SetPara("giodk", ClsOtherMethods.GetDateTimeSystem().ToString("HH:mm"));
                XtraRPT.Xtra.SetPara("ngaygiodk", ClsOtherMethods.GetDateTimeSystem().ToString("dd/MM/yyyy HH:mm:ss"));
                // For this site, area 1 prints with the PhieuCanLamSang template and every other
                // area with PhieuDangKy.
                if (mabvbh == "95006")
                {
                    string pPhanKhu = numPhanKhu.Value.ToString();
                    if (pPhanKhu.Equals("1"))
                    {
                        XtraRPT.Xtra.Print("Ordinal_PhieuCanLamSang", FrmCauHinhMay.HopitalModule.ModuleTiepDon, sPrinterNameChoose == "" ? sPrinterNameDefault : sPrinterNameChoose, 1);
                    }
                    else
                    {
                        XtraRPT.Xtra.Print("Ordinal_PhieuDangKy", FrmCauHinhMay.HopitalModule.ModuleTiepDon, sPrinterNameChoose == "" ? sPrinterNameDefault : sPrinterNameChoose, 1);
                    }
                }
                else
                {
                    XtraRPT.Xtra.Print("Ordinal_PhieuDangKy", FrmCauHinhMay.HopitalModule.ModuleTiepDon, sPrinterNameChoose == "" ? sPrinterNameDefault : sPrinterNameChoose, 1);
                }
                // Passes the default printer name captured before printing back to
                // SetDefaultPrinter.
                PrintWithPrinterName(sPrinterNameDefault);
            }
        }

        private void mnuThoat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            // Minimising is the point where settings are saved and the form moves to the tray.
            // There is no explicit save elsewhere besides the printer choice.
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
                // Syncs the Run entry with the checkbox. Deleting with `false` does not throw when
                // the value is already absent.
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
            // The form hides instead of closing. Only the tray menu's exit item closes it, and
            // double-clicking the tray icon or choosing its first item shows it again.
            Hide();
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            waiting("");
            try
            {
                // Reads the shared maximum just before printing, so two computers on the same area
                // may both print the same next number.
                txtStt.Text = (Convert.ToInt32("0" + GetSo(numPhanKhu.Value)) + 1).ToString().PadLeft(Convert.ToInt32(numSoChuSo.Value), '0');
                txtStt2.Text = txtStt.Text;
                inSoThuTu(txtTenPhong.Text.Trim());
                // Stores the printed number as this computer's row for today. Parsing "0"+text
                // turns "042" into 42.
                UpdateSo(lblComputerName.Text, numPhanKhu.Value, Convert.ToInt32("0" + txtStt.Text));
            }
            finally
            {
                // Runs even when printing or saving throws, so the hook can queue the next print
                // and the status form closes.
                kq = false;
                noWaiting();
            }
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            Show();
            Activate();
            WindowState = FormWindowState.Normal;
        }

        private void mnuMo_Click(object sender, EventArgs e)
        {
            Show();
            Activate();
            WindowState = FormWindowState.Normal;
        }

        private void mnuCauHinh_Click(object sender, EventArgs e)
        {
            if (frmXacNhan == null || frmXacNhan.IsDisposed)
                frmXacNhan = new FrmXacNhan();
            frmXacNhan.ShowDialog();
            frmXacNhan.Activate();

            // Unlike reset and continue, configuration opens only for the literal account name
            // "admin", not for any admin-group member.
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
                    MessageBox.Show("Kết nối không thành công.\nVui lòng kiểm tra lại.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        public string GetThamSo(string pThamSo)
        {
            // Looks up one named parameter. A missing row or null value yields an empty string.
            cmd = new NpgsqlCommand("select giatri from current.system where tents = :tents", conn);
            cmd.Parameters.AddWithValue("tents", pThamSo ?? "");
            return cmd.ExecuteScalar()?.ToString() ?? "";
        }

        /// <summary>
        /// Returns today's highest number for the area across all computers, as text. "Today" is
        /// the database server's date from GetTimeSystem.
        /// </summary>
        public string GetSo(decimal pPhanKhu)
        {
            DateTime nowDate = (DateTime)GetTimeSystem();
            string sFilterDate = " and date_part('day',ngaykcb)   = " + nowDate.Day.ToString();
            sFilterDate += " and date_part('month',ngaykcb) = " + nowDate.Month.ToString();
            sFilterDate += " and date_part('year',ngaykcb)  = " + nowDate.Year.ToString();
            string sql = "";
            sql += "select max(so) from current.ordinal where phankhu ='" + pPhanKhu.ToString() + "'";
            sql += sFilterDate;
            //khởi tạo command
            cmd = new NpgsqlCommand(sql, conn);
            // With no matching rows, max() still returns one row holding NULL, which becomes an
            // empty string here. Callers prefix "0", so that reads as 0.
            object iSo = cmd.ExecuteScalar();
            if (iSo != null)
            {
                return iSo.ToString().Trim();
            }
            else return "";
        }

        /// <summary>
        /// Asks the database for its local timestamp, so every computer filters on the same
        /// server-side date.
        /// </summary>
        public object GetTimeSystem()
        {
            cmd = new NpgsqlCommand("select LOCALTIMESTAMP", conn);
            return cmd.ExecuteScalar();
        }

        /// <summary>
        /// Upsert keyed by computer name, area and today's date. It updates the existing row, or
        /// inserts one when no row matched.
        /// </summary>
        public bool UpdateSo(string pTenMayW, decimal pPhanKhu, int pSo)
        {
            try
            {
                string sql = "";
                DateTime nowDate = (DateTime)GetTimeSystem();
                string sFilterDate = " and date_part('day',ngaykcb)   = " + nowDate.Day.ToString();
                sFilterDate += " and date_part('month',ngaykcb) = " + nowDate.Month.ToString();
                sFilterDate += " and date_part('year',ngaykcb)  = " + nowDate.Year.ToString();
                sql = "update current.ordinal set so =:so where tenmayw =:tenmayw and phankhu =:phankhu " + sFilterDate;
                cmd = new NpgsqlCommand(sql, conn);
                cmd.Parameters.Add(new NpgsqlParameter("so", NpgsqlTypes.NpgsqlDbType.Numeric)).Value = pSo;
                cmd.Parameters.Add(new NpgsqlParameter("tenmayw", NpgsqlTypes.NpgsqlDbType.Varchar)).Value = pTenMayW;
                cmd.Parameters.Add(new NpgsqlParameter("phankhu", NpgsqlTypes.NpgsqlDbType.Numeric)).Value = pPhanKhu;
                // Zero affected rows means this computer has no row yet for the area today.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    sql = "";
                    sql = " insert into current.ordinal (tenmayw, phankhu, ngaykcb, so) ";
                    sql += " values(:tenmayw, :phankhu, :ngaykcb, :so)";
                    cmd = new NpgsqlCommand(sql, conn);
                    cmd.Parameters.Add(new NpgsqlParameter("tenmayw", NpgsqlTypes.NpgsqlDbType.Varchar)).Value = pTenMayW;
                    cmd.Parameters.Add(new NpgsqlParameter("phankhu", NpgsqlTypes.NpgsqlDbType.Numeric)).Value = pPhanKhu;
                    // The insert stores only the date part of the server timestamp, matching the
                    // day, month and year filter used by every query here.
                    cmd.Parameters.Add(new NpgsqlParameter("ngaykcb", NpgsqlTypes.NpgsqlDbType.Date)).Value = nowDate.Date;
                    cmd.Parameters.Add(new NpgsqlParameter("so", NpgsqlTypes.NpgsqlDbType.Numeric)).Value = pSo;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Failures are shown to the user and reported as false, and callers ignore the
                // result.
                MessageBox.Show("Lưu không thành công.\n" + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Overwrites today's number for the area on every computer's row. No rows are inserted, so
        /// it does nothing on a day with no tickets.
        /// </summary>
        public bool Reset(decimal pPhanKhu, decimal pSo)
        {
            try
            {
                string sql = "";
                DateTime nowDate = (DateTime)GetTimeSystem();
                string sFilterDate = " and date_part('day',ngaykcb)   = " + nowDate.Day.ToString();
                sFilterDate += " and date_part('month',ngaykcb) = " + nowDate.Month.ToString();
                sFilterDate += " and date_part('year',ngaykcb)  = " + nowDate.Year.ToString();
                sql = "update current.ordinal set so=:so where phankhu =:phankhu " + sFilterDate;
                cmd = new NpgsqlCommand(sql, conn);
                cmd.Parameters.Add(new NpgsqlParameter("phankhu", NpgsqlTypes.NpgsqlDbType.Numeric)).Value = pPhanKhu;
                cmd.Parameters.Add(new NpgsqlParameter("so", NpgsqlTypes.NpgsqlDbType.Numeric)).Value = pSo;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lưu không thành công.\n" + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        private void lblDonVi_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // On Unix the link opens through xdg-open. Elsewhere the URL is passed straight to
            // Process.Start.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", e.Link.LinkData.ToString());
            else
                System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }

        private void mnuMayIn_Click(object sender, EventArgs e)
        {
            PrintDialog pDialog = new PrintDialog();
            if (pDialog.ShowDialog() != DialogResult.OK)
                return;
            sPrinterNameChoose = pDialog.PrinterSettings.PrinterName;
            // The chosen printer is saved immediately and encrypted, unlike the other settings,
            // which wait for minimise.
            fConfig.SetValue("Ordinal", "printer", ed.EncryptText(sPrinterNameChoose));
        }
        public void PrintWithPrinterName(string sPrinterNameDefault)
        {
            myPrinters.SetDefaultPrinter(sPrinterNameDefault);
        }

        /// <summary>
        /// Continues numbering from the typed value. Entering 50 sets today's area rows to 50, so
        /// the next number shown is 51. An empty box parses as 0, just like a reset.
        /// </summary>
        private void btnCon_Click(object sender, EventArgs e)
        {
            if (frmXacNhan == null || frmXacNhan.IsDisposed)
                frmXacNhan = new FrmXacNhan();
            frmXacNhan.ShowDialog();
            frmXacNhan.Activate();

            if (UserIsGroupAdmin(frmXacNhan.sTaiKhoan))
            {
                Reset(numPhanKhu.Value, Convert.ToInt32("0" + txtStt2.Text));
                txtStt.Text = (Convert.ToInt32("0" + GetSo(numPhanKhu.Value)) + 1).ToString();
                txtStt2.Text = txtStt.Text;
            }
        }

        public bool UserIsGroupAdmin(string pTaiKhoan)
        {
            // Looks for the account, matched case-insensitively, in any group whose admin flag is
            // true or null. No match yields null, which converts to false.
            string sql = "select current.isnull(admin,false) as admin ";
            sql += " from  current.psndnhom a ";
            sql += " inner join current.dmnhomnd b on a.manhom = b.manhom ";
            sql += " where upper(a.taikhoan) = :taikhoan";
            sql += "   and coalesce(b.admin,true) = true ";
            NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("taikhoan", pTaiKhoan.ToUpper());
            return Convert.ToBoolean(cmd.ExecuteScalar());
        }

        private void txtStt2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits and control keys such as backspace, so btnCon_Click can
            // parse the text as a number.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Registers the fields a template may bind to and opens the report designer. The template
        /// name follows the same site and area choice as inSoThuTu.
        /// </summary>
        private void mnuThietKe_Click(object sender, EventArgs e)
        {
            if (mabvbh == "95006")
            {
                string pPhanKhu = numPhanKhu.Value.ToString();
                if (pPhanKhu.Equals("1"))
                {
                    waiting("");
                    XtraRPT.Xtra.SetNewFieldList();
                    XtraRPT.Xtra.SetFieldList("tenbv", "Tên bệnh viện");
                    XtraRPT.Xtra.SetFieldList("tenphong", "Tên phòng khám");
                    XtraRPT.Xtra.SetFieldList("ngaykcb", "Ngày khám chữa bệnh");
                    XtraRPT.Xtra.SetFieldList("stt", "Số thứ tự khám");
                    XtraRPT.XtraDesign.XRptDesignWithDefault("Ordinal_PhieuCanLamSang", "Phiếu đăng ký", FrmCauHinhMay.HopitalModule.ModuleTiepDon, "admin", new Ordinal_PhieuCanLamSang(), "Phiếu đăng ký mặc định");
                    noWaiting();
                }
                else
                {
                    waiting("");
                    XtraRPT.Xtra.SetNewFieldList();
                    XtraRPT.Xtra.SetFieldList("tenbv", "Tên bệnh viện");
                    XtraRPT.Xtra.SetFieldList("tenphong", "Tên phòng khám");
                    XtraRPT.Xtra.SetFieldList("ngaykcb", "Ngày khám chữa bệnh");
                    XtraRPT.Xtra.SetFieldList("stt", "Số thứ tự khám");
                    XtraRPT.XtraDesign.XRptDesignWithDefault("Ordinal_PhieuDangKy", "Phiếu đăng ký", FrmCauHinhMay.HopitalModule.ModuleTiepDon, "admin", new Ordinal_PhieuDangKy(), "Phiếu đăng ký mặc định");
                    noWaiting();
                }
            }
            else
            {
                waiting("");
                XtraRPT.Xtra.SetNewFieldList();
                XtraRPT.Xtra.SetFieldList("tenbv", "Tên bệnh viện");
                XtraRPT.Xtra.SetFieldList("tenphong", "Tên phòng khám");
                XtraRPT.Xtra.SetFieldList("ngaykcb", "Ngày khám chữa bệnh");
                XtraRPT.Xtra.SetFieldList("stt", "Số thứ tự khám");
                XtraRPT.XtraDesign.XRptDesignWithDefault("Ordinal_PhieuDangKy", "Phiếu đăng ký", FrmCauHinhMay.HopitalModule.ModuleTiepDon, "admin", new Ordinal_PhieuDangKy(), "Phiếu đăng ký mặc định");
                noWaiting();
            }
        }

        /// <summary>
        /// Passes area, digit count, title and computer name to the sub-form, then prints one
        /// ticket like btnIn_Click once it closes. It clears the hook guard, but without a
        /// try/finally.
        /// </summary>
        private void btnBatSo_Click(object sender, EventArgs e)
        {
            FrmMain_PhuSanCT_Stt f = new FrmMain_PhuSanCT_Stt();
            f.dPhanKhu = numPhanKhu.Value;
            f.dSoChuSo = numSoChuSo.Value;
            f.tenphong = txtTenPhong.Text.Trim();
            f.computername = lblComputerName.Text;
            f.ShowDialog();

            waiting("");
            txtStt.Text = (Convert.ToInt32("0" + GetSo(numPhanKhu.Value)) + 1).ToString().PadLeft(Convert.ToInt32(numSoChuSo.Value), '0');
            txtStt2.Text = txtStt.Text;
            inSoThuTu(txtTenPhong.Text.Trim());
            UpdateSo(lblComputerName.Text, numPhanKhu.Value, Convert.ToInt32("0" + txtStt.Text));

            kq = false;
            noWaiting();
        }
    }
}
