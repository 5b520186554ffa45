// Stand-in for Janus Systems' GridEX (Janus.Windows.GridEX, commercial, not served), built on
// DataGridView: RootTable.Columns[key] is the grid's column of that name.
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    public class GridEX : DataGridView
    {
        public GridEX()
        {
            RootTable = new GridEXTable(this);
        }

        public GridEXTable RootTable { get; }
    }

    public class GridEXTable
    {
        public GridEXTable(GridEX grid)
        {
            Columns = new GridEXColumnCollection(grid);
        }

        public GridEXColumnCollection Columns { get; }
    }

    public class GridEXColumnCollection
    {
        private readonly GridEX grid;

        public GridEXColumnCollection(GridEX grid)
        {
            this.grid = grid;
        }

        /// <summary>The column named key; null when the grid has none.</summary>
        public GridEXColumn this[string key]
        {
            get { return grid.Columns[key] == null ? null : new GridEXColumn(grid.Columns[key]); }
        }
    }

    public class GridEXColumn
    {
        private readonly DataGridViewColumn column;

        public GridEXColumn(DataGridViewColumn column)
        {
            this.column = column;
        }

        public string Key { get { return column.Name; } }

        public int Width
        {
            get { return column.Width; }
            set { column.Width = value; }
        }
    }
}
