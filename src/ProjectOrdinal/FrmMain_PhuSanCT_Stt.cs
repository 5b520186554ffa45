/*
 * Runs a full-screen queue-number button: a middle mouse click reads today's highest issued number
 * for the configured area from current.ordinal in PostgreSQL, adds one, shows it, prints a
 * registration slip through XtraRPT and saves the number under this computer's name. "Today" comes
 * from the database server clock (LOCALTIMESTAMP), not the local machine clock, so numbering
 * starts again at 1 on each server day. Callers set dPhanKhu, dSoChuSo, tenphong and computername
 * before any click, because the handler reads them directly. The fields cmd and stt are shared
 * between methods and overwritten on each call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Npgsql;
using LibraryApp;
using Drawing = System.Drawing;
using System.Drawing.Printing;

namespace Ordinal
{
    public class FrmMain_PhuSanCT_Stt : Form
    {
        public static class myPrinters
        {
            /// <summary>
            /// Calls the Windows spooler to make the named printer the system default; it returns
            /// false on failure, with the error code kept for Marshal.GetLastWin32Error.
            /// </summary>
            [DllImport("winspool.drv", EntryPoint = "SetDefaultPrinter", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern bool SetDefaultPrinter(string Name);
        }

        FrmStatus f;
        NpgsqlCommand cmd;
        private Panel panel1;
        private Button btnBatSo;
        NpgsqlConnection conn = ClsConnection.conn;
        /// <summary>
        /// When non-empty, takes priority over the default printer for the slip.
        /// </summary>
        private string sPrinterNameChoose = "";
        private string sPrinterNameDefault = "";
        public decimal dPhanKhu = 0;
        public decimal dSoChuSo = 0;
        public string tenphong = "";
        public string computername = "";
        /// <summary>
        /// stt is the number just taken; stt_in is the last number printed, used to avoid printing
        /// the same number twice in a row.
        /// </summary>
        string stt = "";
        string stt_in = "";
        private IContainer components = null;

        public FrmMain_PhuSanCT_Stt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reuses the status form unless it is null or disposed; an empty message shows the form's
        /// own default text.
        /// </summary>
        void waiting(string pMess)
        {
            this.Cursor = Cursors.WaitCursor;
            if (f == null || f.IsDisposed) f = new FrmStatus();
            if (pMess == "") f.ShowForm(); else f.ShowForm(pMess);

        }

        /// <summary>
        /// Needs a prior waiting call, since f must already exist.
        /// </summary>
        void noWaiting()
        {
            f.Close();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Points one PrinterSettings object at each installed printer in turn and keeps the one
        /// reporting IsDefaultPrinter; if none does, sPrinterNameDefault keeps its previous value.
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
                    {
                        sPrinterNameDefault = printer;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void PrintWithPrinterName(string sPrinterNameDefault)
        {
            myPrinters.SetDefaultPrinter(sPrinterNameDefault);
        }

        private void inSoThuTu(string pTenPhong)
        {
            GetDefaultPrinter();

            // With no printer found, nothing prints and stt_in stays unchanged, so the number is
            // still saved by the caller.
            if (sPrinterNameChoose == "" && sPrinterNameDefault == "")
            {
                MessageBox.Show("Không tìm thấy máy in.\nKiểm tra lại.", "Thông báo", MessageBoxButtons.OK);
            }
            else
            {
                XtraRPT.Xtra.SetNew();
                XtraRPT.Xtra.SetPara("tenbv", License.LicSupport.TenBV);
                // When the mabvbh parameter equals 83300, the room label depends only on dPhanKhu:
                // above zero gives one fixed label, zero or below the other; elsewhere pTenPhong
                // is printed.
                if (ClsThamSo.GetThamSo("mabvbh") == "83300")
                {
                    XtraRPT.Xtra.SetPara("tenphong", (dPhanKhu > 0) ? "PHÒNG VIỆN PHÍ" : "PHÒNG XÉT NGHIỆM");
                }
                else
                {
                    XtraRPT.Xtra.SetPara("tenphong", pTenPhong);
                }
                // Pads to at least three digits, e.g. "7" becomes "007"; a longer stt, already
                // padded to dSoChuSo, is left as is.
                XtraRPT.Xtra.SetPara("sott", stt.PadLeft(3, '0'));
                XtraRPT.Xtra.SetPara("ngaydk", ClsOtherMethods.GetDateTimeSystem().ToString("dd/MM/yyyy"));
                XtraRPT.Xtra.SetPara("giodk", ClsOtherMethods.GetDateTimeSystem().ToString("HH:mm"));
                XtraRPT.Xtra.Print("Ordinal_PhieuDangKy", FrmCauHinhMay.HopitalModule.PhuSan, (sPrinterNameChoose == "") ? sPrinterNameDefault : sPrinterNameChoose, 1, null);
                // Sets the system default back to the name captured by GetDefaultPrinter before
                // this print.
                PrintWithPrinterName(sPrinterNameDefault);
                stt_in = stt;
            }
        }

        public object GetTimeSystem()
        {
            cmd = new NpgsqlCommand("select LOCALTIMESTAMP", conn);
            return cmd.ExecuteScalar();
        }

        /// <summary>
        /// Builds a day, month and year filter from the server date and returns the area's max(so)
        /// for that day as text; with no rows the SQL NULL arrives as DBNull, and DBNull plus ""
        /// gives an empty string.
        /// </summary>
        public string GetSo(decimal pPhanKhu)
        {
            string sSQL = "";
            DateTime dServerDateTime = (DateTime)GetTimeSystem();
            string sFilter = " and date_part('day',ngaykcb)   = " + dServerDateTime.Day.ToString();
            sFilter = sFilter + " and date_part('month',ngaykcb) = " + dServerDateTime.Month.ToString();
            sFilter = sFilter + " and date_part('year',ngaykcb)  = " + dServerDateTime.Year.ToString();
            sSQL = "";

            sSQL = sSQL + "select max(so) from current.ordinal where phankhu =:phankhu";
            sSQL = sSQL + sFilter;

            cmd = new NpgsqlCommand(sSQL, conn);
            cmd.Parameters.Add(new Npgsql.NpgsqlParameter("phankhu", NpgsqlTypes.NpgsqlDbType.Numeric)).Value = pPhanKhu;

            return (cmd.ExecuteScalar()+"");
        }

        /// <summary>
        /// Updates today's row for this computer and area, and inserts one dated with the server
        /// date when no row matched; any exception shows a warning and returns false instead of
        /// propagating.
        /// </summary>
        public bool UpdateSo(String pTenMayW,decimal  pPhanKhu, int pSo)
        {
            {
                try
                {
                    string sSQL = "";
                    DateTime dServerDateTime = (DateTime)GetTimeSystem();
                    string sFilter = " and date_part('day',ngaykcb)   = " + dServerDateTime.Day.ToString();
                    sFilter = sFilter + " and date_part('month',ngaykcb) = " + dServerDateTime.Month.ToString();
                    sFilter = sFilter + " and date_part('year',ngaykcb)  = " + dServerDateTime.Year.ToString();
                    sSQL = "";
                    sSQL = "update current.ordinal set so =:so where tenmayw =:tenmayw and phankhu =:phankhu " + sFilter;

                    cmd = new NpgsqlCommand(sSQL, conn);
                    cmd.Parameters.Add(new Npgsql.NpgsqlParameter("so", NpgsqlTypes.NpgsqlDbType.Numeric)).Value = pSo;
                    cmd.Parameters.Add(new Npgsql.NpgsqlParameter("tenmayw", NpgsqlTypes.NpgsqlDbType.Varchar)).Value = pTenMayW;
                    cmd.Parameters.Add(new Npgsql.NpgsqlParameter("phankhu", NpgsqlTypes.NpgsqlDbType.Numeric)).Value = pPhanKhu;

                    // Zero affected rows means this computer has no row yet today for this area.
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        sSQL = "";
                        sSQL = " insert into current.ordinal (tenmayw, phankhu, ngaykcb, so) ";
                        sSQL += " values(:tenmayw, :phankhu, :ngaykcb, :so)";

                        cmd = new NpgsqlCommand(sSQL, conn);

                        cmd.Parameters.Add(new Npgsql.NpgsqlParameter("tenmayw", NpgsqlTypes.NpgsqlDbType.Varchar)).Value = pTenMayW;
                        cmd.Parameters.Add(new Npgsql.NpgsqlParameter("phankhu", NpgsqlTypes.NpgsqlDbType.Numeric)).Value = pPhanKhu;
                        cmd.Parameters.Add(new Npgsql.NpgsqlParameter("ngaykcb", NpgsqlTypes.NpgsqlDbType.Date)).Value = dServerDateTime.Date;
                        cmd.Parameters.Add(new Npgsql.NpgsqlParameter("so", NpgsqlTypes.NpgsqlDbType.Numeric)).Value = pSo;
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
        }

        private void btnBatSo_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the middle button reacts; other buttons and the keyboard do nothing here.
            if (e.Button == MouseButtons.Middle)
            {
                waiting("");
                try
                {
                    // Example: GetSo returns "41" and dSoChuSo is 3, giving 42 and then "042"; an
                    // empty result becomes "0", giving "001". The leading "0" keeps
                    // Convert.ToInt32 from failing on an empty string.
                    stt = (Convert.ToInt32("0" + GetSo(dPhanKhu)) + 1).ToString().PadLeft(Convert.ToInt32(dSoChuSo), '0');
                    btnBatSo.Text = stt;

                    // A number equal to the last printed one is saved again but not reprinted.
                    if (stt != stt_in)
                    {
                        inSoThuTu(tenphong);
                    }

                    // "0" plus "042" is "0042", which converts to 42.
                    UpdateSo(computername, dPhanKhu, Convert.ToInt32("0" + stt));
                    // Keeps the wait cursor and status form up for three seconds; the UI thread is
                    // blocked meanwhile.
                    System.Threading.Thread.Sleep(3000);
                }
                finally
                {
                    // Runs even when a query throws, so the status form never stays open.
                    noWaiting();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out one button filling the panel in a maximized window, showing large magenta
        /// digits starting at "000".
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.btnBatSo = new Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnBatSo);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(284, 261);
            this.panel1.TabIndex = 0;
            // 
            // btnBatSo
            // 
            this.btnBatSo.Dock = DockStyle.Fill;
            this.btnBatSo.Font = new Font("Microsoft Sans Serif", 48F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBatSo.ForeColor = Color.Magenta;
            this.btnBatSo.Location = new Point(0, 0);
            this.btnBatSo.Name = "btnBatSo";
            this.btnBatSo.Size = new Size(284, 261);
            this.btnBatSo.TabIndex = 0;
            this.btnBatSo.Text = "000";
            this.btnBatSo.UseVisualStyleBackColor = true;
            this.btnBatSo.MouseDown += new MouseEventHandler(this.btnBatSo_MouseDown);
            // 
            // FrmMain_PhuSanCT_Stt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 261);
            this.Controls.Add(this.panel1);
            this.Name = "FrmMain_PhuSanCT_Stt";
            this.Text = "Bắt số thứ tự";
            this.WindowState = FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
