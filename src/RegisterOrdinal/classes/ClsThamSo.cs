/*
 * Shared constants and static helpers for Windows Forms screens that use a Janus GridEX grid. The
 * helpers pad text with dots, show right-click menus over a grid, return a grid's table sorted by
 * its sort key, and find the default printer. Both menu builders store their grid in the shared
 * static dgGrid before showing the menu. The click handlers read only that field, so each click
 * acts on the grid of the menu shown last.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Janus.Windows.GridEX;

namespace Ordinal.Classes
{
    public class ClsThamSo
    {
        /// <summary>
        /// The values are set explicitly from 0 to 6, so casting a status to or from int gives the
        /// same number however the members are ordered.
        /// </summary>
        public enum StatusEnum
        {
            KhởiTạo = 0,
            Xem = 1,
            Thêm = 2,
            Chỉnh = 3,
            Xóa = 4,
            Lưu = 5,
            BỏQua = 6
        }
        public const string NHANXUNG = "Anh (Chị)";
        public const string KHOANGAY = "Ngày làm việc đã khóa.\nKhông thể thay đổi dữ liệu.";
        public const string KHOATHANG = "Ngày thuộc tháng làm việc đã khóa.\nKhông thể thay đổi dữ liệu.";
        public const string NGAYKHONGDONGBO = "Ngày làm việc không đúng với ngày hệ thống.\nKhông thể thực hiện thao tác làm thay đổi dữ liệu.";
        /// <summary>
        /// These formats are static fields rather than constants, so code can reassign them at run
        /// time and every later caller sees the change.
        /// </summary>
        public static string THANGNAM = "MM/yyyy";
        public static string NGAYTHANGNAM = "dd/MM/yyyy";
        /// <summary>
        /// HH gives a 24-hour hour, so no AM/PM marker is produced.
        /// </summary>
        public static string NGAYTHANGNAMGIOPHUTBUOI = "dd/MM/yyyy HH:mm:ss";
        public enum FontEnum
        {
            Unicode,
            Vni
        }

        #region Hướng dẫn cán bộ chăm sóc cho trẻ tại gia đình như thế nào?
        public const string AN = "Bỏ ăn uống";
        public const string BENH = "Bệnh nặng hơn";
        public const string SOT = "Trẻ sốt";
        public const string THO = "Thở bất thường";
        public const string PHAN = "Phân có máu";
        public const string KHAT = "Trẻ khát";
        #endregion

        /// <summary>
        /// Repeats the 10-character ". . . . . " block cm times, so cm = 3 gives a 30-character
        /// string. When cm is zero or negative the loop never runs and the result is an empty
        /// string.
        /// </summary>
        public static string DongTrang(int cm)
        {
            var dautru = ". . . . . ";
            var vs = "";
            for (int i = 0; i < cm; i++)
            {
                vs = vs + dautru;
            }
            return vs;
        }

        /// <summary>
        /// Each call builds a new two-item menu and shows it at X, Y, which
        /// ContextMenuStrip.Show(int, int) treats as screen coordinates.
        /// </summary>
        public static void showGroupMenu(int X, int Y, Janus.Windows.GridEX.GridEX pdg)
        {
            ContextMenuStrip mnuStrip = new ContextMenuStrip();
            ToolStripMenuItem mnuItem0 = new ToolStripMenuItem();
            ToolStripMenuItem mnuItem1 = new ToolStripMenuItem();
            // This must be set before the menu opens, because the click handlers take their target
            // grid only from this field.
            dgGrid = pdg;
            mnuStrip.Items.AddRange(new ToolStripItem[] { mnuItem0, mnuItem1 });
            mnuStrip.Name = "mnuStrip";
            mnuStrip.Size = new System.Drawing.Size(153, 114);

            // mnuItem0
            mnuItem0.Name = "mnuItem0";
            mnuItem0.Size = new System.Drawing.Size(152, 22);
            mnuItem0.Text = "Tổng hợp";
            mnuItem0.Click += new System.EventHandler(mnuGItem0_Click);
            // mnuItem1
            mnuItem1.Name = "mnuItem1";
            mnuItem1.Size = new System.Drawing.Size(152, 22);
            mnuItem1.Text = "Chi tiết";
            mnuItem1.Click += new System.EventHandler(mnuGItem1_Click);
            mnuStrip.Show(X, Y);
        }

        /// <summary>
        /// This starts as a new, empty grid, so the handlers have an object to act on even before
        /// any menu has been shown.
        /// </summary>
        public static Janus.Windows.GridEX.GridEX dgGrid = new Janus.Windows.GridEX.GridEX();
        private static void mnuGItem0_Click(Object sender, System.EventArgs e)
        {
            dgGrid.CollapseGroups();
        }
        private static void mnuGItem1_Click(Object sender, System.EventArgs e)
        {
            dgGrid.ExpandGroups();
        }

        /// <summary>
        /// The six items map to the flags in order: bCopy, bMabn, bMakb and bMaba each control one
        /// copy item. bGroup controls both grouping items, which reuse the handlers from
        /// showGroupMenu. Items whose flag is false stay in the strip but are hidden.
        /// </summary>
        public static void showMenu(int X, int Y, bool bCopy, bool bMabn, bool bMakb, bool bMaba, bool bGroup, Janus.Windows.GridEX.GridEX pdg)
        {
            ContextMenuStrip mnuStrip = new ContextMenuStrip();
            ToolStripMenuItem mnuItem0 = new ToolStripMenuItem();
            ToolStripMenuItem mnuItem1 = new ToolStripMenuItem();
            ToolStripMenuItem mnuItem2 = new ToolStripMenuItem();
            ToolStripMenuItem mnuItem3 = new ToolStripMenuItem();
            ToolStripMenuItem mnuItem4 = new ToolStripMenuItem();
            ToolStripMenuItem mnuItem5 = new ToolStripMenuItem();
            dgGrid = pdg;
            mnuStrip.Items.AddRange(new ToolStripItem[] { mnuItem0, mnuItem1, mnuItem2, mnuItem3, mnuItem4, mnuItem5 });
            mnuStrip.Name = "mnuStrip";
            mnuStrip.Size = new System.Drawing.Size(153, 114);
            // mnuItem0
            mnuItem0.Name = "mnuItem0";
            mnuItem0.Size = new System.Drawing.Size(152, 22);
            mnuItem0.Text = "Copy";
            mnuItem0.Click += new System.EventHandler(mnuItem0_Click);
            // mnuItem1
            mnuItem1.Name = "mnuItem1";
            mnuItem1.Size = new System.Drawing.Size(152, 22);
            mnuItem1.Text = "Copy Mã BN";
            mnuItem1.Click += new System.EventHandler(mnuItem1_Click);
            // mnuItem2
            mnuItem2.Name = "mnuItem2";
            mnuItem2.Size = new System.Drawing.Size(152, 22);
            mnuItem2.Text = "Copy Mã KB";
            mnuItem2.Click += new System.EventHandler(mnuItem2_Click);
            // mnuItem3
            mnuItem3.Name = "mnuItem3";
            mnuItem3.Size = new System.Drawing.Size(152, 22);
            mnuItem3.Text = "Copy Mã BA";
            mnuItem3.Click += new System.EventHandler(mnuItem3_Click);
            // mnuItem4
            mnuItem4.Name = "mnuItem4";
            mnuItem4.Size = new System.Drawing.Size(152, 22);
            mnuItem4.Text = "Tổng hợp";
            mnuItem4.Click += new System.EventHandler(mnuGItem0_Click);
            // mnuItem5
            mnuItem5.Name = "mnuItem5";
            mnuItem5.Size = new System.Drawing.Size(152, 22);
            mnuItem5.Text = "Chi tiết";
            mnuItem5.Click += new System.EventHandler(mnuGItem1_Click);
            mnuItem0.Visible = bCopy;
            mnuItem1.Visible = bMabn;
            mnuItem2.Visible = bMakb;
            mnuItem3.Visible = bMaba;
            mnuItem4.Visible = bGroup;
            mnuItem5.Visible = bGroup;
            mnuStrip.Show(X, Y);

        }

        private static void mnuItem0_Click(Object sender, System.EventArgs e)
        {
            // Reads the current row's cell under the current column's key, so the copied text
            // follows the cell the user last focused. A null value is replaced by an empty string.
            Clipboard.SetText(dgGrid.GetValue(dgGrid.CurrentColumn.Key)?.ToString() ?? "", TextDataFormat.UnicodeText);
        }
        private static void mnuItem1_Click(Object sender, System.EventArgs e)
        {
            // Always reads the "mabn" column of the current row, whichever column is focused.
            Clipboard.SetText(dgGrid.GetValue("mabn")?.ToString() ?? "", TextDataFormat.UnicodeText);
        }
        private static void mnuItem2_Click(Object sender, System.EventArgs e)
        {
            Clipboard.SetText(dgGrid.GetValue("makb")?.ToString() ?? "", TextDataFormat.UnicodeText);
        }
        private static void mnuItem3_Click(Object sender, System.EventArgs e)
        {
            Clipboard.SetText(dgGrid.GetValue("maba")?.ToString() ?? "", TextDataFormat.UnicodeText);
        }
        /// <summary>
        /// Casts the grid's DataSource to DataTable, which throws if the grid is bound to anything
        /// else. With no sort keys it returns the same table instance. Otherwise only the first
        /// sort key is used: keys ten ascending then tuoi descending give the sort "ten asc ". The
        /// returned table is a new copy in that order.
        /// </summary>
        public static DataTable sortDataTable(GridEX pGrid)
        {
            DataTable dt = (DataTable)pGrid.DataSource;
            if (pGrid.RootTable.SortKeys.Count == 0)
                return dt;
            if (pGrid.RootTable.SortKeys[0].Column.SortOrder == Janus.Windows.GridEX.SortOrder.Ascending)
                dt.DefaultView.Sort = pGrid.RootTable.SortKeys[0].Column.Key + " asc ";
            else
                dt.DefaultView.Sort = pGrid.RootTable.SortKeys[0].Column.Key + " desc ";
            return dt.DefaultView.ToTable();
        }
        public static string GetDefaultPrinter()
        {
            string sOut = "";
            try
            {
                var settings = new System.Drawing.Printing.PrinterSettings();
                // The one PrinterSettings object is pointed at each installed printer in turn. If
                // several report IsDefaultPrinter, the last one wins, and the result is "" when
                // none does.
                foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    settings.PrinterName = printer;
                    if (settings.IsDefaultPrinter)
                        sOut = printer;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return sOut;
        }
    }
}
