// Stand-in for Excel's interop library (Microsoft.Office.Interop.Excel): Excel itself can't be had here.
// It holds only the members VelleRix calls. It keeps what the code writes (workbooks, sheets, cell values)
// and shows it in a plain window (ExcelWindow). This file: Application, Workbooks, Workbook, Sheets, Window.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private bool visible;

        public Application()
        {
            Workbooks = new Workbooks(this);
            ActiveWindow = new Window();
        }

        public Workbooks Workbooks { get; }

        public Window ActiveWindow { get; }

        // Setting it to true shows a window for every workbook; workbooks added later show at once.
        public bool Visible
        {
            get
            {
                return visible;
            }
            set
            {
                visible = value;
                foreach (Workbook book in Workbooks.Items)
                {
                    book.ShowWindow(value);
                }
            }
        }

        public double InchesToPoints(double inches)
        {
            return inches * 72.0;
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Window
    {
        public bool FreezePanes { get; set; }
    }

    public class Workbooks
    {
        private readonly Application application;
        internal readonly List<Workbook> Items = new List<Workbook>();
        private int bookNumber;

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        // The template argument is ignored: every new workbook starts with one sheet, "Sheet1".
        public Workbook Add(object template = null)
        {
            bookNumber++;
            Workbook book = new Workbook(application, "Book" + bookNumber);
            Items.Add(book);
            if (application.Visible)
            {
                book.ShowWindow(true);
            }
            return book;
        }
    }

    public class Workbook
    {
        private ExcelWindow window;

        internal Workbook(Application application, string name)
        {
            Application = application;
            Name = name;
            Sheets = new Sheets(this);
            Sheets.Add();
        }

        public Application Application { get; }

        internal string Name { get; }

        public Sheets Sheets { get; }

        // Raised when a cell value, a sheet or a sheet name changes; the window marks itself dirty.
        internal event System.EventHandler Changed;

        internal void OnChanged()
        {
            Changed?.Invoke(this, System.EventArgs.Empty);
        }

        internal void ShowWindow(bool show)
        {
            if (show)
            {
                if (window == null || window.IsDisposed)
                {
                    window = new ExcelWindow(this);
                }
                window.Show();
            }
            else if (window != null && !window.IsDisposed)
            {
                window.Hide();
            }
        }
    }

    public class Sheets
    {
        private readonly Workbook workbook;
        internal readonly List<Worksheet> Items = new List<Worksheet>();
        private int sheetNumber;

        internal Sheets(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public int Count
        {
            get
            {
                return Items.Count;
            }
        }

        // By 1-based position or by name (case does not matter, as in Excel).
        [IndexerName("_Default")]
        public Worksheet this[object index]
        {
            get
            {
                return get_Item(index);
            }
        }

        public Worksheet get_Item(object index)
        {
            string name = index as string;
            if (name != null)
            {
                foreach (Worksheet sheet in Items)
                {
                    if (string.Equals(sheet.Name, name, System.StringComparison.OrdinalIgnoreCase))
                    {
                        return sheet;
                    }
                }
                throw new System.ArgumentException("No sheet named '" + name + "'.");
            }
            int position = System.Convert.ToInt32(index);
            if (position < 1 || position > Items.Count)
            {
                throw new System.ArgumentOutOfRangeException("index", "No sheet at position " + position + ".");
            }
            return Items[position - 1];
        }

        // Adds Count new sheets (default 1) before Before or after After (default: before the first sheet,
        // as Excel puts a new sheet before the active one). Returns the last one added.
        public Worksheet Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            int howMany = IsGiven(Count) ? System.Convert.ToInt32(Count) : 1;
            int at = 0;
            if (IsGiven(After) && After is Worksheet)
            {
                at = Items.IndexOf((Worksheet)After) + 1;
            }
            else if (IsGiven(Before) && Before is Worksheet)
            {
                at = System.Math.Max(0, Items.IndexOf((Worksheet)Before));
            }
            Worksheet added = null;
            for (int i = 0; i < howMany; i++)
            {
                sheetNumber++;
                added = new Worksheet(workbook, "Sheet" + sheetNumber);
                Items.Insert(at + i, added);
            }
            workbook.OnChanged();
            return added;
        }

        private static bool IsGiven(object value)
        {
            return value != null && !(value is System.Reflection.Missing);
        }
    }
}
