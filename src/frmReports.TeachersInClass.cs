/*
 * Builds an Excel timetable of the teachers of one grade and section for the semester picked by
 * SwELAN. Extract_TeachersInClass reads the grade and section from two combo boxes and opens a
 * visible workbook. It writes a two-row title, then a two-row header with one column block per
 * day, naming each day through set_day_name. It loads the teacher list once into a DataTable, then
 * reuses the same command to read each teacher's slots into the cells for their day and hour. Hour
 * and day counts come from the encrypted iMaxHour and iFriNum entries, decoded by
 * cls_Static.StrDecrypt.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;
using System.Configuration;

namespace VelleRix

{
    public partial class frmReports : Form
    {
        private void Extract_TeachersInClass()
        {
            string sELAN = SwELAN.Checked == true ? "F" : "E"; // Current semester.
            // The name column is column 1 and day blocks start at column 2; each day block is
            // dayColumn (8) columns wide, and dayColumn2 (16) is used in the title and border
            // widths.
            const int sNameClmn = 1, mBeginClmn = 2;
            const int dayColumn = 8, dayColumn2 = dayColumn * 2;
            // Hours per day, decrypted from configuration; a value that is not an integer makes
            // Convert.ToInt32 throw before any workbook is opened.
            int mission_total_hours = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));
            DataRowView drv = (DataRowView)comb00_AANUMBs.SelectedItem;
            // With no selected item the number becomes an empty string, which the check below
            // turns into a message and an early return, so Excel is never started without both
            // values.
            string sSelectedGradeNumber = (drv == null) ? "" : drv[comb00_AANUMBs.ValueMember].ToString();
            drv = (DataRowView)comb00_ABNUMBs.SelectedItem;
            string sSelectedDevisionNumber = (drv == null) ? "" : drv[comb00_ABNUMBs.ValueMember].ToString();
            if (sSelectedGradeNumber == "" || sSelectedDevisionNumber == "") { MessageBox.Show("يجب انتقاء الصف والشعبة"); return; }
            // A new Excel instance is made visible at once, so the user sees the sheet being
            // filled.
            Microsoft.Office.Interop.Excel.ApplicationClass oXL = new Microsoft.Office.Interop.Excel.ApplicationClass();
            oXL.Visible = true;
            Microsoft.Office.Interop.Excel.Application oApp = oXL;
            Microsoft.Office.Interop.Excel.Workbook oWB = oApp.Workbooks.Add(Type.Missing);
            Worksheet oSheet = (Worksheet)oWB.Sheets["sheet1"];
            // Right-to-left display makes column 1, the name column, appear at the right edge.
            oSheet.DisplayRightToLeft = true;

            oSheet.PageSetup.LeftMargin = 20.0; oSheet.PageSetup.RightMargin = 20.0; oSheet.PageSetup.TopMargin = 30.0;
            oSheet.PageSetup.BottomMargin = 20.0; oSheet.PageSetup.HeaderMargin = 30.0; oSheet.PageSetup.FooterMargin = 20.0;

            // The title merges columns 1 to 1 + 16 + iMaxHour, for example column 25 when
            // iMaxHour is 8.
            Microsoft.Office.Interop.Excel.Range oRng = oSheet.get_Range(oSheet.Cells[1, 1], oSheet.Cells[1, 1 + dayColumn2 + mission_total_hours]);
            oRng.MergeCells = true;
            string xConnectionString = (ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString);
            oRng.set_Item(1, 1, cls_Static.StrDecrypt(xConnectionString));
            // Row 2 is split in two: columns 1 to 13 hold the grade and section text, and columns
            // 14 to 17 + iMaxHour hold the school year, so both parts end where the title ends.
            oRng = oSheet.get_Range(oSheet.Cells[2, 1], oSheet.Cells[2, 1 + dayColumn + 4]);
            oRng.MergeCells = true;
            string sGrade_Class = comb00_AANUMBs.Text;
            // The section name is appended only when the section box has text; otherwise the grade
            // name is used alone.
            if (comb00_ABNUMBs.Text.Length > 0) sGrade_Class = comb00_AANUMBs.Text + " شعبة  " + comb00_ABNUMBs.Text;
            oRng.set_Item(1, 1, sGrade_Class);
            oRng = oSheet.get_Range(oSheet.Cells[2, 1 + dayColumn + 5], oSheet.Cells[2, 1 + dayColumn2 + mission_total_hours]);
            oRng.MergeCells = true;
            string sSchoolYear = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString);
            sSchoolYear = "العام الدراسي " + sSchoolYear;
            oRng.set_Item(1, 1, sSchoolYear);
            // Rows 1 and 2 are styled together after their text is set, across the same width as
            // the title.
            oRng = oSheet.get_Range(oSheet.Cells[1, 1], oSheet.Cells[2, 1 + dayColumn2 + mission_total_hours]);
            oRng.RowHeight = 25; oRng.Font.Size = 12; oRng.Font.Bold = true;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;
            String sConnectionString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString; // Application configuration file includes the path.
            using (OleDbConnection connection = new OleDbConnection(sConnectionString))
            {
                connection.Open();
                using (OleDbCommand myOleCommand = connection.CreateCommand())
                {
                    // Shows ADNAME alone when ADLAST is empty, else ADNAME, a space and ADLAST;
                    // the same expression is used in ORDER BY, so rows sort by the name as
                    // displayed.
                    string sADNAMEs = "SWITCH(ADLAST='',ADNAME,true,ADNAME+' '+ADLAST)";
                    // The semester test is on the outer CSAHPT row and on the teacher through the
                    // subquery.
                    myOleCommand.CommandText = "SELECT ADNUMB,"
                                                + sADNAMEs + " AS sADNAMEs,"
                                                + "AHAANB,AHABNB,ADNACT,ADTYPE FROM "
                                                + "(((CSAHPT LEFT JOIN CSADPT ON CSAHPT.AHADNB=CSADPT.ADNUMB) LEFT JOIN CSAAPT ON CSAHPT.AHELAN=CSAAPT.AAELAN "
                                                + "AND CSAHPT.AHAANB=CSAAPT.AANUMB) LEFT JOIN CSABPT ON CSAHPT.AHABNB=CSABPT.ABNUMB) LEFT JOIN "
                                                + "CSACPT ON CSAHPT.AHELAN=CSACPT.ACELAN AND CSAHPT.AHABNB=CSACPT.ACABNB AND CSAHPT.AHAANB=CSACPT.ACAANB"
                                                + " WHERE AHAANB=? "
                                                + "AND AHABNB=? AND ADNACT<>'Y' AND CSAHPT.AHELAN=? "
                                                + "AND ADNUMB IN (SELECT AHADNB FROM CSAHPT WHERE AHELAN=?) ORDER BY " + sADNAMEs;
                    // OLE DB binds "?" markers by position, so these four must stay in the order
                    // grade, section, semester, semester; the names are ignored.
                    myOleCommand.Parameters.AddWithValue("@AHAANB", sSelectedGradeNumber);
                    myOleCommand.Parameters.AddWithValue("@AHABNB", sSelectedDevisionNumber);
                    myOleCommand.Parameters.AddWithValue("@AHELAN", sELAN);
                    myOleCommand.Parameters.AddWithValue("@AHELAN", sELAN);

                    // The whole teacher list is buffered before the loop, which leaves the command
                    // free to be given new text and parameters for each teacher further down.
                    DataTable myTable = new DataTable();
                    using (OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(myOleCommand))
                    {
                        myDataAdapter.Fill(myTable);
                    }
                    // The header takes rows 3 and 4: row 3 holds the day names and row 4 the hour
                    // numbers; the name label is merged across both rows.
                    int intRowNumber = 3;
                    int intColNumber = sNameClmn;
                    oRng = oSheet.get_Range(oSheet.Cells[intRowNumber, intColNumber], oSheet.Cells[intRowNumber + 1, intColNumber]);
                    oRng.MergeCells = true; oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = 1;
                    oRng.set_Item(1, 1, "الاسم");
                    oRng.ColumnWidth = 15;
                    intColNumber = mBeginClmn;
                    // Number of day blocks; set_day_name only has names for days 0 to 4, so a
                    // value above 5 would index past its array.
                    int iFriNum = System.Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iFriNum"].ConnectionString));
                    for (int c = 0; c < iFriNum; c++)
                    {
                        // Day c begins at column 2 + 8c; for example c = 2 gives columns 18 to 25,
                        // with one more column merged into the day name when a later day follows.
                        int day_begin_column = intColNumber + c * dayColumn,
                            day_end__column = day_begin_column + 7,
                            day_total_hours = mission_total_hours,
                            day_border = 0; // Separate column between each consequtive two days.
                        if (c < iFriNum - 1) day_border = 1;
                        oRng = oSheet.get_Range(oSheet.Cells[intRowNumber, day_begin_column], oSheet.Cells[intRowNumber, day_end__column + day_border]);
                        oRng.ColumnWidth = 1.57; oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = 1;
                        oRng.MergeCells = true;
                        set_day_name(ref oRng, c);

                        // The column just after each day's eight columns is narrowed to 0.5.
                        oRng = oSheet.get_Range(oSheet.Cells[intRowNumber, 1 + day_end__column], oSheet.Cells[intRowNumber, 1 + day_end__column + day_border]);
                        oRng.ColumnWidth = 0.5;
                        // Row 4 gets the numbers 1 to iMaxHour under each day, starting at the
                        // day's first column.
                        for (int r = 0; r < day_total_hours; r++)
                        {
                            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[intRowNumber + 1, day_begin_column + r];
                            oRng.set_Item(1, 1, r + 1);
                        }
                    }
                    intRowNumber++;
                    // The header frame spans rows 3 to 4 and columns 1 to 8 + 16 + iFriNum - 2,
                    // for example column 27 with five days.
                    oRng = oSheet.get_Range(oSheet.Cells[intRowNumber - 1, sNameClmn], oSheet.Cells[intRowNumber, dayColumn + dayColumn2 + iFriNum - 2]);
                    oRng.Font.Bold = true;
                    oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;
                    oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = 1;
                    oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = 1;
                    oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = 1;
                    oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = -4138;
                    oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = 1;
                    oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = 1;
                    // Only the iFriNum - 1 gaps between days get an extra left border on row 4;
                    // the last day has none.
                    for (int c = 0; c < iFriNum - 1; c++)
                    {
                        int day_begin_column = mBeginClmn + c * dayColumn,
                            day_end__column = day_begin_column + 7,
                            day_border = 0; // Separate column between each consequtive two days.
                        oRng = oSheet.get_Range(oSheet.Cells[intRowNumber, day_end__column + 1], oSheet.Cells[intRowNumber, day_end__column + iFriNum + day_border]);
                        oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = 1;
                    }
                    // Applies to the last range set above; with a single day the loop does not run
                    // and this falls on the whole header range.
                    oRng.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex)
                        Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle
                        = 1;
                    // Teacher rows start at row 5, directly under the two header rows.
                    int intFirstRow = intRowNumber + 1;
                    OleDbDataReader myOledbReader = null;
                    for (int n = 0; n < myTable.Rows.Count; n++)
                    {
                        intRowNumber++;
                        oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[intRowNumber, sNameClmn];

                        string sADNUMB = myTable.Rows[n]["ADNUMB"].ToString();
                        string sTeacherName = myTable.Rows[n]["sADNAMEs"].ToString();
                        string sADTYPE = myTable.Rows[n]["ADTYPE"].ToString();
                        // Rows whose ADTYPE is "T" get a tinted fill on the name cell only.
                        if (sADTYPE == "T")
                        {
                            oRng.Interior.ThemeColor = Microsoft.Office.Interop.Excel.XlThemeColor.xlThemeColorAccent2;
                            oRng.Interior.TintAndShade = 0.799981688894314;
                        }
                        oRng.set_Item(1, 1, sTeacherName);
                        // Reads one teacher's slots, skipping empty and "#" ANXSBB values;
                        // Parameters.Clear removes the four list parameters, so only the teacher
                        // number binds to the single marker.
                        myOleCommand.CommandText = "SELECT ANDAYB,ANHOUR,ANXSBB FROM CSANPT WHERE " +
                                                   "ANXSBB<>'' AND ANXSBB<>'#' AND ANADNB=? ORDER BY ANDAYB,ANHOUR";
                        myOleCommand.Parameters.Clear();
                        myOleCommand.Parameters.AddWithValue("@ANADNB", sADNUMB);
                        myOledbReader = myOleCommand.ExecuteReader();
                        while (myOledbReader.Read())  // In a class there are hours belong to other classes.
                        {
                            string sANDAYB = myOledbReader.GetValue(myOledbReader.GetOrdinal("ANDAYB")).ToString().Trim();
                            int iANDAYB = cls_Static.IntValue(sANDAYB);
                            string sANHOUR = myOledbReader.GetValue(myOledbReader.GetOrdinal("ANHOUR")).ToString().Trim();
                            int iANHOUR = cls_Static.IntValue(sANHOUR);
                            string sANXSBB = myOledbReader.GetValue(myOledbReader.GetOrdinal("ANXSBB")).ToString().Trim();
                            // Day and hour from the row select the cell: column 2 + day * 8 +
                            // hour, for example day 1 and hour 3 give column 13; text that
                            // cls_Static.IntValue turns into 0 goes to column 2.
                            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[intRowNumber, 2 + iANDAYB * dayColumn + iANHOUR];
                            oRng.set_Item(1, 1, sANXSBB);
                        }
                        // The reader is closed before the next pass runs the command again on the
                        // same connection.
                        myOledbReader.Close();
                    }
                    if (myOledbReader != null) myOledbReader.Dispose();
                    // The body is framed only when at least one teacher row was written; an empty
                    // list leaves only the header.
                    if (intRowNumber >= intFirstRow)
                    {
                        // The body frame runs from column 1 to 16 + iFriNum - 2, for example
                        // column 19 with five days.
                        oRng = oSheet.get_Range(oSheet.Cells[intFirstRow, sNameClmn], oSheet.Cells[intRowNumber, dayColumn2 + iFriNum - 2]);
                        oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;
                        oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = 1;
                        oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = 1;
                        oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = 1;
                        oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = 1;
                        oRng.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex)
                            Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle
                            = 1;
                        oRng = oSheet.get_Range(oSheet.Cells[intFirstRow, sNameClmn + 1], oSheet.Cells[intRowNumber, dayColumn2 + iFriNum - 2]);
                        oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        // Adds a left border to each body column from column 2 onward, one range
                        // per column, giving vertical lines between hour cells.
                        for (int b = 0; b < dayColumn2 + iFriNum - 2; b++)
                        {
                            oRng = oSheet.get_Range(oSheet.Cells[intFirstRow, sNameClmn + 1 + b], oSheet.Cells[intRowNumber, sNameClmn + 1 + b]);
                            oRng.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex)
                                Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle
                                = 1;

                        }
                    }
                }
            }
            // Freezing at row 5 keeps the title and both header rows in view while scrolling;
            // selecting A1 afterwards leaves the cursor at the top.
            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[5, 1];
            oRng.Select();
            oRng.Application.ActiveWindow.FreezePanes = true;
            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1];
            oRng.Select();
        }
        /// <summary>
        /// Button handler that only calls Extract_ADPHON.
        /// </summary>
        private void ButPrintADPHON_Click(object sender, EventArgs e)
        {
            Extract_ADPHON();
        }
        /// <summary>
        /// Writes the name of day <paramref name="day"/> (0 = the first day) into the header range,
        /// from the same day names as the other reports: four fixed names and the fifth day's
        /// name from the "sFriday_NAME" entry.
        /// </summary>
        private void set_day_name(ref Range oRng, int day)
        {
            // The fifth day's name is decrypted from configuration on every call, once per day
            // block.
            string sFPeriod = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sFriday_NAME"].ConnectionString);
            string[] dayName = { "الاثنين", "الثلاثاء", "الاربعاء", "الخميس", sFPeriod };
            oRng.set_Item(1, 1, dayName[day]);
        }
    }
}
