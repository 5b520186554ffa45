/*
 * Runs the kiosk step where a registered patient picks an examination type and a room, sees the
 * fee, can pay by QR, and gets a printed queue ticket. The type buttons set dichvu and rebuild the
 * room panel. Each room button prices the visit through getCongKham and decides whether
 * btnThanhToan takes payment or only issues a number. btnThanhToan_Click validates through
 * KiemTraThongTin, which may reprint an existing ticket and close the form; otherwise it calls
 * Insert to write every registration row in one transaction, then inSoThuTu to print. Fields such
 * as stt, pSoTien, pTenPhong, qrData and Madv carry values between these steps.
 */
using LibraryApp;
using OTH.Entity.current;
using OTH.Entity.HosFees;
using OTH.PAY.ViettinBank.QRCode;
using OTH.Common;
using Chuoi;
using License;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic;
using QRCoder;
using Npgsql;
using NpgsqlTypes;

namespace Ordinal
{
    /// <summary>
    /// Form phiếu đăng ký.
    /// </summary>
    public partial class FrmChonPhongKham : DevExpress.XtraEditors.XtraForm
    {
        #region Khai báo
        /// <summary>
        /// Shared connection taken from ClsConnection in the full constructor; every query and
        /// transaction in the form runs on it.
        /// </summary>
        NpgsqlConnection conn;
        /// <summary>
        /// Configuration store read by inReport; the "sochuso" entry is decrypted with ed before it
        /// is parsed.
        /// </summary>
        private Profile.Profile fConfig = new Profile.Xml();
        Chuoi.EncryptDecrypt ed = new Chuoi.EncryptDecrypt();
        /// <summary>
        /// Rooms last loaded for the chosen type; reloaded on each type button click.
        /// </summary>
        DataTable dtPhong;
        /// <summary>
        /// Starts as the caller's value and is replaced by the madv of the room button clicked;
        /// Insert writes it to chidinhcls, psdangky and khambenh.
        /// </summary>
        string Madv = "";
        /// <summary>
        /// Last ten characters of the card code, set in the constructor and stored as bhxh when
        /// Insert creates a new patient.
        /// </summary>
        string Ma_bhxh = "";
        /// <summary>
        /// Patient code; Insert may replace it with the code of a patient found by identity number
        /// or by card before it writes any rows.
        /// </summary>
        string Mabn = "";
        string Makb = "";
        string Holot = "";
        string Ten = "";
        string DiaChi = "";
        string Cmnd = "";
        string Bhyt = "";
        /// <summary>
        /// Used for the age stored in psdangky and for the birth date on the ticket.
        /// </summary>
        DateTime NgaySinh;

        /// <summary>
        /// NgayLv, thangkt and namkt are filled by Insert from the working-date parameter.
        /// </summary>
        DateTime NgayLv;
        string thangkt = "";
        string namkt = "";
        string macls = "";

        /// <summary>
        /// Transaction opened by Delete or Insert; the Pg helpers attach their commands to
        /// whichever transaction they are given.
        /// </summary>
        NpgsqlTransaction trans;
        /// <summary>
        /// Reused by KTBenhNhan and by the counter update in Insert.
        /// </summary>
        NpgsqlCommand cmd;
        NpgsqlDataAdapter da;
        /// <summary>
        /// Giới tính.
        /// </summary>
        int GioiTinh = 0;
        /// <summary>
        /// Column list used when Insert creates a patient row.
        /// </summary>
        protected string[] arrField;
        /// <summary>
        /// Filled by getCongKham and again by Insert: htDoiTuong is the patient-type row that holds
        /// macls and the bhyt flag, and htTienCK is the fee row for that macls.
        /// </summary>
        Hashtable htDoiTuong = null;
        Hashtable htTienCK = null;

