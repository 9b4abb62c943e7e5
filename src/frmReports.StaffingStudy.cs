/*
 * Builds a staffing report as a new, visible Excel worksheet from an OLE DB database; the
 * connection string and the title pieces come from the application configuration. Two grouped
 * queries list the 'F' and 'E' classes, and these fix the column layout: class columns start at
 * column 4, French first and then English, followed by three total columns. A third query gives
 * one row per AHADNB/AHAENB pair, and for each one the method runs per-class queries to fill hour
 * cells and row totals. Along the way it adds up hours per AENAME value in an in-memory table,
 * which is written afterwards as a small summary table below the main grid.
 */
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Data;
using System.Configuration;
using System;

namespace VelleRix
{
    ///<summary>Represents the VelleRix.frmReports class.</summary>
    public partial class frmReports : Form
    {

        /// <summary>
        /// Runs top to bottom on one open connection and one reused command, so each step resets
        /// CommandText and, where used, the parameters before the next fill or scalar call. Nothing
        /// is returned and the workbook is neither saved nor closed, so the method ends with Excel
        /// still open for the user.
        /// </summary>
        private void Extract_DirasetAwda3()
        {
            // Excel is started and shown before any configuration or database access, so an
            // exception thrown later leaves this window open with a partly built sheet.
            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
            xlApp.Visible = true;
            {
                Workbook WB = xlApp.Workbooks.Add(Type.Missing);
                // The sheet is looked up by name in the freshly added workbook, so this depends on
                // that workbook containing a sheet with that name.
                Worksheet WS = (Worksheet)WB.Sheets["sheet1"];
                // Right-to-left display makes column 1 the rightmost column on screen, so the
                // low-numbered columns used below appear at the right edge.
                WS.DisplayRightToLeft = true;
                WS.PageSetup.Orientation = XlPageOrientation.xlLandscape;
                WS.PageSetup.TopMargin = WB.Application.InchesToPoints(0.15);
                WS.PageSetup.BottomMargin = WB.Application.InchesToPoints(0.15);
                WS.PageSetup.LeftMargin = WB.Application.InchesToPoints(0.11);
                WS.PageSetup.RightMargin = WB.Application.InchesToPoints(0.2);
                WS.PageSetup.HeaderMargin = WB.Application.InchesToPoints(0.11);
                WS.PageSetup.PaperSize = XlPaperSize.xlPaperA4;
                // Rows 1 to 4 hold the title and the two-level class headers, and they repeat at
                // the top of every printed page.
                WS.PageSetup.PrintTitleRows = "$1:$4";

                Microsoft.Office.Interop.Excel.Range rng;
                // The title spans merged columns 1 to 7 of row 1, so the title text must fit that
                // width; the class-count label starts at column 8, right after it.
                rng = WS.get_Range(WS.Cells[1, 1], WS.Cells[1, 7]);
                rng.MergeCells = true;
                rng.RowHeight = 21;
                string sConString, sSchoolName, sSchoolYear, sSQL;
                sSchoolName = ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString;
                sSchoolYear = ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString;
                // Both configuration entries are stored encrypted under connectionStrings and
                // decrypted with cls_Static.StrDecrypt; the title is the name, a fixed label, then
                // the year. If an entry is missing, the indexer returns null and the
                // .ConnectionString access throws.
                sSchoolName = cls_Static.StrDecrypt(sSchoolName) + " - دراسة اوضاع " + cls_Static.StrDecrypt(sSchoolYear);
                rng.set_Item(1, 1, sSchoolName);

                sConString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
                // The connection stays open for every query below, including the per-person
                // queries inside the loop, and is closed when this block ends.
                using (OleDbConnection oConn = new OleDbConnection(sConString))
                {
                    oConn.Open();
                    using (OleDbCommand oCmd = oConn.CreateCommand())
                    {
                        // Lists each class (AANUMB, AANAME) that has 'F' rows in CSACPT, with the
                        // count of those rows, ordered by AAPRIO. This row order fixes the
                        // left-to-right order of the French columns and the index x1 used later to
                        // place hours.
                        sSQL = "SELECT AANUMB,AANAME,AAPRIO,COUNT(ACELAN) AS FCount FROM CSACPT LEFT JOIN CSAAPT ON CSACPT.ACAANB=CSAAPT.AANUMB AND CSACPT.ACELAN=CSAAPT.AAELAN WHERE ACELAN='F' GROUP BY  AANUMB,AANAME,AAPRIO ORDER BY AAPRIO";
                        oCmd.CommandText = sSQL;

                        System.Data.DataTable FrTab = new System.Data.DataTable();
                        using (OleDbDataAdapter oapTmp = new OleDbDataAdapter(oCmd))
                        {
                            oapTmp.Fill(FrTab);
                        }
                        // FrCount is also the number of French class columns, and through FrRow it
                        // shifts where every later column sits.
                        int FrCount = FrTab.Rows.Count;

                        // Column 4 is the first class column; columns 1 to 3 hold the serial
                        // number, the person's name and the AENAME value.
                        int StartColAt = 4;

                        // The same query for 'E'. Its row order fixes the English columns, which
                        // start right after the last French one.
                        sSQL = "SELECT AANUMB,AANAME,AAPRIO,COUNT(ACELAN) AS FCount FROM CSACPT LEFT JOIN CSAAPT ON CSACPT.ACAANB=CSAAPT.AANUMB AND CSACPT.ACELAN=CSAAPT.AAELAN WHERE ACELAN='E' GROUP BY  AANUMB,AANAME,AAPRIO ORDER BY AAPRIO";
                        oCmd.CommandText = sSQL;

                        System.Data.DataTable EnTab = new System.Data.DataTable();
                        // This adapter gets the command through SelectCommand instead of the
                        // constructor; both forms fill the table the same way.
                        using (OleDbDataAdapter oapTmp = new OleDbDataAdapter())
                        {
                            oapTmp.SelectCommand = oCmd;
                            oapTmp.Fill(EnTab);
                        }
                        int EnCount = EnTab.Rows.Count;

                        // One column past the last class column is a narrow spacer, and LastColAt
                        // is the first of three total columns. Example: FrCount 4 and EnCount 4
                        // give French columns 4–7, English 8–11, spacer 12, and totals in 13, 14
                        // and 15; column 16 becomes a thin margin.
                        int LastColAt = StartColAt + FrCount + EnCount + 1;
                        //==================================================================================
                        //set total classes count
                        rng = WS.get_Range(WS.Cells[1, 8], WS.Cells[1, LastColAt - 3]);
                        rng.MergeCells = true;
                        sSchoolName = "عدد الصفوف الإجمالي";
                        rng.set_Item(1, 1, sSchoolName);
                        // The combined class count goes in the last class column (11 in the
                        // example), and its label is merged from column 8 up to column 10.
                        rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[1, LastColAt - 2];
                        rng.Value2 = FrCount + EnCount;
                        rng = WS.get_Range(WS.Cells[1, 1], WS.Cells[1, LastColAt - 2]);
                        rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        rng.VerticalAlignment = XlVAlign.xlVAlignCenter;
                        //==================================================================================
                        // Add current date
                        //==================================================================================
                        rng = WS.get_Range(WS.Cells[1, LastColAt], WS.Cells[1, LastColAt + 2]);
                        rng.MergeCells = true;
                        rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        rng.VerticalAlignment = XlVAlign.xlVAlignCenter;
                        // The report date is the local machine date formatted day-month-year,
                        // merged over the three total columns.
                        sSchoolName = System.DateTime.Now.ToString("dd-MM-yyyy");
                        rng.set_Item(1, 1, sSchoolName);
                        //==================================================================================
                        rng = WS.get_Range(WS.Cells[1, 1], WS.Cells[4, LastColAt + 3]);
                        rng.Font.Size = 12;
                        rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[1, 1];
                        // Sets fixed widths for the serial, name and AENAME columns. Columns 4 to
                        // 8 get width 5 whatever the number of class columns, and a later range
                        // covers the remaining class columns.
                        rng.ColumnWidth = 3.44;
                        rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[1, 2];
                        rng.ColumnWidth = 18.22;
                        rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[1, 3];
                        rng.ColumnWidth = 9.89;
                        rng = WS.get_Range(WS.Cells[1, 4], WS.Cells[1, 8]);
                        rng.ColumnWidth = 5;

                        // Despite its name, FrRow is a column index: the first English class
                        // column, equal to StartColAt + FrCount. Example: FrCount 4 gives 8.
                        int FrRow = 4 + FrCount;
                        // Each group header is built only when that group has classes; with a zero
                        // count the range would end one column left of its start and reach into
                        // neighbouring columns.
                        if (FrCount > 0)
                        {
                            rng = WS.get_Range(WS.Cells[2, StartColAt], WS.Cells[2, StartColAt + FrCount - 1]);
                            rng.MergeCells = true;
                            rng.RowHeight = 21;
                            // The group label shows the number of French class columns in
                            // parentheses; the English block does the same with its count.
                            sSchoolName = "فرنسي (" + FrCount + ")";
                            rng.set_Item(1, 1, sSchoolName);
                        }
                        if (EnCount > 0)
                        {
                            rng = WS.get_Range(WS.Cells[2, FrRow], WS.Cells[2, FrRow + EnCount - 1]);
                            rng.MergeCells = true;
                            rng.RowHeight = 21;
                            sSchoolName = "إنكليزي (" + EnCount + ")";
                            rng.set_Item(1, 1, sSchoolName);
                        }

                        // Gives every class column from FrRow up to the last class column width 5.
                        // With no French classes FrRow is 4, and this covers the same columns as
                        // the fixed range again.
                        rng = WS.get_Range(WS.Cells[1, FrRow], WS.Cells[1, LastColAt - 2]);
                        rng.ColumnWidth = 5;
                        rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[1, LastColAt - 1];
                        // Makes the narrow spacer between the class grid and the total columns;
                        // the column after the three totals becomes a thin margin.
                        rng.ColumnWidth = 1.14;
                        rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[1, LastColAt + 3];
                        rng.ColumnWidth = 0.5;

                        // Row 2 across all class columns gets thin inner lines and a medium
                        // outline.
                        rng = WS.get_Range(WS.Cells[2, 4], WS.Cells[2, LastColAt - 2]);
                        rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                        // BorderAround2 comes after the edge styles, so the outline ends up medium
                        // weight while the inner lines stay thin.
                        rng.BorderAround2(XlLineStyle.xlContinuous, XlBorderWeight.xlMedium, XlColorIndex.xlColorIndexNone, null, Type.Missing);
                        rng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        rng.VerticalAlignment = XlVAlign.xlVAlignCenter;

                        // The three total headers each span rows 2 to 4 of one column: French
                        // hours, English hours and the grand total.
                        rng = WS.get_Range(WS.Cells[2, LastColAt], WS.Cells[4, LastColAt]);
                        rng.MergeCells = true;
                        sSchoolName = "مجموع الساعات (الفرنسي)";
                        rng.set_Item(1, 1, sSchoolName);
                        rng = WS.get_Range(WS.Cells[2, LastColAt + 1], WS.Cells[4, LastColAt + 1]);
                        rng.MergeCells = true;
                        sSchoolName = "مجموع الساعات (الإنكليزي)";
                        rng.set_Item(1, 1, sSchoolName);
                        rng = WS.get_Range(WS.Cells[2, LastColAt + 2], WS.Cells[4, LastColAt + 2]);
                        rng.MergeCells = true;
                        sSchoolName = "المجموع العام";
                        rng.set_Item(1, 1, sSchoolName);
                        rng = WS.get_Range(WS.Cells[2, LastColAt], WS.Cells[4, LastColAt + 2]);
                        // Orientation -90 turns the text vertical so the long labels fit the
                        // narrow columns.
                        rng.Orientation = -90;
                        rng.WrapText = true;
                        rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        rng.VerticalAlignment = XlVAlign.xlVAlignCenter;
                        rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        rng.BorderAround2(XlLineStyle.xlContinuous, XlBorderWeight.xlMedium, XlColorIndex.xlColorIndexNone, null, Type.Missing);

                        // Rows 3 and 4 of columns 1 and 2 are merged header cells. Column 3 is
                        // split: its row-3 label sits beside the per-class counts and its row-4
                        // cell beside the class names.
                        rng = WS.get_Range(WS.Cells[3, 1], WS.Cells[4, 1]);
                        rng.MergeCells = true;
                        rng.Orientation = -90;
                        sSchoolName = "الرقم";
                        rng.set_Item(1, 1, sSchoolName);
                        rng = WS.get_Range(WS.Cells[3, 2], WS.Cells[4, 2]);
                        rng.MergeCells = true;
                        sSchoolName = "الاسم";
                        rng.set_Item(1, 1, sSchoolName);
                        rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[3, 3];
                        rng.RowHeight = 21;
                        sSchoolName = "العدد";
                        rng.Value2 = sSchoolName;
                        rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[4, 3];
                        // Row 4 is made tall because class names are wrapped into columns only 5
                        // wide.
                        rng.RowHeight = 46.5;

                        object Tmp;
                        int IntTmp;
                        // For the x-th row of FrTab, row 3 of column StartColAt + x shows FCount
                        // and row 4 shows AANAME.
                        for (int x = 0; x < FrTab.Rows.Count; x++)
                        {
                            Tmp = FrTab.Rows[x]["FCount"];
                            // The count is unboxed with a direct int cast, so it needs the
                            // provider to return COUNT as a 32-bit integer; a null or DBNull value
                            // becomes 0.
                            IntTmp = (Tmp == null || Tmp == DBNull.Value) ? 0 : (int)Tmp;
                            rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[3, StartColAt + x];
                            rng.Value2 = IntTmp;
                            sSchoolName = FrTab.Rows[x]["AANAME"].ToString();
                            rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[4, StartColAt + x];
                            rng.Value2 = sSchoolName;
                        }
                        // English columns are filled the same way starting at FrRow, so English
                        // class x lands in column FrRow + x.
                        for (int x = 0; x < EnTab.Rows.Count; x++)
                        {
                            Tmp = EnTab.Rows[x]["FCount"];
                            IntTmp = (Tmp == null || Tmp == DBNull.Value) ? 0 : (int)Tmp;
                            rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[3, FrRow + x];
                            rng.Value2 = IntTmp;
                            sSchoolName = EnTab.Rows[x]["AANAME"].ToString();
                            rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[4, FrRow + x];
                            rng.Value2 = sSchoolName;
                        }

                        // Rows 3–4, from column 1 to the last class column, get thin grid lines.
                        // The medium outlines that follow split this band into the fixed header
                        // block, the French block and the English block.
                        rng = WS.get_Range(WS.Cells[3, 1], WS.Cells[4, LastColAt - 2]);
                        rng.WrapText = true;
                        rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        rng.VerticalAlignment = XlVAlign.xlVAlignCenter;
                        rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

                        rng = WS.get_Range(WS.Cells[3, 1], WS.Cells[4, 3]);
                        rng.BorderAround2(XlLineStyle.xlContinuous, XlBorderWeight.xlMedium, XlColorIndex.xlColorIndexNone, null, Type.Missing);

                        // Each outline is skipped when its group is empty, since the range would
                        // otherwise run backwards into the neighbouring columns.
                        if (FrCount > 0)
                        {
                            rng = WS.get_Range(WS.Cells[3, StartColAt], WS.Cells[4, StartColAt + FrCount - 1]);
                            rng.BorderAround2(XlLineStyle.xlContinuous, XlBorderWeight.xlMedium, XlColorIndex.xlColorIndexNone, null, Type.Missing);
                        }
                        if (EnCount > 0)
                        {
                            rng = WS.get_Range(WS.Cells[3, FrRow], WS.Cells[4, FrRow + EnCount - 1]);
                            rng.BorderAround2(XlLineStyle.xlContinuous, XlBorderWeight.xlMedium, XlColorIndex.xlColorIndexNone, null, Type.Missing);
                        }

                        // MtCnt is the current sheet row. It starts at the last header row and is
                        // incremented before each write, so data begins at row 5.
                        int MtCnt = 4;
                        // Gives one row per AHADNB/AHAENB pair, with the name built from ADNAME,
                        // two spaces, ADFATH, a space and ADLAST, plus AENAME and the hours summed
                        // with VAL(AHHRSB). Sorting by AEPRIO, then the sum descending, then
                        // AHAENB sets both the sheet row order and the order in which AENAME
                        // values first enter the summary table. FSum only affects ordering; the
                        // cells are filled from separate per-class sums, and an AHADNB with two
                        // AHAENB values gets two rows.
                        sSQL = "SELECT AHADNB,AHAENB,ADNAME+'  '+ADFATH+' '+ADLAST AS sADNAMEs,AENAME,AEPRIO,SUM(VAL(AHHRSB)) AS FSum FROM (CSAHPT LEFT JOIN CSADPT ON CSAHPT.AHADNB=CSADPT.ADNUMB) LEFT JOIN CSAEPT ON CSAHPT.AHAENB=CSAEPT.AENUMB GROUP BY AHADNB,AHAENB,ADNAME,ADFATH,ADLAST,AENAME,AEPRIO ORDER BY AEPRIO,SUM(VAL(AHHRSB)) DESC,AHAENB";
                        oCmd.CommandText = sSQL;

                        System.Data.DataTable EmpTab = new System.Data.DataTable();
                        using (OleDbDataAdapter oapTmp = new OleDbDataAdapter())
                        {
                            oapTmp.SelectCommand = oCmd;
                            oapTmp.Fill(EmpTab);
                        }

                        // AmtTab is reused for every class-list query. Its rows are cleared before
                        // each fill, while the AHAANB column created by the first fill stays.
                        System.Data.DataTable AmtTab = new System.Data.DataTable();
                        // StatTb keeps hour totals per AENAME value: one row per distinct value,
                        // with FR and EN summed over all sheet rows that carry it.
                        System.Data.DataTable StatTb = new System.Data.DataTable();
                        StatTb.Columns.Add("Name");
                        StatTb.Columns.Add("FR", typeof(int));
                        StatTb.Columns.Add("EN", typeof(int));

                        // Kept for the formatting after the loop, which spans rows FirstRow to
                        // MtCnt.
                        int FirstRow = MtCnt + 1;
                        int Idx, FrRows, EnRows;
                        string TMp1, TMp2, TMp3;
                        for (int x = 0; x < EmpTab.Rows.Count; x++)
                        {
                            MtCnt++;
                            rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[MtCnt, 1];
                            // Selecting the cell moves the visible Excel selection to the row
                            // being written.
                            rng.Select();
                            rng.Value2 = x + 1;
                            sSQL = EmpTab.Rows[x]["sADNAMEs"].ToString();
                            rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[MtCnt, 2];
                            rng.Value2 = sSQL;
                            sSQL = EmpTab.Rows[x]["AENAME"].ToString();
                            rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[MtCnt, 3];
                            rng.Value2 = sSQL;

                            // A negative GetIndx result is treated as "not present", and otherwise
                            // the result is used as a StatTb row index. When the value is absent,
                            // a zeroed row is appended and Idx points at it, so FR and EN can be
                            // incremented directly below.
                            Idx = GetIndx(StatTb, sSQL);
                            if (Idx < 0)
                            {
                                // Read before the Add, the current Count is the index the new row
                                // will get.
                                Idx = StatTb.Rows.Count;
                                DataRow dRow = StatTb.NewRow();
                                dRow["Name"] = sSQL;
                                dRow["EN"] = 0;
                                dRow["FR"] = 0;
                                StatTb.Rows.Add(dRow);
                            }

                            TMp1 = EmpTab.Rows[x]["AHADNB"].ToString();
                            TMp3 = EmpTab.Rows[x]["AHAENB"].ToString();
                            // Finds every distinct class AHAANB where this AHADNB has 'F' rows.
                            // The list is not narrowed to AHAENB, so a class that has rows for
                            // this AHADNB only under another AHAENB is still visited, and a sum of
                            // 0 is written for it on this row.
                            sSQL = "SELECT distinct AHAANB FROM CSAHPT WHERE AHELAN='F' AND AHADNB=?";
                            oCmd.CommandText = sSQL;
                            // The command is shared, so earlier parameters must be cleared. OLE DB
                            // binds ? placeholders by position, so the AddWithValue calls must
                            // follow the order of ? in the SQL; the names given are not used for
                            // matching.
                            oCmd.Parameters.Clear();
                            oCmd.Parameters.AddWithValue("@AHADNB", TMp1);

                            // Fill appends to an existing table, so clearing the rows keeps the
                            // previous person's classes from being visited again.
                            AmtTab.Rows.Clear();
                            using (OleDbDataAdapter oapTmp = new OleDbDataAdapter())
                            {
                                oapTmp.SelectCommand = oCmd;
                                oapTmp.Fill(AmtTab);
                            }
                            // Both per-row totals restart at zero for each sheet row.
                            FrRows = EnRows = 0;
                            for (int y = 0; y < AmtTab.Rows.Count; y++)
                            {
                                TMp2 = AmtTab.Rows[y]["AHAANB"].ToString();
                                // Linear search for the French column whose AANUMB matches. A
                                // class with no column in FrTab is skipped and adds nothing to the
                                // totals.
                                for (int x1 = 0; x1 < FrTab.Rows.Count; x1++)
                                {
                                    if (TMp2 == FrTab.Rows[x1]["AANUMB"].ToString())
                                    {
                                        // Sums hours for this AHADNB, this class and this row's
                                        // AHAENB, limited to 'F' rows; VAL turns the stored text
                                        // hours into numbers inside the query.
                                        sSQL = "SELECT SUM(VAL(AHHRSB)) FROM CSAHPT WHERE AHELAN='F' AND AHADNB=? AND AHAANB=? AND AHAENB=?";
                                        oCmd.CommandText = sSQL;
                                        oCmd.Parameters.Clear();
                                        oCmd.Parameters.AddWithValue("@AHADNB", TMp1);
                                        oCmd.Parameters.AddWithValue("@AHAANB", TMp2);
                                        oCmd.Parameters.AddWithValue("@AHAENB", TMp3);

                                        // SUM over no matching rows gives DBNull, which becomes 0;
                                        // any other result goes through its string form to
                                        // cls_Static.IntValue.
                                        Tmp = oCmd.ExecuteScalar();
                                        IntTmp = (Tmp == null || Tmp == DBNull.Value) ? 0 : cls_Static.IntValue(Tmp.ToString());

                                        rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[MtCnt, StartColAt + x1];
                                        // The same value is written to the cell, added to the
                                        // row's French total and added to that AENAME's FR total
                                        // in StatTb. Example: 3 and 2 hours in two French classes
                                        // give FrRows 5, and the FR total rises by 5.
                                        FrRows += IntTmp;
                                        StatTb.Rows[Idx]["FR"] = (int)StatTb.Rows[Idx]["FR"] + IntTmp;
                                        rng.Value2 = IntTmp;
                                        // Only the first matching column is filled, so a duplicate
                                        // AANUMB in FrTab would leave later columns empty.
                                        break;
                                    }
                                }
                            }
                            // The French row total goes in the first total column and is written
                            // even when it is 0.
                            rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[MtCnt, LastColAt];
                            rng.Value2 = FrRows;

                            // The English pass repeats the French one with 'E'. It places cells
                            // from FrRow onward and adds to EnRows and to the EN column of StatTb.
                            sSQL = "SELECT DISTINCT AHAANB FROM CSAHPT WHERE AHELAN='E' AND AHADNB=?";
                            oCmd.CommandText = sSQL;
                            oCmd.Parameters.Clear();
                            oCmd.Parameters.AddWithValue("@AHADNB", TMp1);

                            AmtTab.Rows.Clear();
                            using (OleDbDataAdapter oapTmp = new OleDbDataAdapter())
                            {
                                oapTmp.SelectCommand = oCmd;
                                oapTmp.Fill(AmtTab);
                            }
                            for (int y = 0; y < AmtTab.Rows.Count; y++)
                            {
                                TMp2 = AmtTab.Rows[y]["AHAANB"].ToString();
                                for (int x1 = 0; x1 < EnTab.Rows.Count; x1++)
                                {
                                    if (TMp2 == EnTab.Rows[x1]["AANUMB"].ToString())
                                    {
                                        sSQL = "SELECT SUM(VAL(AHHRSB)) FROM CSAHPT WHERE AHELAN='E' AND AHADNB=? AND AHAANB=? AND AHAENB=?";
                                        oCmd.CommandText = sSQL;
                                        oCmd.Parameters.Clear();
                                        oCmd.Parameters.AddWithValue("@AHADNB", TMp1);
                                        oCmd.Parameters.AddWithValue("@AHAANB", TMp2);
                                        oCmd.Parameters.AddWithValue("@AHAENB", TMp3);

                                        Tmp = oCmd.ExecuteScalar();
                                        IntTmp = (Tmp == null || Tmp == DBNull.Value) ? 0 : cls_Static.IntValue(Tmp.ToString());

                                        rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[MtCnt, FrRow + x1];
                                        EnRows += IntTmp;
                                        StatTb.Rows[Idx]["EN"] = (int)StatTb.Rows[Idx]["EN"] + IntTmp;

                                        rng.Value2 = IntTmp;
                                        break;
                                    }
                                }
                            }
                            rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[MtCnt, LastColAt + 1];
                            rng.Value2 = EnRows;
                            rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[MtCnt, LastColAt + 2];
                            // The relative R1C1 formula adds the English total one column back and
                            // the French total two columns back, so the grand total stays live if
                            // either cell is edited.
                            rng.FormulaR1C1 = "=RC[-1]+RC[-2]";
                        }
                        // Reselects the first data row after the loop moved the selection down.
                        rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[FirstRow, 1];
                        rng.Select();
                        // The range is given bottom corner first; Excel normalises the two
                        // corners, so it covers rows FirstRow to MtCnt. With no data rows MtCnt is
                        // still 4, and the range spans rows 4 and 5.
                        rng = WS.get_Range(WS.Cells[MtCnt, 1], WS.Cells[FirstRow, LastColAt - 2]);
                        rng.WrapText = true;
                        rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        rng.VerticalAlignment = XlVAlign.xlVAlignCenter;
                        rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        // Applies the same grid to the three total columns, which the previous
                        // range stops short of.
                        rng = WS.get_Range(WS.Cells[MtCnt, LastColAt], WS.Cells[FirstRow, LastColAt + 2]);
                        rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        rng.VerticalAlignment = XlVAlign.xlVAlignCenter;
                        rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        // The two increments leave one empty row between the main grid and the
                        // summary table; BoundRow is the summary header row.
                        MtCnt++;
                        MtCnt++;
                        int BoundRow = MtCnt;
                        rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[MtCnt, 3];
                        rng.Select();
                        rng.Value2 = "المادة";
                        rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[MtCnt, 4];
                        rng.Value2 = "فرنسي";
                        rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[MtCnt, 5];
                        rng.Value2 = "إنكليزي";
                        rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[MtCnt, 6];
                        rng.Value2 = "المجموع";
                        // Writes one summary row per StatTb entry, in the order each AENAME value
                        // first appeared. Column 6 uses the same relative formula to add column 4
                        // and column 5.
                        for (int x = 0; x < StatTb.Rows.Count; x++)
                        {
                            MtCnt++;
                            rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[MtCnt, 3];
                            rng.Value2 = StatTb.Rows[x]["Name"].ToString();
                            rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[MtCnt, 4];
                            rng.Value2 = (int)StatTb.Rows[x]["FR"];
                            rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[MtCnt, 5];
                            rng.Value2 = (int)StatTb.Rows[x]["EN"];
                            rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[MtCnt, 6];
                            rng.FormulaR1C1 = "=RC[-1]+RC[-2]";
                        }

                        // Draws a grid over the summary block from its header row down to its last
                        // row; with an empty StatTb it covers only the header.
                        rng = WS.get_Range(WS.Cells[MtCnt, 3], WS.Cells[BoundRow, 6]);
                        rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                        rng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        // A medium line under the header row separates it from the data rows.
                        rng = WS.get_Range(WS.Cells[BoundRow, 3], WS.Cells[BoundRow, 6]);
                        rng.Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
                        rng = WS.get_Range(WS.Cells[MtCnt, 4], WS.Cells[BoundRow, 6]);
                        rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        rng.VerticalAlignment = XlVAlign.xlVAlignCenter;
                        // Ends with A1 selected so the window shows the top of the report.
                        rng = (Microsoft.Office.Interop.Excel.Range)WS.Cells[1, 1];
                        rng.Select();
                    }
                }
            }
        }

    }

}
