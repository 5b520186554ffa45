/*
 * Builds one numbered-ticket button per partition row read from current.dmphankhu and lays them
 * out in a grid. The module it reads is "Register" when the saved "tiepnhan" mode is "1", and
 * "Ordinal" otherwise. Each click reads today's highest number for that partition from
 * current.ordinal, shows and prints the next number, then saves it by trying an update and
 * inserting when no row changed. Every query reuses the shared conn, cmd and da fields. Minimizing
 * sends the form to the tray and saves the mode; the tray menu opens configuration, printer
 * choice, report design and the partition catalog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Chuoi;
using Janus.Windows.GridEX;
using LibraryApp;
using Npgsql;
using Profile;
using License;

namespace Ordinal
{
    public partial class FrmMain_GarbeNix : Form
    {
        /// <summary>
        /// Created lazily and recreated when null or disposed, so one instance is reused across
        /// menu clicks.
        /// </summary>
        private FrmCauHinh frmCauHinh = null;
        private FrmXacNhan frmXacNhan = null;

        /// <summary>
        /// The "Ordinal" section holds the "printer" and "tiepnhan" keys, always written and read
        /// through ed's encrypt and decrypt.
        /// </summary>
        private Profile.Profile fConfig = new Profile.Xml();
        private Chuoi.EncryptDecrypt ed = new EncryptDecrypt();
        private FrmStatus f;
        /// <summary>
        /// Opened writable on the current user's Run key; SysTray writes the "Ordinal" value here.
        /// </summary>
        private Microsoft.Win32.RegistryKey rkApp = Microsoft.Win32.Registry.CurrentUser.OpenSubKey
            (@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);

        /// <summary>
        /// cmd and da are reassigned by every query method, so they only ever hold the most recent
        /// command on the shared conn.
        /// </summary>
        private NpgsqlDataAdapter da;
        private NpgsqlCommand cmd;
        private NpgsqlConnection conn = ClsConnection.conn;

        private List.FormsV2.FrmDanhMuc frmDmPhanKhu = null;

        /// <summary>
        /// A printer picked through the menu; when non-empty, InReport uses it instead of
        /// sPrinterNameDefault.
        /// </summary>
        private string sPrinterNameChoose = "";
        private string sPrinterNameDefault = "";

        /// <summary>
        /// Row count from the last addPhanKhu call.
        /// </summary>
        private int iPhanKhu = 0;
        /// <summary>
        /// "1" selects the Register partitions and the reception display text in btn_Click;
        /// InReport prints ultrasound titles only for "0".
        /// </summary>
        private string sTiepNhan = "0";

        //Lists
        private List<Control> lstTextBox = new List<Control>();
        /// <summary>
        /// Filled in step by addPhanKhu; button "btnN" pairs with text box "txtN", where N is the
        /// phankhu value, and Load and btn_Click find the box by swapping the prefix.
        /// </summary>
        private List<Control> lstButton = new List<Control>();

        public FrmMain_GarbeNix()
        {
            // Must run first, because chkTiepNhan and tableLayoutPanel are used below.
            InitializeComponent();

            // A decrypted value containing "Bad Data." counts as no printer chosen.
            sPrinterNameChoose = ed.DecryptText(fConfig.GetValue("Ordinal", "printer", ""));
            if (sPrinterNameChoose.Contains("Bad Data."))
                sPrinterNameChoose = "";

            sTiepNhan = (ed.DecryptText(fConfig.GetValue("Ordinal", "tiepnhan", "")));
            // An unreadable mode leaves the checkbox editable and falls back to "0". A readable
            // one locks the checkbox, checked only for "1"; its state is written back only when
            // the form is minimized.
            if (sTiepNhan.Contains("Bad Data."))
            {
                chkTiepNhan.Enabled = true;
                sTiepNhan = "0";
            }
            else
            {
                chkTiepNhan.Enabled = false;
                chkTiepNhan.Checked = sTiepNhan == "1";
            }

            // Three buttons per grid row in either module.
            if (sTiepNhan == "1")
            {
                addPhanKhu("Register", getPhanKhu("Register"), 3);
            }
            else
                addPhanKhu("Ordinal", getPhanKhu("Ordinal"), 3);

        }

        private void FrmMain_GarbeNix_Load(object sender, EventArgs e)
        {
            // Replaces each placeholder with today's highest issued number. GetSo returns "" when
            // there is none, so the "0" prefix makes "" parse as 0 and "12" parse as 012, which is
            // 12.
            foreach(Control ctrl in lstButton)
            {
                String iSo = (Convert.ToInt32("0" + GetSo(ctrl.Name.Replace("btn",""))) ).ToString();

                lstTextBox.Where(x => x.Name == ctrl.Name.Replace("btn", "txt")).First().Text = iSo;
            }
        }
        /// <summary>
        /// Places one panel per row in row-major order, pCol cells wide. With pCol 3, row index 4
        /// lands at column 1, row 1.
        /// </summary>
        private void addPhanKhu(string pModule, DataTable pPhanKhu, int pCol)
        {
            //*** Add mang button
            int iCol = 0;
            int iRow = 0;

            tableLayoutPanel.TabIndex = 0;
            // The loop only runs when the query returned rows; otherwise the grid stays as the
            // designer left it.
            iPhanKhu = pPhanKhu.Rows.Count;

            if (iPhanKhu > 0)
            {
                for(int i=0; i<pPhanKhu.Rows.Count; i++)
                { 
                     TextBox txt = new TextBox();
                    txt.Dock = DockStyle.Top;
                    txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    txt.ForeColor = System.Drawing.Color.White;
                    txt.ForeColor = System.Drawing.Color.Red;
                    txt.Location = new System.Drawing.Point(0, 0);
                    // The control names come from the phankhu column, so the btn/txt name pairing
                    // depends on each partition value being distinct.
                    txt.Name = "txt" + pPhanKhu.Rows[i]["phankhu"];
                    txt.Size = new System.Drawing.Size(196, 38);
                    txt.TabIndex = 0;
                    txt.TabStop = false;
                    txt.Text = "NHẤN ĐỂ LẤY SỐ";
                    txt.TextAlign = HorizontalAlignment.Center;

                    Button btn = new Button();
                    btn.Dock = DockStyle.Fill;
                    btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 36.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    btn.ForeColor = System.Drawing.Color.Blue;
                    btn.Location = new System.Drawing.Point(0, 20);
                    btn.Size = new System.Drawing.Size(189, 151);
                    btn.Name = "btn" + pPhanKhu.Rows[i]["phankhu"];
                    btn.TabIndex = 1;
                    // An empty diengiai falls back to "Cấp số thứ tự"; btn_Click compares against
                    // that same text to print an empty room name.
                    btn.Text = getTenPhanKhu(pModule,pPhanKhu.Rows[i]["phankhu"].ToString()) == "" ? "Cấp số thứ tự" : getTenPhanKhu(pModule, pPhanKhu.Rows[i]["phankhu"].ToString());
                    btn.UseVisualStyleBackColor = true;
                    btn.Click += new EventHandler(btn_Click);

                    Panel panel = new Panel();
                    panel.Controls.Add(txt);
                    panel.Controls.Add(btn);
                    panel.Dock = DockStyle.Fill;
                    panel.Location = new System.Drawing.Point(3, 3);
                    panel.Name = "panel" + i;
                    // Each panel goes into cell (iCol, iRow), which the wrap below advances.
                    tableLayoutPanel.Controls.Add(panel, iCol, iRow);

                    lstTextBox.Add(txt);
                    lstButton.Add(btn);

                    iCol++;
                    // After pCol cells, it moves to column 0 of the next row.
                    if (iCol == pCol)
                    {
                        iRow++;
                        iCol = 0;
                    }
                }
            }
        }

        private DataTable getPhanKhu(string pModule)
        {
            // The ascending phankhu order decides each button's position in the grid.
            cmd = new NpgsqlCommand("select phankhu, diengiai from current.dmphankhu where module =:module order by phankhu asc", conn);
            cmd.Parameters.AddWithValue("module", pModule);
            da = new NpgsqlDataAdapter(cmd);

            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        private string getTenPhanKhu(string pModule, string pPhanKhu)
        {
            cmd = new NpgsqlCommand("select diengiai from current.dmphankhu where module =:module and phankhu =:phankhu", conn);
            cmd.Parameters.AddWithValue("module", pModule);
            // The partition text becomes a decimal, so a non-numeric name suffix throws a
            // FormatException here.
            cmd.Parameters.AddWithValue("phankhu", Convert.ToDecimal(pPhanKhu));

            // Concatenating with "" turns a missing row or a DB null into an empty string.
            return (cmd.ExecuteScalar() + "");
        }
        #region ***Chờ***
        /// <summary>
        /// Shows the wait cursor and the FrmStatus window, reusing it unless it is null or
        /// disposed; an empty message uses the overload without text. noWaiting must follow, since
        /// it closes f.
        /// </summary>
        private void waiting(string pMess)
        {
            this.Cursor = Cursors.WaitCursor;
            if (f == null || f.IsDisposed)
            {
                f = new FrmStatus();
            }
            if (pMess == "")
                f.ShowForm();
            else
                f.ShowForm(pMess);
        }
        /// <summary>
        /// Expects waiting to have created f first.
        /// </summary>
        private void noWaiting()
        {
            f.Close();
            this.Cursor = Cursors.Default;
        }
        #endregion

        private void btn_Click(object sender, EventArgs e)
        {
            waiting("");
            // The next number is today's max plus 1: a max of "7" gives 8, and no rows gives 1.
            // The ticket is printed before UpdateSo saves the number.
            Control ctrlSender = (Control)sender;

            //Tăng lên 1 số cho phần khu...
            String iSo = (Convert.ToInt32("0" + GetSo(ctrlSender.Name.Replace("btn", "")))+1).ToString();
            String iDenSo = (Convert.ToInt32("0" + GetDenSo(ctrlSender.Name.Replace("btn", "")))).ToString();

            // Reception mode shows only the issued number; the other mode also shows denso as the
            // number now in ultrasound.
            lstTextBox.Where(x => x.Name == ctrlSender.Name.Replace("btn", "txt")).First().Text = sTiepNhan == "1"?"Số đã cấp: "+ iSo:"Đang siêu âm: " + iDenSo + "    Số đã cấp: " + iSo;

            //In số thứ tự
            inSoThuTu(ctrlSender.Text == "Cấp số thứ tự" ? "" : ctrlSender.Text, iSo, iDenSo);

            //Update số rồi sau đó insert nếu không update được...
            UpdateSo(SystemInformation.ComputerName, ctrlSender.Name.Replace("btn", ""), Convert.ToInt32("0" + iSo));
            // Closes the status window even when UpdateSo returned false, because UpdateSo catches
            // its own errors.
            noWaiting();
        }

        #region ***Lấy số thứ tự***
        /// <summary>
        /// Uses the database server's LOCALTIMESTAMP, so the day filters follow the server's clock
        /// rather than this workstation's.
        /// </summary>
        public object GetTimeSystem()
        {
            cmd = new NpgsqlCommand("select LOCALTIMESTAMP", conn);
            return cmd.ExecuteScalar();
        }
        /// <summary>
        /// Returns the max so for today across every tenmayw of the partition, or "" when there is
        /// none.
        /// </summary>
        public string GetSo(string pPhanKhu)
        {
            DateTime nTimeSystem = (DateTime)GetTimeSystem();

            // The day, month and year integers are written into the SQL as literals and compared
            // with date_part of ngaykcb.
            string sWhere = " and date_part('day',ngaykcb)   = " + nTimeSystem.Day;
            sWhere += " and date_part('month',ngaykcb) = " + nTimeSystem.Month;
            sWhere += " and date_part('year',ngaykcb)  = " + nTimeSystem.Year;

            cmd = new NpgsqlCommand("select max(so) from current.ordinal where phankhu =:phankhu" + sWhere, conn);
            cmd.Parameters.AddWithValue("phankhu", Convert.ToDecimal(pPhanKhu));

            return cmd.ExecuteScalar() + "";
        }

        /// <summary>
        /// ExecuteScalar yields denso from the first returned row for today and this partition, or
        /// "" when there is no row or the value is null.
        /// </summary>
        public string GetDenSo(string pPhanKhu)
        {
            DateTime nTimeSystem = (DateTime)GetTimeSystem();

            string sWhere = " and date_part('day',ngaykcb)   = " + nTimeSystem.Day;
            sWhere += " and date_part('month',ngaykcb) = " + nTimeSystem.Month;
            sWhere += " and date_part('year',ngaykcb)  = " + nTimeSystem.Year;

            cmd = new NpgsqlCommand("select denso from current.ordinal where phankhu =:phankhu" + sWhere, conn);
            cmd.Parameters.AddWithValue("phankhu", Convert.ToDecimal(pPhanKhu));

            return cmd.ExecuteScalar() + "";
        }
        #endregion

        #region ***In số thứ tự***
        /// <summary>
        /// SetNew clears earlier parameters before these are set. The date and time strings come
        /// from ClsOtherMethods.GetDateTimeSystem, called separately for each one. The chosen
        /// printer wins over the default, and the last Print argument is 1 when parameter "mabvbh"
        /// equals the listed code and 2 otherwise.
        /// </summary>
        private void InReport(string pTenPhong, string pStt, string pDenSo)
        {
            XtraRPT.Xtra.SetNew();
            XtraRPT.Xtra.SetPara("tenbv", LicSupport.TenBV);
            if (sTiepNhan == "0")
            {
                XtraRPT.Xtra.SetPara("tieude1", "KHU SIÊU ÂM");
                XtraRPT.Xtra.SetPara("tieude2", "PHIẾU SIÊU ÂM");
            }
            else
            {
                XtraRPT.Xtra.SetPara("tieude1", "KHU TIẾP NHẬN");
                XtraRPT.Xtra.SetPara("tieude2", "BÀN NHẬN BỆNH SỐ 3");
            }
                
            XtraRPT.Xtra.SetPara("tenphong", pTenPhong);
            XtraRPT.Xtra.SetPara("sott", pStt);
            XtraRPT.Xtra.SetPara("denso", pDenSo);
            XtraRPT.Xtra.SetPara("ngaydk", ClsOtherMethods.GetDateTimeSystem().ToString("dd/MM/yyyy"));
            XtraRPT.Xtra.SetPara("giodk", ClsOtherMethods.GetDateTimeSystem().ToString("HH:mm"));
            XtraRPT.Xtra.SetPara("ngaygiodk", ClsOtherMethods.GetDateTimeSystem().ToString("dd/MM/yyyy HH:mm:ss"));

            XtraRPT.Xtra.Print("Ordinal_PhieuDangKy", FrmCauHinhMay.HopitalModule.CLS, sPrinterNameChoose == "" ? sPrinterNameDefault : sPrinterNameChoose, ClsThamSo.GetThamSo("mabvbh") == "95004" ? 1 : 2);
        }

        /// <summary>
        /// Checks each installed printer's IsDefaultPrinter and records the one flagged; if none is
        /// flagged, the previous value stays.
        /// </summary>
        private void GetDefaultPrinter()
        {
            try
            {
                PrinterSettings printerSettings = new PrinterSettings();
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    printerSettings.PrinterName = printer;
                    if (printerSettings.IsDefaultPrinter)
                        sPrinterNameDefault = printer;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The parameter hides the field of the same name; the bool from SetDefaultPrinter is
        /// ignored.
        /// </summary>
        public void PrintWithPrinterName(String sPrinterNameDefault)
        {
            myPrinters.SetDefaultPrinter(sPrinterNameDefault);
        }

        public static class myPrinters
        {
            /// <summary>
            /// P/Invoke into winspool.drv's SetDefaultPrinter with automatic character-set
            /// selection.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("winspool.drv", EntryPoint = "SetDefaultPrinter", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]

            public static extern bool SetDefaultPrinter(String Name);

        }

        #endregion
        /// <summary>
        /// Re-reads the default printer on every ticket, so changes in Windows take effect without
        /// a restart. It shows a message instead of printing when no printer is chosen and none is
        /// the default.
        /// </summary>
        private void inSoThuTu(string pTenPhong, string pStt, string pDenSo)
        {
            GetDefaultPrinter();
            if (sPrinterNameChoose == "" && sPrinterNameDefault == "")
            {
                MessageBox.Show("Không tìm thấy máy in.\nKiểm tra lại.", "Thông báo", MessageBoxButtons.OK);
            }
            else
            {
                InReport(pTenPhong, pStt, pDenSo);
                // After printing, sets the system default printer to the name recorded before the
                // print.
                PrintWithPrinterName(sPrinterNameDefault);
            }
        }

        #region ***Update số***
        /// <summary>
        /// Updates today's row for this computer and partition. If no row changed, as on a
        /// workstation's first click of the day, it inserts one instead. Returns false after
        /// showing the error message, and true otherwise.
        /// </summary>
        public bool UpdateSo(string pTenMayW, string pPhanKhu, int pSo)
        {
            try {
                string cmdText = "";
                DateTime nTimeSystem = (DateTime)GetTimeSystem();

                string sWhere = " and date_part('day',ngaykcb)   = " + nTimeSystem.Day;
                sWhere += " and date_part('month',ngaykcb) = " + nTimeSystem.Month;
                sWhere += " and date_part('year',ngaykcb)  = " + nTimeSystem.Year;


                cmdText += "update current.ordinal set so =:so where tenmayw =:tenmayw and phankhu =:phankhu " + sWhere;

                cmd = new NpgsqlCommand(cmdText, conn);
                cmd.Parameters.AddWithValue("so", pSo);
                cmd.Parameters.AddWithValue("tenmayw", pTenMayW);
                cmd.Parameters.AddWithValue("phankhu", Convert.ToDecimal(pPhanKhu));

                // Zero affected rows is the only trigger for the insert; any exception skips it
                // and goes to the catch.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    cmdText = "";
                    cmdText += " insert into current.ordinal (tenmayw, phankhu, ngaykcb, so) ";
                    cmdText += " values(:tenmayw, :phankhu, :ngaykcb, :so)";

                    cmd = new NpgsqlCommand(cmdText, conn);
                    cmd.Parameters.AddWithValue("tenmayw", pTenMayW);
                    cmd.Parameters.AddWithValue("phankhu", Convert.ToDecimal(pPhanKhu));
                    // Date drops the time part, leaving only the day that the date_part filters
                    // compare.
                    cmd.Parameters.AddWithValue("ngaykcb", nTimeSystem.Date);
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
        #endregion

        /// <summary>
        /// Writes the executable path under the Run value "Ordinal" so the program starts at logon,
        /// showing any registry error. Then it shows the tray balloon with a 500 ms timeout.
        /// </summary>
        private void SysTray()
        {
            try
            {
                rkApp.SetValue("Ordinal", Application.ExecutablePath.ToString());
            }
            catch (Exception exx)
            {
                MessageBox.Show(exx.ToString());
            }

            notifyIcon.BalloonTipText = "Hệ thống bắt số đăng ký";
            notifyIcon.Visible = true;
            notifyIcon.ShowBalloonTip(500);
        }

        private void FrmMain_GarbeNix_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                SysTray();
                // Saves the checkbox as an encrypted "1" or "0"; on the next start the constructor
                // reads it and locks the checkbox.
                fConfig.SetValue("Ordinal", "tiepnhan", ed.EncryptText(chkTiepNhan.Checked?"1":"0"));
            }
        }

        /// <summary>
        /// Restores the form maximized, while a tray double-click restores it to normal size.
        /// </summary>
        private void mnuBangDieuKhien_Click(object sender, EventArgs e)
        {
            Show();
            Activate();
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Opens the configuration form only when the confirmation dialog leaves sTaiKhoan equal to
        /// "admin". Any exception from it is reported as a connection failure.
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
                    MessageBox.Show("Kết nối không thành công.\nVui lòng kiểm tra lại.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Cancelling keeps the previous choice; a new choice is saved encrypted so the constructor
        /// restores it.
        /// </summary>
        private void mnuMayIn_Click(object sender, EventArgs e)
        {
            PrintDialog nDialog = new PrintDialog();
            if (nDialog.ShowDialog() != DialogResult.OK)
                return;
            sPrinterNameChoose = nDialog.PrinterSettings.PrinterName;

            fConfig.SetValue("Ordinal", "printer", ed.EncryptText(sPrinterNameChoose));
        }

        /// <summary>
        /// Registers the fields the designer offers, then opens the "Ordinal_PhieuDangKy" layout
        /// with its built-in default template.
        /// </summary>
        private void mnuThietKe_Click(object sender, EventArgs e)
        {
            waiting("");
            XtraRPT.Xtra.SetNewFieldList();

            XtraRPT.Xtra.SetFieldList("tenbv", "Tên bệnh viện");
            XtraRPT.Xtra.SetFieldList("tenphong", "Tên phòng khám");
            XtraRPT.Xtra.SetFieldList("ngaykcb", "Ngày khám chữa bệnh");
            XtraRPT.Xtra.SetFieldList("stt", "Số thứ tự khám");
            
            XtraRPT.XtraDesign.XRptDesignWithDefault("Ordinal_PhieuDangKy", "Phiếu đăng ký", FrmCauHinhMay.HopitalModule.CLS, "admin", new Template.Ordinal_PhieuDangKy(), "Phiếu đăng ký mặc định");
            noWaiting();
        }

        private void mnuThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            Show();
            Activate();
            WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// The catalog form is built once and reused; its module combo lists the distinct
        /// cauhinhmay modules plus "Ordinal".
        /// </summary>
        private void mnuDmPhanKhu_Click(object sender, EventArgs e)
        {
            if (frmDmPhanKhu == null || frmDmPhanKhu.IsDisposed)
            {
                string sSelect = "";
                sSelect += " SELECT pk.phankhu, pk.diengiai, pk.module ";
                sSelect += " FROM  current.dmphankhu AS pk ";

                Hashtable htCombo = new Hashtable();
                htCombo.Add("module", " SELECT distinct module, module as ten FROM current.cauhinhmay union all select 'Ordinal',  'Ordinal' as ten");

                frmDmPhanKhu = new List.FormsV2.FrmDanhMuc("Danh mục phân khu", "current.dmphankhu", sSelect, new String[] { "Phân khu", "Diễn giải", "Module" }, htCombo, null, null);
            }

            // Runs on every open: it hides the duplicate name column of the module drop-down and
            // makes the module column a multi-column combo.
            frmDmPhanKhu.dgDanhMuc.DropDowns[0].Columns[1].Visible = false;
            frmDmPhanKhu.dgDanhMuc.RootTable.Columns["module"].EditType = EditType.MultiColumnCombo;

            frmDmPhanKhu.ShowInTaskbar = false;
            frmDmPhanKhu.StartPosition = FormStartPosition.CenterScreen;
            frmDmPhanKhu.ShowDialog();
            frmDmPhanKhu.Activate();
        }
    }
}
