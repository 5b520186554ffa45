using System;
using System.Windows.Forms;

namespace Ordinal
{
    /// <summary>The program's message boxes.</summary>
    public static class MsgBoxAdv
    {
        /// <summary>Tells the user what failed and why (the exception's message).</summary>
        public static void Error(string message, Exception ex)
        {
            MessageBox.Show(message + (ex == null ? "" : Environment.NewLine + ex.Message), "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
