/*
 * Shows a patient's details with a payment QR code and waits for the payment to be confirmed. The
 * five-argument constructor inserts a pending order row into datlichkham.dangkykol, builds the QR
 * image and starts polling that row every 5 seconds. Load starts a one-second countdown from
 * 05:00. The result reaches the caller through Status: a CONFIRMED row sets DaThanhToan and closes
 * the form. The back button, or the countdown reaching zero, deletes the row and clears QRId and
 * QRData. The counter button only sets ThanhToanTaiQuay and closes.
 */
using DevExpress.XtraEditors;
using Ordinal.UIThemeManager;
using QRCoder;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using XtraMessageBox = DevExpress.XtraEditors.XtraMessageBox;

namespace Ordinal
{
    public partial class FrmThanhToanQR : XtraForm
    {
        public string QRData = "";
        /// <summary>
        /// Status stays TroVe unless a button or a confirmed payment sets it.
        /// </summary>
        public KIOSQR Status = KIOSQR.TroVe;
        /// <summary>
        /// Set to "DHQR" plus six random characters. The insert, the status poll and the delete all
        /// use it as orderid.
        /// </summary>
        public string QRId = "";

        string mabn = "";
        string hotenbn = "";
        string tenpk = "";
        string tencls = "";
        decimal amount = 0;
        TimeSpan timeLeft = TimeSpan.FromMinutes(5);
        /// <summary>
        /// The countdown works on this counter. For example, one tick from 300 gives 299, which
        /// shows as "04:59".
        /// </summary>
        int remainingSeconds = 5 * 60;

        /// <summary>
        /// Base name shared by the .wav path built in the constructor and the call to
        /// Sound.soundFile.
        /// </summary>
        string ThanhToanThanhCong = "thanhtoanthanhcong";
        private string url_ThanhToanThanhCong = "";

