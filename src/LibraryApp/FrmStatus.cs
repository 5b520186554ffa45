using System.Drawing;
using System.Windows.Forms;

namespace LibraryApp
{
    /// <summary>A small window that says the program is busy, shown while a job runs.</summary>
    public class FrmStatus : Form
    {
        private readonly Label lblMessage = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public FrmStatus()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(260, 60);
            Controls.Add(lblMessage);
        }

        public void ShowForm()
        {
            ShowForm("Đang xử lý, vui lòng chờ...");
        }

        public void ShowForm(string pMessage)
        {
            lblMessage.Text = pMessage;
            Show();
            Refresh();
        }

        /// <summary>Form.Close gives the focus back to the window beneath; under Mono it leaves the box up while a modal window runs, and Dispose then takes it away.</summary>
        public new void Close()
        {
            base.Close();
            if (!IsDisposed) Dispose();
        }
    }
}
