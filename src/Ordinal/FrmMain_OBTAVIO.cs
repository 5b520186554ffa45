/*
 * Issues sequential daily queue numbers per room from a shared PostgreSQL database and prints a
 * ticket for each one. The constructor builds one button-and-textbox pair per room row, and Load
 * fills each textbox with that room's highest number for today. A button click takes an advisory
 * lock keyed on the room code, reads today's maximum, adds one, prints, and writes the new number
 * back before unlocking. Every query shares one connection and reuses the cmd/da fields, and all
 * date filters use the database server's clock. Tray and context-menu handlers manage autostart,
 * printer choice, configuration and ticket layout design.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Npgsql;
using Chuoi;
using LibraryApp;
using Ordinal.Properties;
using System.Drawing.Printing;

using Drawing = System.Drawing;
using Printing = System.Drawing.Printing;
using System.Runtime.InteropServices;
namespace Ordinal
{
    public partial class FrmMain_OBTAVIO : Form
    {
        #region Khai báo các biến và thuộc tính
        /// <summary>
        /// Config store that holds the chosen printer name, encrypted with ed, under section
        /// "Ordinal", key "printer".
        /// </summary>
        Profile.Profile fConfig = new Profile.Xml();
        Chuoi.EncryptDecrypt ed = new Chuoi.EncryptDecrypt();
        FrmCauHinh frmCauHinh;
        FrmXacNhan frmXacNhan;
        FrmStatus f;
        /// <summary>
        /// Current user's Run key, opened writable so SysTray can register the executable to start
        /// at login.
        /// </summary>
        RegistryKey rkApp = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
        /// <summary>
        /// cmd and da are overwritten by every query method, so each query must finish before the
        /// next one starts.
        /// </summary>
        NpgsqlDataAdapter da;
        NpgsqlCommand cmd;
        /// <summary>
        /// Shared connection used by every query here, including the advisory lock and unlock in
        /// btn_Click.
        /// </summary>
        NpgsqlConnection conn = ClsConnection.conn;
        /// <summary>
        /// A non-empty sPrinterNameChoose takes precedence over the Windows default printer found
        /// by GetDefaultPrinter.
        /// </summary>
        String sPrinterNameChoose = "";
        String sPrinterNameDefault = "";
        int iPhanKhu = 0;
        /// <summary>
        /// These two lists are filled in step by addPhanKhu; the pair for one room is linked by
        /// name ("txt"/"btn" plus the room code), not by index.
        /// </summary>
        List<Control> lstTextBox = new List<Control>();
        List<Control> lstButton = new List<Control>();
        #endregion

        #region Hàm, sự kiện load form
        public FrmMain_OBTAVIO()
        {
            InitializeComponent();

            // The room list must be loaded here, before Load runs, because Load reads lstButton
            // and lstTextBox.
            addPhanKhu(getPhanKhu("Ordinal"), 3);
          
        }
        private void FrmMain_OBTAVIO_Load(object sender, EventArgs e)
        {
            // If decryption output contains "Bad Data.", it is treated as no saved printer.
            sPrinterNameChoose = ed.DecryptText(fConfig.GetValue("Ordinal", "printer", ""));
            if (sPrinterNameChoose.Contains("Bad Data.")) sPrinterNameChoose = "";
            foreach (Control ctrl in lstButton)
            {
                // Prefixing "0" makes an empty result (no numbers issued today) parse as 0; for
                // example "12" becomes "012", then 12, then "0012".
                String sVal = Convert.ToInt32("0" + GetSo(ctrl.Name.Replace("btn", ""))).ToString().PadLeft(4,'0');
                // First() always finds a match because addPhanKhu creates a textbox for every
                // button.
                lstTextBox.Where(x => x.Name == ctrl.Name.Replace("btn", "txt")).First().Text = sVal;
            }
        }

        #endregion

        #region Hàm, sự kiện trong nội dung chính
        /// <summary>
        /// Hàm thêm các button, textbox đại diện cho từng phòng
        /// </summary>
        /// <param name="pPhanKhu">Datatable chứa dữ liệu các phòng</param>
        /// <param name="pCol">Hàm xác định số cột hiển thị các phòng</param>
        private void addPhanKhu(DataTable pPhanKhu, int pCol)
        {
            // Grid cell counters: columns fill left to right and wrap after pCol; with pCol = 3
            // and five rooms the cells are (0,0),(1,0),(2,0),(0,1),(1,1).
            int iCol = 0;
            int iRow = 0;
           
            tableLayoutPanel.TabIndex = 0;
            iPhanKhu = pPhanKhu.Rows.Count;
            if (iPhanKhu > 0)
            {
                for (int i = 0; i < pPhanKhu.Rows.Count; i++)
                {
                    TextBox txtSo = new TextBox();
                    txtSo.Dock = DockStyle.Top;
                    txtSo.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    txtSo.ForeColor = Color.White;
                    txtSo.ForeColor = Color.Red;
                    txtSo.Location = new Point(0, 0);
                    // The room code is embedded in the control name; btn_Click and GetSo later
                    // convert it to a number, so phankhu must be numeric.
                    txtSo.Name = "txt" + pPhanKhu.Rows[i]["phankhu"].ToString();
                    txtSo.Size = new Size(196, 38);
                    txtSo.TabIndex = 0;
                    txtSo.TabStop = false;
                    txtSo.Text = "NHẤN ĐỂ LẤY SỐ";
                    txtSo.TextAlign = HorizontalAlignment.Center;

                    Button btnPhanKhu = new Button();
                    btnPhanKhu.Dock = DockStyle.Fill;
                    btnPhanKhu.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    btnPhanKhu.ForeColor = Color.Blue;
                    btnPhanKhu.Location = new Point(0, 20);
                    btnPhanKhu.Size = new Size(189, 151);
                    btnPhanKhu.Name = "btn" + pPhanKhu.Rows[i]["phankhu"].ToString();
                    btnPhanKhu.TabIndex = 1;
                    // One extra query per room fetches its display name, even though getPhanKhu
                    // already selected diengiai.
                    btnPhanKhu.Text = getTenPhanKhu(pPhanKhu.Rows[i]["phankhu"].ToString());
                    btnPhanKhu.UseVisualStyleBackColor = true;
                    // Every room button shares btn_Click, which identifies the room from the
                    // sender's Name.
                    btnPhanKhu.Click += btn_Click;

                    Panel panel = new Panel();
                    panel.Controls.Add(txtSo);
                    panel.Controls.Add(btnPhanKhu);
                    
                    panel.Dock = DockStyle.Fill;
                    panel.Location = new Point(3, 3);
                    panel.Name = "panel" + i.ToString();

                    tableLayoutPanel.Controls.Add(panel, iCol, iRow);

                    lstTextBox.Add(txtSo);
                    lstButton.Add(btnPhanKhu);

                    iCol++;
                    if (iCol == pCol)
                    {
                        iRow++;
                        iCol = 0;
                    }
                }
            }

        }
        /// <summary>
        /// Hàm lấy danh sách phòng từ Datatable
        /// </summary>
        /// <param name="pModule">Mã module</param>
        /// <returns></returns>
        private DataTable getPhanKhu(string pModule)
        {

            string sCondition = "";
            // When parameter mabvbh equals "95004", only rooms with loai = 2 are listed.
            if (ClsThamSo.GetThamSo("mabvbh") == "95004")
            {
                sCondition = " and loai = 2 ";
            }
            cmd = new NpgsqlCommand("select phankhu, diengiai from current.dmphankhu where module = :module" + sCondition, conn);
            cmd.Parameters.AddWithValue("module", pModule);
            da = new NpgsqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        /// <summary>
        /// Hàm trả về tên của phòng
        /// </summary>
        /// <param name="pPhanKhu">Mã phòng</param>
        /// <returns></returns>
        private String getTenPhanKhu(string pPhanKhu)
        {
            // A null result, meaning the room has no row, becomes an empty button caption.
            cmd = new NpgsqlCommand("select diengiai from current.dmphankhu where module ='Ordinal' and phankhu = :phankhu", conn);
            cmd.Parameters.AddWithValue("phankhu", Convert.ToDecimal(pPhanKhu));
            return cmd.ExecuteScalar()?.ToString() ?? "";
        }

        private void waiting(string pMess)
        {
            Cursor = Cursors.WaitCursor;
            // The status form is created once and reused until it is disposed.
            if (f == null || f.IsDisposed) f = new FrmStatus();
            if (pMess == "") f.ShowForm();
            else f.ShowForm(pMess);
        }

        /// <summary>
        /// Must follow a waiting call, since it closes the form that waiting assigned to f.
        /// </summary>
        private void noWaiting()
        {
            f.Close();
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Hàm sự kiện khi click vào button trên form có màu xanh dương # với mã phòng
        /// </summary>
        /// <param name="sender">Button đại diện cho từng phòng</param>
        /// <param name="e"></param>
        private void btn_Click(object sender, EventArgs e)
        {
            waiting("");
            Control ctrlSender = (Control)sender;
            // Khóa phân khu: máy khác bấm cùng phòng cùng lúc thì chờ, không cấp trùng số
            NpgsqlCommand cmdKhoa = new NpgsqlCommand("select pg_advisory_lock(:phankhu)", conn);
            // The lock key is the room code, so clicks for different rooms never block each other.
            // pg_advisory_lock waits until any other session holding the same key unlocks it.
            cmdKhoa.Parameters.AddWithValue("phankhu", Convert.ToInt64(ctrlSender.Name.Replace("btn", "")));
            cmdKhoa.ExecuteNonQuery();
            try
            {
                // Next number = today's maximum across all machines + 1; for example, if machine
                // rows hold 5 and 7, the ticket is "0008".
                String iIdMax = (Convert.ToInt32("0" + GetSo(ctrlSender.Name.Replace("btn", "")))+1).ToString().PadLeft(4, '0');
                String iDenSo = Convert.ToInt32("0" + GetDenSo(ctrlSender.Name.Replace("btn", ""))).ToString().PadLeft(4,'0');
                // The textbox is updated before printing, so it shows the new number even if
                // printing or saving fails.
                lstTextBox.Where(x => x.Name == ctrlSender.Name.Replace("btn", "txt")).First().Text = iIdMax;
                inSoThuTu(ctrlSender.Text, iIdMax, iDenSo);
                // Saving happens while the lock is still held, so the next session to acquire it
                // reads this number as the new maximum.
                UpdateSo(SystemInformation.ComputerName, ctrlSender.Name.Replace("btn", ""), Convert.ToInt32("0" + iIdMax));
            }
            finally
            {
                // Unlocking in finally releases the key even if printing or saving throws;
                // otherwise every later click for this room on other machines would wait on it.
                cmdKhoa.CommandText = "select pg_advisory_unlock(:phankhu)";
                cmdKhoa.ExecuteNonQuery();
            }
            noWaiting();
        }

        public Object GetTimeSystem()
        {
            // The server's LOCALTIMESTAMP defines "today" for every workstation, regardless of
            // local PC clocks.
            cmd = new NpgsqlCommand("select LOCALTIMESTAMP", conn);
            return cmd.ExecuteScalar();
        }
        /// <summary>
        /// Hàm lấy id cuối cùng của phòng
        /// </summary>
        /// <param name="pPhanKhu">Mã phòng</param>
        /// <returns></returns>
        public string GetSo(string pPhanKhu)
        {
            DateTime dtGetDate = (DateTime)GetTimeSystem();
            // Filters rows to the server's current day by comparing day, month and year of ngaykcb
            // separately.
            string pWhere = " and date_part('day',ngaykcb)   = " + dtGetDate.Day.ToString();
            pWhere = pWhere + " and date_part('month',ngaykcb) = " + dtGetDate.Month.ToString();
            pWhere = pWhere + " and date_part('year',ngaykcb)  = " + dtGetDate.Year.ToString();
            // max(so) spans all machines' rows for the room, because tenmayw is not filtered here.
            cmd = new NpgsqlCommand("select max(so) from current.ordinal where phankhu = :phankhu" + pWhere, conn);
            cmd.Parameters.AddWithValue("phankhu", Convert.ToDecimal(pPhanKhu));
            // max returns null when no row exists for today, which becomes "" and is later read as
            // 0.
            return cmd.ExecuteScalar()?.ToString() ?? "";
        }
        /// <summary>
        /// Hàm lấy số phòng của phòng đăng kí
        /// </summary>
        /// <param name="pPhanKhu">Phòng đăng kí</param>
        /// <returns></returns>
        public string GetDenSo(string pPhanKhu)
        {
            DateTime dtGetDate = (DateTime)GetTimeSystem();
            string pWhere = " and date_part('day',ngaykcb)   = " + dtGetDate.Day.ToString();
            pWhere = pWhere + " and date_part('month',ngaykcb) = " + dtGetDate.Month.ToString();
            pWhere = pWhere + " and date_part('year',ngaykcb)  = " + dtGetDate.Year.ToString();
            // ExecuteScalar takes the first returned row, so if several machines have rows today,
            // only one row's denso is used.
            cmd = new NpgsqlCommand("select denso from current.ordinal where phankhu = :phankhu" + pWhere, conn);
            cmd.Parameters.AddWithValue("phankhu", Convert.ToDecimal(pPhanKhu));
            return cmd.ExecuteScalar()?.ToString()??"";
        }
        /// <summary>
        /// Hàm in phiếu số thứ tự
        /// </summary>
        /// <param name="pTenPhong">Tên phòng</param>
        /// <param name="pStt">Số thứ tự</param>
        /// <param name="pDenSo">Số phòng</param>
        private void InReport(string pTenPhong, string pStt, string pDenSo)
        {
            
            // Resets report parameters before setting this ticket's values.
            XtraRPT.Xtra.SetNew();
            XtraRPT.Xtra.SetPara("tenbv", License.LicSupport.TenBV);
            XtraRPT.Xtra.SetPara("tenphong", pTenPhong);
            // pStt arrives from btn_Click already padded to four digits, so PadLeft(3) leaves it
            // unchanged.
            XtraRPT.Xtra.SetPara("sott", pStt.PadLeft(3, '0'));
            XtraRPT.Xtra.SetPara("denso", pDenSo.PadLeft(3, '0'));
            XtraRPT.Xtra.SetPara("ngaydk", ClsOtherMethods.GetDateTimeSystem().ToString("dd/MM/yyyy"));
            XtraRPT.Xtra.SetPara("giodk", ClsOtherMethods.GetDateTimeSystem().ToString("HH:mm"));

            // Prints report "Ordinal_PhieuCDHA", the same name mnuThietKe designs, on the chosen
            // printer or the Windows default. The last argument is 1 when mabvbh is "95004" and 2
            // otherwise.
            XtraRPT.Xtra.Print("Ordinal_PhieuCDHA", FrmCauHinhMay.HopitalModule.Ordinal, sPrinterNameChoose != "" ? sPrinterNameChoose : sPrinterNameDefault, ClsThamSo.GetThamSo("mabvbh") == "95004" ? 1 : 2);
        }
        /// <summary>
        /// Hàm lấy máy in mặc định trên windows
        /// </summary>
        private void GetDefaultPrinter()
        {
            try
            {
                Printing.PrinterSettings settings = new Printing.PrinterSettings();
                // Scans every installed printer and keeps the name whose settings report
                // IsDefaultPrinter.
                foreach (string printer in Printing.PrinterSettings.InstalledPrinters)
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

        /// <summary>
        /// Platform call into winspool.drv that sets the Windows default printer by name.
        /// </summary>
        public static class myPrinters
        {
            // The API for handling printers
            [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern bool SetDefaultPrinter(String Name);
        }
        public void PrintWithPrinterName(string sPrinterNameDefault)
        {
            myPrinters.SetDefaultPrinter(sPrinterNameDefault);
        }
        /// <summary>
        /// Hàm in số thứ tự
        /// </summary>
        /// <param name="pTenPhong">Tên phòng</param>
        /// <param name="pStt">Số thứ tự</param>
        /// <param name="pDenSo">Số phòng</param>
        private void inSoThuTu(string pTenPhong, string pStt, string pDenSo)
        {
            // The default printer is looked up again on every ticket, so changes to the Windows
            // default apply without restarting.
            GetDefaultPrinter();
            if (sPrinterNameChoose == "" && sPrinterNameDefault == "")
            {
                MessageBox.Show("Không tìm thấy máy in.\nKiểm tra lại.", "Thông báo", MessageBoxButtons.OK);
            }
            else
            {
                InReport(pTenPhong, pStt, pDenSo);
                // After printing, the Windows default is set to the name GetDefaultPrinter just
                // found.
                PrintWithPrinterName(sPrinterNameDefault);
            }
        }
        /// <summary>
        /// Cập nhật(thêm) lại số thứ tự cuối
        /// </summary>
        /// <param name="pTenMayW">Tên máy</param>
        /// <param name="pPhanKhu">Phòng</param>
        /// <param name="pSo">Số thứ tự</param>
        /// <returns></returns>
        public Boolean UpdateSo(string pTenMayW, string pPhanKhu, int pSo)
        {
            try
            {
                string sSql = "";
                // Uses the same server-date filter as GetSo, so only today's row for this machine
                // and room is touched.
                DateTime dtGetDate = (DateTime)GetTimeSystem();
                string pWhere = " and date_part('day',ngaykcb)   = " + dtGetDate.Day.ToString();
                pWhere = pWhere + " and date_part('month',ngaykcb) = " + dtGetDate.Month.ToString();
                pWhere = pWhere + " and date_part('year',ngaykcb)  = " + dtGetDate.Year.ToString();
                sSql = sSql + "update current.ordinal set so =:so where tenmayw =:tenmayw and phankhu =:phankhu " + pWhere;

                cmd = new NpgsqlCommand(sSql, conn);
                cmd.Parameters.AddWithValue("so", pSo);
                cmd.Parameters.AddWithValue("tenmayw", pTenMayW);
                cmd.Parameters.AddWithValue("phankhu", Convert.ToDecimal(pPhanKhu));

                // Update-then-insert: each machine keeps one row per room per day; the first
                // ticket of the day finds no row to update and inserts one.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    sSql = "";
                    sSql += " insert into current.ordinal (tenmayw, phankhu, ngaykcb, so) ";
                    sSql += " values(:tenmayw, :phankhu, :ngaykcb, :so)";

                    cmd = new NpgsqlCommand(sSql, conn);
                    cmd.Parameters.AddWithValue("tenmayw", pTenMayW);
                    cmd.Parameters.AddWithValue("phankhu", Convert.ToDecimal(pPhanKhu));
                    // Only the date part is stored in ngaykcb, which is what the date_part filters
                    // compare against.
                    cmd.Parameters.AddWithValue("ngaykcb", dtGetDate.Date);
                    cmd.Parameters.AddWithValue("so", pSo);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Failures are reported and return false; btn_Click ignores the result, so the
                // printed number is not saved in that case.
                MessageBox.Show("Lưu không thành công.\n" + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        #endregion

        #region Các khu vực: Sành tray - click menu
        private void SysTray()
        {
            try
            {
                // Registers the executable under value name "Ordinal" in the Run key, so it starts
                // when the current user logs in.
                this.rkApp.SetValue("Ordinal", Application.ExecutablePath.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            notifyIcon.BalloonTipText = "Hệ thống bắt số đăng ký";
            notifyIcon.Visible = true;
            // The balloon's argument is a timeout in milliseconds.
            notifyIcon.ShowBalloonTip(500);
        }
       
        private void FrmMain_OBTAVIO_SizeChanged(object sender, EventArgs e)
        {
            // Minimizing leaves the form minimized and shows the tray balloon; it does not hide
            // the window.
            if (this.WindowState == FormWindowState.Minimized)
            {
                SysTray();
            }
        }
        private void mnuBangDieuKhien_Click(object sender, EventArgs e)
        {
            Show();
            Activate();
            // Restores the window maximized, matching the designer's starting WindowState.
            WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Hàm sự kiện thay đổi cấu hình
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuCauHinh_Click(object sender, EventArgs e)
        {
            if (frmXacNhan == null || frmXacNhan.IsDisposed) frmXacNhan = new FrmXacNhan();
            // ShowDialog blocks until the confirmation form closes, so sTaiKhoan is set by the
            // time it is read below.
            frmXacNhan.ShowDialog();
            frmXacNhan.Activate();
            // The configuration form opens only when the confirmed account is "admin".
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

        private void mnuMayIn_Click(object sender, EventArgs e)
        {
            PrintDialog pd = new PrintDialog();
            if (pd.ShowDialog() != DialogResult.OK)
                return;
            // Takes effect immediately and is saved encrypted, so Load restores it at the next
            // start.
            sPrinterNameChoose = pd.PrinterSettings.PrinterName;
            fConfig.SetValue("Ordinal", "printer", ed.EncryptText(sPrinterNameChoose));
        }

        private void mnuThietKe_Click(object sender, EventArgs e)
        {
            waiting("");
            // Registers the fields offered in the designer before opening report
            // "Ordinal_PhieuCDHA" with a built-in default template.
            XtraRPT.Xtra.SetNewFieldList();
            XtraRPT.Xtra.SetFieldList("tenbv", "Tên bệnh viện");
            XtraRPT.Xtra.SetFieldList("tenphong", "Tên phòng khám");
            XtraRPT.Xtra.SetFieldList("ngaykcb", "Ngày khám chữa bệnh");
            XtraRPT.Xtra.SetFieldList("stt", "Số thứ tự khám");

            XtraRPT.XtraDesign.XRptDesignWithDefault("Ordinal_PhieuCDHA", "Phiếu chẩn đoán hình ảnh", FrmCauHinhMay.HopitalModule.Ordinal, "admin", new Template.Ordinal_PhieuDangKy(), "Phiếu chẩn đoán hình ảnh mặc định");
            noWaiting();
        }

        private void mnuThoat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            Show();
            Activate();
            // Double-clicking the tray icon restores the window to normal size, unlike the menu
            // item, which maximizes it.
            WindowState = FormWindowState.Normal;
        }
        #endregion

       
    }
}