        public FrmThanhToanQR(string mabn, string hotenbn, string tenpk, string tencls, decimal amount)
        {
            InitializeComponent();
            // For example, StartupPath, then the separator, then "thanhtoanthanhcong.wav".
            this.url_ThanhToanThanhCong = System.Windows.Forms.Application.StartupPath + Path.DirectorySeparatorChar + this.ThanhToanThanhCong + ".wav";
            this.mabn = mabn;
            this.hotenbn = hotenbn;
            this.tenpk = tenpk;
            this.tencls = tencls;
            // QRId must exist before InitializeQR, which writes it as the orderid.
            this.amount = amount; QRId = "DHQR" + OTH.Common.ClsExtensionMethods.RandomString(6);
            // Created here so that Load can configure and start it. The FormClosed handler
            // disposes both timers; qrCheckTimer is null-checked there.
            countdownTimer = new Timer();
            FormClosed += (s, e) => { qrCheckTimer?.Dispose(); countdownTimer.Dispose(); };
            try
            {

                // Apply theme
                ThemeManager.Instance.ApplyTheme(this);
                ThemeManager.Instance.RegisterForm(this);
                ThemeManager.Instance.ApplyBackgroundImageIfExists(panelMain);

                // Labels are filled first; InitializeQR then inserts the row before polling
                // begins, so the poll has a row to find.
                InitializeControl();
                InitializeQR();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public FrmThanhToanQR()
        {
            InitializeComponent();
            // Apply theme
            ThemeManager.Instance.ApplyTheme(this);
            ThemeManager.Instance.RegisterForm(this);
            ThemeManager.Instance.ApplyBackgroundImageIfExists(panelMain);
        }
        private void InitializeControl()
        {
            labelMabnValue.Text = this.mabn;
            labelHotenbnValue.Text = this.hotenbn;
            labelTenPKValue.Text = this.tenpk;
            labelTenclsValue.Text = this.tencls;

            labelSotienValue.Text = OTH.Common.ClsExtensionMethods.toStringChuan(amount);
        }
        private void InitializeQR()
        {
            try
            {
                // The id is computed inside the insert as the current maximum plus one, or 1 on an
                // empty table.
                string insertSQL = string.Format(@"
                                INSERT INTO datlichkham.dangkykol (id, orderid, hisid, feeamount, xoa)
                                VALUES ((SELECT COALESCE(MAX(id), 0) + 1 FROM datlichkham.dangkykol),
                                        @orderid, @hisid, @feeamount, @xoa);");
                Hashtable param = new Hashtable
                        {
                            { "orderid", QRId },
                            { "hisid", mabn },
                            { "feeamount", amount },
                            { "xoa", 1 }
                        };
                // The row is written before the QR appears, so the status query looks up an order
                // that already exists.
                OTH.ClsPostgres.CmdPgSQL.ExecuteSQL(insertSQL, param);

               

                //QR
                List<OTH.Entity.current.chidinhcls> Ds_chidinhcls = new List<OTH.Entity.current.chidinhcls> {
                            new OTH.Entity.current.chidinhcls()
                            {
                                 // A single charge line for the whole amount: quantity 1, and
                                 // dongia and thanhtien both equal amount.
                                 mabn=mabn
                                , makb=""
                                , madt="06"
                                , madv=""
                                ,maphong=""
                                ,ngaykcb=DateTime.Now
                                , macls=""
                                , soluong=1
                                , dongia=amount
                                , thanhtien=amount
                                , taikhoan="admin"
                                , thangkt=""
                                , namkt=""
                                , pay_payid=QRId
                            }
                    };
                OTH.Entity.HosFees.QRPay objQRPay = new OTH.Entity.HosFees.QRPay()
                {
                    Diachi = ""
                    ,Dienthoai = ""
                    ,Doituong = ""
                    ,Donvi = ""
                    ,Gioitinh = ""
                    ,Hoten = hotenbn
                    ,Maba = ""
                    ,Mabn = mabn
                    ,Makb = ""
                    ,Ngaysinh = ""
                    ,qrData = ""
                    ,settlementAmount = amount
                    ,settlementAmountBangChu = ""
                    ,Tuoi = ""
                    ,txnId = ""
                };
                // Fills in the amount written as words, computed from settlementAmount.
                objQRPay.settlementAmountBangChu = OTH.Common.ClsExtensionMethods.ToStringNumberVN(OTH.Common.ClsExtensionMethods.toDecimalForce0(objQRPay.settlementAmount));
                // Afterwards the QR payload is read back from objQRPay, taking qrDataVietin first
                // and falling back to qrData.
                OTH.PAY.ViettinBank.QRCode.ShowQR.Map_qrData_to_QRPay(objQRPay, null, Ds_chidinhcls, null, null, "admin", 0
                                           , "DIEM THU VIEN PHI", "", false);
                //Tạo QR
                QRCoder.QRCodeGenerator QrGenerator = new QRCoder.QRCodeGenerator();

                QRData = OTH.Common.ClsExtensionMethodsv2.FirstNonEmptyString(objQRPay.qrDataVietin, objQRPay.qrData);
                // Error-correction level Q.
                QRCoder.QRCodeData QrCodeInfo = QrGenerator.CreateQrCode(QRData, QRCoder.QRCodeGenerator.ECCLevel.Q);
                QRCoder.QRCode QrCode = new QRCoder.QRCode(QrCodeInfo);
                // 7 pixels per QR module. The PictureBox stretches the bitmap to 161x152.
                Bitmap QrBitmap = QrCode.GetGraphic(7); // 7 là kích thước
                imgQR.Image = QrBitmap;

                // Polls the database every 5000 ms until a confirmed status is seen.
                qrCheckTimer = new Timer();
                qrCheckTimer.Interval = 5000;
                qrCheckTimer.Tick += QrCheckTimer_Tick;
                qrCheckTimer.Start();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void QrCheckTimer_Tick(object sender, EventArgs e)
        {
            try
            {

                // Only the exact string "CONFIRMED" ends the wait. Any other result, or an
                // exception (which the empty catch swallows), leaves the timer running.
                string sqlGetTxnStatus = "SELECT status FROM datlichkham.dangkykol WHERE orderid = '" + QRId + "' LIMIT 1;";
                string result = OTH.ClsPostgres.CmdPgSQL.GetString(sqlGetTxnStatus);
                if (result == "CONFIRMED")
                {
                    // The timer is stopped first, so a later tick cannot repeat the confirmation
                    // steps.
                    qrCheckTimer.Stop();
                    qrCheckTimer.Dispose();

                    Status = KIOSQR.DaThanhToan;

                    // Set before Close, so a ShowDialog caller receives OK together with
                    // DaThanhToan.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    // ✅ Play the WAV file
                    bool tinhieu = File.Exists(url_ThanhToanThanhCong);
                    // tinhieu tells the sound call whether the .wav file exists in the startup
                    // folder.
                    Ordinal.Sound.soundFile(ThanhToanThanhCong, tinhieu);

                    this.Close();

                }
            }
            catch (Exception)
            {
            }
        }

        private void btnTroVe_Click(object sender, EventArgs e)
        {
            try
            {
                // Removing the row abandons the pending order, so later polls for this QRId find
                // nothing.
                string deleteSQL = @" DELETE FROM datlichkham.dangkykol WHERE orderid=@orderid; ";
                Hashtable param = new Hashtable
                        {
                            { "orderid", QRId }
                        };
                OTH.ClsPostgres.CmdPgSQL.ExecuteSQL(deleteSQL, param);

                Status = KIOSQR.TroVe;
                // Clearing these tells the caller that no QR order is pending.
                QRId = "";
                QRData = "";
                this.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnThanhToanTaiQuay_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the back button, this keeps the inserted row and leaves QRId and QRData
                // set.
                Status = KIOSQR.ThanhToanTaiQuay;
                this.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void StartCountdown()
        {
            countdownTimer = new System.Windows.Forms.Timer();
            countdownTimer.Interval = 1000;  // 1 giây
            countdownTimer.Tick += CountdownTimer_Tick;
            countdownTimer.Start();
        }

        private void UpdateLabel()
        {
            // For example, 125 seconds gives 2 and 5, shown as "02:05".
            int minutes = remainingSeconds / 60;
            int seconds = remainingSeconds % 60;
            label_SoTimer.Text = string.Format("{0:D2}:{1:D2}", minutes, seconds);
        }

        private void CountdownTimer_Tick(object sender, EventArgs e)
        {
            // The counter drops before the display update. At zero, the countdown stops and the
            // back-button path runs, deleting the row and closing the form.
            remainingSeconds--;
            UpdateLabel();

            if (remainingSeconds <= 0)
            {
                countdownTimer.Stop();
                btnTroVe_Click(sender, e);
            }
        }

        private void FrmThanhToanQR_Load(object sender, EventArgs e)
        {
            // Configures and starts the timer created in the constructor. UpdateLabel then
            // replaces the designer's "5:00" with "05:00" straight away.
            countdownTimer.Interval = 1000;
            countdownTimer.Tick += CountdownTimer_Tick;
            countdownTimer.Start();
            UpdateLabel();
        }
    }
}
