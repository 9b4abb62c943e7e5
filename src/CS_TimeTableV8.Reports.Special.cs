/*
 * Builds two right-to-left Excel reports by driving a visible Excel instance from OleDb query
 * results. The first is a numbered list of names and formatted phone numbers from CSADPT. The
 * second is a grid that puts a check mark where a row of one query matches a column taken from
 * another. Each method reads configuration connection strings, passes some through
 * cls_Static.StrDecrypt before writing them as titles, fills DataTables, writes cells one at a
 * time, and then borders and aligns the ranges it filled. The workbooks are left open for the user
 * and are not saved or closed here.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Configuration;
using System.Drawing;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace VelleRix {
    public partial class frmReports : Form {
        #region event procedures
        /// <summary>
        /// Lays out a title block in rows 1 to 4 and column headers in row 5, then writes one row
        /// per CSADPT record from row 6 on. xRow tracks the last row written so the final
        /// formatting ranges cover exactly the data.
        /// </summary>
        private void Extract_ADPHON() {
            Excel.Application oXL;
            Excel.Workbook oWB;
            Excel.Worksheet oSheet;
            Range oRng;
            // Missing.Value fills the optional template argument of Workbooks.Add, which yields a
            // default blank workbook.
            object myMissValue = System.Reflection.Missing.Value;

            oXL = new Excel.Application();
            // Excel is made visible at once, so cells appear as they are written and the
            // application stays open after the method returns.
            oXL.Visible = true;

            //Get a new workbook.
            oWB = (Excel.Workbook)(oXL.Workbooks.Add(myMissValue));
            oSheet = (Excel.Worksheet)oWB.Sheets[1];

            // Rows 1 to 5, the title block and column headers, repeat at the top of each printed
            // page.
            oSheet.PageSetup.PrintTitleRows = "$1:$5";

            //Add table headers going cell by cell.
            oSheet.Name = "ارقام هواتف الاساتذة";
            oSheet.DisplayRightToLeft = true;
            oSheet.PageSetup.TopMargin = 10;
            oSheet.PageSetup.BottomMargin = 20;

            // After a merge, oRng[1, 1] addresses the top-left cell of the merged block, which is
            // the cell that holds the merged text.
            oRng = oSheet.Range[oSheet.Cells[1, 1], oSheet.Cells[2, 2]];
            oRng.MergeCells = true;
            oRng.Font.Size = 18;
            oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            oRng[1, 1] = "الجمهورية اللبنانية";
            oRng = oSheet.Range[oSheet.Cells[2, 3], oSheet.Cells[2, 6]];
            oRng.MergeCells = true;
            oRng.Font.Size = 14;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            oRng[1, 1] = "لائحة بأرقام هواتف الاساتذة";
            oRng = oSheet.Range[oSheet.Cells[3, 1], oSheet.Cells[3, 4]];
            oRng.MergeCells = true;
            oRng.IndentLevel = 1;
            oRng.Font.Size = 12;
            oRng.Font.Bold = true;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignRight;
            oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;
            // The sSchoolName connection-string value is passed through cls_Static.StrDecrypt, and
            // the result is written as the row-3 title.
            string vshn = ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString;
            oRng[1, 1] = cls_Static.StrDecrypt(vshn);
            // Row 4 is merged across columns 1 to 6 and shrunk to 7.5 points as a thin spacer
            // between the title and the header row.
            oRng = oSheet.Range[oSheet.Cells[4, 1], oSheet.Cells[4, 6]];
            oRng.MergeCells = true;
            oRng.RowHeight = 7.5;
            int xRow = 5;
            oRng = oSheet.Cells[xRow, 1];
            oRng.ColumnWidth = 6;
            oRng[1, 1] = "الرقم";
            oRng = oSheet.Cells[xRow, 2];
            oRng.ColumnWidth = 23.43;
            oRng[1, 1] = "الاسم الثلاثي";
            oRng = oSheet.Cells[xRow, 3];
            oRng.ColumnWidth = 14.57;
            oRng[1, 1] = "رقم الهاتف";
            oRng = oSheet.Cells[xRow, 4];
            // Column 4 gets no header and a width of 0.5, leaving only a narrow gap after the
            // three table columns.
            oRng.ColumnWidth = 0.5;

            oRng = oSheet.Range[oSheet.Cells[xRow, 1], oSheet.Cells[xRow, 3]];
            oRng.WrapText = true;
            oRng.Font.Bold = true;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            System.Data.DataTable ds = new System.Data.DataTable();
            string vCon = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection con = new OleDbConnection(vCon)) {
                con.Open();
                using (OleDbCommand cmd = con.CreateCommand()) {
                    // SWITCH returns the value paired with the first true condition. With an empty
                    // ADFATH, the name is ADNAME and ADLAST joined by one space; otherwise all
                    // three parts appear, with two spaces after ADNAME. For example, A, empty, C
                    // gives "A C", and A, B, C gives "A  B C".
                    string sADNAME = "SWITCH(ADFATH='',ADNAME+' '+ADLAST,true,ADNAME+'  '+ADFATH+' '+ADLAST)";
                    // FORMAT with '00-000000' prints ADPHON as two digits, a dash and six digits,
                    // so 1234567 becomes 01-234567. Sorting uses the plain three-part
                    // concatenation, not the SWITCH result.
                    string qry = "SELECT ADNUMB," + sADNAME
                    + " AS sADNAMEs,FORMAT(ADPHON,'00-000000') AS sADPHONs"
                    + " FROM CSADPT ORDER BY ADNAME+' '+ADFATH+' '+ADLAST";
                    cmd.CommandText = qry;
                    using (OleDbDataAdapter da = new OleDbDataAdapter(cmd)) {
                        da.Fill(ds);
                    }
                }
            }
            // The check comes after the headers are already written, so an empty result shows the
            // message and leaves Excel open with only the title and header rows.
            if (ds.Rows.Count == 0) {
                MessageBox.Show("لا يوجد اساتذة");
                return;
            }
            string sField;
            for (int i = 0; i < ds.Rows.Count; i++) {
                // xRow starts at 5, so data begins on row 6. After the loop it holds the last data
                // row; for example, three records end on row 8.
                xRow++;
                oRng = oSheet.Cells[xRow, 1];
                oRng.Select();
                // Column 1 holds a running count from 1, independent of ADNUMB.
                oRng[1, 1] = i + 1;
                sField = ds.Rows[i]["sADNAMEs"].ToString().Trim();
                oRng = oSheet.Cells[xRow, 2];
                oRng[1, 1] = sField;
                sField = ds.Rows[i]["sADPHONs"].ToString().Trim();
                oRng = oSheet.Cells[xRow, 3];
                oRng[1, 1] = sField;
            }
            // These ranges start at row 5, so the header row also receives the row height of 20
            // and the alignment.
            oRng = oSheet.Range[oSheet.Cells[5, 1], oSheet.Cells[xRow, 1]];
            oRng.RowHeight = 20;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;

            oRng = oSheet.Range[oSheet.Cells[5, 2], oSheet.Cells[xRow, 2]];
            oRng.IndentLevel = 1;
            oRng.HorizontalAlignment = XlHAlign.xlHAlignRight;
            oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;

            oRng = oSheet.Range[oSheet.Cells[5, 3], oSheet.Cells[xRow, 3]];
            oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;

            // Font size 10 here also covers header row 5, overriding its default size.
            oRng = oSheet.Range[oSheet.Cells[5, 1], oSheet.Cells[xRow, 3]];
            oRng.WrapText = true;
            oRng.Font.Size = 10;
            oRng.Font.Bold = true;
            oRng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            // Selecting A1 at the end returns the view to the top of the sheet.
            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1];
            oRng.Select();
        }
        private void ButGuardian_Click(object sender, EventArgs e) {
            Extract_Guardian();
        }
        /// <summary>
        /// The grid's rows are CSADPT entries with a day and an hour. Columns 5 onward are one per
        /// row of the first query. A check mark appears where that row's CSAHPT pairs match the
        /// column's ACAANB/ACABNB pair.
        /// </summary>
        private void Extract_Guardian() {
            // The SwELAN check box chooses language code F or E. That code filters both queries
            // and selects the row-2 header text.
            string lang = SwELAN.Checked ? "F" : "E";
            string sFPeriod = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sFriday_NAME"].ConnectionString);

            // Indexes 0 to 4 are addressed by the integer value of ANDAYB. The fifth entry comes
            // from a configuration value passed through StrDecrypt instead of a fixed string.
            string[] dayName = { "الاثنين", "الثلاثاء", "الاربعاء", "الخميس", sFPeriod };
            Excel.Application oXL;
            Excel.Workbook oWB;
            Excel.Worksheet oSheet;
            Excel.Range oRng;
            object misValue = System.Reflection.Missing.Value;

            oXL = new Excel.Application();
            oXL.Visible = true;
            //Get a new workbook.
            oWB = oXL.Workbooks.Add(misValue);
            // The sheet is fetched by name, so the new workbook must contain a sheet called
            // sheet1.
            oSheet = (Excel.Worksheet)oWB.Sheets.get_Item("sheet1");

            oSheet.DisplayRightToLeft = true;
            oSheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
            oSheet.PageSetup.PaperSize = XlPaperSize.xlPaperA4;
            // Rows 1 to 3, the titles and the column headers, repeat on each printed page.
            oSheet.PageSetup.PrintTitleRows = "$1:$3";

            oRng = oSheet.Range[oSheet.Cells[1, 1], oSheet.Cells[1, 4]];
            oRng.MergeCells = true;
            string vshn = ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString;
            oRng.Item[1, 1] = cls_Static.StrDecrypt(vshn);
            oRng = oSheet.Range[oSheet.Cells[2, 1], oSheet.Cells[2, 4]];
            oRng.MergeCells = true;
            string sHeader = lang == "E" ? "جدول  مقابلة الاهل  ( إنكليزي)" : "جدول  مقابلة الاهل  ( فرنسي )";
            oRng.Item[1, 1] = sHeader;

            oRng = oSheet.Range[oSheet.Cells[2, 5], oSheet.Cells[2, 10]];
            oRng.MergeCells = true;
            sHeader = ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString;
            sHeader = "العام الدراسي " + cls_Static.StrDecrypt(sHeader);
            oRng.Item[1, 1] = sHeader;

            // Font and height formatting covers columns 1 to 6 of rows 1 and 2, while the
            // school-year text spans up to column 10.
            oRng = oSheet.Range[oSheet.Cells[1, 1], oSheet.Cells[2, 6]];
            oRng.RowHeight = 25;
            oRng.Font.Size = 12;
            oRng.Font.Bold = true;
            oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;

            string vCon = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection con = new OleDbConnection(vCon)) {
                con.Open();
                using (OleDbCommand cmd = con.CreateCommand()) {
                    // ds lists the grid columns: each CSACPT row for the language, with AACODE and
                    // ABNAME added by left joins, ordered by AAPRIO then ABNUMB. Row k of ds
                    // becomes column 5 + k.
                    string qry = "SELECT ACAANB,ACABNB,AACODE,ABNAME"
                    + " FROM (CSACPT LEFT JOIN CSAAPT ON CSACPT.ACELAN=CSAAPT.AAELAN AND CSACPT.ACAANB=CSAAPT.AANUMB)"
                    + " LEFT JOIN CSABPT ON CSACPT.ACABNB=CSABPT.ABNUMB"
                    + " WHERE ACELAN=? ORDER BY AAPRIO,ABNUMB";
                    cmd.CommandText = qry;
                    cmd.Parameters.AddWithValue("?", lang);
                    // The same adapter and command are reused for the second query after the
                    // command text and parameters change.
                    OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                    System.Data.DataTable ds = new System.Data.DataTable();
                    da.Fill(ds);
                    // Uses ADSHRT when it is non-empty. Otherwise it builds the full name as in
                    // the phone list, but with single spaces.
                    string sADNAME = "SWITCH(ADSHRT='',SWITCH(ADFATH='',ADNAME+' '+ADLAST,true,ADNAME+' '+ADFATH+' '+ADLAST),TRUE,ADSHRT)";
                    // Only rows with ADNACT not 'Y' and ANXSBB equal to 'A', whose ADNUMB appears
                    // in CSAHPT for the language, are kept. Each CSANPT match yields its own row,
                    // so one ADNUMB can appear several times with different days and hours.
                    qry = "SELECT ADNUMB," + sADNAME
                        + "AS sADNAMEs,ADSHRT,AENAME,ANDAYB,ANHOUR"
                        + " FROM (CSADPT LEFT JOIN CSAEPT ON CSADPT.ADAENB=CSAEPT.AENUMB)"
                        + " LEFT JOIN CSANPT ON CSADPT.ADNUMB=CSANPT.ANADNB"
                        + " WHERE ADNACT<>'Y' AND ANXSBB='A' AND ADNUMB IN (SELECT AHADNB FROM CSAHPT WHERE AHELAN=?)"
                        + " ORDER BY AEPRI2,ADNAME+' '+ADFATH+' '+ADLAST";
                    cmd.CommandText = qry;
                    // OleDb binds '?' placeholders by position, so the earlier parameter is
                    // cleared before the new value is added.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("?", lang);
                    da.SelectCommand = cmd;
                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);
                    // Row 3 is the header row. xCol starts at 4 and ends at 4 plus the ds row
                    // count; for example, 6 columns fill 5 to 10 and leave xCol at 10.
                    int xRow = 3;
                    int xCol = 4;
                    oRng = oSheet.Cells[xRow, 1];
                    oRng.ColumnWidth = 24.17;
                    oRng[1, 1] = "الاسم";
                    oRng = oSheet.Cells[xRow, 2];
                    oRng.ColumnWidth = 13.67;
                    oRng[1, 1] = "المادة";
                    oRng = oSheet.Cells[xRow, 3];
                    oRng.ColumnWidth = 7;
                    oRng[1, 1] = "اليوم";
                    oRng = oSheet.Cells[xRow, 4];
                    oRng.ColumnWidth = 7;
                    oRng[1, 1] = "الحصة";
                    string sField, sField2;
                    for (int i = 0; i < ds.Rows.Count; i++) {
                        oRng = oSheet.Cells[xRow, 5 + i];
                        sField = ds.Rows[i]["AACODE"].ToString().Trim() + " " + ds.Rows[i]["ABNAME"].ToString().Trim();
                        oRng[1, 1] = sField;
                        xCol++;
                    }

                    oRng = oSheet.Range[oSheet.Cells[xRow, 1], oSheet.Cells[xRow, xCol]];
                    oRng.RowHeight = 20;
                    oRng.Font.Size = 12;
                    oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;
                    oRng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                    oRng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                    oRng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                    // The thick bottom edge separates the header row from the data rows below it.
                    oRng.Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlThick;
                    oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                    oRng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                    oRng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                    oRng = oSheet.Range[oSheet.Cells[xRow, 5], oSheet.Cells[xRow, xCol]];
                    oRng.ColumnWidth = 5;
                    // kRow keeps the first data row, 4, as the top of the final formatting ranges.
                    int kRow = xRow + 1;
                    string nADNUMB, sCode, sShift;
                    int xDay, xHour;
                    // odr is declared outside the loop so the last reader can be disposed after
                    // it. Each reader is closed before the next ExecuteReader runs on the same
                    // command and connection.
                    OleDbDataReader odr = null;
                    for (int i = 0; i < dt.Rows.Count; i++) {
                        xRow++;
                        oRng = oSheet.Cells[xRow, 1];
                        // Columns 0 and 1 are read by position and hold ADNUMB and the sADNAMEs
                        // expression.
                        nADNUMB = dt.Rows[i][0].ToString();
                        sField = dt.Rows[i][1].ToString();
                        oRng[1, 1] = sField;
                        oRng = oSheet.Cells[xRow, 2];
                        sField = dt.Rows[i]["AENAME"].ToString().Trim();
                        oRng[1, 1] = sField;
                        oRng = oSheet.Cells[xRow, 3];
                        sField = dt.Rows[i]["ANDAYB"].ToString().Trim();
                        xDay = cls_Static.IntValue(sField);
                        oRng[1, 1] = dayName[xDay];
                        oRng = oSheet.Cells[xRow, 4];
                        sField = dt.Rows[i]["ANHOUR"].ToString().Trim();
                        xHour = cls_Static.IntValue(sField);
                        // The stored ANHOUR is shown plus one, so a 0 prints as 1.
                        oRng[1, 1] = xHour + 1;
                        // For each data row, the CSAHPT pairs for its ADNUMB and language are
                        // read. A pair equal to a ds row's trimmed ACAANB/ACABNB puts a check in
                        // column 5 + k, and break stops at the first matching column. For example,
                        // a pair 3,1 matching ds row 2 marks column 7.
                        qry = "SELECT AHAANB,AHABNB"
                        + " FROM CSAHPT WHERE AHADNB=? AND AHELAN=?"
                        + " ORDER BY AHAANB,AHABNB";
                        cmd.CommandText = qry;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("?", nADNUMB);
                        cmd.Parameters.AddWithValue("?", lang);
                        odr = cmd.ExecuteReader();
                        while (odr.Read()) {
                            sCode = odr.GetValue(odr.GetOrdinal("AHAANB")).ToString().Trim();
                            sShift = odr.GetValue(odr.GetOrdinal("AHABNB")).ToString().Trim();
                            for (int k = 0; k < ds.Rows.Count; k++) {
                                sField = ds.Rows[k]["ACAANB"].ToString().Trim();
                                sField2 = ds.Rows[k]["ACABNB"].ToString().Trim();
                                if (sField == sCode && sField2 == sShift) {
                                    oRng = oSheet.Cells[xRow, 5 + k];
                                    oRng[1, 1] = "✔";
                                    break;
                                }
                            }
                        }
                        odr.Close();
                    }
                    if (odr != null) odr.Dispose();
                    // Borders and font size cover every data row across all columns, from kRow to
                    // the last row written.
                    oRng = oSheet.Range[oSheet.Cells[kRow, 1], oSheet.Cells[xRow, xCol]];
                    oRng.RowHeight = 16;
                    oRng.Font.Size = 10;
                    oRng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                    oRng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                    oRng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                    oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                    oRng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                    oRng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                    // Centering starts at column 2, so names in column 1 keep their default
                    // alignment.
                    oRng = oSheet.Range[oSheet.Cells[kRow, 2], oSheet.Cells[xRow, xCol]];
                    oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    oRng.VerticalAlignment = XlVAlign.xlVAlignCenter;
                }
            }
        }
        /// <summary>
        /// The handler only forwards the click; the called method does all of the report work.
        /// </summary>
        private void ButDirasetAwda3_Click(object sender, EventArgs e) {
            Extract_DirasetAwda3();
        }
        #endregion
    }
}
