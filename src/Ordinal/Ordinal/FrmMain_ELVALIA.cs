/*
 * A ticket kiosk form that hands out queue numbers for two service areas and prints a slip for
 * each one. On load it fills the header labels from license data, reads the saved printer name and
 * shows the last number issued in area "1" and area "2". A click on the priority or health-check
 * button reads today's highest number for that area from current.ordinal, adds one, writes it
 * back, prints a slip and refreshes the captions. A tray icon menu opens configuration, printer
 * choice, slip template design and exit. Every query goes through the shared conn, and dates come
 * from the database clock.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LibraryApp;
using Npgsql;
using WindowsHookLib;
using DevExpress.XtraPrinting;
using CrystalDecisions.Shared;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using Chuoi;

namespace Ordinal
{
    public partial class FrmMain_ELVALIA : Form
    {
        LibraryApp.FrmCauHinh frmCauHinh;
        FrmXacNhan frmXacNhan;
        FrmStatus f;
        /// <summary>
        /// XML profile that keeps the chosen printer name, encrypted, under section "Ordinal" and
        /// key "printer".
        /// </summary>
        private Profile.Profile fConfig = new Profile.Xml();
        private DateTime dNgayLv { get; set; }
        NpgsqlConnection conn;
        NpgsqlCommand cmd;
        EncryptDecrypt ed = new EncryptDecrypt();
        /// <summary>
        /// Writable handle on the current user's Run key; sysTray stores the executable path there
        /// under the value name "Ordinal".
        /// </summary>
        Microsoft.Win32.RegistryKey rkApp = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
        MouseHook mHook = new MouseHook();
        /// <summary>
        /// Printer picked in the dialog or loaded from the profile; an empty string means the
        /// Windows default printer is used instead.
        /// </summary>
        String sPrinterNameChoose = "";
        String sPrinterNameDefault = "";
        public FrmMain_ELVALIA()
        {
            // Taken from the shared ClsConnection before the controls are built, so every handler
            // below queries through this connection.
            conn = ClsConnection.conn;
            InitializeComponent();
        }

        private DateTime getTimeSystem()
        {
            // Uses the database server's LOCALTIMESTAMP rather than the local clock, so the daily
            // numbering rolls over by the server's date; the value is turned into a string and
            // parsed back with DateTime.Parse.
            return DateTime.Parse("" + NpgsqlHelper.ExecuteScalar(conn, CommandType.Text, @"SELECT LOCALTIMESTAMP"));
        }

        void sysTray()
        {
            try
            {
                // If writing the Run entry fails, the exception text is shown, but the balloon tip
                // below still appears.
                rkApp.SetValue("Ordinal", Application.ExecutablePath.ToString());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }

            notifyIcon.BalloonTipText = "Hệ thống bắt số đăng ký";
            notifyIcon.Visible = true;
            notifyIcon.ShowBalloonTip(500);
            notifyIcon.Icon = this.Icon;
        }

        private void btnDong_Click(object sender, EventArgs e)
        {
            this.Dispose(true);
            this.Close();
        }

        private void FrmMain_ELVALIA_SizeChanged(object sender, EventArgs e)
        {
            // Minimizing the window registers the Run entry and shows the tray balloon.
            if (WindowState == FormWindowState.Minimized)
            {
                sysTray();
            }
        }

        private void mnuBangDieuKhien_Click(object sender, EventArgs e)
        {
            this.Show();
            this.Activate();
            this.WindowState = FormWindowState.Maximized;
        }

        private void mnuCauHinh_Click(object sender, EventArgs e)
        {
            // The confirmation dialog is reused unless it has been disposed; the configuration
            // form opens only when the account it returns is "admin".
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
                    // Any exception while creating or showing the configuration form is reported
                    // as a failed connection.
                    MessageBox.Show("Kết nối không thành công.\nVui lòng kiểm tra lại.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void mnuMayIn_Click(object sender, EventArgs e)
        {
            PrintDialog pdia = new PrintDialog();
            if (pdia.ShowDialog() != DialogResult.OK)
                return;
            sPrinterNameChoose = pdia.PrinterSettings.PrinterName;
            // The name is stored encrypted; FrmMain_ELVALIA_Load decrypts it on the next start.
            fConfig.SetValue("Ordinal", "printer", ed.EncryptText(sPrinterNameChoose));
        }

        /// START: Thay doi con tro ///
        private void waiting(string pMess)
        {
            Cursor = Cursors.WaitCursor;
            if (f == null || f.IsDisposed) f = new FrmStatus();
            // An empty message selects ShowForm's overload with no argument.
            if (pMess == "") f.ShowForm();
            else f.ShowForm(pMess);
        }
        private void noWaiting()
        {
            // Relies on waiting having run first; otherwise f may still be null.
            f.Close();
            Cursor = Cursors.Default;
        }
        /// END: Thay doi con tro ///

        private void mnuThietKe_Click(object sender, EventArgs e)
        {
            waiting("");
            // The field list is reset and filled before the designer opens, so the template editor
            // offers exactly these four fields.
            XtraRPT.Xtra.SetNewFieldList();
            XtraRPT.Xtra.SetFieldList("tenbv", "Tên bệnh viện");
            XtraRPT.Xtra.SetFieldList("tenphong", "Tên phòng khám");
            XtraRPT.Xtra.SetFieldList("ngaykcb", "Ngày khám chữa bệnh");
            XtraRPT.Xtra.SetFieldList("stt", "Số thứ tự khám");
            XtraRPT.XtraDesign.XRptDesignWithDefault(
                "Ordinal_PhieuDangKy",
                "Phiếu đăng ký",
                Convert.ToString(LibraryApp.FrmCauHinhMay.HopitalModule.Ordinal),
                "admin",
                new Template.Ordinal_PhieuDangKy(),
                "Phiếu đăng ký mặc định"
            );
            noWaiting();
        }

        private void mnuThoat_Click(object sender, EventArgs e)
        {
            this.Dispose(true);
            this.Close();
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
            this.Activate();
            this.WindowState = FormWindowState.Normal;
        }

        private void getDefaultPrinter()
        {
            try
            {
                PrinterSettings settings = new PrinterSettings();

                foreach (String printerName in PrinterSettings.InstalledPrinters)
                {
                    settings.PrinterName = printerName;
                    // Each installed printer is checked, and the one reporting IsDefaultPrinter is
                    // kept; if none does, the field keeps its earlier value.
                    if (settings.IsDefaultPrinter) sPrinterNameDefault = printerName;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        static public class myPrinters
        {
            /// <summary>
            /// Direct call into the Windows print spooler to change the current user's default
            /// printer.
            /// </summary>
            [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern bool SetDefaultPrinter(String Name);
        }

        private void printWithPrinterName(String sPrinterNameDefault)
        {
            myPrinters.SetDefaultPrinter(sPrinterNameDefault);
        }

        private void FrmMain_ELVALIA_Load(object sender, EventArgs e)
        {
            lbTenBV.Text = License.LicSupport.TenBV;
            lbDiaChi.Text = "Địa chỉ: " + License.LicSupport.DiaChi;
            lbDienThoai.Text = "Điện thoại: " + License.LicSupport.DienThoai;
            // Decrypts the saved printer name; an empty profile value goes through DecryptText
            // too.
            sPrinterNameChoose = ed.DecryptText(fConfig.GetValue("Ordinal", "printer", ""));
            // A result containing "Bad Data." is treated as an unreadable entry and cleared, so
            // printing falls back to the default printer.
            if (sPrinterNameChoose.Contains("Bad Data.")) sPrinterNameChoose = "";
            loadThuTu();
        }

        bool updateSo(string pTenMayW, string pPhanKhu, decimal pSo)
        {
            try
            {
                string sSql = "";
                DateTime today = getTimeSystem();
                // Only the server date's day, month and year are put into the SQL text; the
                // caller's values are passed as parameters.
                string _where = " and date_part('day',ngaykcb)   = " + today.Day.ToString();
                _where = _where + " and date_part('month',ngaykcb) = " + today.Month.ToString();
                _where = _where + " and date_part('year',ngaykcb)  = " + today.Year.ToString();
                sSql = "update current.ordinal set so =:so where tenmayw =:tenmayw and phankhu =:phankhu " + _where + "";
                cmd = new NpgsqlCommand(sSql, conn);
                cmd.Parameters.Add(new NpgsqlParameter("so", NpgsqlTypes.NpgsqlDbType.Numeric)).Value = pSo;
                cmd.Parameters.Add(new NpgsqlParameter("tenmayw", NpgsqlTypes.NpgsqlDbType.Varchar)).Value = pTenMayW;
                cmd.Parameters.Add(new NpgsqlParameter("phankhu", NpgsqlTypes.NpgsqlDbType.Numeric)).Value = Convert.ToDecimal(pPhanKhu);
                // Update-then-insert: if no row exists yet for this machine name, area and day,
                // the update touches zero rows, and a new row is inserted with today's date.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    sSql = "";
                    sSql = " insert into current.ordinal (tenmayw, phankhu, ngaykcb, so) ";
                    sSql += " values(:tenmayw, :phankhu, :ngaykcb, :so)";
                    cmd = new NpgsqlCommand(sSql, conn);
                    cmd.Parameters.Add(new NpgsqlParameter("tenmayw", NpgsqlTypes.NpgsqlDbType.Varchar)).Value = pTenMayW;
                    cmd.Parameters.Add(new NpgsqlParameter("phankhu", NpgsqlTypes.NpgsqlDbType.Numeric)).Value = Convert.ToDecimal(pPhanKhu);
                    cmd.Parameters.Add(new NpgsqlParameter("ngaykcb", NpgsqlTypes.NpgsqlDbType.Date)).Value = today.Date;
                    cmd.Parameters.Add(new NpgsqlParameter("so", NpgsqlTypes.NpgsqlDbType.Numeric)).Value = pSo;
                    cmd.ExecuteNonQuery();
                }
                // The method returns true on either path; any database error shows a message and
                // returns false instead.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lưu không thành công.\n" + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        private string getSo(string pPhanKhu)
        {
            string strRet = "";
            DateTime today = getTimeSystem();
            string _where = " and date_part('day',ngaykcb)   = " + today.Day.ToString();
            _where = _where + " and date_part('month',ngaykcb) = " + today.Month.ToString();
            _where = _where + " and date_part('year',ngaykcb)  = " + today.Year.ToString();
            NpgsqlCommand cmdSo = new NpgsqlCommand(@"select max(so) from current.ordinal where phankhu = :phankhu" + _where, conn);
            cmdSo.Parameters.Add(new NpgsqlParameter("phankhu", NpgsqlTypes.NpgsqlDbType.Numeric)).Value = Convert.ToDecimal(pPhanKhu);
            // On a new day max(so) is NULL, which appends nothing, so "0" parses to 0. With a max
            // of 7, "07" parses to 7 and pads to "0007"; a value longer than four digits is left
            // as is.
            decimal _so = decimal.Parse("0" + cmdSo.ExecuteScalar());
            strRet = _so.ToString().PadLeft(4, '0');
            return strRet;
        }

        private void loadThuTu()
        {
            // The captions show the last number already issued in each area, not the next one.
            btnUuTien.Text = "1. KHÁM ƯU TIÊN" + "\n\n[STT: " + getSo("1") + "]";
            btnKSK.Text = "2. KHÁM SỨC KHỎE VÀ CLS THEO YÊU CẦU" + "\n\n[STT: " + getSo("2") + "]";
        }

        private void inReport(String pTenPhong, String pStt, String pDenSo)
        {
            XtraRPT.Xtra.SetNew();
            XtraRPT.Xtra.SetPara("tenbv", License.LicSupport.TenBV);
            XtraRPT.Xtra.SetPara("tenphong", pTenPhong);
            // PadLeft only pads shorter strings, so a four-digit "0008" stays "0008" on the slip.
            XtraRPT.Xtra.SetPara("sott", pStt.PadLeft(3, '0'));
            XtraRPT.Xtra.SetPara("denso", pDenSo.PadLeft(3, '0'));
            XtraRPT.Xtra.SetPara("ngaydk", ClsOtherMethods.GetDateTimeSystem().ToString("dd/MM/yyyy"));
            XtraRPT.Xtra.SetPara("giodk", ClsOtherMethods.GetDateTimeSystem().ToString("HH:mm"));
            XtraRPT.Xtra.SetPara("ngaygiodk", ClsOtherMethods.GetDateTimeSystem().ToString("dd/MM/yyyy HH:mm:ss"));
            // The printer chosen by the user is used when set, otherwise the default found by
            // getDefaultPrinter.
            XtraRPT.Xtra.Print(
                "Ordinal_PhieuDangKy",
                LibraryApp.FrmCauHinhMay.HopitalModule.Ordinal,
                sPrinterNameChoose == "" ? sPrinterNameDefault : sPrinterNameChoose,
                1,
                null);
        }

        private void inSoThuTu(String pTenPhong, String pStt, String pDenSo)
        {
            // The default printer is looked up again before every slip, so a change made in
            // Windows is picked up.
            getDefaultPrinter();
            // This message appears only after the click handler has already saved the new number.
            if (sPrinterNameChoose == "" && sPrinterNameDefault == "")
            {
                MessageBox.Show("Không tìm thấy máy in.\nKiểm tra lại.", "Thông báo", MessageBoxButtons.OK);
            }
            else
            {
                inReport(pTenPhong, pStt, pStt);
                // After printing, the Windows default printer is set to the default found at the
                // start of this method.
                printWithPrinterName(sPrinterNameDefault);
            }
        }

        private void btnKhamBenh_Click(object sender, EventArgs e)
        {
        }

        private void btnUuTien_Click(object sender, EventArgs e)
        {
            waiting("");
            try
            {
                // Worked case: getSo returns "0007", "00007" parses to 7, the new number is 8 and
                // prints as "0008". Area "1" is also passed as the machine name to updateSo.
                string _so = getSo("1");
                decimal _soTmp = decimal.Parse("0" + _so);
                decimal _soUp = _soTmp + 1;
                string _soViTri = _soUp.ToString().PadLeft(4, '0');
                updateSo("1", "1", _soUp);

                inSoThuTu("KHÁM ƯU TIÊN", _soViTri, _soViTri);
                loadThuTu();
            }
            finally
            {
                // Runs even if the database or printing throws, so the wait cursor and status form
                // are always cleared.
                noWaiting();
            }
        }

        private void btnKSK_Click(object sender, EventArgs e)
        {
            waiting("");
            try
            {
                // Same sequence as the priority button, but for area "2", which also serves as the
                // machine name.
                string _so = getSo("2");
                decimal _soTmp = decimal.Parse("0" + _so);
                decimal _soUp = _soTmp + 1;
                string _soViTri = _soUp.ToString().PadLeft(4, '0');
                updateSo("2", "2", _soUp);

                inSoThuTu("KHÁM SỨC KHỎE VÀ CLS THEO YÊU CẦU", _soViTri, _soViTri);
                loadThuTu();
            }
            finally
            {
                noWaiting();
            }
        }

        private void btnCLS_Click(object sender, EventArgs e)
        {
        }
    }
}
