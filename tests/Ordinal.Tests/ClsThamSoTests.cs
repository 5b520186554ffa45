using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Ordinal.Classes;
using Xunit;

namespace Ordinal.Tests
{
    public class ClsThamSoTests : TestBase
    {
        private static void Click(string handler)
        {
            typeof(ClsThamSo).GetMethod(handler, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void GridMenus_CopyCellAndCodes_CollapseExpand_SortDataTable()
        {
            var dt = new DataTable();
            foreach (var c in new[] { "mabn", "makb", "maba", "hoten" }) dt.Columns.Add(c);
            dt.Rows.Add("BN1", "KB1", "BA1", "AN");
            dt.Rows.Add("BN2", "KB2", "BA2", "CUONG");
            dt.Rows.Add("BN3", "KB3", "BA3", "BINH");
            var grid = new GridEX { Dock = DockStyle.Fill };
            var form = new Form();
            form.Controls.Add(grid);
            Open(form);
            grid.DataSource = dt;
            grid.CurrentCell = grid.Rows[1].Cells["hoten"];

            ClsThamSo.showMenu(10, 10, true, true, true, true, true, grid);
            Click("mnuItem0_Click");
            Assert.Equal("CUONG", Clipboard.GetText());
            Click("mnuItem1_Click");
            Assert.Equal("BN2", Clipboard.GetText());
            Click("mnuItem2_Click");
            Assert.Equal("KB2", Clipboard.GetText());
            Click("mnuItem3_Click");
            Assert.Equal("BA2", Clipboard.GetText());

            ClsThamSo.showGroupMenu(10, 10, grid);
            Click("mnuGItem0_Click");
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => r.Visible && !r.IsNewRow);
            Click("mnuGItem1_Click");
            Assert.Equal(3, grid.Rows.Cast<DataGridViewRow>().Count(r => r.Visible && !r.IsNewRow));

            Assert.Equal(3, ClsThamSo.sortDataTable(grid).Rows.Count);
            grid.Sort(grid.Columns["hoten"], ListSortDirection.Descending);
            Assert.Equal(new[] { "CUONG", "BINH", "AN" }, ClsThamSo.sortDataTable(grid).Rows.Cast<DataRow>().Select(r => (string)r["hoten"]));
        }
    }
}
