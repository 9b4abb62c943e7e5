// Stand-in for Excel's interop library (Microsoft.Office.Interop.Excel): Excel itself can't be had here.
// It holds only the members VelleRix calls. It keeps what the code writes (workbooks, sheets, cell values)
// and shows it in a plain window (ExcelWindow). This file: Worksheet (the cell store, values and fills),
// PageSetup, RangeLookup.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Holds the sheet's cell values in a dictionary keyed by row and column, and its fills in a
    /// list where the last covering rectangle wins. Each change raises Version and tells the
    /// workbook. get_Range and RangeLookup turn A1 addresses or Range corners into Ranges.
    /// </summary>
    public class Worksheet
    {
        internal const int MaxRows = 1048576;
        internal const int MaxColumns = 16384;

        private readonly Dictionary<long, object> values = new Dictionary<long, object>();
        private string name;

        internal Worksheet(Workbook workbook, string name)
        {
            Workbook = workbook;
            this.name = name;
            PageSetup = new PageSetup();
            Range = new RangeLookup(this);
        }

        internal Workbook Workbook { get; }

        // Highest row and column that ever received a value; the window shows this much.
        internal int UsedRows { get; private set; }

        internal int UsedColumns { get; private set; }

        // Goes up on every write, so the window knows which sheets to redraw.
        internal int Version { get; private set; }

        internal Microsoft.Office.Interop.Excel.Range Selection { get; set; }

        /// <summary>
        /// Excel refuses a sheet name over 31 characters, one with characters such as : / ? * [ ],
        /// or one already used in the workbook; this stub takes any text.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
                Version++;
                Workbook.OnChanged();
            }
        }

        public bool DisplayRightToLeft { get; set; }

        public PageSetup PageSetup { get; }

        // The whole sheet; ws.Cells[row, column] is one cell (as dynamic, like the real library).
        public Microsoft.Office.Interop.Excel.Range Cells
        {
            get
            {
                return new Microsoft.Office.Interop.Excel.Range(this, 1, 1, MaxRows, MaxColumns);
            }
        }

        // ws.Range[cell1, cell2]
        public RangeLookup Range { get; }

        // Each corner is a Range or an "A1"-style address; one argument may also be "A1:C3".
        public Microsoft.Office.Interop.Excel.Range get_Range(object Cell1, object Cell2 = null)
        {
            Microsoft.Office.Interop.Excel.Range first = ToRange(Cell1);
            if (Cell2 == null || Cell2 is System.Reflection.Missing)
            {
                return first;
            }
            Microsoft.Office.Interop.Excel.Range second = ToRange(Cell2);
            return new Microsoft.Office.Interop.Excel.Range(this,
                System.Math.Min(first.Top, second.Top), System.Math.Min(first.Left, second.Left),
                System.Math.Max(first.Bottom, second.Bottom), System.Math.Max(first.Right, second.Right));
        }

        /// <summary>
        /// Excel's Select makes this sheet the selected one; this stub's body is empty and ignores
        /// Replace.
        /// </summary>
        public void Select(object Replace = null)
        {
        }

        internal object GetValue(int row, int column)
        {
            object value;
            values.TryGetValue(Key(row, column), out value);
            return value;
        }

        internal void SetValue(int row, int column, object value)
        {
            if (row < 1 || column < 1 || row > MaxRows || column > MaxColumns)
            {
                throw new System.ArgumentOutOfRangeException("row", "Cell (" + row + ", " + column + ") is outside the sheet.");
            }
            if (value == null)
            {
                values.Remove(Key(row, column));
            }
            else
            {
                values[Key(row, column)] = value;
                UsedRows = System.Math.Max(UsedRows, row);
                UsedColumns = System.Math.Max(UsedColumns, column);
            }
            Version++;
            Workbook.OnChanged();
        }

        // Fills in the order they were given; the last one that covers a cell is its fill (null: none).
        private readonly List<KeyValuePair<int[], System.Drawing.Color?>> fills = new List<KeyValuePair<int[], System.Drawing.Color?>>();

        internal void SetFill(int top, int left, int bottom, int right, System.Drawing.Color? fill)
        {
            fills.Add(new KeyValuePair<int[], System.Drawing.Color?>(new[] { top, left, bottom, right }, fill));
            Version++;
            Workbook.OnChanged();
        }

        internal System.Drawing.Color? GetFill(int row, int column)
        {
            for (int i = fills.Count - 1; i >= 0; i--)
            {
                int[] area = fills[i].Key;
                if (row >= area[0] && column >= area[1] && row <= area[2] && column <= area[3])
                {
                    return fills[i].Value;
                }
            }
            return null;
        }

        private static long Key(int row, int column)
        {
            return (long)row * (MaxColumns + 1) + column;
        }

        private Microsoft.Office.Interop.Excel.Range ToRange(object cell)
        {
            Microsoft.Office.Interop.Excel.Range range = cell as Microsoft.Office.Interop.Excel.Range;
            if (range != null)
            {
                return range;
            }
            string address = cell as string;
            if (address == null)
            {
                throw new System.ArgumentException("A range corner must be a Range or an address like \"A1\".");
            }
            string[] parts = address.Replace("$", "").Split(':');
            int top, left, bottom, right;
            ParseAddress(parts[0], out top, out left);
            bottom = top;
            right = left;
            if (parts.Length > 1)
            {
                ParseAddress(parts[1], out bottom, out right);
            }
            return new Microsoft.Office.Interop.Excel.Range(this,
                System.Math.Min(top, bottom), System.Math.Min(left, right),
                System.Math.Max(top, bottom), System.Math.Max(left, right));
        }

        private static void ParseAddress(string address, out int row, out int column)
        {
            string text = address.Trim().ToUpperInvariant();
            int i = 0;
            column = 0;
            while (i < text.Length && text[i] >= 'A' && text[i] <= 'Z')
            {
                column = column * 26 + (text[i] - 'A' + 1);
                i++;
            }
            // Excel also takes whole columns or rows such as "A:A" or "1:1" and defined names;
            // here an address must be letters followed by a row number, or it throws.
            if (column == 0 || i == text.Length || !int.TryParse(text.Substring(i), out row) || row < 1)
            {
                throw new System.ArgumentException("Not a cell address: \"" + address + "\".");
            }
        }
    }

    // What ws.Range[...] indexes into.
    public class RangeLookup
    {
        private readonly Worksheet sheet;

        internal RangeLookup(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        [IndexerName("_Default")]
        public Range this[object Cell1, object Cell2 = null]
        {
            get
            {
                return sheet.get_Range(Cell1, Cell2);
            }
        }
    }

    // Print layout: stored only.
    public class PageSetup
    {
        public double TopMargin { get; set; }

        public double BottomMargin { get; set; }

        public double LeftMargin { get; set; }

        public double RightMargin { get; set; }

        public double HeaderMargin { get; set; }

        public double FooterMargin { get; set; }

        public XlPageOrientation Orientation { get; set; }

        public XlPaperSize PaperSize { get; set; }

        public string PrintTitleRows { get; set; }

        public bool CenterHorizontally { get; set; }
    }
}
