using System;
using System.Linq;
using System.Windows.Forms;
using LibraryApp;

namespace Ordinal
{
    static class Program
    {
        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern void _exit(int status);

        /// <summary>Ordinal.exe [FormName [arguments]]: the connection from the saved settings
        /// (FrmCauHinh when they are missing or fail), then the form of namespace Ordinal named, default FrmMain.</summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            while (!ClsConnection.Open(ClsConnection.SavedConnectionString()))
            {
                using (var frmCauHinh = new FrmCauHinh())
                    if (frmCauHinh.ShowDialog() != DialogResult.OK) return;
            }
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run").Close();

            Type form = typeof(Program).Assembly.GetType("Ordinal." + (args.Length > 0 ? args[0] : "FrmMain"), true);
            var main = (Form)Activator.CreateInstance(form, args.Skip(1).ToArray<object>());
            // A main window that disposes itself ends the program on Windows; Mono's loop needs telling.
            main.Disposed += (s, e) => Application.ExitThread();
            Application.Run(main);
            // Mono writes registry changes (the Run value of "Khởi động cùng Window") a few seconds late or at a
            // normal exit, which _exit skips: they are written here.
            Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run").Flush();
            // Mono's runtime cleanup can wait for ever on a WinForms finalizer stuck on the X connection:
            // all is saved by now, so the process ends here.
            _exit(0);
        }
    }
}
