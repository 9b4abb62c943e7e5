/*
 * Builds a two-sheet Excel workbook listing, for each class and section, the teachers assigned,
 * their subjects and their hours, one sheet per language code in oEleman. Extract_TeachAA_AE opens
 * a visible Excel instance and one database connection. For each code it writes the title rows and
 * a header row, then fills one block per class/section with a per-row teacher query. The command,
 * adapter and the two DataTables are reused across both sheets and all rows, so each is cleared
 * before it is refilled. GetIndx is a separate lookup helper over any table with a "Name" column.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CSToggle;
using cs_UserControls;
using Microsoft.Reporting.WinForms;
using Excel = Microsoft.Office.Interop.Excel;


namespace VelleRix
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// Linear, case-sensitive search of the "Name" column that returns the index of the first
        /// matching row, or -1 when nothing matches or the table is empty.
        /// </summary>
        int GetIndx(DataTable pDT, string pName)
        {
            for (var i = 0; i < pDT.Rows.Count; i++)
            { if (pName == pDT.Rows[i]["Name"].ToString()) return i; }
            return -1;
        }

        private void ButExtractTeachAA_AE_Click(object sender, EventArgs e)
        {
            Extract_TeachAA_AE();
        }

        private void Extract_TeachAA_AE()
        {
            // Excel is made visible and the workbook is never saved or closed here, so it is left
            // open for the user once filling ends.
            Excel.ApplicationClass excel = new Excel.ApplicationClass();
            excel.Visible = true;
            Excel.Application xlApp = excel;

            Excel.Workbook xlWorkBook = xlApp.Workbooks.Add(Type.Missing);
            Excel.Worksheet xlWorkSheet;
            Excel.Range aRange;

            System.Configuration.ConnectionStringSettings conString = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"];
            using (OleDbConnection oConn = new OleDbConnection(conString.ConnectionString))
            {
                oConn.Open();
                using (OleDbCommand cmd = oConn.CreateCommand())
                {
                    DataTable oDT = new DataTable();
                    DataTable oDT2 = new DataTable();
                    string[] oEleman = { "F", "E" };
                    string[] sheetName = { "عربي - فرنسي", "عربي - انكليزي" };
                    string s01, s02, s03, s04;
                    // ir is the 1-based sheet index; rw1 is the current sheet row and rw2 marks
                    // the first data row, used later to frame the whole data block.
                    int rw1, rw2, ir = 0;
                    using (OleDbDataAdapter oAdp = new OleDbDataAdapter(cmd))
                    {
                        for (var i = 0; i < 2; i++)
                        {
                            // A new workbook's starting sheet count depends on Excel settings, so
                            // an existing sheet is reused when there is one and otherwise a sheet
                            // is appended after the last.
                            ir++; if (ir <= xlWorkBook.Sheets.Count)
                            { xlWorkSheet = (Excel.Worksheet)xlWorkBook.Sheets[ir]; }
                            else
                            { xlWorkSheet = (Excel.Worksheet)xlWorkBook.Sheets.Add(Type.Missing, xlWorkBook.Sheets[xlWorkBook.Sheets.Count], Type.Missing, Type.Missing); }
                            xlWorkSheet.Name = sheetName[i];
                            xlWorkSheet.Select(Type.Missing);
                            xlWorkSheet.DisplayRightToLeft = true;
                            // Row 1 carries the school name in merged columns 1–3 and the school
                            // year in merged columns 4–5, both read from configuration and passed
                            // through cls_Static.StrDecrypt.
                            aRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[1, 1], xlWorkSheet.Cells[1, 3]);
                            aRange.MergeCells = true;
                            aRange.Font.Size = 14;
                            aRange.Font.Bold = true;
                            aRange.RowHeight = 28.2;
                            s02 = ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString;
                            aRange.set_Item(1, 1, cls_Static.StrDecrypt(s02));
                            aRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[1, 4], xlWorkSheet.Cells[1, 5]);
                            aRange.MergeCells = true;
                            aRange.Font.Size = 12;
                            aRange.Font.Bold = true;
                            aRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                            s02 = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString);
                            aRange.set_Item(1, 1, "العام الدراسي " + s02);
                            aRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[2, 1], xlWorkSheet.Cells[2, 5]);
                            aRange.MergeCells = true;
                            aRange.Font.Size = 12;
                            aRange.RowHeight = 18.6;
                            aRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                            aRange.set_Item(1, 1, "بيان بأساتذة الصفوف");
                            // Row 3 is a merged, 7.2-point-high spacer between the title and the
                            // header row.
                            aRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[3, 1], xlWorkSheet.Cells[3, 5]);
                            aRange.MergeCells = true; aRange.RowHeight = 7.20;
                            // Lists class/section pairs for this code in AAPRIO then ABNUMB order;
                            // F01 is ACABNM unless that is null or empty, in which case it falls
                            // back to ABNAME.
                            s01 = "SELECT RTRIM(AANAME) AS F00," +
                            "TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM))) AS F01," +
                            "ACAANB,ACABNB,AAPRIO " +
                            "FROM (CSACPT LEFT JOIN CSAAPT ON CSACPT.ACELAN=CSAAPT.AAELAN AND CSACPT.ACAANB=CSAAPT.AANUMB) LEFT JOIN CSABPT ON CSACPT.ACABNB=CSABPT.ABNUMB " +
                            "WHERE ACELAN='" + oEleman[i] + "' ORDER BY AAPRIO,ABNUMB";
                            // The previous sheet's teacher query left three parameters on the
                            // shared command, and this query has no placeholders, so they must be
                            // removed first.
                            cmd.Parameters.Clear();
                            cmd.CommandText = s01;
                            // Fill appends rows, so without clearing, the second sheet would also
                            // repeat every class from the first.
                            oDT.Rows.Clear(); oAdp.SelectCommand = cmd;
                            oAdp.Fill(oDT); rw1 = 4; rw2 = rw1 + 1;
                            aRange = (Excel.Range)xlWorkSheet.Cells[rw1, 1]; aRange.ColumnWidth = 18.11;
                            aRange.RowHeight = 25;
                            aRange.set_Item(1, 1, "الصف");
                            aRange = (Excel.Range)xlWorkSheet.Cells[rw1, 2]; aRange.ColumnWidth = 6.56;
                            aRange.set_Item(1, 1, "الشعبة");
                            aRange = (Excel.Range)xlWorkSheet.Cells[rw1, 3]; aRange.ColumnWidth = 22.11;
                            aRange.set_Item(1, 1, "الاستاذ");
                            aRange = (Excel.Range)xlWorkSheet.Cells[rw1, 4]; aRange.ColumnWidth = 15.89;
                            aRange.set_Item(1, 1, "المادة");
                            aRange = (Excel.Range)xlWorkSheet.Cells[rw1, 5]; aRange.ColumnWidth = 10.78;
                            aRange.set_Item(1, 1, "عدد الساعات");
                            // Column 6 is only a 0.51-wide margin and gets no header text.
                            aRange = (Excel.Range)xlWorkSheet.Cells[rw1, 6]; aRange.ColumnWidth = 0.51;
                            aRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[rw1, 1], xlWorkSheet.Cells[rw1, 5]);
                            aRange.Font.Size = 12;
                            aRange.Font.Bold = true;
                            aRange.RowHeight = 25;
                            aRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                            aRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                            aRange.Font.Bold = true;
                            aRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                            aRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                            aRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                            aRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlThick;
                            aRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                            aRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                            // Example: class A with two teachers and class B with one gives rows
                            // 5–6 for A, row 7 as separator, row 8 for B and row 9 as separator,
                            // leaving rw1 = 9.
                            for (var j = 0; j < oDT.Rows.Count; j++)
                            {
                                rw1++;
                                aRange = (Excel.Range)xlWorkSheet.Cells[rw1, 1];
                                aRange.set_Item(1, 1, oDT.Rows[j]["F00"].ToString());
                                aRange = (Excel.Range)xlWorkSheet.Cells[rw1, 2];
                                aRange.set_Item(1, 1, oDT.Rows[j]["F01"].ToString());
                                s02 = oDT.Rows[j]["ACAANB"].ToString();
                                s03 = oDT.Rows[j]["ACABNB"].ToString();
                                // Teachers with ADNACT = 'Y' are left out, and a left join keeps a
                                // teacher row even when no subject matches AHAENB.
                                s01 = "SELECT ADNUMB,ADNAME+' '+ADLAST AS FName,AENAME,AHHRSB " +
                                    "FROM (CSAHPT INNER JOIN CSADPT ON CSAHPT.AHADNB=CSADPT.ADNUMB) " +
                                    "LEFT JOIN CSAEPT ON CSAHPT.AHAENB=CSAEPT.AENUMB " +
                                    "WHERE AHAANB=? AND AHABNB=?" +
                                    " AND ADNACT<>'Y' AND AHELAN=? ORDER BY ADNAME+' '+ADLAST";
                                cmd.CommandText = s01;
                                // OleDb binds ? placeholders by position and ignores the names, so
                                // the three values must be added in the same order as the
                                // placeholders appear.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@AHAANB", s02);
                                cmd.Parameters.AddWithValue("@AHABNB", s03);
                                cmd.Parameters.AddWithValue("@AHELAN", oEleman[i]);
                                oDT2.Rows.Clear(); oAdp.SelectCommand = cmd; oAdp.Fill(oDT2);
                                for (var k = 0; k < oDT2.Rows.Count; k++)
                                {
                                    // The first teacher shares the row already holding the class
                                    // and section; each further teacher gets its own row below. A
                                    // class with no teachers keeps blank columns 3–5.
                                    if (k > 0) rw1++;
                                    // Selecting each cell moves the visible Excel selection as
                                    // rows are written.
                                    aRange = (Excel.Range)xlWorkSheet.Cells[rw1, 3]; aRange.Select();
                                    aRange.set_Item(1, 1, oDT2.Rows[k]["FName"].ToString());
                                    aRange = (Excel.Range)xlWorkSheet.Cells[rw1, 4];
                                    aRange.set_Item(1, 1, oDT2.Rows[k]["AENAME"].ToString());
                                    aRange = (Excel.Range)xlWorkSheet.Cells[rw1, 5];
                                    aRange.set_Item(1, 1, oDT2.Rows[k]["AHHRSB"].ToString());
                                }
                                // After each class block, a merged 5-point-high row shaded with
                                // the first theme colour darkened by about a quarter separates it
                                // from the next.
                                rw1++;
                                aRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[rw1, 1], xlWorkSheet.Cells[rw1, 5]);
                                aRange.MergeCells = true; aRange.RowHeight = 5;
                                aRange.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorDark1;
                                aRange.Interior.TintAndShade = -0.249946592608417;
                            }
                            // Frames everything from rw2 to the last separator row. With no
                            // classes, rw1 stays 4, and Excel takes the rectangle between the
                            // corners, so rows 4–5 are framed.
                            aRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[rw2, 1], xlWorkSheet.Cells[rw1, 5]);
                            aRange.Font.Size = 12;
                            aRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                            aRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                            aRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                            aRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                            aRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                            aRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                            // Only the section and hours columns are centred; the other data
                            // columns keep default alignment.
                            aRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[rw2, 2], xlWorkSheet.Cells[rw1, 2]);
                            aRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                            aRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[rw2, 5], xlWorkSheet.Cells[rw1, 5]);
                            aRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        }
                    }
                }
            }

            // Runs after both sheets are built, so the user lands on the first sheet with cell A1
            // selected rather than on the last written cell.
            xlWorkSheet = (Excel.Worksheet)xlWorkBook.Sheets[1];
            xlWorkSheet.Select(Type.Missing);
            aRange = (Excel.Range)xlWorkSheet.Cells[1, 1];
            aRange.Select();
        }

        /// <summary>
        /// Releases the form's designer components container when disposing, then defers to the
        /// base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
