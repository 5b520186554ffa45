using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LibraryApp;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ordinal.Tests
{
    /// <summary>Each test starts on an empty test database (ORDINAL_TEST_DB, made by test.sh from
    /// db/schema.sql) with the hospital parameters, and with no saved settings.</summary>
    public abstract class TestBase : IDisposable
    {
        public static readonly string ConnectionString = "Host=localhost;Port=5432;Username=postgres;Password=postgres;Database=" +
            (Environment.GetEnvironmentVariable("ORDINAL_TEST_DB") ?? "ordinal_test");
        public static readonly string PdfFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
        public const string RunKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
        protected readonly List<Form> forms = new List<Form>();

        protected TestBase()
        {
            if (ClsConnection.conn == null) Assert.True(ClsConnection.Open(ConnectionString));
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RunKey).Close();
            Sql(@"do $$ declare t record; begin
                    for t in select schemaname, tablename from pg_tables where schemaname in ('current', 'datlichkham') loop
                        execute format('truncate %I.%I', t.schemaname, t.tablename); end loop; end $$");
            Sql("insert into current.system (tents, giatri) values ('mabvbh', '00000'), ('tenbvbh', 'BỆNH VIỆN THỬ'), ('website', 'http://localhost/ordinal')");
            Sql("insert into current.dmnhomnd values ('QTHT', 'Quản trị', true), ('NV', 'Nhân viên', false)");
            Sql("insert into current.dmnguoidung values ('admin', 'admin'), ('nhanvien', 'nv')");
            Sql("insert into current.psndnhom values ('admin', 'QTHT'), ('nhanvien', 'NV')");
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.xml"));
        }

        public void Dispose()
        {
            foreach (var f in forms) if (!f.IsDisposed) f.Dispose();
        }

        protected T Open<T>(T form) where T : Form
        {
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static int Sql(string sql, params object[] args)
        {
            var cmd = new NpgsqlCommand(sql, ClsConnection.conn);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i]);
            return cmd.ExecuteNonQuery();
        }

        public static object Scalar(string sql, params object[] args)
        {
            var cmd = new NpgsqlCommand(sql, ClsConnection.conn);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i]);
            return cmd.ExecuteScalar();
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }

        /// <summary>Runs body while the database refuses every insert and update of current.ordinal.</summary>
        public static void WithOrdinalSavesRefused(Action body)
        {
            Sql("create function current.refuse() returns trigger language plpgsql as $$ begin raise exception 'refused'; end $$; " +
                "create trigger refuse before insert or update on current.ordinal execute function current.refuse()");
            try { body(); }
            finally { Sql("drop function current.refuse() cascade"); }
        }

        /// <summary>Calls a handler or method of the form by name, as its control would.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                    .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Runs body; every modal window it opens is handed to answer (first match by type
        /// name), which fills it in and closes it. Unanswered windows fail the test.</summary>
        public static void WithDialogs(Action body, params (string type, Action<Form> answer)[] answers)
        {
            var seen = new HashSet<Form>();
            string unexpected = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !f.Modal || seen.Contains(f)) continue;
                    seen.Add(f);
                    var match = answers.FirstOrDefault(a => f.GetType().Name == a.type);
                    // Answered outside the tick: an answer may open a modal window in its turn.
                    if (match.answer != null) f.BeginInvoke((Action)(() => match.answer(f)));
                    else { unexpected = f.GetType().Name + ": " + f.Text + " " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)); f.Close(); }
                }
            };
            timer.Start();
            try { body(); }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.True(unexpected == null, "unexpected window " + unexpected);
        }

        /// <summary>Runs body with openbox as window manager, which makes windows active and gives them
        /// the keyboard focus as on a desktop.</summary>
        public static void WithWindowManager(Action body)
        {
            var windowManager = Process.Start("openbox");
            try { body(); }
            finally { windowManager.Kill(); }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        /// <summary>The account dialog answered with the account and password.</summary>
        public static (string, Action<Form>) Login(string account, string password)
        {
            return ("FrmXacNhan", f =>
            {
                Find<TextBox>(f, "txtTaiKhoan").Text = account;
                Find<TextBox>(f, "txtMatKhau").Text = password;
                Find<Button>(f, "btnDongY").PerformClick();
            });
        }

        /// <summary>The database settings dialog answered with the test database on the host given.</summary>
        public static (string, Action<Form>) DatabaseSettings(string host)
        {
            return ("FrmCauHinh", f =>
            {
                Find<TextBox>(f, "txtMayChu").Text = host;
                Find<TextBox>(f, "txtCSDL").Text = ClsConnection.conn.Database;
                Find<TextBox>(f, "txtMatKhau").Text = "postgres";
                Find<Button>(f, "btnLuu").PerformClick();
            });
        }

        public static (string, Action<Form>) Dismiss(string type)
        {
            return (type, f => f.Close());
        }

        /// <summary>The text of the first ticket printed (a PDF in ~/PDF) since the time given that
        /// contains the text expected; other processes may print meanwhile. Null when none came in 30 s.</summary>
        public static string Printed(DateTime since, string expected)
        {
            var watch = Stopwatch.StartNew();
            var read = new HashSet<string>();
            while (watch.Elapsed.TotalSeconds < 30)
            {
                Thread.Sleep(300);
                foreach (var file in Directory.GetFiles(PdfFolder, "*.pdf").Where(f => File.GetLastWriteTime(f) >= since.AddSeconds(-1) && !read.Contains(f)))
                {
                    Thread.Sleep(300);
                    read.Add(file);
                    string text = PdfText(file);
                    if (text.Contains(expected)) return text;
                }
            }
            return null;
        }

        /// <summary>Whether any PDF printed since the time given contains the text.</summary>
        public static bool NothingPrinted(DateTime since, string text, int seconds = 5)
        {
            Thread.Sleep(seconds * 1000);
            return !Directory.GetFiles(PdfFolder, "*.pdf").Where(f => File.GetLastWriteTime(f) >= since.AddSeconds(-1)).Any(f => PdfText(f).Contains(text));
        }

        public static string PdfText(string file)
        {
            var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }
    }
}
