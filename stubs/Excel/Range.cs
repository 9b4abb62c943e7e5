// Stand-in for Excel's interop library (Microsoft.Office.Interop.Excel): Excel itself can't be had here.
// It holds only the members VelleRix calls. It keeps what the code writes (workbooks, sheets, cell values)
// and shows it in a plain window (ExcelWindow). This file: Range (a block of cells of one sheet), Font,
// Interior, Borders, Border. Values go to the sheet, and so does the fill an Interior gives its cells
// (the window draws it); other formatting is only stored on the Range object.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        private readonly Worksheet sheet;

        internal Range(Worksheet sheet, int top, int left, int bottom, int right)
        {
            this.sheet = sheet;
            Top = top;
            Left = left;
            Bottom = bottom;
            Right = right;
            Font = new Font();
            Interior = new Interior(this);
            Borders = new Borders();
        }

        // 1-based corners on the sheet.
        internal int Top { get; }

        internal int Left { get; }

        internal int Bottom { get; }

        internal int Right { get; }

        public Application Application
        {
            get
            {
                return sheet.Workbook.Application;
            }
        }

        // r[row, column]: the cell at that place counted from the range's top-left cell (1-based);
        // reading gives that cell as a Range, writing sets its value.
        [IndexerName("_Default")]
        public dynamic this[int row, int column]
        {
            get
            {
                return CellAt(row, column);
            }
            set
            {
                set_Item(row, column, (object)value);
            }
        }

        // r.Cells[row, column] and r.Item[row, column] index the same way as r[row, column].
        public Range Cells
        {
            get
            {
                return this;
            }
        }

        public Range Item
        {
            get
            {
                return this;
            }
        }

        public void set_Item(int row, int column, object value)
        {
            CellAt(row, column).Value2 = value;
        }

        // Reading gives the top-left cell's value; writing puts the value in every cell of the range.
        public object Value2
        {
            get
            {
                return sheet.GetValue(Top, Left);
            }
            set
            {
                for (int row = Top; row <= Bottom; row++)
                {
                    for (int column = Left; column <= Right; column++)
                    {
                        sheet.SetValue(row, column, value);
                    }
                }
            }
        }

        // The formula is written to the cells as its text, as Value2 writes any text; nothing
        // computes it.
        public object FormulaR1C1
        {
            get { return Value2; }
            set { Value2 = value; }
        }

        public object MergeCells { get; set; }

        public object HorizontalAlignment { get; set; }

        public object VerticalAlignment { get; set; }

        public object ColumnWidth { get; set; }

        public object RowHeight { get; set; }

        public object WrapText { get; set; }

        public object IndentLevel { get; set; }

        public object NumberFormat { get; set; }

        public object Orientation { get; set; }

        public object ShrinkToFit { get; set; }

        public Font Font { get; }

        public Interior Interior { get; }

        public Borders Borders { get; }

        public object Select()
        {
            sheet.Selection = this;
            return true;
        }

        public object BorderAround(object LineStyle = null, object Weight = null, object ColorIndex = null, object Color = null)
        {
            foreach (XlBordersIndex edge in new[] { XlBordersIndex.xlEdgeLeft, XlBordersIndex.xlEdgeTop, XlBordersIndex.xlEdgeBottom, XlBordersIndex.xlEdgeRight })
            {
                Borders[edge].LineStyle = LineStyle;
                Borders[edge].Weight = Weight;
            }
            return true;
        }

        public object BorderAround2(object LineStyle = null, object Weight = null, object ColorIndex = null, object Color = null, object ThemeColor = null)
        {
            return BorderAround(LineStyle, Weight, ColorIndex, Color);
        }

        internal void SetFill(System.Drawing.Color? fill)
        {
            sheet.SetFill(Top, Left, Bottom, Right, fill);
        }

        private Range CellAt(int row, int column)
        {
            int r = Top + row - 1;
            int c = Left + column - 1;
            return new Range(sheet, r, c, r, c);
        }
    }

    public class Font
    {
        public object Bold { get; set; }

        public object Size { get; set; }

        public object Color { get; set; }
    }

    // Each setting fills the range's cells anew: Pattern xlPatternNone clears the fill; otherwise the
    // colour (ThemeColor, or Color as an RGB number) lightened or darkened by TintAndShade, or light
    // grey for a pattern alone. TintAndShade alone changes nothing.
    public class Interior
    {
        private readonly Range range;
        private object themeColor, tintAndShade, pattern, color;

        internal Interior(Range range)
        {
            this.range = range;
        }

        public object ThemeColor
        {
            get
            {
                return themeColor;
            }
            set
            {
                themeColor = value;
                Fill();
            }
        }

        public object TintAndShade
        {
            get
            {
                return tintAndShade;
            }
            set
            {
                tintAndShade = value;
                Fill();
            }
        }

        public object Pattern
        {
            get
            {
                return pattern;
            }
            set
            {
                pattern = value;
                Fill();
            }
        }

        public object Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
                Fill();
            }
        }

        private void Fill()
        {
            if (pattern != null && System.Convert.ToInt32(pattern) == (int)XlPattern.xlPatternNone)
            {
                range.SetFill(null);
                return;
            }
            System.Drawing.Color baseColor;
            if (color != null)
            {
                int rgb = System.Convert.ToInt32(color);
                baseColor = System.Drawing.Color.FromArgb(rgb & 0xFF, (rgb >> 8) & 0xFF, (rgb >> 16) & 0xFF);
            }
            else if (themeColor != null)
            {
                baseColor = ThemeColors[System.Convert.ToInt32(themeColor)];
            }
            else
            {
                if (pattern != null)
                {
                    range.SetFill(System.Drawing.Color.LightGray);
                }
                return;
            }
            double tint = tintAndShade == null ? 0 : System.Convert.ToDouble(tintAndShade);
            range.SetFill(System.Drawing.Color.FromArgb(Tint(baseColor.R, tint), Tint(baseColor.G, tint), Tint(baseColor.B, tint)));
        }

        private static int Tint(int value, double tint)
        {
            return (int)System.Math.Round(tint < 0 ? value * (1 + tint) : value + (255 - value) * tint);
        }

        // Office theme colours by XlThemeColor number (Dark1 is the white background, as in Excel).
        private static readonly Dictionary<int, System.Drawing.Color> ThemeColors = new Dictionary<int, System.Drawing.Color>
        {
            { 1, System.Drawing.Color.FromArgb(255, 255, 255) },
            { 2, System.Drawing.Color.FromArgb(0, 0, 0) },
            { 3, System.Drawing.Color.FromArgb(231, 230, 230) },
            { 4, System.Drawing.Color.FromArgb(68, 84, 106) },
            { 5, System.Drawing.Color.FromArgb(68, 114, 196) },
            { 6, System.Drawing.Color.FromArgb(237, 125, 49) },
            { 7, System.Drawing.Color.FromArgb(165, 165, 165) },
            { 8, System.Drawing.Color.FromArgb(255, 192, 0) },
            { 9, System.Drawing.Color.FromArgb(91, 155, 213) },
            { 10, System.Drawing.Color.FromArgb(112, 173, 71) }
        };
    }

    public class Borders
    {
        private readonly Dictionary<XlBordersIndex, Border> items = new Dictionary<XlBordersIndex, Border>();

        [IndexerName("_Default")]
        public Border this[XlBordersIndex index]
        {
            get
            {
                Border border;
                if (!items.TryGetValue(index, out border))
                {
                    border = new Border();
                    items[index] = border;
                }
                return border;
            }
        }
    }

    public class Border
    {
        public object LineStyle { get; set; }

        public object Weight { get; set; }
    }
}
