/*
 * Issues queue numbers (sott) for patient registration and prints a ticket for each one. Data
 * arrives in three ways: a card scan typed into txtQR, a patient code typed into txtQR followed by
 * Enter, or, when the mabvbh parameter is 79029, a middle mouse click caught by a global hook,
 * which issues a number with no patient details. Each of these fills the form and calls tiepNhan.
 * tiepNhan checks today's rows in current.pstiepnhan, then either reuses an existing number or
 * inserts a new row through themBenhNhan and InsTiepNhan, and prints with inSoThuTu or
 * inSoThuTu_Q12. The fields mabn and mathe carry the last lookup into tiepNhan, and the shared cmd
 * and da fields are replaced by every query. Settings are kept encrypted in an XML profile and
 * reloaded on Load, which also deletes rows from earlier days; the timer repeats that cleanup.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Ordinal.Classes;
using Ordinal.Reports;
using WindowsHookLib;
using Ctrl;
using Npgsql;
using LibraryApp;
using XtraRPT;
using Profile;
using License;
using Microsoft.Win32;
using ClsThamSo = Ordinal.Classes.ClsThamSo;

namespace Ordinal
{
    public partial class FrmMain_JalteVel : Form
    {
        #region VARIABLES

        /// <summary>
        /// Profile store for the "Ordinal" section. Every value written here goes through
        /// ed.EncryptText, and every value read goes through ed.DecryptText.
        /// </summary>
        private Profile.Profile fConfig = new Profile.Xml();
        /// <summary>
        /// Used in pairs: EncryptText before fConfig.SetValue, DecryptText after fConfig.GetValue.
        /// Load treats a result containing "Bad Data." as no stored printer.
        /// </summary>
        private Chuoi.EncryptDecrypt ed = new Chuoi.EncryptDecrypt();
        /// <summary>
        /// Opened writable so SysTray can add this executable under the per-user Run key, the key
        /// Windows reads to start programs at sign-in.
        /// </summary>
        private RegistryKey rkApp = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
        /// <summary>
        /// Created on first use and re-created once disposed, in mnuCauHinh_Click.
        /// </summary>
        LibraryApp.FrmCauHinh frmCauHinh;
        /// <summary>
        /// Login dialog; mnuCauHinh_Click reads its sTaiKhoan after it closes.
        /// </summary>
        FrmXacNhan frmXacNhan;
        /// <summary>
        /// Status window shown by waiting and closed by noWaiting; re-created when it is null or
        /// has been disposed.
        /// </summary>
        FrmStatus f;
        /// <summary>
        /// Shared connection from LibraryApp. GetTimeSystem, InsTiepNhan and the adapters all
        /// execute on it directly. The constructor already queries it, so it must be open before
        /// this form is built.
        /// </summary>
        private NpgsqlConnection conn = LibraryApp.ClsConnection.conn;
        /// <summary>
        /// Installed in Load only when mabvbh is 79029; its MouseDown event drives capSo_Click.
        /// </summary>
        private MouseHook mHook = new MouseHook();
        /// <summary>
        /// Replaced by each lookup method (GetBenhNhan, KtMabn, KtThe).
        /// </summary>
        private NpgsqlDataAdapter da;
        /// <summary>
        /// Replaced by each method that runs SQL, so it only ever holds the most recent command.
        /// </summary>
        private NpgsqlCommand cmd;
        /// <summary>
        /// Patient code from the last scan or lookup. tiepNhan passes this field, not txtMabn.Text,
        /// to KtMabn.
        /// </summary>
        string mabn = "";
        /// <summary>
        /// Card number from the last scan or lookup; tiepNhan passes this field to KtThe.
        /// </summary>
        string mathe = "";
        string hoten = "";
        /// <summary>
        /// Printer picked through the menu and restored on Load. When it is non-empty it takes
        /// precedence over sPrinterNameDefault.
        /// </summary>
        string sPrinterNameChoose = "";
        /// <summary>
        /// Windows default printer, re-read by GetDefaultPrinter before each print.
        /// </summary>
        string sPrinterNameDefault = "";
        /// <summary>
        /// Database server time, read once in the constructor. themBenhNhan takes the age year from
        /// it, and it is not refreshed later.
        /// </summary>
        private DateTime dNgayLv;
        KeyDown keyDown;
        /// <summary>
        /// Backing field for statusForm.
        /// </summary>
        private ClsThamSo.StatusEnum status;
        /// <summary>
        /// Fields of the last accepted card scan, split on '|'.
        /// </summary>
        private string[] arrQR;

        #endregion

        /// <summary>
        /// InitializeComponent has to run first, because the KeyDown helper below receives control
        /// references that it creates.
        /// </summary>
        public FrmMain_JalteVel()
        {
            InitializeComponent();
            // Runs a query on conn; the cast assumes LOCALTIMESTAMP comes back as a DateTime.
            this.dNgayLv = (DateTime)this.GetTimeSystem();
            // The editable patient controls, passed to the helper in this order.
            this.keyDown = new KeyDown(new Control[] {txtThe, txtHoTen, cboNgaySinh, mcboGioiTinh, txtDiaChi, txtMabv, cboTuNgay, cboDenNgay});

            // Product version of the running assembly's file, shown in the window title.
            Assembly targetVersion = Assembly.GetExecutingAssembly();
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(targetVersion.Location);
            string fileVS = info.ProductVersion;

            this.Text = "Cấp số thứ tự [" + fileVS + "]";
        }

        /// <summary>
        /// Reacts only to the middle button. BeginInvoke queues capSo_Click on the UI thread and
        /// returns at once, so the wait cursor set here is cleared before the queued work runs.
        /// capSo_Click shows its own status window.
        /// </summary>
        private void mHook_MouseDown(object sender, WindowsHookLib.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
            {
                this.Cursor = Cursors.WaitCursor;
                this.BeginInvoke((MethodInvoker)(() => { capSo_Click(null, e); }));
                this.Cursor = Cursors.Default;
                e.Handled = true;
            }       
        }

        /// <summary>
        /// Xem shows only Thêm and locks the patient fields. Thêm hides Thêm, shows Lưu and Bỏ qua,
        /// unlocks the fields, empties the text boxes and blanks the three dates. Any other enum
        /// value only changes the stored status.
        /// </summary>
        public ClsThamSo.StatusEnum statusForm
        {
            get { return this.status; }
            set
            {
                status = value;
                if (status == ClsThamSo.StatusEnum.Xem)
                {
                    VisibleV2.Set(new object[] { btnThem }, true);
                    VisibleV2.Set(new object[] { btnLuu, btnBoqua }, false);
                    ReadOnlyV2.Set(new object[] { txtThe, txtHoTen, cboNgaySinh, mcboGioiTinh, txtDiaChi, txtMabv, cboTuNgay, cboDenNgay }, true);
                }
                else if (status == ClsThamSo.StatusEnum.Thêm)
                {
                    VisibleV2.Set(new object[] { btnThem }, false);
                    VisibleV2.Set(new object[] { btnLuu, btnBoqua }, true);
                    ReadOnlyV2.Set(new object[] { txtThe, txtHoTen, cboNgaySinh, mcboGioiTinh, txtDiaChi, txtMabv, cboTuNgay, cboDenNgay }, false);
                    TextV2.Set(new object[] { txtMabn, txtThe, txtHoTen, txtDiaChi, txtDiaChi, txtMabv }, "");
                    // IsNullDate = true shows the date box as empty, so the user has to pick the
                    // birth date and card validity dates.
                    this.cboNgaySinh.IsNullDate = true;
                    this.cboTuNgay.IsNullDate = true;
                    this.cboDenNgay.IsNullDate = true;

                }
            }
        }

        /// <summary>
        /// Turns a string of hex pairs into text by reading each pair as one byte and decoding the
        /// bytes as UTF-8. For example, "4142" becomes the bytes 0x41 and 0x42, which decode to
        /// "AB". An odd length, a non-hex character or a null input throws inside the try block, so
        /// the result is "".
        /// </summary>
        private string ConvertHexStrToUnicode(string str) {
            try
            {
                int l = str.Length;
                // One byte for each two characters; for odd lengths, the final Substring call
                // fails and the catch returns "".
                byte[] val = new byte[l / 2];
                for (int i = 0; i < l; i += 2)
                    val[i / 2] = Convert.ToByte(str.Substring(i, 2), 16);

                return System.Text.Encoding.UTF8.GetString(val);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Shows the status window with a wait cursor. An empty message selects the ShowForm
        /// overload that takes no message.
        /// </summary>
        private void waiting(string pMess)
        {
            this.Cursor = Cursors.WaitCursor;
            if (f == null || f.IsDisposed) f = new FrmStatus();
            if (pMess == "") f.ShowForm();
            else f.ShowForm(pMess);
        }

        /// <summary>
        /// Must be preceded by waiting, because f stays null until waiting has run at least once.
        /// </summary>
        private void noWaiting()
        {
            f.Close();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Parses "d/m/y" by splitting on '/'. For example, "05/03/1990" gives day 5, month 3, year
        /// 1990. An empty string, or any input without exactly three parts, gives the system time
        /// from ClsOtherMethods. Parts that are empty or non-numeric are not caught here: "0"+""
        /// parses to 0, and new DateTime then throws.
        /// </summary>
        private DateTime getDateTime(string chuoiNgayThangNam)
        {
            DateTime res;
            res = new DateTime();
            if (chuoiNgayThangNam.Trim().Equals(""))
            {
                res = ClsOtherMethods.GetDateTimeSystem();
            }
            else
            {
                string[] arrNgayThangNam = chuoiNgayThangNam.Split('/');
                if (arrNgayThangNam.GetLength(0) == 3)
                {
                    // Prefixing "0" lets an empty part parse as 0 instead of throwing a
                    // FormatException.
                    int day = Int32.Parse("0" + arrNgayThangNam[0]);
                    int month = Int32.Parse("0" + arrNgayThangNam[1]);
                    int year = Int32.Parse("0" + arrNgayThangNam[2]);
                    res = new DateTime(year, month, day);
                }
                else
                {
                    res = ClsOtherMethods.GetDateTimeSystem();
                }
            }
            return res;
        }

        /// <summary>
        /// Finds the patient code linked to a card number, using the card row with the latest
        /// ngaykt when there are several. No match, or any database error, returns "". A database
        /// null becomes "" through DBNull.ToString.
        /// </summary>
        private string getMaBN(string mathe)
        {
            string res = "";
            string sp = @" SELECT mabn FROM current.dmthebhyt WHERE mathe = :mathe ORDER BY ngaykt DESC ";

            try
            {
                DataTable dtb = NpgsqlHelper.ExecuteDataTable(conn, CommandType.Text, sp, new NpgsqlParameter("mathe", mathe));

                if (dtb.Rows.Count > 0)
                {
                    res = dtb.Rows[0]["mabn"]?.ToString() ?? "";
                }
            }
            catch
            {
            }

            return res;
        }

        private void txtQR_TextChanged(object sender, EventArgs e)
        {
            // Runs on every character the scanner types. It acts only once the text is longer than
            // 11 characters and ends in '$'. The end check reads the character at the trimmed
            // text's last position.
            if (txtQR.Text.Length > 11 && txtQR.Text.Substring(txtQR.Text.Trim().Length - 1, 1) == "$")
            {
                lbError.Visible = false;
                // A scan ending in '$' but shorter than 100 characters counts as a bad card.
                // Clearing the box raises TextChanged again with "", which fails the length test
                // and does nothing.
                if (txtQR.Text.Length < 100)
                {
                    lbError.Visible = true;
                    txtQR.Text = "";
                    txtQR.Focus();
                }
                else
                {
                    // '@' is turned into spaces before splitting on '|'. The code then reads field
                    // 0 as the card number, 1 as the hex-encoded name, 2 as the birth date or
                    // year, 3 as gender, 4 as the hex-encoded address, 5 as the hospital code, and
                    // 6 and 7 as the validity dates.
                    string sQR = txtQR.Text.Replace('@', ' ').Trim();
                    arrQR = sQR.Split('|');
                    // Accepts the scan only with a non-empty card number, at least 9 fields and a
                    // final field of exactly "$"; anything else shows the error label.
                    if ((arrQR[0] ?? "") != "" && arrQR.Length > 8 && (arrQR[arrQR.Length - 1] ?? "") == "$")
                    {
                        // Uppercased before lookup. getMaBN compares it exactly, while KtThe
                        // compares in lower case.
                        mathe = arrQR[0].ToUpper();
                        mabn = getMaBN(mathe);
                        hoten = ConvertHexStrToUnicode(arrQR[1]);
                        // The status window opens only after the database lookup for the patient
                        // code has finished.
                        waiting("");

                        this.txtMabn.Text = mabn;
                        this.txtThe.Text = mathe;
                        this.txtHoTen.Text = hoten;
                        // chiconamsinh flag: "0" means a full birth date, "1" means only the year
                        // was on the card.
                        this.txtChiCoNamSinh.Text = "0";
                        string sNgaySinh = arrQR[2];
                        // A four-character value is treated as a year alone and widened to 1
                        // January of that year, so getDateTime receives three parts.
                        if (sNgaySinh.Trim().Length == 4)
                        {
                            sNgaySinh = "01/01/" + sNgaySinh;
                            this.txtChiCoNamSinh.Text = "1";
                        }

                        this.cboNgaySinh.Value = this.getDateTime(sNgaySinh);
                        // "1" maps to value 1, which loadGioiTinh lists as Nam; anything else maps
                        // to 0, which it lists as Nữ.
                        this.mcboGioiTinh.Value = arrQR[3] == "1" ? 1 : 0;
                        this.txtDiaChi.Text = ConvertHexStrToUnicode(arrQR[4]);
                        string chuoiMaBV = arrQR[5];
                        chuoiMaBV = chuoiMaBV.Trim();
                        // Spaces and hyphens are stripped, so "AB - 12" is stored as "AB12".
                        chuoiMaBV = chuoiMaBV.Replace(" ", "");
                        chuoiMaBV = chuoiMaBV.Replace("-", "");
                        this.txtMabv.Text = chuoiMaBV;
                        string sTuNgay = arrQR[6] ?? "";
                        string sDenNgay = arrQR[7] ?? "";
                        // A blank start date, or a blank or "-" end date, is replaced by today's
                        // date from the local clock in dd/MM/yyyy form, which getDateTime can
                        // parse.
                        if (sTuNgay.Trim().Equals(""))
                            sTuNgay =System.DateTime.Now.Day.ToString("00") + "/" + System.DateTime.Now.Month.ToString("00") + "/" + System.DateTime.Now.Year.ToString();
                        if (sDenNgay.Trim().Equals("") || sDenNgay.Trim().Equals("-"))
                            sDenNgay = System.DateTime.Now.Day.ToString("00") + "/" + System.DateTime.Now.Month.ToString("00") + "/" + System.DateTime.Now.Year.ToString();
                        this.cboTuNgay.Value = this.getDateTime(sTuNgay);
                        this.cboDenNgay.Value = this.getDateTime(sDenNgay);
                        // tiepNhan decides whether to issue a new number and print, and it also
                        // clears txtQR afterward.
                        this.tiepNhan();
                        noWaiting();
                        this.txtQR.Focus();
                        lbError.Visible = false;
                    }
                    else
                    {
                        lbError.Visible = true;
                        txtQR.Text = "";
                        txtQR.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Decides whether a number is issued or reused, and prints. If a card number is present,
        /// today's row is looked up by card; otherwise, if a patient code is present, it is looked
        /// up by code; otherwise a new number is always issued. A found row has a non-zero sott,
        /// and the print option then decides: In mới inserts another row and prints, In lại
        /// reprints the old number, and Không in lại only shows it.
        /// </summary>
        private void tiepNhan()
        {
            // Selects the ticket layout: mabvbh 79029 uses inSoThuTu_Q12, which adds an expected
            // time; every other value uses the XtraRPT layout.
            string pMabv = LibraryApp.ClsThamSo.GetThamSo("mabvbh");
            Hashtable res = new Hashtable();

            // Width for zero padding, between 3 and 4 from numSoChuSo. For example, sott 7 with
            // width 4 shows "0007". Longer numbers are not cut, so 12345 stays 12345.
            int soChuSo = Int32.Parse("0" + this.numSoChuSo.Value.ToString());
            if (txtThe.Text != "" || mathe != "")
            {
                // Passes the mathe field, which may differ from txtThe.Text when only the text box
                // is filled.
                res = KtThe(mathe);
                int sott = 0;
                try
                {
                    // A Hashtable returns null for a missing key and the database gives DBNull for
                    // null; both turn into "0" and parse to 0, which means not registered today.
                    sott = Int32.Parse("0" + res["sott"]?.ToString());
                }
                catch
                {
                }

                if (sott != 0)
                {
                    if (optInMoi.Checked)
                    {
                        themBenhNhan();
                        if (pMabv.Trim().Equals("79029"))
                        {
                            this.inSoThuTu_Q12();
                        }
                        else
                        {
                            this.inSoThuTu();
                        }
                    }
                    else if(optInLai.Checked)
                    {
                        // Shows the existing number. The print routines read txtStt, so this must
                        // happen before printing.
                        txtStt.Text = sott.ToString().PadLeft(soChuSo, '0');
                        if (pMabv.Trim().Equals("79029"))
                        {
                            this.inSoThuTu_Q12();
                        }
                        else
                        {
                            this.inSoThuTu();
                        }
                    }
                    else
                    {
                        txtStt.Text = sott.ToString().PadLeft(soChuSo, '0');
                    }
                }
                else
                {
                    this.themBenhNhan();
                    if (pMabv.Trim().Equals("79029"))
                    {
                        this.inSoThuTu_Q12();
                    }
                    else
                    {
                        this.inSoThuTu();
                    }
                }
            }
            else if (txtMabn.Text != "" || mabn != "")
            {
                // Same decision as the card branch, but finds today's row by patient code and
                // falls back to the card lookup.
                res = KtMabn(mabn);
                if (res == null)
                    res = KtThe(mathe);

                int sott = 0;
                try
                {
                    sott = Int32.Parse("0" + res["sott"]?.ToString());
                }
                catch
                {
                }

                if (sott != 0)
                {
                    if (optInMoi.Checked)
                    {
                        themBenhNhan();
                        if (pMabv.Trim().Equals("79029"))
                        {
                            this.inSoThuTu_Q12();
                        }
                        else
                        {
                            this.inSoThuTu();
                        }
                    }
                    else if (optInLai.Checked)
                    {
                        txtStt.Text = sott.ToString().PadLeft(soChuSo, '0');
                        if (pMabv.Trim().Equals("79029"))
                        {
                            this.inSoThuTu_Q12();
                        }
                        else
                        {
                            this.inSoThuTu();
                        }
                    }
                    else
                    {
                        txtStt.Text = sott.ToString().PadLeft(soChuSo, '0');
                    }
                }
                else
                {
                    this.themBenhNhan();
                    if (pMabv.Trim().Equals("79029"))
                    {
                        this.inSoThuTu_Q12();
                    }
                    else
                    {
                        this.inSoThuTu();
                    }
                }
            }
            else
            {
                // No card or patient code, as after capSo_Click: always inserts a new row and
                // prints.
                this.themBenhNhan();
                if (pMabv.Trim().Equals("79029"))
                {
                    this.inSoThuTu_Q12();
                }
                else
                {
                    this.inSoThuTu();
                }
            }

            // Clearing raises TextChanged with "", which is ignored; focus returns to the box for
            // the next scan.
            txtQR.Text = "";
            txtQR.Focus();
        }

        /// <summary>
        /// Chooses the priority flag, inserts the row and shows the padded number. In automatic
        /// mode the age is just the year difference, taken from the server's working year. For
        /// example, birth year Y with working year Y+5 gives 5, which is below the default lower
        /// limit of 6, so uutien is 1. An age of 0 or less leaves uutien 0. In Tự xác định mode
        /// every new entry is marked as priority.
        /// </summary>
        private void themBenhNhan()
        {
            // Cleared first so a label left from the previous patient never reaches the printed
            // ticket.
            this.lblUuTien.Text = "";
            int uutien = 0;
            decimal pChiCoNamSinh;
            if (optTuDong.Checked)
            {
                int tuoi = this.dNgayLv.Year - this.cboNgaySinh.Value.Year;
                if (tuoi > 0)
                {
                    if (tuoi < this.txtTuoiNho.Value || tuoi > this.txtTuoiLon.Value)
                    {
                        uutien = 1;
                        this.lblUuTien.Text = "Ưu tiên";
                    }
                    else
                    {
                        uutien = 0;
                        this.lblUuTien.Text = "";
                    }
                }
            }
            else
            {
                uutien = 1;
                this.lblUuTien.Text = "Ưu tiên";
            }
            // "0"+"1" parses to 1 and "0"+"0" parses to 0, which is the flag set by the scan or
            // lookup path.
            pChiCoNamSinh = decimal.Parse("0" + this.txtChiCoNamSinh.Text);
            // Gender is taken from the displayed text, not from Value: only "Nam" becomes 1.
            // InsTiepNhan's number is padded to numSoChuSo digits, the same as elsewhere.
            txtStt.Text = this.InsTiepNhan(txtMabn.Text, txtThe.Text, txtHoTen.Text, cboNgaySinh.Value, (mcboGioiTinh.Text == "Nam" ? 1 : 0), txtDiaChi.Text, txtMabv.Text, cboTuNgay.Value, cboDenNgay.Value, uutien, pChiCoNamSinh).ToString().PadLeft(Convert.ToInt32(numSoChuSo.Value), '0');
        }
        /// <summary>
        /// Binding to winspool's SetDefaultPrinter, which changes the user's Windows default
        /// printer; the returned bool is not checked.
        /// </summary>
        public static class myPrinters
        {
            [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern bool SetDefaultPrinter(String Name);
        }
        /// <summary>
        /// Sets the Windows default printer to the given name. The print routines call it after
        /// printing, passing the default name they read just before.
        /// </summary>
        public void PrintWithPrinterName(string sPrinterNameDefault)
        {
            myPrinters.SetDefaultPrinter(sPrinterNameDefault);
        }

        /// <summary>
        /// Scans the installed printers and keeps the one reporting IsDefaultPrinter. If none does,
        /// the field keeps its previous value, since it is not reset first. Errors are rethrown to
        /// the caller.
        /// </summary>
        private void GetDefaultPrinter()
        {
            try
            {
                System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();

                foreach (string printerName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    settings.PrinterName = printerName;
                    if (settings.IsDefaultPrinter)
                        this.sPrinterNameDefault = printerName;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills named parameters for the XtraRPT layout "Ordinal_PhieuDangKy"; the names must
        /// match the parameters that layout uses. Prints one copy to the chosen printer, or to the
        /// default printer when none is chosen.
        /// </summary>
        private void InReport(string pStt)
        {
            XtraRPT.Xtra.SetNew();

            XtraRPT.Xtra.SetPara("tenbv", LicSupport.TenBV);
            XtraRPT.Xtra.SetPara("hoten", txtHoTen.Text);
            XtraRPT.Xtra.SetPara("ngaysinh", cboNgaySinh.Text);
            XtraRPT.Xtra.SetPara("gioitinh", mcboGioiTinh.Text);
            XtraRPT.Xtra.SetPara("sott", pStt.PadLeft(Convert.ToInt32(numSoChuSo.Value), '0'));
            // Each date and time parameter calls GetDateTimeSystem separately, so near a minute
            // boundary the values can differ by that step.
            XtraRPT.Xtra.SetPara("ngaydk", ClsOtherMethods.GetDateTimeSystem().ToString("dd/MM/yyyy"));
            XtraRPT.Xtra.SetPara("giodk", ClsOtherMethods.GetDateTimeSystem().ToString("HH:mm"));
            XtraRPT.Xtra.SetPara("uutien", lblUuTien.Text);
            XtraRPT.Xtra.SetPara("ngaygiodk", ClsOtherMethods.GetDateTimeSystem().ToString("dd/MM/yyyy HH:mm:ss"));
            
            XtraRPT.Xtra.Print("Ordinal_PhieuDangKy", FrmCauHinhMay.HopitalModule.Ordinal, (sPrinterNameChoose == "" ? sPrinterNameDefault : sPrinterNameChoose), 1, null);
        }

        /// <summary>
        /// Refreshes the default printer and refuses to print only when there is neither a chosen
        /// nor a default printer. An empty txtStt prints as "1".
        /// </summary>
        private void inSoThuTu()
        {
            GetDefaultPrinter();
            if (this.sPrinterNameChoose == "" && sPrinterNameDefault == "")
            {
                MessageBox.Show("Không tìm thấy máy in.\nKiểm tra lại.", "Thông báo", MessageBoxButtons.OK);
            }
            else
            {
                this.InReport(this.txtStt.Text.Trim() == "" ? "1" : this.txtStt.Text.Trim());
                this.PrintWithPrinterName(sPrinterNameDefault);
            }
        }

        /// <summary>
        /// Same printer check as inSoThuTu, but uses RptPhieuThuTu_Q12 and adds an expected time,
        /// now plus numPhut minutes. For example, 09:50 plus 60 prints "Dự kiến đến lượt đăng ký:
        /// 10 giờ 50".
        /// </summary>
        private void inSoThuTu_Q12()
        {
            GetDefaultPrinter();
            if (this.sPrinterNameChoose == "" && sPrinterNameDefault == "")
            {
                MessageBox.Show("Không tìm thấy máy in.\nKiểm tra lại.", "Thông báo", MessageBoxButtons.OK);
            }
            else
            {
                decimal minuts = Decimal.Parse("0" + this.numPhut.Value.ToString());
                DateTime tg = LibraryApp.ClsOtherMethods.GetDateTimeSystem();
                DateTime tgNew = tg.AddMinutes((double)minuts);
                string pDuKien = "Dự kiến đến lượt đăng ký: " + tgNew.ToString("HH") + " giờ " + tgNew.ToString("mm");
                string pStt = this.txtStt.Text.Trim() == "" ? "1" : this.txtStt.Text.Trim();
                RptPhieuThuTu_Q12 report = new RptPhieuThuTu_Q12();
                report.SetParameterValue("tenbv",  LicSupport.TenBV.ToUpper());
                report.SetParameterValue("hoten", this.txtHoTen.Text);
                report.SetParameterValue("ngaysinh", this.cboNgaySinh.Text);
                report.SetParameterValue("gioitinh", this.mcboGioiTinh.Text);
                report.SetParameterValue("sott", pStt.PadLeft(Convert.ToInt32(numSoChuSo.Value), '0'));
                // ngaydk combines the date and the time, separated by two spaces.
                report.SetParameterValue("ngaydk", LibraryApp.ClsOtherMethods.GetDateTimeSystem().ToString("dd/MM/yyyy") + "  " + LibraryApp.ClsOtherMethods.GetDateTimeSystem().ToString("HH:mm"));
                report.SetParameterValue("giodk", LibraryApp.ClsOtherMethods.GetDateTimeSystem().ToString("HH:mm"));
                report.SetParameterValue("uutien", this.lblUuTien.Text);
                report.SetParameterValue("dukien", pDuKien);

                // Same precedence as InReport: the chosen printer, otherwise the Windows default.
                report.PrintOptions.PrinterName = sPrinterNameChoose == "" ? sPrinterNameDefault : sPrinterNameChoose;
                report.PrintToPrinter(1, true, 1, 1);

                // The report is released after every ticket, and a collection is forced, before
                // the default printer is set again.
                report.Dispose();
                report.Close();
                GC.Collect();
                PrintWithPrinterName(sPrinterNameDefault);
            }
        }

        /// <summary>
        /// Puts the executable path under the Run key as value "Ordinal" and shows a tray balloon.
        /// Any failure writing the registry, including a null key, is shown in a message box and
        /// does not stop the balloon.
        /// </summary>
        private void SysTray()
        {
            try
            {
                this.rkApp.SetValue("Ordinal", Application.ExecutablePath.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            notifyIcon.BalloonTipText = "Hệ thống bắt số đăng ký";
            notifyIcon.Visible = true;
            notifyIcon.ShowBalloonTip(500);
            notifyIcon.Icon = this.Icon;
        }

        /// <summary>
        /// Every minimize writes the Run entry again and shows the balloon.
        /// </summary>
        private void FrmMain_JalteVel_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                SysTray();
            }
        }

        /// <summary>
        /// Restores the window from the tray menu, maximized.
        /// </summary>
        private void mnuBangDieuKhien_Click(object sender, EventArgs e)
        {
            this.Show();
            this.Activate();
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Opens data configuration only after the confirmation dialog reports the account "admin";
        /// closing it any other way does nothing. Errors from the config form are reported as a
        /// connection failure.
        /// </summary>
        private void mnuCauHinh_Click(object sender, EventArgs e)
        {
            if (this.frmXacNhan == null || frmXacNhan.IsDisposed) this.frmXacNhan = new FrmXacNhan();
            frmXacNhan.ShowDialog();
            frmXacNhan.Activate();
            if (frmXacNhan.sTaiKhoan == "admin")
            {
                try
                {
                    if (this.frmCauHinh == null || this.frmCauHinh.IsDisposed) this.frmCauHinh = new FrmCauHinh();
                    this.frmCauHinh.ShowInTaskbar = false;
                    this.frmCauHinh.ShowDialog();
                    this.frmCauHinh.Activate();
                }
                catch
                {
                    MessageBox.Show("Kết nối không thành công.\nVui lòng kiểm tra lại.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Cancelling the dialog keeps the current choice. An accepted printer is used at once and
        /// stored encrypted under "printer" for the next Load.
        /// </summary>
        private void mnuMayIn_Click(object sender, EventArgs e)
        {
            PrintDialog pd = new PrintDialog();
            if (pd.ShowDialog() != DialogResult.OK)
                return;
            sPrinterNameChoose = pd.PrinterSettings.PrinterName;
            fConfig.SetValue("Ordinal", "printer", ed.EncryptText(sPrinterNameChoose));
        }

        /// <summary>
        /// Registers the field list and opens the designer for the "Ordinal_PhieuDangKy" layout
        /// that InReport prints, with the built-in template as the default design.
        /// </summary>
        private void mnuThietKe_Click(object sender, EventArgs e)
        {
            this.waiting("");
            XtraRPT.Xtra.SetNewFieldList();

            XtraRPT.Xtra.SetFieldList("tenbv", "Tên bệnh viện");
            XtraRPT.Xtra.SetFieldList("tenphong", "Tên phòng khám");
            XtraRPT.Xtra.SetFieldList("ngaykcb", "Ngày khám chữa bệnh");
            XtraRPT.Xtra.SetFieldList("stt", "Số thứ tự khám");
            
            XtraRPT.XtraDesign.XRptDesignWithDefault("Ordinal_PhieuDangKy", "Phiếu đăng ký", LibraryApp.FrmCauHinhMay.HopitalModule.Ordinal.ToString(), "admin", new Ordinal.Template.Ordinal_PhieuDangKy(), "Phiếu đăng ký mặc định");
            this.noWaiting();
        }

        /// <summary>
        /// The FormClosing handler below is empty, so closing always goes ahead.
        /// </summary>
        private void mnuThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Order matters here. Old rows are purged first, which also shows today's highest number.
        /// Next the printer is restored, and the gender list is bound before statusForm touches the
        /// combo. After that the priority mode and minutes are read; setting them with code does
        /// not raise the radio Click handler. Last, the hook and minute controls depend on mabvbh.
        /// </summary>
        private void FrmMain_JalteVel_Load(object sender, EventArgs e)
        {
            clearDanhSachKhacNgayLV();
            
            this.sPrinterNameChoose = ed.DecryptText(fConfig.GetValue("Ordinal", "printer", ""));
            // A decrypted value containing "Bad Data." is treated as no stored printer.
            if (this.sPrinterNameChoose.Contains("Bad Data.")) this.sPrinterNameChoose = "";
            this.loadGioiTinh();
            this.statusForm = ClsThamSo.StatusEnum.Xem;
            if (fConfig.GetValue("Ordinal", "uutien1", "") != "")
            {
                // Convert.ToDecimal throws if the decrypted text is not numeric; Load does not
                // catch it.
                decimal ketqua = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "uutien1", "0")));
                // The stored "1" checks the option; both radios are in panel1, so checking one
                // clears the other.
                optTuDong.Checked = ketqua == 1 ? true : false;
            }
            else
            {
                optTuDong.Checked = false;
            }
            if (fConfig.GetValue("Ordinal", "uutien2", "") != "")
            {
                decimal ketqua = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "uutien2", "0")));
                optXacDinh.Checked = ketqua == 1 ? true : false;
            }
            else
            {
                optXacDinh.Checked = false;
            }
            if (fConfig.GetValue("Ordinal", "phut", "") != "")
            {
                decimal ketqua = Convert.ToDecimal(ed.DecryptText(fConfig.GetValue("Ordinal", "phut", "60")));
                // Assigning Value raises numPhut_ValueChanged, which writes the value back to the
                // profile. A stored value outside 3–999 makes NumericUpDown throw.
                this.numPhut.Value = ketqua;
            }
            else
            {
                // With nothing stored, 61 is set and, through ValueChanged, saved.
                this.numPhut.Value = 61;
            }

            // With no stored mode, or both stored as "0", the default is automatic priority.
            if (!optXacDinh.Checked && !optTuDong.Checked)
            {
                optTuDong.Checked = true;
            }
            
            
            if (LibraryApp.ClsThamSo.GetThamSo("mabvbh").Trim().Equals("79029"))
            {
                // Installed only for mabvbh 79029; from then on a middle click anywhere issues a
                // number with no patient details.
                this.mHook.MouseDown += new EventHandler<WindowsHookLib.MouseEventArgs>(mHook_MouseDown);
                this.mHook.InstallHook();
                this.lbDuKien.Visible = true;
                this.numPhut.Visible = true;
                this.lbPhut.Visible = true;
            }
            else
            {
                this.lbDuKien.Visible = false;
                this.numPhut.Visible = false;
                this.lbPhut.Visible = false;
            }

            txtQR.Focus();
        }

        /// <summary>
        /// Deletes every row dated before the server's current date, then shows today's highest
        /// number. The count query first means the DELETE runs only when there is something to
        /// remove. With no rows today, MAX is null, so "0"+"" parses to 0 and shows as "0000" at
        /// width 4. Every error is swallowed.
        /// </summary>
        private void clearDanhSachKhacNgayLV()
        {
            string sp = @" DELETE FROM current.pstiepnhan WHERE ngaydk::date < LOCALTIMESTAMP::date ";
            try
            {
                string st = @" SELECT COUNT(*) FROM current.pstiepnhan WHERE ngaydk::date < LOCALTIMESTAMP::date ";
                int soId = Int32.Parse("0" + LibraryApp.NpgsqlHelper.ExecuteScalar(conn, CommandType.Text, st));
                if (soId > 0)
                {
                    LibraryApp.NpgsqlHelper.ExecuteNonQuery(LibraryApp.ClsConnection.conn, CommandType.Text, sp);
                }
                string sno = "SELECT MAX(sott) FROM current.pstiepnhan WHERE ngaydk::date = LOCALTIMESTAMP::date";
                int son = Int32.Parse("0" + LibraryApp.NpgsqlHelper.ExecuteScalar(conn, CommandType.Text, sno));
                int soChuSo = Int32.Parse("0" + this.numSoChuSo.Value.ToString());
                this.txtStt.Text = son.ToString().PadLeft(soChuSo, '0');
            }
            catch
            {
            }
        }

        /// <summary>
        /// Restores from the tray icon in the normal window state, not maximized.
        /// </summary>
        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
            this.Activate();
            this.WindowState = FormWindowState.Normal;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            txtStt.Text = "";
        }

        /// <summary>
        /// Server LOCALTIMESTAMP, returned as object; it replaces the shared cmd.
        /// </summary>
        public Object GetTimeSystem()
        {
            cmd = new NpgsqlCommand("select LOCALTIMESTAMP", conn);
            return cmd.ExecuteScalar();
        }

        /// <summary>
        /// Next number is today's MAX(sott)+1. For mabvbh 92001 the priority and non-priority
        /// counters are kept separate through the uutien filter. With no matching rows, MAX+1 is
        /// null, DBNull turns into "", and the result is "".
        /// </summary>
        public string GetSoTT(int uutien)
        {
            string pMabv = LibraryApp.ClsThamSo.GetThamSo("mabvbh");
            if (pMabv.Trim().Equals("92001"))
            {
                return (LibraryApp.NpgsqlHelper.ExecuteScalar(conn, CommandType.Text, @"select (max(sott) + 1) as sott from current.pstiepnhan where ngaydk::date = LOCALTIMESTAMP::date AND uutien = :uutien", new NpgsqlParameter("uutien", uutien))?.ToString() ?? "");
            }
            else
            {
                return (LibraryApp.NpgsqlHelper.ExecuteScalar(conn, CommandType.Text, @"select (max(sott) + 1) as sott from current.pstiepnhan where ngaydk::date = LOCALTIMESTAMP::date")?.ToString() ?? "");
            }
        }

        /// <summary>
        /// Takes the next number from GetSoTT and inserts the row. An empty result gives 0, which
        /// becomes 1, so the first patient of the day is 1 and a maximum of 41 gives 42. ngaydk is
        /// the server date and ngaygiodk the server timestamp, both set in SQL rather than from the
        /// client. Returns the number that was stored.
        /// </summary>
        public int InsTiepNhan(string pMabn, string pMathe, string pHoten, DateTime pNgaysinh, int pGioiTinh, string pDiachi, string pMabv, DateTime pTuNgay, DateTime pDenNgay, int pUutien, decimal pChiCoNamSinh)
        {
            try
            {
                // "0"+"" parses to 0, which the next check turns into 1.
                int sott = Convert.ToInt32("0" + GetSoTT(pUutien));
                if (sott == 0)
                {
                    sott = 1;
                }

                string sql = "";

                sql += " insert into current.pstiepnhan (mabn, mathe, hoten, gioitinh, diachi, mabv, sott, uutien, ngaysinh, tungay, denngay, ngaydk, chiconamsinh, ngaygiodk) ";
                sql += " values(:mabn, :mathe, :hoten, :gioitinh, :diachi, :mabv, :sott, :uutien, :ngaysinh, :tungay, :denngay, LOCALTIMESTAMP::date, :chiconamsinh, LOCALTIMESTAMP)";

                cmd = new NpgsqlCommand(sql, conn);

                cmd.Parameters.AddWithValue("mabn", pMabn);
                cmd.Parameters.AddWithValue("mathe", pMathe);
                cmd.Parameters.AddWithValue("hoten", pHoten);
                cmd.Parameters.AddWithValue("gioitinh", pGioiTinh);
                cmd.Parameters.AddWithValue("diachi", pDiachi);
                cmd.Parameters.AddWithValue("mabv", pMabv);
                cmd.Parameters.AddWithValue("sott", sott);
                cmd.Parameters.AddWithValue("uutien", pUutien);
                cmd.Parameters.AddWithValue("ngaysinh", pNgaysinh);
                cmd.Parameters.AddWithValue("tungay", pTuNgay);
                cmd.Parameters.AddWithValue("denngay", pDenNgay);
                cmd.Parameters.AddWithValue("chiconamsinh", pChiCoNamSinh);

                cmd.ExecuteNonQuery();

                return sott;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads a patient with their insurance cards. The LEFT JOIN still returns one row when the
        /// patient has no card, with the card columns null. With several cards, the one with the
        /// latest ngaykt comes first, and rows with no ngaykt come last; loadMaBN reads only that
        /// first row.
        /// </summary>
        public DataTable GetBenhNhan(string pMabn)
        {
            DataTable dtbRes = new DataTable();
            try
            {
                string sql = "SELECT ";
                sql += " bn.mabn, ";
                sql += " (holot || ' ' || ten) as hoten,";
                sql += " ngaysinh,";
                sql += " cast(bn.gioitinh as int), bn.diachi,";
                sql += " bh.mathe, bh.mabvdk, bh.ngaybd, bh.ngaykt ";
                sql += " FROM current.dmbenhnhan as bn";
                sql += " LEFT JOIN current.dmthebhyt as bh ON bn.mabn = bh.mabn";
                sql += " WHERE bn.mabn =:mabn";
                sql += " ORDER BY bh.ngaykt DESC NULLS LAST";
                cmd = new NpgsqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("mabn", pMabn);

                da = new NpgsqlDataAdapter();
                da.SelectCommand = cmd;
                da.Fill(dtbRes);
            }
            catch (NpgsqlException ex)
            {
                throw ex;
            }

            return dtbRes;
        }

        /// <summary>
        /// Finds today's registration for a patient code, matching case-insensitively; a null mabn
        /// compares as '', so an empty code matches such rows. If found, every column of the first
        /// row is copied under its column name. If not found, the same keys are added with sott 0
        /// and the rest null, which tiepNhan reads as not registered.
        /// </summary>
        public Hashtable KtMabn(string pMabn)
        {
            Hashtable res = new Hashtable();
            try
            {
                string sql = "";
                sql += " SELECT *  ";
                sql += " FROM current.pstiepnhan as bn";
                sql += " WHERE lower(COALESCE(bn.mabn, '')) =lower(:mabn) AND (ngaydk::date) = (LOCALTIMESTAMP::date) ";

                cmd = new NpgsqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("mabn", pMabn);
                da = new NpgsqlDataAdapter();
                da.SelectCommand = cmd;
                DataTable dtb = new DataTable();
                da.Fill(dtb);
                if (dtb.Rows.Count > 0)
                {
                    for (int i = 0; i < dtb.Columns.Count; i++)
                    {
                        res.Add(dtb.Columns[i].ColumnName, dtb.Rows[0][i]);
                    }
                }
                else
                {
                    for (int i = 0; i < dtb.Columns.Count; i++)
                    {
                        if (dtb.Columns[i].ColumnName.Equals("sott"))
                        {
                            res.Add(dtb.Columns[i].ColumnName, 0);
                        }
                        else
                        {
                            res.Add(dtb.Columns[i].ColumnName, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return res;
        }

        /// <summary>
        /// Same as KtMabn but matches on the card number. An empty card number matches today's rows
        /// whose mathe is null or empty.
        /// </summary>
        public Hashtable KtThe(string pMathe)
        {
            Hashtable res = new Hashtable();
            try
            {
                string sql = "";
                sql += " SELECT *  ";
                sql += " FROM current.pstiepnhan as bn";
                sql += " WHERE lower(COALESCE(bn.mathe, '')) =lower(:mathe) AND (ngaydk::date) = (LOCALTIMESTAMP::date) ";

                cmd = new NpgsqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("mathe", pMathe);
                da = new NpgsqlDataAdapter();
                da.SelectCommand = cmd;
                DataTable dtb = new DataTable();
                da.Fill(dtb);
                if (dtb.Rows.Count > 0)
                {
                    for (int i = 0; i < dtb.Columns.Count; i++)
                    {
                        res.Add(dtb.Columns[i].ColumnName, dtb.Rows[0][i]);
                    }
                }
                else
                {
                    for (int i = 0; i < dtb.Columns.Count; i++)
                    {
                        if (dtb.Columns[i].ColumnName.Equals("sott"))
                        {
                            res.Add(dtb.Columns[i].ColumnName, 0);
                        }
                        else
                        {
                            res.Add(dtb.Columns[i].ColumnName, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return res;
        }

        /// <summary>
        /// Two fixed entries, 1 = Nam and 0 = Nữ. The scan path sets these values, and themBenhNhan
        /// tests the text "Nam".
        /// </summary>
        private void loadGioiTinh()
        {
            DataTable dtbGioiTinh = new DataTable("gioitinh");

            dtbGioiTinh.Columns.Add(new DataColumn("gioitinh", typeof(int)));
            dtbGioiTinh.Columns.Add(new DataColumn("tengioitinh", typeof(string)));

            DataRow dataRow;

            dataRow = dtbGioiTinh.NewRow();
            dataRow["gioitinh"] = 1;
            dataRow["tengioitinh"] = "Nam";
            dtbGioiTinh.Rows.Add(dataRow);
            dtbGioiTinh.AcceptChanges();

            dataRow = dtbGioiTinh.NewRow();
            dataRow["gioitinh"] = 0;
            dataRow["tengioitinh"] = "Nữ";
            dtbGioiTinh.Rows.Add(dataRow);
            dtbGioiTinh.AcceptChanges();

            this.mcboGioiTinh.DataSource = dtbGioiTinh;
            this.mcboGioiTinh.ValueMember = "gioitinh";
            this.mcboGioiTinh.DisplayMember = "tengioitinh";
        }

        /// <summary>
        /// Shared Click handler; dispatches on the sender's Name property, read by reflection. Thêm
        /// purges old rows and opens manual entry. Lưu inserts and prints from the typed fields
        /// without checking for an existing row, then returns to Xem. Bỏ qua clears the fields and
        /// returns to Xem.
        /// </summary>
        void btnClick(object sender, EventArgs e)
        {
            string pMabv = LibraryApp.ClsThamSo.GetThamSo("mabvbh");
            switch (sender.GetType().GetProperty("Name").GetValue(sender, null)?.ToString() ?? "")
            {
                case "btnThem":
                    this.clearDanhSachKhacNgayLV();
                    this.statusForm = ClsThamSo.StatusEnum.Thêm;
                    this.txtThe.Focus();
                    break;
                case "btnLuu":
                    themBenhNhan();
                    if (pMabv.Trim().Equals("79029"))
                    {
                        this.inSoThuTu_Q12();
                    }
                    else
                    {
                        this.inSoThuTu();
                    }
                    this.statusForm = ClsThamSo.StatusEnum.Xem;
                    this.txtQR.Focus();
                    break;
                case "btnBoqua":
                    TextV2.Set(new object[] { txtMabn, txtThe, txtHoTen, txtDiaChi, txtDiaChi, txtMabv }, "");
                    this.statusForm = ClsThamSo.StatusEnum.Xem;
                    this.txtQR.Focus();
                    break;
            }
        }

        /// <summary>
        /// Enter treats the text in txtQR as a patient code; a card scan is handled by TextChanged
        /// instead.
        /// </summary>
        private void txtQR_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.loadMaBN(txtQR.Text.Trim());
            }
        }

        /// <summary>
        /// Fills the form from the patient tables and registers the patient. An unknown code does
        /// nothing and leaves the text in txtQR. Both the text boxes and the mabn and mathe fields
        /// are set, because tiepNhan reads the fields.
        /// </summary>
        private void loadMaBN(string mabn)
        {
            DataTable dtb = this.GetBenhNhan(mabn.Trim());
            if (dtb != null && dtb.Rows.Count > 0)
            {
                waiting("");
                this.txtMabn.Text = this.mabn = dtb.Rows[0]["mabn"]?.ToString() ?? "";
                this.txtThe.Text = mathe = dtb.Rows[0]["mathe"]?.ToString() ?? "";
                this.txtHoTen.Text = dtb.Rows[0]["hoten"]?.ToString() ?? "";
                // A null birth date in the database fails this cast.
                this.cboNgaySinh.Value = (DateTime)dtb.Rows[0]["ngaysinh"];
                this.mcboGioiTinh.Value = dtb.Rows[0]["gioitinh"];
                this.txtDiaChi.Text = dtb.Rows[0]["diachi"]?.ToString() ?? "";
                this.txtMabv.Text = dtb.Rows[0]["mabvdk"]?.ToString() ?? "";
                this.txtChiCoNamSinh.Text = "0";
                // A missing card start or end date leaves that date box blank instead of failing
                // the cast.
                if ((dtb.Rows[0]["ngaybd"]?.ToString() ?? "") == "")
                {
                    this.cboTuNgay.IsNullDate = true;
                }
                else
                {
                    this.cboTuNgay.IsNullDate = false;
                    this.cboTuNgay.Value = (DateTime)dtb.Rows[0]["ngaybd"];
                }
                if ((dtb.Rows[0]["ngaykt"]?.ToString() ?? "") == "")
                {
                    this.cboDenNgay.IsNullDate = true;
                }
                else
                {
                    this.cboDenNgay.IsNullDate = false;
                    this.cboDenNgay.Value = (DateTime)dtb.Rows[0]["ngaykt"];
                }
                this.tiepNhan();
                noWaiting();
                this.txtQR.Focus();
            }
        }

        /// <summary>
        /// Issues a number with no patient details. Clearing mabn, mathe and their boxes sends
        /// tiepNhan to its final branch, which always inserts a new row and prints. Gender 0 and
        /// today's dates fill the required columns.
        /// </summary>
        private void capSo_Click(object sender, EventArgs e)
        {
            this.waiting("");
            this.txtMabn.Text = mabn = "";
            this.txtThe.Text = mathe = "";
            this.txtHoTen.Text = "";
            this.cboNgaySinh.Value = LibraryApp.ClsOtherMethods.GetDateTimeSystem();
            this.mcboGioiTinh.Value = 0;
            this.txtDiaChi.Text = "";
            this.txtMabv.Text = "";
            this.txtChiCoNamSinh.Text = "0";
            this.cboTuNgay.Value = LibraryApp.ClsOtherMethods.GetDateTimeSystem();
            this.cboDenNgay.Value = LibraryApp.ClsOtherMethods.GetDateTimeSystem();
            this.tiepNhan();
          
            noWaiting();
            this.txtQR.Focus();
        }

        private void FrmMain_JalteVel_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Repeats the purge of earlier days at the timer interval, 1800000 ms or 30 minutes. Each
        /// tick also resets txtStt to today's highest number.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            this.clearDanhSachKhacNgayLV();
        }

        /// <summary>
        /// Click handler for both priority radios; by the time Click is raised the clicked option
        /// is already checked. Stores the mode as two complementary encrypted flags, which Load
        /// reads back.
        /// </summary>
        private void optUuTien(object sender, EventArgs e)
        {
            if (this.optTuDong.Checked)
            {
                fConfig.SetValue("Ordinal", "uutien1", ed.EncryptText("1"));
                fConfig.SetValue("Ordinal", "uutien2", ed.EncryptText("0"));
            }
            else
            {
                fConfig.SetValue("Ordinal", "uutien1", ed.EncryptText("0"));
                fConfig.SetValue("Ordinal", "uutien2", ed.EncryptText("1"));
            }
        }

        /// <summary>
        /// Saves the minutes on every change, including changes made by code in Load.
        /// </summary>
        private void numPhut_ValueChanged(object sender, EventArgs e)
        {
            fConfig.SetValue("Ordinal", "phut", ed.EncryptText(this.numPhut.Value.ToString()));
        }
    }
}
