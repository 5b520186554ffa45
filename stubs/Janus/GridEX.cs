// Stand-in for Janus Systems' GridEX (commercial, not served), built on DataGridView: the
// members Ordinal.Classes.ClsThamSo calls (current column, a row's value, the sort key, groups).
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    public enum SortOrder { None, Ascending, Descending }

    public class GridEXColumn
    {
        public string Key { get; set; }
        public SortOrder SortOrder { get; set; }
    }

    public class GridEXSortKey
    {
        public GridEXColumn Column { get; set; }
    }

    public class GridEXTable
    {
        public List<GridEXSortKey> SortKeys { get; } = new List<GridEXSortKey>();
    }

    public class GridEX : DataGridView
    {
        private static string Key(DataGridViewColumn column)
        {
            return string.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName;
        }

        /// <summary>The grid's sort: the column it is sorted by.</summary>
        public GridEXTable RootTable
        {
            get
            {
                var table = new GridEXTable();
                if (SortedColumn != null)
                    table.SortKeys.Add(new GridEXSortKey { Column = new GridEXColumn { Key = Key(SortedColumn), SortOrder = SortOrder == System.Windows.Forms.SortOrder.Descending ? Janus.Windows.GridEX.SortOrder.Descending : Janus.Windows.GridEX.SortOrder.Ascending } });
                return table;
            }
        }

        public GridEXColumn CurrentColumn
        {
            get { return CurrentCell == null ? null : new GridEXColumn { Key = Key(CurrentCell.OwningColumn) }; }
        }

        /// <summary>The current row's value of the column with that key.</summary>
        public object GetValue(string key)
        {
            var column = Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => Key(c) == key);
            return CurrentRow == null || column == null ? null : CurrentRow.Cells[column.Index].Value;
        }

        /// <summary>A DataGridView shows no groups: nothing to collapse or expand.</summary>
        public void CollapseGroups()
        {
        }

        public void ExpandGroups()
        {
        }
    }
}
