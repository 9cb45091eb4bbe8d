// Stand-in for the commercial FarPoint Spread grid control, which no registry serves: a sheet
// kept in the DataGridView that shows it, with only the members that Contador's forms call.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FarPoint.Win.Spread
{
    public class SheetView : Component, ISupportInitialize
    {
        internal readonly DataGridView Grade = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };

        public SheetView()
        {
            ColumnHeader = new ColumnHeader(Grade);
            RowHeader = new RowHeader(Grade);
            Columns = new ColumnCollection(Grade);
            Rows = new RowCollection(Grade);
            Reset();
        }

        public ColumnHeader ColumnHeader { get; private set; }
        public RowHeader RowHeader { get; private set; }
        public ColumnCollection Columns { get; private set; }
        public RowCollection Rows { get; private set; }
        public String SheetName { get; set; }
        public Model.ReferenceStyle ReferenceStyle { get; set; }
        public bool RestrictColumns { get; set; }
        public bool RestrictRows { get; set; }

        public int ColumnCount
        {
            get { return Grade.ColumnCount; }
            set { Grade.ColumnCount = value; }
        }

        public int RowCount
        {
            get { return Grade.RowCount; }
            set { Grade.RowCount = value; }
        }

        /// <summary>
        /// Empties the sheet, leaving the ten columns that a new sheet has.
        /// </summary>
        public void Reset()
        {
            Grade.Rows.Clear();
            Grade.ColumnCount = 10;
        }

        public void SetText(int row, int column, String value)
        {
            Grade[column, row].Value = value;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ColumnHeader
    {
        private readonly DataGridView grade;

        internal ColumnHeader(DataGridView grade)
        {
            this.grade = grade;
            Cells = new HeaderCells(grade);
        }

        public HeaderCells Cells { get; private set; }

        public bool Visible
        {
            get { return grade.ColumnHeadersVisible; }
            set { grade.ColumnHeadersVisible = value; }
        }
    }

    public class RowHeader
    {
        private readonly DataGridView grade;

        internal RowHeader(DataGridView grade)
        {
            this.grade = grade;
            // Unlike FarPoint Spread, whose row header has columns of its own, this stub hands
            // back the sheet's data columns, so a width set on row header column 0 lands on data
            // column 0.
            Columns = new ColumnCollection(grade);
        }

        public ColumnCollection Columns { get; private set; }

        public bool Visible
        {
            get { return grade.RowHeadersVisible; }
            set { grade.RowHeadersVisible = value; }
        }
    }

    public class HeaderCells
    {
        private readonly DataGridView grade;

        internal HeaderCells(DataGridView grade)
        {
            this.grade = grade;
        }

        /// <summary>
        /// The sheet has one header row, so a header cell is its column's label.
        /// </summary>
        public Column Get(int row, int column)
        {
            return new Column(grade.Columns[column]);
        }
    }

    public class ColumnCollection
    {
        private readonly DataGridView grade;

        internal ColumnCollection(DataGridView grade)
        {
            this.grade = grade;
            Default = new Column(new DataGridViewTextBoxColumn());
        }

        public Column Default { get; private set; }

        public Column Get(int column)
        {
            return new Column(grade.Columns[column]);
        }
    }

    public class Column
    {
        private readonly DataGridViewColumn coluna;

        internal Column(DataGridViewColumn coluna)
        {
            this.coluna = coluna;
        }

        /// <summary>
        /// These three are only stored in this stub and change nothing in the grid, whereas in
        /// FarPoint Spread they set the column's cell type, sorting on header click and whether the
        /// user may resize the column.
        /// </summary>
        public object CellType { get; set; }
        public bool AllowAutoSort { get; set; }
        public bool Resizable { get; set; }

        public String Label
        {
            get { return coluna.HeaderText; }
            set { coluna.HeaderText = value; }
        }

        public object Value
        {
            get { return Label; }
            set { Label = Convert.ToString(value); }
        }

        public float Width
        {
            get { return coluna.Width; }
            set { coluna.Width = (int)value; }
        }
    }

    public class RowCollection
    {
        private readonly DataGridView grade;

        internal RowCollection(DataGridView grade)
        {
            this.grade = grade;
        }

        public Row this[int row]
        {
            get { return new Row(grade.Rows[row]); }
        }
    }

    public class Row
    {
        private readonly DataGridViewRow linha;

        internal Row(DataGridViewRow linha)
        {
            this.linha = linha;
        }

        public Color BackColor
        {
            get { return linha.DefaultCellStyle.BackColor; }
            set { linha.DefaultCellStyle.BackColor = value; }
        }
    }
}
