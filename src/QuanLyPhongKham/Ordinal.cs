using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Ordinal
{
    public class ClsSound
    {
        private bool isOpen;
        private string sFileName;
        private string Pcommand;

        [DllImport("winmm.dll")]
        private static extern long mciSendString(string strCommand, StringBuilder strReturn, int iReturnLength, IntPtr hwndCallback);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern int GetShortPathName([MarshalAs(UnmanagedType.LPTStr)]string path, [MarshalAs(UnmanagedType.LPTStr)]StringBuilder shortPath, int shortPathLength);

        private string ShortFileName(string sLongFileName)
        {
            StringBuilder mstrFilename = new StringBuilder(255);
            GetShortPathName(sLongFileName, mstrFilename, mstrFilename.Capacity);
            return mstrFilename.ToString().Trim();
        }

        // Ham mo file wav
        public void clsPlaySound(string sFileSound)
        {
            if (!string.IsNullOrEmpty(sFileSound))
            {
                System.IO.FileInfo objFile = new System.IO.FileInfo(sFileSound);
                if (objFile.Exists)
                {
                    sFileName = ShortFileName(sFileSound);  // Bien duong dan file
                }
                else
                {
                    sFileName = "";
                    System.Windows.Forms.MessageBox.Show("Tập tin âm thanh không tồn tại!", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
        }
       
        public bool isOpened
        {
            get { return isOpen; }
        }

        // Ham play am thanh
        public void PlaySound()
        {
            mciSendString("close MediaFile", null, 0, IntPtr.Zero);
            Pcommand = "open \"" + sFileName + "\" type mpegvideo alias MediaFile";
            isOpen = mciSendString(Pcommand, null, 0, IntPtr.Zero) == 0;

            Pcommand = "set MediaFile time format milliseconds";
            mciSendString(Pcommand, null, 0, IntPtr.Zero);

            Pcommand = "setaudio MediaFile on";
            mciSendString(Pcommand, null, 0, IntPtr.Zero);

            if (isOpen)
            {
                Pcommand = "play MediaFile";
                mciSendString(Pcommand, null, 0, IntPtr.Zero);  // phat am thanh
            }
        }

        //  phat lap lai 
        public void PlaySound(bool repeat)
        {
            mciSendString("close MediaFile", null, 0, IntPtr.Zero);
            Pcommand = "open \"" + sFileName + "\" type mpegvideo alias MediaFile";
            isOpen = mciSendString(Pcommand, null, 0, IntPtr.Zero) == 0;

            Pcommand = "set MediaFile time format milliseconds";
            mciSendString(Pcommand, null, 0, IntPtr.Zero);

            Pcommand = "setaudio MediaFile on";
            mciSendString(Pcommand, null, 0, IntPtr.Zero);

            if (isOpen)
            {
                Pcommand = "play MediaFile";
                if (repeat)
                {
                    Pcommand += " REPEAT";
                }
                mciSendString(Pcommand, null, 0, IntPtr.Zero);
            }
           
        }

        public void StopSound() // ham tat ngay
        {
            if (isOpen)
            {
                Pcommand = "close MediaFile";
                mciSendString(Pcommand, null, 0, IntPtr.Zero);
                isOpen = false;
            }
        }

        public UInt64 Length() // lay do dai
        {
            if (isOpen)
            {
                StringBuilder strLength = new StringBuilder(128);
                mciSendString("status MediaFile length", strLength, 128, IntPtr.Zero);
                return Convert.ToUInt64(strLength.ToString());
            }

            return 0;
        }

        public UInt64 Position() // lay vi tri
        {
            if (isOpen)
            {
                StringBuilder strPosition = new StringBuilder(128);
                Pcommand = "status MediaFile position";
                mciSendString(Pcommand, strPosition, 128, IntPtr.Zero);
                return Convert.ToUInt64(strPosition.ToString());
            }

            return 0;

        }
    }
}
