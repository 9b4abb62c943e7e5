// Stand-in for Excel's interop library (Microsoft.Office.Interop.Excel): Excel itself can't be had here.
// It holds only the members VelleRix calls. It keeps what the code writes (workbooks, sheets, cell values)
// and shows it in a plain window. This file: ExcelWindow, the plain non-modal window of one workbook:
// one tab per sheet (named like the sheet), each tab a DataGridView with the cell texts and fills
// (columns A, B, C..., rows 1, 2, 3...). Writes only mark the window dirty; a timer redraws
// (RefreshNow, GridFor and CellText redraw at once).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Excel
{
    public class ExcelWindow : Form
    {
        private readonly TabControl tabs;
        private readonly Timer timer;
        private readonly Dictionary<Worksheet, TabPage> pages = new Dictionary<Worksheet, TabPage>();
        private readonly Dictionary<Worksheet, int> shownVersions = new Dictionary<Worksheet, int>();
        private bool dirty = true;

        internal ExcelWindow(Workbook workbook)
        {
            Workbook = workbook;
            Text = "Excel stand-in \u2013 " + workbook.Name;
            Size = new Size(900, 600);
            ShowInTaskbar = true;
            tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            Controls.Add(tabs);
            timer = new Timer();
            timer.Interval = 200;
            timer.Tick += OnTimerTick;
            timer.Start();
            workbook.Changed += OnWorkbookChanged;
        }

        public Workbook Workbook { get; }

        // One TabPage per sheet, in sheet order; each page holds one DataGridView.
        public TabControl SheetTabs
        {
            get
            {
                return tabs;
            }
        }

        // The grid of the named sheet (case does not matter), redrawn first; null if there is no such sheet.
        public DataGridView GridFor(string sheetName)
        {
            RefreshNow();
            foreach (TabPage page in tabs.TabPages)
            {
                if (string.Equals(page.Text, sheetName, System.StringComparison.OrdinalIgnoreCase))
                {
                    return (DataGridView)page.Controls[0];
                }
            }
            return null;
        }

        // The text the window shows for a cell (1-based row and column), redrawn first; "" when empty.
        public string CellText(string sheetName, int row, int column)
        {
            DataGridView grid = GridFor(sheetName);
            if (grid == null || row < 1 || column < 1 || row > grid.RowCount || column > grid.ColumnCount)
            {
                return "";
            }
            return (string)grid.Rows[row - 1].Cells[column - 1].Value ?? "";
        }

        // Brings tabs and grids in line with the workbook now.
        public void RefreshNow()
        {
            dirty = false;
            List<Worksheet> sheets = Workbook.Sheets.Items;
            bool sameOrder = tabs.TabPages.Count == sheets.Count;
            for (int i = 0; i < sheets.Count && sameOrder; i++)
            {
                TabPage page;
                sameOrder = pages.TryGetValue(sheets[i], out page) && tabs.TabPages[i] == page;
            }
            if (!sameOrder)
            {
                tabs.TabPages.Clear();
                foreach (Worksheet sheet in sheets)
                {
                    if (!pages.ContainsKey(sheet))
                    {
                        pages[sheet] = NewPage();
                    }
                    tabs.TabPages.Add(pages[sheet]);
                }
            }
            foreach (Worksheet sheet in sheets)
            {
                int shown;
                if (shownVersions.TryGetValue(sheet, out shown) && shown == sheet.Version)
                {
                    continue;
                }
                TabPage page = pages[sheet];
                page.Text = sheet.Name;
                FillGrid((DataGridView)page.Controls[0], sheet);
                shownVersions[sheet] = sheet.Version;
            }
        }

        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                RefreshNow();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            timer.Stop();
            timer.Dispose();
            Workbook.Changed -= OnWorkbookChanged;
            base.OnFormClosed(e);
        }

        private void OnWorkbookChanged(object sender, System.EventArgs e)
        {
            dirty = true;
        }

        private void OnTimerTick(object sender, System.EventArgs e)
        {
            if (dirty && !IsDisposed)
            {
                RefreshNow();
            }
        }

        private static TabPage NewPage()
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersWidth = 60;
            TabPage page = new TabPage();
            page.Controls.Add(grid);
            return page;
        }

        // Rebuilds the rows off-grid and adds them at once: setting values cell by cell on a shown
        // grid is slow under Mono.
        private static void FillGrid(DataGridView grid, Worksheet sheet)
        {
            int rows = sheet.UsedRows;
            int columns = sheet.UsedColumns;
            grid.Rows.Clear();
            if (grid.ColumnCount != columns)
            {
                grid.ColumnCount = columns;
                for (int c = 0; c < columns; c++)
                {
                    string letters = ColumnLetters(c + 1);
                    grid.Columns[c].Name = letters;
                    grid.Columns[c].HeaderText = letters;
                    grid.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            if (columns == 0)
            {
                return;
            }
            DataGridViewRow[] newRows = new DataGridViewRow[rows];
            for (int r = 0; r < rows; r++)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(grid);
                row.HeaderCell.Value = (r + 1).ToString();
                for (int c = 0; c < columns; c++)
                {
                    row.Cells[c].Value = System.Convert.ToString(sheet.GetValue(r + 1, c + 1));
                    Color? fill = sheet.GetFill(r + 1, c + 1);
                    if (fill.HasValue)
                    {
                        row.Cells[c].Style.BackColor = fill.Value;
                    }
                }
                newRows[r] = row;
            }
            grid.Rows.AddRange(newRows);
        }

        private static string ColumnLetters(int column)
        {
            string letters = "";
            while (column > 0)
            {
                int rest = (column - 1) % 26;
                letters = (char)('A' + rest) + letters;
                column = (column - 1) / 26;
            }
            return letters;
        }
    }
}
