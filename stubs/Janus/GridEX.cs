// Stand-in for Janus Systems' GridEX grid (commercial, not served), built on DataGridView:
// RootTable.Columns[key] is the grid's column of that name (Width, Visible, EditType,
// DropDown), the sort keys are the grid's sorted column, DropDowns hold the rows a column edited
// as MultiColumnCombo is picked from, GetValue reads the current row. The stand-in has no group
// rows: all rows form one group, which CollapseGroups folds (no row shown) and ExpandGroups opens.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    public enum EditType { NoEdit, TextBox, MultiColumnCombo }

    public enum SortOrder { Ascending, Descending }

    public class GridEX : DataGridView
    {
        public GridEX()
        {
            RootTable = new GridEXTable(this);
        }

        public GridEXTable RootTable { get; }

        public List<GridEXDropDown> DropDowns { get; } = new List<GridEXDropDown>();

        public GridEXColumn CurrentColumn
        {
            get { return CurrentCell == null ? null : RootTable.Columns[Columns[CurrentCell.ColumnIndex].Name]; }
        }

        /// <summary>The value of the column in the current row (null when there is no current row).</summary>
        public object GetValue(string columnKey)
        {
            return CurrentRow == null || CurrentRow.IsNewRow ? null : CurrentRow.Cells[columnKey].Value;
        }

        /// <summary>The rows bound (also while they are folded away).</summary>
        public new object DataSource
        {
            get { return folded ?? base.DataSource; }
            set { folded = null; base.DataSource = value; }
        }

        private object folded;

        /// <summary>Folds the one group: no row is shown (a bound grid lets go of its rows until expanded).</summary>
        public void CollapseGroups()
        {
            if (base.DataSource != null)
            {
                folded = base.DataSource;
                base.DataSource = null;
            }
            foreach (DataGridViewRow row in Rows)
                if (!row.IsNewRow) row.Visible = false;
        }

        public void ExpandGroups()
        {
            if (folded != null) base.DataSource = folded;
            folded = null;
            foreach (DataGridViewRow row in Rows)
                row.Visible = true;
        }
    }

    public class GridEXTable
    {
        private readonly GridEX grid;

        internal GridEXTable(GridEX grid)
        {
            this.grid = grid;
            Columns = new GridEXColumnCollection(grid);
        }

        public GridEXColumnCollection Columns { get; }

        /// <summary>The sort the user chose by a column header (none: empty).</summary>
        public IList<GridEXSortKey> SortKeys
        {
            get
            {
                var keys = new List<GridEXSortKey>();
                if (grid.SortedColumn != null) keys.Add(new GridEXSortKey(Columns[grid.SortedColumn.Name]));
                return keys.AsReadOnly();
            }
        }
    }

    public class GridEXSortKey
    {
        public GridEXSortKey(GridEXColumn column)
        {
            Column = column;
        }

        public GridEXColumn Column { get; }

        public SortOrder SortOrder { get { return Column.SortOrder; } }
    }

    /// <summary>The columns of a grid (its DataGridView columns, by name) or of a drop-down.</summary>
    public class GridEXColumnCollection : IEnumerable<GridEXColumn>
    {
        private readonly GridEX grid;
        private readonly List<GridEXColumn> columns = new List<GridEXColumn>();

        internal GridEXColumnCollection(GridEX grid)
        {
            this.grid = grid;
        }

        private List<GridEXColumn> All
        {
            get
            {
                if (grid == null) return columns;
                foreach (DataGridViewColumn c in grid.Columns)
                    if (!columns.Any(x => x.Column == c)) columns.Add(new GridEXColumn(c.Name, grid, c));
                return grid.Columns.Cast<DataGridViewColumn>().Select(c => columns.First(x => x.Column == c)).ToList();
            }
        }

        public GridEXColumn this[int index] { get { return All[index]; } }

        /// <summary>The column of that key; null when there is none.</summary>
        public GridEXColumn this[string key] { get { return All.FirstOrDefault(c => c.Key == key); } }

        internal void Add(GridEXColumn column) { columns.Add(column); }

        internal void Clear() { columns.Clear(); }

        public IEnumerator<GridEXColumn> GetEnumerator() { return All.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A column of a grid (shown as a DataGridView column) or of a drop-down.</summary>
    public class GridEXColumn
    {
        private readonly GridEX grid;
        internal DataGridViewColumn Column { get { return column; } }
        private DataGridViewColumn column;
        private EditType editType = EditType.TextBox;
        private bool visible = true;

        internal GridEXColumn(string key, GridEX grid, DataGridViewColumn column)
        {
            Key = key;
            this.grid = grid;
            this.column = column;
        }

        public string Key { get; }

        public int Width
        {
            get { return column?.Width ?? 100; }
            set { if (column != null) column.Width = value; }
        }

        public bool Visible
        {
            get { return column?.Visible ?? visible; }
            set { visible = value; if (column != null) column.Visible = value; }
        }

        public GridEXDropDown DropDown { get; set; }

        /// <summary>NoEdit: read only; MultiColumnCombo: picked from the DropDown's rows (value member kept,
        /// display member shown).</summary>
        public EditType EditType
        {
            get { return editType; }
            set
            {
                if (column != null && (value == EditType.MultiColumnCombo) != (column is DataGridViewComboBoxColumn))
                {
                    DataGridViewColumn replacement;
                    if (value == EditType.MultiColumnCombo)
                        replacement = new DataGridViewComboBoxColumn
                        {
                            DataSource = DropDown?.DataSource,
                            ValueMember = DropDown?.ValueMember,
                            DisplayMember = DropDown?.DisplayMember
                        };
                    else
                        replacement = new DataGridViewTextBoxColumn();
                    replacement.Name = column.Name;
                    replacement.DataPropertyName = column.DataPropertyName;
                    replacement.HeaderText = column.HeaderText;
                    replacement.Width = column.Width;
                    replacement.Visible = column.Visible;
                    int index = column.Index;
                    grid.Columns.Remove(column);
                    grid.Columns.Insert(index, replacement);
                    column = replacement;
                }
                editType = value;
                if (column != null) column.ReadOnly = value == EditType.NoEdit;
            }
        }

        public SortOrder SortOrder
        {
            get { return grid != null && grid.SortedColumn == column && grid.SortOrder == System.Windows.Forms.SortOrder.Descending ? SortOrder.Descending : SortOrder.Ascending; }
        }
    }

    /// <summary>The rows a MultiColumnCombo column is picked from.</summary>
    public class GridEXDropDown
    {
        private object dataSource;

        public string Key { get; set; }

        public string ValueMember { get; set; }

        public string DisplayMember { get; set; }

        public GridEXColumnCollection Columns { get; } = new GridEXColumnCollection(null);

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Columns.Clear();
                if (value is DataTable table)
                    foreach (DataColumn c in table.Columns) Columns.Add(new GridEXColumn(c.ColumnName, null, null));
            }
        }
    }
}
