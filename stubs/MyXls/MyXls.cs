// Replacement for MyXls (org.in2bits.MyXls, which no registry here serves): the reading members
// that BriteNor's Excel.cs calls, through NPOI. As in MyXls, rows and columns count from 1.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace org.in2bits.MyXls
{
    public class XlsDocument
    {
        private readonly Workbook workbook;

        public XlsDocument(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                workbook = new Workbook(new HSSFWorkbook(stream));
        }

        public Workbook Workbook
        {
            get { return workbook; }
        }
    }

    public class Workbook
    {
        private readonly Worksheets worksheets = new Worksheets();

        internal Workbook(HSSFWorkbook workbook)
        {
            for (int i = 0; i < workbook.NumberOfSheets; i++)
                worksheets.Add(new Worksheet(workbook.GetSheetAt(i)));
        }

        public Worksheets Worksheets
        {
            get { return worksheets; }
        }
    }

    public class Worksheets : IEnumerable<Worksheet>
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal void Add(Worksheet sheet)
        {
            sheets.Add(sheet);
        }

        public int Count
        {
            get { return sheets.Count; }
        }

        public Worksheet this[int index]
        {
            get { return sheets[index]; }
        }

        public Worksheet this[string name]
        {
            get { return sheets.Find(s => s.Name == name); }
        }

        public IEnumerator<Worksheet> GetEnumerator()
        {
            return sheets.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Worksheet
    {
        private readonly ISheet sheet;

        internal Worksheet(ISheet sheet)
        {
            this.sheet = sheet;
            Cells = new Cells(sheet);
            Rows = new Rows(sheet);
        }

        public string Name
        {
            get { return sheet.SheetName; }
        }

        public Cells Cells { get; private set; }
        public Rows Rows { get; private set; }
    }

    /// <summary>The bounds of the cells that hold a value.</summary>
    public class Cells
    {
        public int _minRow, _maxRow, _minCol, _maxCol;

        internal Cells(ISheet sheet)
        {
            _minRow = _minCol = int.MaxValue;
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null) continue;
                foreach (ICell cell in row)
                {
                    if (cell.CellType == CellType.Blank) continue;
                    _minRow = System.Math.Min(_minRow, r + 1);
                    _maxRow = System.Math.Max(_maxRow, r + 1);
                    _minCol = System.Math.Min(_minCol, cell.ColumnIndex + 1);
                    _maxCol = System.Math.Max(_maxCol, cell.ColumnIndex + 1);
                }
            }
            if (_minRow == int.MaxValue) _minRow = _minCol = 1;
        }
    }

    public class Rows
    {
        private readonly ISheet sheet;

        internal Rows(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public bool RowExists(ushort rowIndex)
        {
            return rowIndex > 0 && sheet.GetRow(rowIndex - 1) != null;
        }

        public Row this[ushort rowIndex]
        {
            get { return new Row(sheet.GetRow(rowIndex - 1)); }
        }
    }

    public class Row
    {
        private readonly IRow row;

        internal Row(IRow row)
        {
            this.row = row;
        }

        public bool CellExists(ushort colIndex)
        {
            ICell cell = colIndex > 0 ? row.GetCell(colIndex - 1) : null;
            return cell != null && cell.CellType != CellType.Blank;
        }

        public Cell CellAtCol(ushort colIndex)
        {
            return new Cell(row.GetCell(colIndex - 1));
        }
    }

    public class Cell
    {
        private readonly ICell cell;

        internal Cell(ICell cell)
        {
            this.cell = cell;
        }

        /// <summary>A string, a number (double) or a bool, as the cell holds it; null when empty.</summary>
        public object Value
        {
            get
            {
                CellType type = cell == null ? CellType.Blank : cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                switch (type)
                {
                    case CellType.String: return cell.StringCellValue;
                    case CellType.Numeric: return cell.NumericCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    default: return null;
                }
            }
        }
    }
}
