/*
 * Builds a visible Excel workbook laid out as a weekly timetable. It has a two-row title header,
 * then a two-row grid header with a name column and five day blocks of eight period columns each,
 * then one row per teacher. Settings such as the school name, year, fifth day's label and iMaxHour
 * come from connection-string entries, all but the database one passed through
 * cls_Static.StrDecrypt. One OleDb connection and one reused command first load the teacher list
 * into a DataTable, then read each teacher's timetable entries into the matching day and period
 * cells. Finally the data block is bordered and the header rows are frozen.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Configuration;

namespace VelleRix
{
    // ===================================================================================
    // CLASS : frmReports
    // ===================================================================================
    public partial class frmReports : Form
    {

        // ==============================================================================================================
        // To extract an excel document to show all teachers presence hours
        // ==============================================================================================================
        private void Extract_TeachersPresence()
        {
            // "F" when SwELAN is checked, otherwise "E"; it is concatenated into the teacher query
            // to match CSAHPT.AHELAN, and can only ever be one of these two letters.
            string sELAN = (SwELAN.Checked ? "F" : "E");
            // Excel is made visible before anything is written, so the sheet fills in on screen;
            // the instance is left open for the user and is not quit here.
            Excel.ApplicationClass ExApp = new Excel.ApplicationClass();
            ExApp.Visible = true;
            Excel.Application excelApp = ExApp as Excel.Application;
            Excel.Workbook newWorkbook;
            Excel.Worksheet newWorksheet;
            Excel.Range rng;
            newWorkbook = excelApp.Workbooks.Add(Type.Missing);
            // The new workbook must contain a sheet named "sheet1" for every step below to work.
            newWorksheet = newWorkbook.Sheets["sheet1"] as Excel.Worksheet;
            // With right-to-left display, column 1 (the name column) sits at the right edge and
            // the day blocks run leftwards from it.
            newWorksheet.DisplayRightToLeft = true;

            #region SHEET PROPERTIES
            // PageSetup margins are measured in points.
            newWorksheet.PageSetup.LeftMargin = 20;
            newWorksheet.PageSetup.RightMargin = 20;
            newWorksheet.PageSetup.TopMargin = 30;
            newWorksheet.PageSetup.BottomMargin = 20;
            newWorksheet.PageSetup.HeaderMargin = 30;
            newWorksheet.PageSetup.FooterMargin = 20;

            #endregion

            #region HEADER DOCUMENT

            // Row 1 holds the title, merged across all 41 grid columns so it matches the table
            // width below.
            rng = newWorksheet.get_Range(newWorksheet.Cells[1, 1], newWorksheet.Cells[1, 41]);
            rng.MergeCells = true;
            string sVal = "الجدول الاسبوعي لدوام الاساتذة";
            rng.set_Item(1, 1, sVal);

            // Row 2 splits into the school name over columns 1–12 and the school year over columns
            // 13–41.
            rng = newWorksheet.get_Range(newWorksheet.Cells[2, 1], newWorksheet.Cells[2, 12]);
            rng.MergeCells = true;
            sVal = ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString;
            rng.set_Item(1, 1, cls_Static.StrDecrypt(sVal));

            rng = newWorksheet.get_Range(newWorksheet.Cells[2, 13], newWorksheet.Cells[2, 41]);
            rng.MergeCells = true;
            sVal = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString);
            sVal = "العام الدراسي" + " " + sVal;
            rng.set_Item(1, 1, sVal);

            // Height, bold 12-point font and centring are applied once to both title rows across
            // all 41 columns.
            rng = newWorksheet.get_Range(newWorksheet.Cells[1, 1], newWorksheet.Cells[2, 41]);           
            rng.RowHeight = 25;
            rng.Font.Size = 12;
            rng.Font.Bold = true;
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

            #endregion

            #region DESIGN TABLE

            // This entry is used as-is, unlike the other settings, which are decrypted first.
            string sConstr = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection Oconn = new OleDbConnection(sConstr))
            {
                Oconn.Open();
                using (OleDbCommand Ocmd = Oconn.CreateCommand())
                {
                    // iStart tracks the current sheet row: 3 for day names, 4 for period numbers,
                    // then one row per teacher.
                    int iStart = 3;
                    // The name header spans rows 3 and 4 so it lines up with both the day row and
                    // the period row.
                    rng = newWorksheet.get_Range(newWorksheet.Cells[iStart, 1], newWorksheet.Cells[iStart + 1, 1]);
                    rng.MergeCells = true;
                    rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = 1;
                    rng.set_Item(1, 1, "الاسم");
                    rng.ColumnWidth = 15;

                    // للاثنين
                    //-----------------
                    rng = newWorksheet.get_Range(newWorksheet.Cells[iStart, 2], newWorksheet.Cells[iStart, 9]);
                    // Each day block is eight narrow columns: 2–9, 10–17, 18–25, 26–33, and 34–41
                    // for the fifth day.
                    rng.ColumnWidth = 1.57;
                    rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = 1;
                    rng.MergeCells = true;
                    rng.set_Item(1, 1, "الاثنين");

                    // للثلاثاء
                    //-----------------
                    rng = newWorksheet.get_Range(newWorksheet.Cells[iStart, 10], newWorksheet.Cells[iStart, 17]);
                    rng.ColumnWidth = 1.57;
                    rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = 1;
                    rng.MergeCells = true;
                    rng.set_Item(1, 1, "الثلاثاء");

                    //  للاربعاء
                    //-----------------
                    rng = newWorksheet.get_Range(newWorksheet.Cells[iStart, 18],newWorksheet.Cells[iStart, 25]);
                    rng.ColumnWidth = 1.57;
                    rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = 1;
                    rng.MergeCells = true;
                    rng.set_Item(1, 1, "الاربعاء");

                    //  للخميس
                    //-----------------
                    rng = newWorksheet.get_Range(newWorksheet.Cells[iStart, 26], newWorksheet.Cells[iStart, 33]);
                    rng.ColumnWidth = 1.57;
                    rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = 1;
                    rng.MergeCells = true;
                    rng.set_Item(1, 1, "الخميس");

                    // لليوم الاخير غير معروف لحد الان
                    //-----------------
                    rng = newWorksheet.get_Range(newWorksheet.Cells[iStart, 34], newWorksheet.Cells[iStart, 41]);
                    rng.ColumnWidth = 1.57;
                    rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = 1;
                    rng.MergeCells = true;
                    // The fifth block's label is not fixed text but comes from the sFriday_NAME
                    // setting.
                    sVal = ConfigurationManager.ConnectionStrings["sFriday_NAME"].ConnectionString;
                    rng.set_Item(1, 1, cls_Static.StrDecrypt(sVal));

                    // للفراغ من اليمين 
                    //-----------------
                    rng = newWorksheet.Cells[iStart, 42] as Excel.Range;
                    // Column 42 serves only as a narrow spacer past the last block.
                    rng.ColumnWidth = 0.50;

                    // اليوم والحصص
                    //------------
                    iStart++;
                    // Writes period numbers 1–8 into row 4 of every block; i is the offset inside
                    // a block, e.g. i = 2 puts 3 into columns 4, 12, 20, 28 and 36.
                    for (int i = 0; i < 8; i++)
                    {
                        rng = newWorksheet.Cells[iStart, 2 + i] as Excel.Range;
                        rng.set_Item(1, 1, i + 1);
                        rng = newWorksheet.Cells[iStart, 10 + i] as Excel.Range;
                        rng.set_Item(1, 1, i + 1);
                        rng = newWorksheet.Cells[iStart, 18 + i] as Excel.Range;
                        rng.set_Item(1, 1, i + 1);
                        rng = newWorksheet.Cells[iStart, 26 + i] as Excel.Range;
                        rng.set_Item(1, 1, i + 1);
                        rng = newWorksheet.Cells[iStart, 34 + i] as Excel.Range;
                        rng.set_Item(1, 1, i + 1);
                    }

                    // تنسيق السطرين اليوم والحصص
                    //---------------------------
                    rng = newWorksheet.get_Range(newWorksheet.Cells[iStart-1, 1], newWorksheet.Cells[iStart, 41]);
                    rng.Font.Bold = true;
                    rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    rng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = 1;
                    rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = 1;
                    rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = 1;
                    rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlMedium;
                    rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = 1;
                    rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = 1;
                    // iMaxHour sets how many period columns per block get a left border in row 4;
                    // a value above 8 reaches into the next block, and a non-numeric value makes
                    // Convert.ToInt32 throw.
                    int iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));
                    for (int i = 0; i < iMaxHour; i++)
                    {
                        rng = newWorksheet.Cells[iStart, 2+i] as Excel.Range;
                        rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = 1;
                        rng = newWorksheet.Cells[iStart, 10 + i] as Excel.Range;
                        rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = 1;
                        rng = newWorksheet.Cells[iStart, 18 + i] as Excel.Range;
                        rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = 1;
                        rng = newWorksheet.Cells[iStart, 26 + i] as Excel.Range;
                        rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = 1;
                        rng = newWorksheet.Cells[iStart, 34 + i] as Excel.Range;
                        rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = 1;
                    }
                    // rng still holds the last cell the loop touched (row 4, column 33 +
                    // iMaxHour), or the rows 3–4 range from above when iMaxHour is zero or less.
                    rng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = 1;
                    // DATA OF TEACHERS
                    // =================
                    int iValue, iDay, iHour;
                    // The first teacher row is 5, directly below the period numbers.
                    int iRowBeginData = iStart + 1;
                    string sADPT, sADNM, sSTR;
                    // Access SWITCH picks the display name: ADSHRT when it is not empty, otherwise
                    // ADNAME, ADFATH and ADLAST joined by spaces, or just ADNAME and ADLAST when
                    // ADFATH is empty.
                    string sSQL = "SWITCH(ADSHRT='',SWITCH(ADFATH='',ADNAME+' '+ADLAST,true,ADNAME+' '+ADFATH+' '+ADLAST),TRUE,ADSHRT)";
                    // Keeps rows whose ADNACT is not 'Y' and whose ADNUMB appears in CSAHPT with
                    // the chosen AHELAN, sorted by ADSHRT and then by the joined full name.
                    sSQL = "SELECT ADNUMB,"+ sSQL + " AS sADNAMEs,ADSHRT,ADTYPE FROM CSADPT WHERE ADNACT<>'Y' AND ADNUMB IN (SELECT AHADNB FROM CSAHPT WHERE AHELAN='"+sELAN+"') ORDER BY ADSHRT,ADNAME+' '+ADFATH+' '+ADLAST";
                    Ocmd.CommandText = sSQL;
                    // The whole list is loaded into a DataTable first, so the same connection and
                    // command are free for the per-teacher reader inside the loop.
                    DataTable dtADT = new DataTable();
                    using (OleDbDataAdapter OdAdpt = new OleDbDataAdapter(Ocmd))
                    { OdAdpt.Fill(dtADT); }
                    // The reader is declared outside the loop so it can be disposed once
                    // afterwards; it stays null when there are no teacher rows.
                    OleDbDataReader OReader = null;
                    for (int iADPT = 0; iADPT < dtADT.Rows.Count; iADPT++)
                    {
                        iStart++;
                        rng = newWorksheet.Cells[iStart, 1] as Excel.Range;
                        sADPT = dtADT.Rows[iADPT]["ADNUMB"].ToString();
                        sADNM = dtADT.Rows[iADPT]["sADNAMEs"].ToString();
                        sVal = dtADT.Rows[iADPT]["ADTYPE"].ToString();
                        // Teachers with ADTYPE "T" get their name cell tinted with theme accent 2.
                        if(sVal == "T")
                        { 
                            rng.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorAccent2;
                            rng.Interior.TintAndShade = 0.799981688894314;
                        }
                        rng.set_Item(1, 1, sADNM);
                        // OleDb binds ? by position, so the "@ANADNB" name below is only a label;
                        // entries whose ANXSBB is empty or '#' are skipped.
                        sSQL = "SELECT ANDAYB,ANHOUR,ANXSBB FROM CSANPT WHERE ANXSBB<>'' AND ANXSBB<>'#' AND ANADNB=? ORDER BY ANDAYB,ANHOUR";
                        Ocmd.CommandText = sSQL;
                        // Clearing first keeps exactly one parameter on the shared command in each
                        // pass.
                        Ocmd.Parameters.Clear();
                        Ocmd.Parameters.AddWithValue("@ANADNB", sADPT);
                        OReader = Ocmd.ExecuteReader();
                        while (OReader.Read())
                        {
                            sVal = OReader.GetValue(OReader.GetOrdinal("ANDAYB")).ToString().Trim();
                            iDay = cls_Static.IntValue(sVal);
                            sVal = OReader.GetValue(OReader.GetOrdinal("ANHOUR")).ToString().Trim();
                            iHour = cls_Static.IntValue(sVal);
                            sSTR = OReader.GetValue(OReader.GetOrdinal("ANXSBB")).ToString().Trim();
                            // Column = 2 + iDay*8 + iHour, so both are zero-based: iDay 1 and
                            // iHour 3 give column 13, the cell under period 4 of the second block.
                            // Days 0–4 and hours 0–7 stay inside the 41-column grid, and a
                            // repeated slot keeps the last value read.
                            rng = newWorksheet.Cells[iStart, 2+iDay*8+iHour] as Excel.Range;
                            rng.set_Item(1, 1, sSTR);
                        }
                        // Each reader is closed so the command can be executed again on the same
                        // connection in the next pass.
                        OReader.Close();
                    }
                    if(OReader != null) OReader.Dispose();
                    // True only when at least one teacher row was written; an empty list leaves
                    // just the header rows.
                    if (iStart >= iRowBeginData)
                    {
                        rng = newWorksheet.get_Range(newWorksheet.Cells[iRowBeginData, 1], newWorksheet.Cells[iStart, 41]);
                        rng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                        rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = 1;
                        rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = 1;
                        rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = 1;
                        rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = 1;
                        rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = 1;
                        // Only columns 2–36 of the data rows are centred horizontally.
                        rng = newWorksheet.get_Range(newWorksheet.Cells[iRowBeginData, 2], newWorksheet.Cells[iStart, 36]);
                        rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        // Puts a left border on each column from 2 to 42 over the data rows, one
                        // range per column.
                        for (int i = 0; i < 41; i++)
                        {
                            rng = newWorksheet.get_Range(newWorksheet.Cells[iRowBeginData, 2+i], newWorksheet.Cells[iStart, 2+i]);
                            rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = 1;
                        }

                    }

                }
            }

            #endregion

            #region FORMAT SHEET
            // تثبيت العناوين
            rng = newWorksheet.Cells[5, 1] as Excel.Range;
            rng.Select();
            rng.Application.ActiveWindow.FreezePanes = true;
            rng = newWorksheet.Cells[1, 1] as Excel.Range;
            rng.Select();

            #endregion
        }
    }
}