        BusinessLogic.RegDmDoiTuong objDmDoiTuong = new BusinessLogic.RegDmDoiTuong();
        BusinessLogic.RegHeThong objSystem = new BusinessLogic.RegHeThong();
        BusinessLogic.RegDmCLS objDmCLS = new RegDmCLS();
        BusinessLogic.RegDmChuCai objDmChuCai = new BusinessLogic.RegDmChuCai();
        /// <summary>
        /// Queue number printed on the ticket; Insert sets it to the new room counter, and
        /// KiemTraThongTin sets it to an existing number.
        /// </summary>
        public int stt = 0;
        /// <summary>
        /// Becomes 1 once KiemTraThanhToan sees a pay_type; btnDong_Click then skips deleting the
        /// rows.
        /// </summary>
        public int ketQuaThanhToan = 0;
        /// <summary>
        /// 0 is the regular room list, 1 is the service room list, 2 means nothing is chosen yet;
        /// KiemTraThongTin refuses to go on while it is 2, and the value is also written to
        /// chidinhcls and psdangky.
        /// </summary>
        public int dichvu = 2;
        private string doiTuong;
        /// <summary>
        /// Public flag set from outside; when it is 1, the timer polls for payment, and closing
        /// without payment soft-deletes the rows for Makb.
        /// </summary>
        public int QR = 0;
        /// <summary>
        /// Passed in by the caller and stored unchanged in psdangky.
        /// </summary>
        public int quetcccd = 0;
        /// <summary>
        /// Full price before the insured share, set by getCongKham for types 01 and 03 and by
        /// Insert.
        /// </summary>
        decimal thanhtien = 0;
        decimal thanhtienQR = 0;
        /// <summary>
        /// QR payload printed on the ticket; it comes from the payment form or from createQrCode.
        /// </summary>
        string qrData = "";
        /// <summary>
        /// Card details in dmthebhyt column order; Insert also reads index 2 as the start date, 3
        /// as the end date and 4 as the registered hospital code.
        /// </summary>
        object[] ThongTinBHYT;
        /// <summary>
        /// inReport prefers sPrinterNameChoose when it is non-empty; sPrinterNameDefault is filled
        /// by getDefaultPrinter.
        /// </summary>
        string sPrinterNameChoose = "";
        string sPrinterNameDefault = "";
        /// <summary>
        /// Room name printed on the ticket; set by a room click, or by KTBenhNhan to the room of an
        /// existing registration.
        /// </summary>
        string pTenPhong = "";
        /// <summary>
        /// Width of the zero-padded queue number; with 4, queue number 7 prints as 0007 unless the
        /// configuration overrides it.
        /// </summary>
        int sochuso = 4;
        #endregion
        #region Sự kiện
        /// <summary>
        /// Stores the patient data handed over by the previous screen.
        /// </summary>
        public FrmChonPhongKham(string pMadv, string pMabn, string pHolot, string pTen, DateTime pNgaySinh, int pGioiTinh, string pDiaChi, string pCmnd, string pBhyt, string pMakb, string pDoiTuong, int pQuetcccd, object[] TheBHYT)
        {
            conn = ClsConnection.conn;
            Madv = pMadv;
            Mabn = pMabn;
            Holot = pHolot;
            NgaySinh = pNgaySinh;
            Ten = pTen;
            GioiTinh = pGioiTinh;
            DiaChi = pDiaChi;
            Cmnd = pCmnd;
            Bhyt = pBhyt;
            Makb = pMakb;
            doiTuong = pDoiTuong;
            ThongTinBHYT = TheBHYT;
            quetcccd = pQuetcccd;
            Ma_bhxh = pBhyt;
            // Codes of ten characters or fewer are kept whole; a 15-character code keeps its last
            // ten, starting at index 5.
            if (!string.IsNullOrEmpty(Ma_bhxh) && Ma_bhxh.Length > 10)
            {
                Ma_bhxh = Ma_bhxh.Substring(Ma_bhxh.Length - 10, 10);
            }
            // The theme calls come after InitializeComponent because they need the controls,
            // panelMain included, to exist.
            InitializeComponent();
            UIThemeManager.ThemeManager.Instance.ApplyTheme(this);
            UIThemeManager.ThemeManager.Instance.RegisterForm(this);
            UIThemeManager.ThemeManager.Instance.ApplyBackgroundImageIfExists(this.panelMain);
        }
        /// <summary>
        /// Builds only the UI; conn, the patient fields and ThongTinBHYT keep their default values.
        /// </summary>
        public FrmChonPhongKham()
        {
            InitializeComponent();
            UIThemeManager.ThemeManager.Instance.ApplyTheme(this);
            UIThemeManager.ThemeManager.Instance.RegisterForm(this);
            UIThemeManager.ThemeManager.Instance.ApplyBackgroundImageIfExists(this.panelMain);
        }
        /// <summary>
        /// When a QR flow is active (QR is 1) and no payment was seen, the rows booked under Makb
        /// are marked deleted before the form closes.
        /// </summary>
        private void btnDong_Click(object sender, EventArgs e)
        {
            if (QR == 1 && ketQuaThanhToan == 0)
            {
                Delete();
            }
            this.Dispose(true);
            this.Close();
        }
        /// <summary>
        /// Soft-deletes every chidinhcls and khambenh row for Makb by setting xoa to '1' and
        /// ngayxoa to now, in one transaction so both tables change together. The untyped PgUpdate
        /// drops makb from the SET list and uses it only in the WHERE clause.
        /// </summary>
        private void Delete()
        {
            trans = conn.BeginTransaction();
            string[] fields = new string[] { "makb", "xoa", "ngayxoa" };
            object[] values = new object[] { Makb, "1", DateTime.Now };
            this.PgUpdate("current.chidinhcls", new string[] { "makb" }, fields, values, trans);
            this.PgUpdate("current.khambenh", new string[] { "makb" }, fields, values, trans);
            trans.Commit();
        }
        /// <summary>
        /// Selects the regular examination type (dichvu 0), highlights its button, clears any
        /// earlier error and rebuilds the room buttons; an empty or missing list only clears the
        /// panel.
        /// </summary>
        private void btnKhamThuPhi_Click(object sender, EventArgs e)
        {
            btnKhamThuPhi.FlatStyle = FlatStyle.Flat;
            btnKhamDichVu.FlatStyle = FlatStyle.Standard;
            dichvu = 0;
            labelError.Text = "";
            dtPhong = getDanhSachPhong(false);
            if (dtPhong != null && dtPhong.Rows.Count > 0)
            {
                custumButtonPhong(dtPhong);
            }
            else
            {
                Flp.Controls.Clear();
            }
        }
        /// <summary>
        /// Works like the regular type but with dichvu 1, so only rooms flagged dichvu = 1 are
        /// listed.
        /// </summary>
        private void btnKhamDichVu_Click(object sender, EventArgs e)
        {
            btnKhamDichVu.FlatStyle = FlatStyle.Flat;
            btnKhamThuPhi.FlatStyle = FlatStyle.Standard;
            dichvu = 1;
            labelError.Text = "";
            dtPhong = getDanhSachPhong(true);
            if (dtPhong != null && dtPhong.Rows.Count > 0)
            {
                custumButtonPhong(dtPhong);
            }
            else
            {
                Flp.Controls.Clear();
            }
        }
        /// <summary>
        /// The type label reads 'Thu phí' only for doiTuong "06" and 'BHYT' for every other code.
        /// </summary>
        private void FrmChonPhongKham_Load(object sender, EventArgs e)
        {
            labelHotenValue.Text = Holot + " " + Ten;
            labelDiachiValue.Text = DiaChi;
            labelDoituongValue.Text = doiTuong == "06" ? "Thu phí" : "BHYT";
        }
        /// <summary>
        /// Returns the text shown after the room name, in the form " : amount VND". It also sets
        /// thanhtienQR and, except in the zero case, pSoTien and pCls for the payment form. The fee
        /// row is reached through the patient-type row: its macls selects the fee, and the type
        /// code is doiTuong for service exams and "06" for regular ones.
        /// </summary>
        private string getCongKham()
        {
            // For types 01 and 03 the patient pays only the part above the deductible. A regular
            // exam costs nothing here and returns at once without touching pSoTien or pCls.
            if (doiTuong == "01" || doiTuong == "03")
            {
                if (dichvu == 0)
                {
                    thanhtienQR = 0;
                    return " : 0 VND";
                }
                // After the early return dichvu is 1, because room buttons exist only after a type
                // button has set it to 0 or 1.
                htDoiTuong = objDmDoiTuong.GetDoiTuong(dichvu == 1 ? doiTuong : "06");
                htTienCK = objDmCLS.GetCls(htDoiTuong["macls"]?.ToString() ?? "", "2");
                // giá thu dịch vụ và bảo hiểm của công khám
                object x = dichvu == 1 ? htTienCK["giadv"] : htTienCK["giadan"];
                // Prefixing '0' turns a null price into "0", and "150000" into "0150000", which
                // parses as 150000.
                thanhtien = Convert.ToDecimal("0" + x);
                // The deductible is giabh when the type's bhyt flag is 1 or 2, and giadan
                // otherwise.
                x = ((htDoiTuong["bhyt"]?.ToString() ?? "") == "1" ||
                    (htDoiTuong["bhyt"]?.ToString() ?? "") == "2") ?
                    htTienCK["giabh"] : htTienCK["giadan"];
                // làm tròn 2 chữ số thập phân
                x = Math.Round(Convert.ToDouble("0" + x), 2);
                object y = Math.Round(Convert.ToDouble(htTienCK["giabh"]), 2);
                decimal giadanroundtwo = Convert.ToDecimal("0" + x);
                decimal giabhroundtwo = Convert.ToDecimal("0" + y);
                // thành tiền
                decimal thanhtienqr = (thanhtien > giadanroundtwo) ? thanhtien - giadanroundtwo : 0;
                pSoTien = thanhtienqr;
                pCls = htTienCK["tencls"]?.ToString() ?? "";
                thanhtienQR = thanhtienqr;
                // "#,0.##" adds group separators and drops a zero fraction, so 111300 prints as
                // 111,300 under a culture that groups with commas.
                return " : " + thanhtienqr.ToString("#,0.##")+ " VND";
            }
            else
            {
                // Other patient types pay the full service price or the full regular price, with
                // no insured share.
                htDoiTuong = objDmDoiTuong.GetDoiTuong(dichvu == 1 ? doiTuong : "06");
                htTienCK = objDmCLS.GetCls(htDoiTuong["macls"]?.ToString() ?? "", "2");

                object x = dichvu == 1 ? htTienCK["giadv"] : htTienCK["giadan"];
                thanhtienQR = Convert.ToDecimal(x);
                pSoTien = thanhtienQR;
                pCls = htTienCK["tencls"]?.ToString() ?? "";
                // A zero price also yields " : 0 VND", which the room click treats as free.
                return " : " + Convert.ToDecimal(x).ToString("#,0.##") + " VND";
            }
        }
        /// <summary>
        /// Replaces the room buttons with one button per row of dtPhong and wires each click to
        /// price that room and mark it selected.
        /// </summary>
        private void custumButtonPhong(DataTable dtPhong)
        {
            // Disposing a control removes it from Flp.Controls, so the loop ends when the panel is
            // empty; the font is disposed first because each button gets its own Font.
            while (Flp.Controls.Count > 0) { Flp.Controls[0].Font.Dispose(); Flp.Controls[0].Dispose(); } // Xóa các button cũ
            Flp.WrapContents = false;
            Flp.VerticalScroll.Visible = false;
            Flp.AutoScroll = true;
            Flp.WrapContents = true;
            SetRoundedCorners(Flp, 10);
            // Tạo button động
            foreach (DataRow row in dtPhong.Rows)
            {
                string maphong = row["maphong"].ToString();     // Giá trị value
                string tenphong = row["tenphong"].ToString();  // Giá trị hiển thị
                string madv = row["madv"].ToString();

                Button button = new Button();
                button.Text = tenphong;
                // At the designer width of 1037, each button is 1037 / 6 − 15 = 157 pixels wide
                // plus 10 of margin, so 167 in all; six take 1002 of the 1017 pixels inside the
                // 10-pixel padding, so six fit per row.
                button.Size = new Size(Flp.Width / 6 - 15, 100);
                button.Margin = new Padding(5);
                button.Font = new System.Drawing.Font("Arial", 14, FontStyle.Bold);
                button.FlatStyle = FlatStyle.Flat;
                button.BackColor = Color.DarkBlue;
                button.ForeColor = Color.White;

                // The lambda captures this iteration's maphong, tenphong and madv, so each button
                // registers its own room.
                button.Click += (sender, e) =>
                {
                    string TienCongKham = getCongKham();
                    // The room code goes into a hidden label, which KiemTraThongTin and Insert
                    // read as the selected room.
                    labelMaphongValue.Text = maphong;
                    labelPhongKhamValue.Text = tenphong + TienCongKham;
                    pTenPhong = tenphong;
                    Madv = madv;
                    // Only one button stays orange: the previous selection goes back to dark blue.
                    if (currentButton != null)
                    {
                        currentButton.BackColor = Color.DarkBlue;
                    }
                    button.BackColor = Color.DarkOrange;
                    currentButton = button;
                    btnThanhToan.Visible = true;
                    // A zero fee makes the button issue a number without payment; any other amount
                    // sends btnThanhToan_Click through the QR payment form.
                    if (TienCongKham.Equals(" : 0 VND"))
                    {
                        btnThanhToan.Text = "LẤY SỐ THỨ TỰ";
                        pthanhToan = false;
                    }
                    else
                    {
                        btnThanhToan.Text = "THANH TOÁN";
                        pthanhToan = true;
                        pTenPhong = tenphong;
                    }
                };
                Flp.Controls.Add(button);
            }
            // Tính toán tổng chiều cao của tất cả các điều khiển
            int totalHeight = Flp.Controls.Count * 40; // 40 là chiều cao ước tính cho mỗi điều khiển

            // Kiểm tra nếu chiều cao vượt quá vùng hiển thị của FlowLayoutPanel
            if (totalHeight > Flp.ClientSize.Height)
            {
                // The height estimate is 40 per button, so 8 buttons give 320, more than the
                // designer client height of 287, and the bar is shown.
                Flp.VerticalScroll.Visible = true;
            }
            else
            {
                Flp.VerticalScroll.Visible = false;
            }
        }
        /// <summary>
        /// Clips the panel to a rectangle whose corner arcs are drawn in a radius-by-radius box, so
        /// a value of 10 gives arcs 5 pixels in radius. The region uses the panel size at the time
        /// of the call.
        /// </summary>
        private void SetRoundedCorners(FlowLayoutPanel panel, int radius)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddArc(0, 0, radius, radius, 180, 90);
            path.AddArc(panel.Width - radius, 0, radius, radius, 270, 90);
            path.AddArc(panel.Width - radius, panel.Height - radius, radius, radius, 0, 90);
            path.AddArc(0, panel.Height - radius, radius, radius, 90, 90);
            path.CloseFigure();
            panel.Region = new Region(path);
        }
        /// <summary>
        /// Lists rooms with khoakb = 1 that are not deleted, are shown on the kiosk and match the
        /// requested type, ordered by sophong. On a query error the message is shown and the empty
        /// table created below is returned, so callers see zero rows.
        /// </summary>
        private DataTable getDanhSachPhong(bool dichvu)
        {
            string sql = "";
            sql += " SELECT ";
            sql += "       ph.maphong ,ph.tenphong, ph.madv, ph.sophong ";
            sql += " FROM current.dmphong ph ";
            sql += " WHERE ph.khoakb = 1 ";
            if (dichvu)
            {
                sql += " AND ph.dichvu = 1 ";
            }
            else
            {
                sql += " AND ph.dichvu = 0 ";
            }
            sql += " AND ph.xoa = 0 ";
            sql += " AND ph.showkiosk = 1 ";
            sql += " ORDER BY ph.sophong ASC ";
            DataTable dt = new DataTable();
            try
            {
                dt = NpgsqlHelper.ExecuteDataTable(conn, CommandType.Text, sql);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Bỏ qua mọi phím nhập vào ô chọn phòng.
        /// </summary>
        private void cboPhong_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        #region Thanh toán
        /// <summary>
        /// Runs every second from form creation, but queries the database only when QR is 1.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (QR == 1)
            {
                KiemTraThanhToan();
            }
        }

        /// <summary>
        /// Reads pay_type from the chidinhcls row for this patient and visit. A missing row, a NULL
        /// or an empty string all give "" and polling continues; any other value counts as paid,
        /// sets ketQuaThanhToan and closes the form. Insert writes "QRCODE" there only for a
        /// completed QR payment.
        /// </summary>
        private void KiemTraThanhToan()
        {
            string sqlQR = @"SELECT pay_type FROM current.chidinhcls WHERE mabn = :mabn and makb = :makb";
            string kq = NpgsqlHelper.ExecuteScalar(conn, CommandType.Text, sqlQR,
                new NpgsqlParameter("mabn", Mabn ?? ""),
                new NpgsqlParameter("makb", Makb ?? ""))?.ToString() ?? "";
            if (kq != "")
            {
                ketQuaThanhToan = 1;
                this.Dispose(true);
                this.Close();
            }
        }
        private void label6_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Set by the room click: true when the fee is non-zero and the QR payment form must be
        /// shown.
        /// </summary>
        bool pthanhToan = false;
        /// <summary>
        /// Amount passed to the payment form; when it is non-zero, KiemTraThongTin also calls
        /// createQrCode for a patient who is already queued.
        /// </summary>
        decimal pSoTien = 0;
        /// <summary>
        /// Room button currently highlighted, so the next click can reset its colour.
        /// </summary>
        private Button currentButton = null;
        /// <summary>
        /// Both branches validate first. A false result from KiemTraThongTin means either an error
        /// is shown or an existing ticket has already been printed and the form closed. Insert must
        /// run before inSoThuTu because it sets stt.
        /// </summary>
        private void btnThanhToan_Click(object sender, EventArgs e)
        {

            if (pthanhToan)
            {
                if(KiemTraThongTin()){
                    FrmThanhToanQR frm = new FrmThanhToanQR(Mabn, Holot + " " + Ten, pTenPhong, pCls, pSoTien);
                    frm.ShowDialog();
                    pQrID = frm.QRId;
                    qrData = frm.QRData;
                    // TroVe (going back from the payment form) leaves this form open with nothing
                    // written. Any other status goes to Insert, which records a QR payment only
                    // for DaThanhToan.
                    if (frm.Status != KIOSQR.TroVe)
                    {
                        Insert(frm.Status);
                        inSoThuTu();
                        this.Close();
                    }
                }
            }
            else
            {
                if(KiemTraThongTin()){
                    // A free visit is recorded as payment at the counter.
                    Insert(KIOSQR.ThanhToanTaiQuay);
                    inSoThuTu();
                    this.Close();
                }    
            }
        }
        List<chidinhcls> createChidinhclsPay()
        {
            List<chidinhcls> chidinhclsList = new List<chidinhcls>();
            string[] fieldsname = { "mabn", "makb", "madt", "madv", "maphong", "ngaykcb", "macls", "soluong", "dongia", "giabh", "thanhtien", "taikhoan", "thangkt", "namkt" };
            chidinhcls _chidinhcls = new chidinhcls
            {
                mabn = Mabn,
                makb = Makb,
                madt = "06",
                madv = Madv,
                maphong = labelMaphongValue.Text,
                ngaykcb = NgayLv,
                macls = macls,
                soluong = Convert.ToDecimal(1),
                dongia = thanhtien,
                thanhtien = thanhtien,
                taikhoan = "admin",
                thangkt = thangkt,
                namkt = namkt,
                pay_payid = "TTQR" + Mabn + "-TEMP",
            };
            chidinhclsList.Add(_chidinhcls);
            return chidinhclsList;
        }
        /// <summary>
        /// Prints only when a printer name is known, then makes sPrinterNameDefault the default
        /// printer through FrmMain.myPrinters.
        /// </summary>
        void inSoThuTu()
        {
            getDefaultPrinter();
            if (sPrinterNameChoose == "" && sPrinterNameDefault == "")
            {
                MessageBox.Show("Không tìm thấy máy in.\nKiểm tra lại.", "Thông báo", MessageBoxButtons.OK);
            }
            else
            {
                inReport(stt.ToString() == "" ? "1" : stt.ToString());
                printWithPrinterName(sPrinterNameDefault);
            }
        }
        /// <summary>
        /// Walks the installed printers and keeps the one reported as default; if there is none,
        /// sPrinterNameDefault keeps its earlier value, which starts empty.
        /// </summary>
        private void getDefaultPrinter()
        {
            try
            {
                PrinterSettings settings = new PrinterSettings();
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    settings.PrinterName = printer;
                    if (settings.IsDefaultPrinter) sPrinterNameDefault = printer;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void printWithPrinterName(string sPrinterNameDefault)
        {
            FrmMain.myPrinters.SetDefaultPrinter(sPrinterNameDefault);
        }
        /// <summary>
        /// Loads the ticket parameters into the shared XtraRPT.Xtra report state, after SetNew, and
        /// prints one copy of "Ordinal_PhieuDangKy".
        /// </summary>
        private void inReport(string pStt)
        {
            if (fConfig.GetValue("Ordinal", "sochuso", "").ToString()!="")
            {
                // Prefixing '0' to the decrypted text parses "5" as 5 and an empty result as 0;
                // with 0, PadLeft adds no zeros.
                sochuso = int.Parse("0"+ed.DecryptText(fConfig.GetValue("Ordinal", "sochuso", "4").ToString()));
            }
            #region Tham số cho báo cáo
            XtraRPT.Xtra.SetNew();
            XtraRPT.Xtra.SetPara("tenbv", LicSupport.TenBV);
            string hoTen = Holot + " " + Ten;
            XtraRPT.Xtra.SetPara("hoten", hoTen);
            string NgaySinhRPT = "";
            if (!hoTen.Equals(""))
                NgaySinhRPT = NgaySinh.ToString();
            XtraRPT.Xtra.SetPara("ngaysinh", NgaySinhRPT);
            XtraRPT.Xtra.SetPara("gioitinh", GioiTinh);
            XtraRPT.Xtra.SetPara("tenphankhu", "");
            XtraRPT.Xtra.SetPara("tenphong", pTenPhong);
            // Pads on the left: stt 7 with sochuso 4 prints 0007, and numbers already longer are
            // left unchanged.
            XtraRPT.Xtra.SetPara("sott", pStt.PadLeft(sochuso, '0'));
            // Date and time come from ClsOtherMethods.GetDateTimeSystem, called once for each
            // parameter.
            XtraRPT.Xtra.SetPara("ngaydk", ClsOtherMethods.GetDateTimeSystem().ToString("dd/MM/yyyy"));
            XtraRPT.Xtra.SetPara("giodk", ClsOtherMethods.GetDateTimeSystem().ToString("HH:mm"));
            XtraRPT.Xtra.SetPara("ngaygiodk", ClsOtherMethods.GetDateTimeSystem().ToString("dd/MM/yyyy HH:mm:ss"));
            XtraRPT.Xtra.SetPara("qrcode", qrData);
            XtraRPT.Xtra.SetPara("madt", doiTuong);
            XtraRPT.Xtra.SetPara("tendt", labelDoituongValue.Text);

            #endregion

            // sPrinterNameChoose wins when it is set; otherwise the default printer is used.
            XtraRPT.Xtra.Print("Ordinal_PhieuDangKy", LibraryApp.FrmCauHinhMay.HopitalModule.Ordinal, sPrinterNameChoose == "" ? sPrinterNameDefault : sPrinterNameChoose, 1);
        }
        #endregion
        /// <summary>
        /// Returns true only when a type and a room are chosen and the card has no queue number yet
        /// on the working date. If the card already has one, the ticket is reprinted with that
        /// number and room (KTBenhNhan sets pTenPhong), a QR is rebuilt when a fee applies, the
        /// form closes, and false is returned so the caller inserts nothing.
        /// </summary>
        private bool KiemTraThongTin()
        {
            if (dichvu == 2)
            {
                labelError.Text = "Vui lòng chọn loại khám !!!";
                return false;
            }
            else if (labelMaphongValue.Text == "")
            {
                labelError.Text = "Vui lòng chọn phòng khám !!!";
                return false;
            }
            else
            {
                string strngaylv = ClsThamSo.GetThamSo("ngaylv");
                // ngaylv must be stored as dd/MM/yyyy; any other shape makes ParseExact throw.
                DateTime ngaylv = DateTime.ParseExact(strngaylv, "dd/MM/yyyy", null);
                //Kiểm tra mã thẻ đã tồn tại trong ngày hiện tại
                int stt = KTBenhNhan(Bhyt, ngaylv, labelMaphongValue.Text);
                if (stt > 0)
                {
                    
                    // A free visit clears qrData; otherwise createQrCode may replace it.
                    if (pSoTien == 0)
                    {
                        qrData = "";
                    }
                    else {
                        createQrCode();
                    }
                    this.stt = stt;
                    inSoThuTu();
                    this.Dispose(true);
                    this.Close();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Kiểm tra bệnh nhân đã tồn tại trong hàng đợi hay chưa.
        /// </summary>
        /// <param name="pMathe"></param>
        /// <param name="pNgay"></param>
        /// <param name="pMaphong"></param>
        /// <returns></returns>
        public int KTBenhNhan(string pMathe, DateTime pNgay,string pMaphong)
        {
            // Returns the highest queue number recorded for card pMathe on pNgay, or 0 when there
            // is none. An empty card never matches because of mathe <> ''. Rows are grouped by
            // room name, one row per room, and the first row returned supplies both the number and
            // pTenPhong.
            int stt = 0;
            DataTable dt = new DataTable();
            try
            {
                string sql = ""
                           + " SELECT COALESCE(MAX(ps.sott), 0) AS max_sott, dp.tenphong "
                           + " FROM current.psdangky AS ps";
                // Add the JOIN clause to fetch the department name
                sql += " LEFT JOIN current.dmphong AS dp ON ps.maphong = dp.maphong";
                sql += " WHERE ";
                // The date is compared part by part, so the time of day in pNgay is ignored.
                sql += "      date_part('day',ngaydk) = " + pNgay.Day.ToString();
                sql += " and  date_part('month',ngaydk) = " + pNgay.Month.ToString();
                sql += " and  date_part('year',ngaydk)  = " + pNgay.Year.ToString();
                sql += " and  mathe = :mathe and mathe <> '' GROUP BY dp.tenphong ";
                cmd = new NpgsqlCommand(sql, conn);
                cmd.Parameters.Add("mathe", NpgsqlDbType.Varchar).Value = pMathe;
                da = new NpgsqlDataAdapter(cmd);
                da.Fill(dt);

                // A max_sott of 0 counts as no registration.
                if (dt.Rows.Count > 0 && (dt.Rows[0]["max_sott"]?.ToString() ?? "") != "0")
                {
                    pTenPhong = dt.Rows[0]["tenphong"]?.ToString() ?? "";
                    stt = Convert.ToInt32(dt.Rows[0]["max_sott"]);
                }
            }
            catch (NpgsqlException ex)
            {
                throw ex;
            }
            return stt;
        }

        /// <summary>
        /// Writes the whole registration in one transaction: an optional card row, a new or updated
        /// patient row, the room counter, the fee order in chidinhcls, psdangky, khambenh, and the
        /// used flags in sobn and sokb. It sets stt to the new queue number and fills NgayLv,
        /// thangkt and namkt from the working date. Any exception rolls everything back and is
        /// rethrown, and the transaction is disposed either way.
        /// </summary>
        public bool Insert(KIOSQR status)
        {
            bool result = false;
            try
            {
                trans = conn.BeginTransaction();
                string sql = "";
                sql += " SELECT succhua FROM current.dmphong WHERE maphong = :maphong";
                // The next number is the room's succhua plus one: a NULL gives "0" and so 1, and a
                // stored 12 gives "012" and so 13.
                int succhua = int.Parse("0" + NpgsqlHelper.ExecuteScalar(conn, CommandType.Text, sql,
                    new NpgsqlParameter("maphong", labelMaphongValue.Text))?.ToString()) + 1;

                string strngaylv = ClsThamSo.GetThamSo("ngaylv");
                // thanglv is read with the month in characters 0–1 and the year in characters 3–6,
                // so it must have the shape MM/yyyy.
                string thanglv = ClsThamSo.GetThamSo("thanglv");
                DateTime ngaylv = DateTime.ParseExact(strngaylv, "dd/MM/yyyy", null);
                int thangkham = ngaylv.Month;
                int namkham = ngaylv.Year;
                NgayLv = ngaylv;
                thangkt = thangkham.ToString();
                namkt = namkham.ToString();
                string maxa = "";
                DateTime ngaygiokham = (DateTime)objSystem.GetTimeSystem();
                // The visit time joins the working date with the current system clock time.
                DateTime NgayKham = new DateTime(ngaylv.Year, ngaylv.Month, ngaylv.Day, ngaygiokham.Hour, ngaygiokham.Minute, ngaygiokham.Second);
                // Age counts calendar years only: a patient born in December and registered the
                // next January counts as 1.
                int tuoi = DateTime.Now.Year - NgaySinh.Year;
                string mabvbh = ClsThamSo.GetThamSo("mabvbh");
                string checkThe = @" 
                                    SELECT CASE 
                                        WHEN EXISTS (SELECT 1 FROM current.dmthebhyt WHERE mabn = :mabn) THEN 1 
                                        ELSE 0 
                                    END AS Result;
                                ";
                // 1 when dmthebhyt already holds a card for Mabn, otherwise 0.
                int checkTheCount = int.Parse("0" + NpgsqlHelper.ExecuteScalar(conn, CommandType.Text, checkThe,
                    new NpgsqlParameter("mabn", Mabn ?? ""))?.ToString());
                string mabvdk = ThongTinBHYT[4]?.ToString(); 
                // A card row is written only for a patient without one and with a registered
                // hospital code; the eleven field names must match ThongTinBHYT entry by entry.
                if (checkTheCount == 0 && mabvdk != "") {
                    string[] field = new string[] { 
                        "mabn", 
                        "mathe",
                        "ngaybd",
                        "ngaykt", 
                        "mabvdk", 
                        "mabvkb", 
                        "manoicap", 
                        "macc", 
                        "namkt", 
                        "themoi" ,
                        "khoa"};
                    this.PgInsert("current.dmthebhyt", field, ThongTinBHYT, trans);
                }
                // The patient is matched by identity number first, then by card; a new patient is
                // created only when neither matches and no dmbenhnhan row has Mabn. A match
                // replaces Mabn and the address.
                DataTable dataXAQG = getThongTinBN(Cmnd);
                if (dataXAQG.Rows.Count > 0)
                {
                    Mabn = dataXAQG.Rows[0]["mabn"]?.ToString() ?? "";
                    if (DiaChi != (dataXAQG.Rows[0]["diachi"]?.ToString() ?? ""))
                    {
                        DiaChi = dataXAQG.Rows[0]["diachi"]?.ToString() ?? "";
                    }
                    // maxa is kept only when it exists in dmxa4750; with no matching row the
                    // joined id reads as "" and maxa stays "".
                    if ((dataXAQG.Rows[0]["maxa"]?.ToString() ?? "") == (dataXAQG.Rows[0]["id"]?.ToString() ?? ""))
                    {
                        maxa = dataXAQG.Rows[0]["maxa"]?.ToString() ?? "";
                    }
                }
                else {
                    DataTable dataXATHE = getThongTinThe(Bhyt);
                    if (dataXATHE.Rows.Count > 0)
                    {
                        Mabn = dataXATHE.Rows[0]["mabn"]?.ToString() ?? "";
                        DiaChi = dataXATHE.Rows[0]["diachi"]?.ToString() ?? "";
                        if ((dataXATHE.Rows[0]["maxa"]?.ToString() ?? "") == (dataXATHE.Rows[0]["id"]?.ToString() ?? ""))
                        {
                            maxa = dataXATHE.Rows[0]["maxa"]?.ToString() ?? "";
                        }
                    }
                    else
                    {
                        // GetOneRow returns null both when no row matches and when the query
                        // fails, and in either case a new patient row is inserted.
                        ArrayList aRow = GetOneRow("SELECT mabn FROM current.dmbenhnhan", "mabn", Mabn);
                        if (aRow == null)
                        {
                            arrField = new string[] {
                                                        "mabn",
                                                        "holot",
                                                        "ten",
                                                        "ngaysinh",
                                                        "gioitinh",
                                                        "diachi",
                                                        "cmnd",
                                                        "madtuong",
                                                        "bhxh",
                                                    };
                            // 3. ghi quản lý hồ sơ bệnh nhân
                            this.PgInsert("current.dmbenhnhan", arrField, new object[] {
                                                                                            Mabn,
                                                                                            Holot,
                                                                                            Ten,
                                                                                            NgaySinh,
                                                                                            GioiTinh,
                                                                                            DiaChi, 
                                                                                            Cmnd,
                                                                                            doiTuong,
                                                                                            Ma_bhxh,
                                                                                        }, trans);
                        }
                    }
                }
                string[] fields = new string[] { "mabn", "diachi", "maqg",  "madt", "matg", "manghe", "maxa" };
                NpgsqlTypes.NpgsqlDbType[] type = new[] { NpgsqlDbType.Varchar, NpgsqlDbType.Varchar, NpgsqlDbType.Varchar, NpgsqlDbType.Varchar, NpgsqlDbType.Varchar, NpgsqlDbType.Varchar, NpgsqlDbType.Varchar };
                // Updates the address and location codes of Mabn; maxa may be "" when no valid
                // commune was matched.
                this.PgUpdate("current.dmbenhnhan", new string[] { "mabn" }, fields, type, new object[] {  Mabn, DiaChi, "VN", "01", "01", "99", maxa }, trans);
                string[] fieldPH = new string[] { "maphong", "succhua" };
                NpgsqlDbType[] typePH = new[] { NpgsqlDbType.Varchar, NpgsqlDbType.Numeric };
                // Stores the new counter on the room inside the transaction.
                this.PgUpdate("current.dmphong", new string[] { "maphong" }, fieldPH, typePH, new object[] { labelMaphongValue.Text, succhua }, trans);
                // Repeats the price lookup of getCongKham, so the stored amounts follow the same
                // rules as the amount shown and charged.
                htDoiTuong = objDmDoiTuong.GetDoiTuong(dichvu == 1 ? doiTuong : "06");
                htTienCK = objDmCLS.GetCls(htDoiTuong["macls"]?.ToString() ?? "", "2");
                macls = htDoiTuong["macls"]?.ToString() ?? "" ;
                #region chi dinh cls
                if (htTienCK != null)
                {
                    // giá thu dịch vụ và bảo hiểm của công khám
                    object x = dichvu == 1 ? htTienCK["giadv"] : htTienCK["giadan"];
                    thanhtien = Convert.ToDecimal("0" + x);
                    x = ((htDoiTuong["bhyt"]?.ToString() ?? "") == "1" ||
                        (htDoiTuong["bhyt"]?.ToString() ?? "") == "2") ?
                        htTienCK["giabh"] : htTienCK["giadan"];
                    // làm tròn 2 chữ số thập phân
                    x = Math.Round(Convert.ToDouble("0" + x), 2);
                    object y = Math.Round(Convert.ToDouble(htTienCK["giabh"]), 2);
                    decimal giadanroundtwo = Convert.ToDecimal("0" + x);
                    decimal giabhroundtwo = Convert.ToDecimal("0" + y);
                    // chenhlech is the part above the deductible, the same amount the kiosk showed
                    // for types 01 and 03.
                    decimal chenhlech = (thanhtien > giadanroundtwo) ? thanhtien - giadanroundtwo : 0;
                    string pay_type = "";
                    string pay_payid = "";
                    // Only a completed QR payment records pay_type and the QR id, and these are
                    // what KiemTraThanhToan polls for.
                    if (status == KIOSQR.DaThanhToan) {
                        pay_type = "QRCODE";
                        pay_payid = pQrID;
                    }
                    string[] fieldsname = { "mabn", "makb", "madt", "madv", "maphong", "ngaykcb", "macls", "soluong", "dongia", "giabh", "thanhtien", "chenhlech", "dichvu", "taikhoan", "thangkt", "namkt", "mathe" ,"giabhdm","tile","pay_type","pay_payid"};
                    // The accounting month and year come from thanglv; tile is tyle_tt only when
                    // the fee row's bhyt flag is 1, and 0 otherwise.
                    this.PgInsert("current.chidinhcls", fieldsname, new object[] { Mabn, Makb, doiTuong, Madv, labelMaphongValue.Text, NgayKham, htDoiTuong["macls"]?.ToString() ?? "", 1, thanhtien, y, thanhtien, chenhlech, dichvu, "admin", thanglv.Substring(0, 2), thanglv.Substring(3, 4), Bhyt
                        , htTienCK["giabhdm"]?.ToString() ?? "", (htTienCK["bhyt"]?.ToString() ?? "") == "1" ? htTienCK["tyle_tt"] : 0
                    ,pay_type,pay_payid }, trans);
                }
                #endregion
                decimal luongtt = decimal.Parse("0" + ClsThamSo.GetThamSo("luongtt"));
                decimal ptramthu = decimal.Parse("0" + ClsThamSo.GetThamSo("ptramthu"));
                int tuyenbv = Convert.ToInt32("0" + ClsThamSo.GetThamSo("tuyenbv"));
                // Example: luongtt 2340000 and ptramthu 15 give 2340000 × 0.15 = 351000.
                decimal tienthu = luongtt * (ptramthu / 100);
                double tienthu_ktc = 0;
                decimal ptthu = 0;
                // For type 01 the first two card characters and the third character select the
                // multiplier and the percentage, so the card code needs at least three characters.
                if (doiTuong == "01")
                {
                    tienthu_ktc = (double)(luongtt * Convert.ToInt32("0" + objDmChuCai.GetSotltt(Bhyt.Substring(0, 2), Bhyt.Substring(2, 1))));
                    ptthu = Convert.ToDecimal("0" + objDmChuCai.GetPTThu(Bhyt.Substring(0, 2), Bhyt.Substring(2, 1)));
                }
                string manoicap = ClsThamSo.GetThamSo("manoicap");
                bool kQuaVNVoucher = false;
                // With this mabvbh and type 06, card details are left out of psdangky: mathe
                // becomes "" and the card dates and hospital code are NULL.
                if (mabvbh == "92004")
                {
                    if (doiTuong == "06")
                    {
                        kQuaVNVoucher = true;
                    }
                }
                string macc = "";
                if (Bhyt != "")
                    macc = Bhyt.Substring(0,2);
                string[] fields1 = new string[] { "mabn", "makb", "sott", "mathe", "madv", "maphong", "taikhoan", "thangkt", "namkt", "ghichu", "madt", "tuoi", "dvttuoi", "tienck", "ngaydk", "mabvkb", "maphongbd", "khamdv", "mabvdk", "ngaybd", "ngaykt", "macc", "luongtt", "tienthu", "manoicap", "tienthu_ktc", "ptthu", "tuyenbv", "quetcccd"};
                // The queue number stored here and in khambenh is succhua.
                this.PgInsert("current.psdangky", fields1, new object[] { Mabn, Makb, succhua, kQuaVNVoucher ? "" : Bhyt, Madv, labelMaphongValue.Text, "admin", thanglv.Substring(0, 2), thanglv.Substring(3, 4), "kios", doiTuong, tuoi, "1", thanhtien, NgayKham, mabvbh, labelMaphongValue.Text, dichvu, kQuaVNVoucher ? null : (mabvdk ?? ""), kQuaVNVoucher ? null : ThongTinBHYT[2], kQuaVNVoucher ? null : ThongTinBHYT[3], macc, luongtt, tienthu, manoicap, tienthu_ktc, ptthu, tuyenbv, quetcccd }, trans);
                this.PgInsert("current.khambenh", new string[] { "mabn", "makb", "sott", "ngaykcb", "madv", "maphong", "thangkt", "namkt" }, new object[] { Mabn, Makb, succhua, ngaylv, Madv, labelMaphongValue.Text, thanglv.Substring(0, 2), thanglv.Substring(3, 4) }, trans);
                // Raises the room counter again only if the stored value is still below succhua.
                string sqlUpdate = "";
                sqlUpdate += " update current.dmphong ";
                sqlUpdate += " set succhua = :succhua ";
                sqlUpdate += " where maphong = :maphong and succhua <:succhua";
                cmd = new NpgsqlCommand(sqlUpdate, conn, trans);
                cmd.Parameters.Add("maphong", NpgsqlDbType.Varchar).Value = labelMaphongValue.Text;
                cmd.Parameters.Add("succhua", NpgsqlDbType.Numeric).Value = succhua;
                cmd.ExecuteNonQuery();
                // Marks the patient code and the visit code as used.
                if (Mabn != null)
                {
                    object[] values = new object[] { Mabn, true, true };
                    string[] keys = new string[] { "mabn", "tam", "dacap" };
                    this.PgUpdate("current.sobn", new string[] { "mabn" }, keys, values, trans);
                }
                if (Makb != null)
                {
                    object[] values = new object[] { Makb, true, true };
                    string[] keys = new string[] { "makb", "tam", "dacap" };
                    this.PgUpdate("current.sokb", new string[] { "makb" }, keys, values, trans);
                }

                // inSoThuTu reads this after Insert returns.
                this.stt = succhua;

                trans.Commit();
                result = true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
            finally
            {
                trans.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Finds the patient holding card pMaThe, together with the commune id from dmxa4750 (empty
        /// when maxa has no match). The WHERE on bh.mathe leaves out patients without a card row,
        /// and an empty code matches nothing.
        /// </summary>
        private DataTable getThongTinThe(string pMaThe)
        {
            DataTable dt = new DataTable();
            try
            {
                string sql = @" SELECT bn.mabn, bn.diachi, bn.maxa, xa.id " +
                             @" FROM current.dmbenhnhan as bn " +
                             @"       LEFT JOIN current.dmthebhyt as bh ON bn.mabn = bh.mabn " +
                             @"       LEFT JOIN current.dmxa4750 as xa ON bn.maxa = xa.id " +
                             @" WHERE bh.mathe = :mathe AND bh.mathe <> '' ";
                dt = NpgsqlHelper.ExecuteDataTable(conn, CommandType.Text, sql,
                    new NpgsqlParameter("mathe", pMaThe));
            }
            catch (NpgsqlException ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Finds patients whose identity number is pCCCD, with the same commune check as
        /// getThongTinThe; an empty number matches nothing.
        /// </summary>
        private DataTable getThongTinBN(string pCCCD)
        {
            DataTable dt = new DataTable();
            try
            {
                string sql = @" SELECT bn.mabn, bn.diachi, xa.id, bn.maxa" +
                             @" FROM current.dmbenhnhan bn " +
                             @" LEFT JOIN current.dmxa4750 xa " +
                             @"      ON bn.maxa = xa.id " +
                             @" WHERE bn.cmnd = :cccd AND bn.cmnd <> '' ";
                dt = NpgsqlHelper.ExecuteDataTable(conn, CommandType.Text, sql,
                    new NpgsqlParameter("cccd", pCCCD));
            }
            catch (NpgsqlException ex)
            {
                throw ex;
            }
            return dt;
        }
        #endregion
        /// <summary>
        /// Sửa trực tiếp vào bảng.
        /// </summary>
        /// <param name="pTableName">Tên bảng cần thao tác.</param>
        /// <param name="pKeyUpdate">Trường khoá chính.</param>
        /// <param name="fieldsname">Mảng các trường cần sửa.</param>
        /// <param name="pType">Mảng các kiểu dữ liệu.</param>
        /// <param name="values">Mảng các giá trị.</param>
        /// <param name="pTrans">Transaction.</param>
        /// <returns>Thành công hoặc thất bại</returns>
        public bool PgUpdate(string pTableName, string[] pKeyUpdate, string[] fieldsname, NpgsqlDbType[] pType, object[] values,
            NpgsqlTransaction pTrans)
        {
            // Builds "update table set f1 =:f1,... where k1 = :k1 and ..." with every field in
            // SET, keys included. The keys must be the first fields, in the same order and
            // compared without regard to case, or the method returns false without running
            // anything. Example: keys {maphong} and fields {maphong, succhua} give "update
            // current.dmphong set maphong =:maphong,succhua =:succhua where maphong = :maphong".
            try
            {
                string contraint = "";
                for (int i = 0; i < pKeyUpdate.Length; i++)
                {
                    if (fieldsname[i].ToUpper() == pKeyUpdate[i].ToUpper())
                    {
                        if (contraint == "")
                        {
                            contraint = pKeyUpdate[i] + " = :" + pKeyUpdate[i];
                        }
                        else
                        {
                            contraint = contraint + " and " + pKeyUpdate[i] + " = :" + pKeyUpdate[i];
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                string strFields = "";

                for (int i = 0; i < fieldsname.Length; i++)
                {
                    if (strFields == "")
                    {
                        strFields = fieldsname[i] + " =:" + fieldsname[i];
                    }
                    else
                    {
                        strFields = strFields + "," + fieldsname[i] + " =:" + fieldsname[i];
                    }
                }
                string strUpdate = "update " + pTableName + " set " + strFields + " where " + contraint;
                NpgsqlCommand c = new NpgsqlCommand(strUpdate, conn);
                for (int i = 0; i < fieldsname.Length; i++)
                {
                    // Each parameter takes the type and value at the same index, so pType and
                    // values must be at least as long as fieldsname.
                    c.Parameters.Add(":" + fieldsname[i], pType[i]).Value = values[i];
                }
                c.Transaction = pTrans;
                c.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lấy ra một bản ghi.
        /// </summary>
        /// <param name="selectStatement">Câu truy vấn dạng SELECT FROM</param>
        /// <param name="field">Field cần tìm</param>
        /// <param name="criteria">Giá trị cần tìm.</param>
        /// <returns>ArrayList chứa dữ liệu</returns>
        public ArrayList GetOneRow(string selectStatement, string field, string criteria)
        {
            // Appends WHERE field=:field, fills a table and copies the first row's columns into
            // the list. When nothing matches, dt.Rows[0] throws; the exception is caught and null
            // is returned, the same result as a failed query.
            ArrayList alData = new ArrayList();
            NpgsqlCommand cmd;
            NpgsqlDataAdapter da;
            try
            {
                selectStatement = selectStatement + " WHERE " + field + "=:" + field;
                cmd = new NpgsqlCommand(selectStatement, conn);
                cmd.Parameters.Add(new NpgsqlParameter(field, NpgsqlDbType.Varchar)).Value = criteria;
                da = new NpgsqlDataAdapter(cmd);
                DataTable dt = new DataTable();

                da.Fill(dt);

                // Save data to ArrayList
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    alData.Add(dt.Rows[0][i]);

                }
            }
            catch (Exception)
            {
                return null;
            }
            return alData;
        }
        /// <summary>
        /// Lưu bản ghi vào bảng bất kỳ(Dành cho Postgresql).
        /// </summary>
        /// <param name="tableName">Tên bảng.</param>
        /// <param name="fieldNames">Mảng tên các trường.</param>
        /// <param name="values">Mảng dữ liệu ứng với trường.</param>
        /// <param name="pTrans">Transaction.</param>
        /// <returns>Thành công hoặc thất bại</returns>
        public bool PgInsert(string tableName, string[] fieldNames, object[] values, NpgsqlTransaction pTrans)
        {
            try
            {
                // Example: fields {a, b} on table t give "insert into t(a,b) values (:a,:b);".
                // Null values are sent as DBNull, and values needs at least as many entries as
                // fieldNames.
                string colNames = "";
                string valueNames = "";

                for (int i = 0; i < fieldNames.Length; i++)
                {
                    if (i == 0)
                    {
                        colNames = fieldNames[i];
                        valueNames = ":" + fieldNames[i];
                    }
                    else
                    {
                        colNames = colNames + "," + fieldNames[i];
                        valueNames = valueNames + ",:" + fieldNames[i];
                    }
                }
                string sql = "insert into " + tableName + "(" + colNames + ") values (" + valueNames + ");";
                NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);

                for (int i = 0; i < fieldNames.Length; i++)
                {
                    cmd.Parameters.AddWithValue(fieldNames[i], values[i] ?? DBNull.Value);

                }
                cmd.Transaction = pTrans;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Chỉ sửa trực tiếp.
        /// </summary>
        /// <param name="pTableName">Tên bảng cần thao tác.</param>
        /// <param name="pKeyUpdate">Trường khoá chính.</param>
        /// <param name="fieldsname">Mảng các trường cần sửa.</param>
        /// <param name="values">Mảng các giá trị.</param>
        /// <returns>Thành công hoặc thất bại</returns>
        public bool PgUpdate(string pTableName, string[] pKeyUpdate, string[] fieldsname, object[] values, NpgsqlTransaction pTrans)
        {
            try
            {
                // Kiểm tra contraint
                string contraint = "";
                // Same key check as the typed overload: the keys must lead fieldsname, in order.
                for (int i = 0; i < pKeyUpdate.Length; i++)
                {
                    if (fieldsname[i].ToUpper() == pKeyUpdate[i].ToUpper())
                    {
                        if (contraint == "")
                        {
                            contraint = pKeyUpdate[i] + " = :" + pKeyUpdate[i];
                        }
                        else
                        {
                            contraint = contraint + " and " + pKeyUpdate[i] + " = :" + pKeyUpdate[i];
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                // Ghi dữ liệu
                string strFields = "";

                // Key columns are left out of SET and appear only in the WHERE clause.
                var exceptCols = from x in fieldsname where !pKeyUpdate.Contains(x) select x;
                string[] _fieldsname = exceptCols.ToArray();

                // Cho ghi dữ liệu
                for (int i = 0; i < _fieldsname.Length; i++)
                {
                    if (strFields == "")
                    {
                        strFields = _fieldsname[i] + " =:" + _fieldsname[i];
                    }
                    else
                    {
                        strFields = strFields + " , " + _fieldsname[i] + " =:" + _fieldsname[i];
                    }
                }
                string strUpdate = "update " + pTableName + " set " + strFields + " where " + contraint;
                NpgsqlCommand c = new NpgsqlCommand(strUpdate, conn);
                // Parameters are still added for every field, keys included, so the WHERE
                // placeholders get their values.
                for (int i = 0; i < fieldsname.Length; i++)
                {
                    c.Parameters.AddWithValue(fieldsname[i], values[i]);
                }
                c.Transaction = pTrans;
                c.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// QR id from the payment form; Insert stores it as pay_payid for a completed payment.
        /// </summary>
        string pQrID = "";
        /// <summary>
        /// Name of the fee item, passed to the payment form.
        /// </summary>
        string pCls = "";
        /// <summary>
        /// Rebuilds the ticket's QR payload for an already queued patient from the first
        /// datlichkham.dangkykol row whose hisid is Mabn: its orderid becomes the payment id and
        /// its feeamount the amount. With no row or a zero fee, qrData is left as it was.
        /// </summary>
        void createQrCode() {
            try
            {
                string sql = " SELECT orderid, hisid, feeamount FROM datlichkham.dangkykol WHERE hisid = :hisid";
                var dt = NpgsqlHelper.ExecuteDataTable(conn, CommandType.Text, sql,
                    new NpgsqlParameter("hisid", Mabn ?? ""));
                string pay_payid = "";
                decimal feeAmount = 0;
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    pay_payid = row["orderid"]?.ToString();
                    feeAmount = Convert.ToDecimal(row["feeamount"]);
                }
                if (feeAmount!=0)
                {
                    #region mapping_qr
                    List<OTH.Entity.current.chidinhcls> chidinhclsList = new List<OTH.Entity.current.chidinhcls>{
                     new chidinhcls 
                        {
                            mabn = Mabn,
                            makb = "",
                            madt = "06",
                            madv = "",
                            maphong = "",
                            ngaykcb = DateTime.Now,
                            macls = "",
                            soluong = Convert.ToDecimal(1),
                            dongia = feeAmount,
                            thanhtien = feeAmount,
                            taikhoan = "admin",
                            thangkt = "",
                            namkt = "",
                            pay_payid = pay_payid,
                        }
                    };
                    
                    OTH.Entity.HosFees.QRPay objQRPay = new OTH.Entity.HosFees.QRPay()
                    {
                        Diachi = "",
                        Dienthoai = "",
                        Doituong = "",
                        Donvi = "",
                        Gioitinh = "",
                        Hoten = Holot + " " + Ten,
                        Maba = "",
                        Mabn = Mabn,
                        Makb = "",
                        Ngaysinh = "",
                        qrData = "",
                        settlementAmount = feeAmount,
                        settlementAmountBangChu = "",
                        Tuoi = "",
                        txnId = "",
                    };

                    // Fills in the amount in words, which the mapping call reads.
                    objQRPay.settlementAmountBangChu = objQRPay.settlementAmount.toDecimalForce0().ToStringNumberVN();

                    OTH.PAY.ViettinBank.QRCode.ShowQR.Map_qrData_to_QRPay(objQRPay,null,chidinhclsList,null,null,"admin",0,"DIEM THU VIEN PHI");
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    // The payload is the first non-empty value of qrDataVietin and qrData, as
                    // filled by the mapping call; inReport prints that string.
                    string url = ClsExtensionMethodsv2.FirstNonEmptyString(objQRPay.qrDataVietin, objQRPay.qrData);
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode(url, QRCodeGenerator.ECCLevel.Q);
                    qrData = url;
                    #endregion
                } 
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
