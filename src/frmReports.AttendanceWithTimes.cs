/*
 * Builds a weekly timetable of active teachers in a new, visible Excel workbook, with one row per
 * teacher and one column block per weekday. Period-layout rows are read first to find which
 * periods are followed by a break and how many breaks there are. That layout fixes every column
 * position: each day block is eight period columns plus one column per break. Each teacher's row
 * is then filled from two per-teacher queries that run on one shared connection and command. The
 * two button handlers bring an already open form to the front, or open a new one.
 */
using VelleRix.Models;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;

namespace VelleRix
{
    public partial class frmReports : Form
    {
        private void Extract00_2(string psELAN)
        {
            // The period count comes from an encrypted configuration entry and sizes all four
            // per-period arrays, so every period index read from the database must be below it.
            int iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));
            string[] aStim = new string[iMaxHour];  // From Hour Time
            string[] aEtim = new string[iMaxHour];  // To Hour Time
            string[] aText = new string[iMaxHour];  // Hour Text
            int[] aCOLN = new int[iMaxHour];        // COLN 
            // New string arrays hold nulls, so the entries are set to empty; the later
            // aText[h].Length checks rely on this.
            for (int i = 0; i < iMaxHour; i++)
            {
                aStim[i] = "";
                aEtim[i] = "";
                aText[i] = "";
                aCOLN[i] = 0;
            }
            string cS = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection connection = new OleDbConnection(cS))
            {
                connection.Open();
                using (OleDbCommand cmd = connection.CreateCommand())
                {
                    // Rows are walked in the order returned, and each period's start time is
                    // chained from the previous row's end time, so the first period's row must
                    // come before the others.
                    cls_Model_DT_APs cAPP = Presenters.CSAPPTPresenter.cModel_DT_APs_ALLs(cmd);
                    DataTable dtAPP = cAPP.DT_APs_ALLs;
                    string sAPTYPE;
                    string sTimm = "";
                    string sAPST, sVAL;
                    int iAPMM, iAPHB;
                    int iBRK = 0;
                    int iAPST, iAPET;
                    for (int i = 0; i < dtAPP.Rows.Count; i++)
                    {
                        sAPTYPE = dtAPP.Rows[i]["APTYPE"].ToString().Trim();
                        sAPST = dtAPP.Rows[i]["APSTIM"].ToString().Trim();
                        sVAL = dtAPP.Rows[i]["APMMNU"].ToString().Trim();
                        iAPMM = cls_Static.IntValue(sVAL);
                        sVAL = dtAPP.Rows[i]["APHBNU"].ToString().Trim();
                        iAPHB = cls_Static.IntValue(sVAL);
                        // Hour rows: period 0 starts at APSTIM, and later periods start where the
                        // running time sTimm stopped; each adds APMMNU minutes. For example, 0800
                        // with 45 minutes gives 08:00AM-08:45AM, a 10-minute break moves sTimm to
                        // 0855, and the next 45-minute period runs 08:55AM-09:40AM.
                        if (sAPTYPE == "H")
                        {
                            if (iAPHB == 0)
                            {
                                // sTimm carries the end time between rows as HHmm text; if a
                                // non-zero period or break row comes before period 0, it is still
                                // empty and ParseExact throws.
                                sTimm = System.DateTime.ParseExact(sAPST, "HHmm", null).AddMinutes(iAPMM).ToString("HHmm");
                                aStim[0] = System.DateTime.ParseExact(sAPST, "HHmm", null).ToString("hh:mmtt");
                                aEtim[0] = System.DateTime.ParseExact(sTimm, "HHmm", null).ToString("hh:mmtt");
                            }
                            else
                            {
                                aStim[iAPHB] = System.DateTime.ParseExact(sTimm, "HHmm", null).ToString("hh:mmtt");
                                sTimm = System.DateTime.ParseExact(sTimm, "HHmm", null).AddMinutes(iAPMM).ToString("HHmm");
                                aEtim[iAPHB] = System.DateTime.ParseExact(sTimm, "HHmm", null).ToString("hh:mmtt");
                            }
                        }
                        else if (sAPTYPE == "B" && iAPMM > 0)
                        {
                            sTimm = System.DateTime.ParseExact(sTimm, "HHmm", null).AddMinutes(iAPMM).ToString("HHmm");
                            aText[iAPHB] = iAPMM.ToString() + " min";
                            iBRK = iBRK + 1;
                        }
                    }
                    // Gives each period its column offset within a day block, leaving an extra
                    // column after each period that has break text. With a break after period 2,
                    // the offsets are 0,1,2,4,5,6,7,8 and offset 3 is the break column.
                    int iCOLN = -1;
                    for (int i = 0; i < 8; i++)
                    {
                        iCOLN = iCOLN + 1;
                        aCOLN[i] = iCOLN;
                        if (aText[i].Length > 0) iCOLN = iCOLN + 1;
                    }
                    // Start column of each of the five day blocks; columns 1 and 2 hold the row
                    // number and the name. With iBRK = 1 each block is 9 columns wide, so the
                    // starts are 3, 12, 21, 30 and 39 and iMaxCOL is 47.
                    int[] aBNUM = { 3, 3 + 8 + iBRK, 3 + 16 + iBRK * 2, 3 + 24 + iBRK * 3, 3 + 32 + iBRK * 4 };
                    int iMaxCOL = 2 + 40 + iBRK * 5;
                    Excel.Application excelApp = new Excel.Application();
                    excelApp.Visible = true; //false = invisible
                    Excel.Workbook wb = excelApp.Workbooks.Add(Type.Missing);
                    Excel.Worksheet ws;
                    ws = (Excel.Worksheet)wb.Sheets["sheet1"];
                    ws.DisplayRightToLeft = true;
                    ws.PageSetup.LeftMargin = 20;
                    ws.PageSetup.RightMargin = 20;
                    ws.PageSetup.TopMargin = 30;
                    ws.PageSetup.BottomMargin = 20;
                    ws.PageSetup.HeaderMargin = 30;
                    ws.PageSetup.FooterMargin = 20;
                    Excel.Range range;
                    range = ws.get_Range(ws.Cells[1, 1], ws.Cells[1, iMaxCOL]);
                    range.MergeCells = true;
                    string sdd = "";
                    // The language pair is added to the title only when this flag is set; "E"
                    // picks the first text and any other value picks the second.
                    if (cls_Static.bCANUMBs)
                    {
                        sdd = (psELAN == "E" ? "عربي - انكليزي" : "عربي - فرنسي");
                    }
                    // The school name is stored encrypted and is only decrypted when the title
                    // string is built.
                    sAPTYPE = ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString;
                    sAPST = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString);
                    sAPTYPE = "الجدول الاسبوعي لدوام الاساتذة في " + cls_Static.StrDecrypt(sAPTYPE) + " (" + sdd + ")"
                        + "  للعام الدراسي " + sAPST;
                    range.set_Item(1, 1, sAPTYPE);
                    // Row 2 is split at the middle column: school name on one half, school year on
                    // the other.
                    range = ws.get_Range(ws.Cells[2, 1], ws.Cells[2, iMaxCOL / 2]);
                    range.MergeCells = true;
                    sAPTYPE = ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString;
                    range.set_Item(1, 1, cls_Static.StrDecrypt(sAPTYPE));
                    range = ws.get_Range(ws.Cells[2, (iMaxCOL / 2) + 1], ws.Cells[2, iMaxCOL]);
                    range.MergeCells = true;
                    sAPTYPE = "العام الدراسي " + sAPST;
                    range.set_Item(1, 1, sAPTYPE);
                    range = ws.get_Range(ws.Cells[1, 1], ws.Cells[2, iMaxCOL]);
                    range.RowHeight = 25;
                    range.Font.Size = 12;
                    range.Font.Bold = true;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    // Rows 3 and 4 form the header: the number and name columns are merged over
                    // both rows, and row 3 holds the merged day blocks while row 4 holds the
                    // period numbers.
                    int iROW = 3;
                    range = ws.get_Range(ws.Cells[iROW, 1], ws.Cells[iROW + 1, 1]);
                    range.MergeCells = true;
                    range.ColumnWidth = 2.14;
                    range = ws.get_Range(ws.Cells[iROW, 2], ws.Cells[iROW + 1, 2]);
                    range.MergeCells = true;
                    range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                    range.set_Item(1, 1, "الاسم");
                    range.ColumnWidth = 15;
                    range = ws.get_Range(ws.Cells[iROW, 3], ws.Cells[iROW, iMaxCOL]);
                    range.ColumnWidth = 4.29;
                    // The fifth day's heading comes from configuration, while the first four are
                    // fixed text.
                    sAPTYPE = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sFriday_NAME"].ConnectionString);
                    for (int i = 0; i < 5; i++)
                    {
                        range = ws.get_Range(ws.Cells[iROW, aBNUM[i]],
                            ws.Cells[iROW, aBNUM[i] + 8 + iBRK - 1]);
                        range.MergeCells = true;
                        if (i == 0) range.set_Item(1, 1, "الاثنين");
                        else if (i == 1) range.set_Item(1, 1, "الثلاثاء");
                        else if (i == 2) range.set_Item(1, 1, "الاربعاء");
                        else if (i == 3) range.set_Item(1, 1, "الخميس");
                        else if (i == 4) range.set_Item(1, 1, sAPTYPE);
                        for (int h = 0; h < iMaxHour; h++)
                        {
                            // Period numbers go in period columns only, so break columns in row 4
                            // stay blank.
                            range = ws.Cells[iROW + 1, aBNUM[i] + aCOLN[h]];
                            range.set_Item(1, 1, h + 1);
                        }
                    }
                    range = ws.get_Range(ws.Cells[iROW, 1], ws.Cells[iROW + 1, iMaxCOL]);
                    range.Font.Bold = true;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    range.VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                    range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                    range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                    range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                    range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                    range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                    // iROW now points at the period-number row, and the loop below increments it
                    // before each teacher is written, so the first teacher lands on row 5.
                    iROW = iROW + 1;
                    // Shows the short name when ADSHRT is empty-free, otherwise the trimmed first
                    // and last names; the same expression sorts the list, so rows appear in the
                    // order of the displayed names.
                    sAPTYPE = "SWITCH(ADSHRT='',TRIM(ADNAME)+' '+TRIM(ADLAST),True,TRIM(ADSHRT))";
                    string sQry = "SELECT ADNUMB AS F00," + sAPTYPE + " AS F01,'' AS F02,ADTYPE AS F03 FROM CSADPT WHERE ADNACT<>'Y' ORDER BY " + sAPTYPE;
                    cmd.CommandText = sQry;
                    DataTable dt = new DataTable();
                    using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                    {
                        da.Fill(dt);
                    }
                    // First data row, kept so borders and break shading can span from here to the
                    // final iROW.
                    int iTROW = iROW + 1;
                    OleDbDataReader reader = null;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        iROW = iROW + 1;
                        range = ws.Cells[iROW, 1];
                        range.set_Item(1, 1, (i + 1));
                        sAPTYPE = dt.Rows[i]["F01"].ToString();
                        range = ws.Cells[iROW, 2];
                        range.set_Item(1, 1, sAPTYPE);
                        sAPST = dt.Rows[i]["F03"].ToString();
                        // Teachers whose type is "T" get a tinted background on their name cell.
                        if (sAPST == "T")
                        {
                            range.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorAccent2;
                            range.Interior.TintAndShade = 0.799981688894314;
                        }
                        sAPST = dt.Rows[i]["F00"].ToString();
                        // OleDb binds "?" placeholders by position, so the parameter name does not
                        // matter. Parameters are cleared because the one command is reused for
                        // every query in this loop.
                        sQry = "SELECT ANDAYB,ANHOUR,ANXSBB FROM CSANPT WHERE ANADNB=? ORDER BY ANDAYB,ANHOUR,ANADNB";
                        cmd.CommandText = sQry;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ANADNB", sAPST);
                        reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            sAPTYPE = reader.GetValue(reader.GetOrdinal("ANDAYB")).ToString().Trim();
                            iAPST = cls_Static.IntValue(sAPTYPE);
                            sAPTYPE = reader.GetValue(reader.GetOrdinal("ANHOUR")).ToString().Trim();
                            iAPET = cls_Static.IntValue(sAPTYPE);
                            sAPTYPE = reader.GetValue(reader.GetOrdinal("ANXSBB")).ToString().Trim();
                            // The day value indexes aBNUM and the hour value indexes aCOLN, so the
                            // day must be 0-4 and the hour within the period range. A cell that
                            // gets a value from both queries keeps the later one.
                            range = ws.Cells[iROW, aBNUM[iAPST] + aCOLN[iAPET]];
                            range.set_Item(1, 1, sAPTYPE);
                            if (iAPST == 0 && iAPET == 0) range.Select();
                        }
                        // The reader must be closed before the same command runs the next query on
                        // this connection.
                        reader.Close();
                        // Label for each entry: just AACODE when ACNOAB is 'Y'; otherwise AACODE
                        // followed by ACABNM, or by ABNAME when ACABNM is null or empty.
                        sAPTYPE = "SWITCH(ACNOAB='Y',TRIM(AACODE),true,SWITCH(ISNULL(ACABNM)=true OR ACABNM='',TRIM(AACODE)+' '+TRIM(ABNAME),true,TRIM(AACODE)+' '+TRIM(ACABNM)))";
                        sQry = "SELECT AOAANB,AOABNB,AODAYB,AOHOUR,AOAENB," + sAPTYPE + " AS F00 FROM ((CSAOPT LEFT JOIN CSAAPT ON CSAOPT.AOELAN=CSAAPT.AAELAN AND CSAOPT.AOAANB=CSAAPT.AANUMB) LEFT JOIN CSABPT ON CSAOPT.AOABNB=CSABPT.ABNUMB) LEFT JOIN CSACPT ON CSAOPT.AOELAN=CSACPT.ACELAN AND CSAOPT.AOABNB=CSACPT.ACABNB AND CSAOPT.AOAANB=CSACPT.ACAANB WHERE AOADNB=? ORDER BY AODAYB,AOHOUR";
                        cmd.CommandText = sQry;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@AOADNB", sAPST);
                        reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            sAPST = reader.GetValue(reader.GetOrdinal("F00")).ToString().Trim();
                            sAPTYPE = reader.GetValue(reader.GetOrdinal("AODAYB")).ToString().Trim();
                            iAPST = cls_Static.IntValue(sAPTYPE);
                            sAPTYPE = reader.GetValue(reader.GetOrdinal("AOHOUR")).ToString().Trim();
                            iAPET = cls_Static.IntValue(sAPTYPE);
                            range = ws.Cells[iROW, aBNUM[iAPST] + aCOLN[iAPET]];
                            range.set_Item(1, 1, sAPST);
                            if (iAPST == 0 && iAPET == 0) range.Select();
                        }
                        reader.Close();
                    }
                    if (reader != null) reader.Dispose();
                    // Thick outer edge on the last column, from the day-heading row (iTROW - 2 =
                    // row 3) down to the last teacher.
                    range = ws.get_Range(ws.Cells[iTROW - 2, iMaxCOL], ws.Cells[iROW, iMaxCOL]);
                    range.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = Excel.XlBorderWeight.xlThick;
                    range = ws.get_Range(ws.Cells[iTROW, 1], ws.Cells[iROW, iMaxCOL]);
                    range.VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                    range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                    range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                    range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                    range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                    range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                    range = ws.get_Range(ws.Cells[iTROW, 2], ws.Cells[iROW, iMaxCOL]);
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    for (int i = 0; i < 5; i++)
                    {
                        for (int h = 0; h < iMaxHour; h++)
                        {
                            // Thick edge at the first column of each day block, from row 3 to the
                            // last row, separating the days. It is reapplied on every pass of the
                            // inner loop.
                            range = ws.get_Range(ws.Cells[iTROW - 2, aBNUM[i]], ws.Cells[iROW, aBNUM[i]]);
                            range.Borders[Excel.XlBordersIndex.xlEdgeLeft].Weight = Excel.XlBorderWeight.xlThick;
                            // Each period followed by a break gets a narrow grey column, merged
                            // down all teacher rows, at the block start plus that period's offset
                            // plus one. Block 0 with a break after period 2 gives column 3 + 2 + 1
                            // = 6.
                            if (aText[h].Length > 0)
                            {
                                range = ws.get_Range(ws.Cells[iTROW, aBNUM[i] + aCOLN[h] + 1],
                                    ws.Cells[iROW, aBNUM[i] + aCOLN[h] + 1]);
                                range.ColumnWidth = 1;
                                range.MergeCells = true;
                                range.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorDark1;
                                range.Interior.TintAndShade = -0.249946592608417;
                            }
                        }
                    }
                    // Selections made while filling cells are replaced so the workbook opens at
                    // the top-left cell.
                    range = ws.Cells[1, 1];
                    range.Select();
                }
            }
        }

        private void ButPrintSchedule_Click(object sender, EventArgs e)
        {
            // Only one schedule-printing form is kept open: an existing one is focused instead of
            // opening a second.
            Form frmO = Application.OpenForms["frmPrintSchedule"];
            if (frmO != null)
            {
                frmO.Focus();
            }
            else
            {
                frmPrintSchedule frmNEW = new frmPrintSchedule();
                frmNEW.Show();
            }
        }
        private void ButPrintWSHrsInput_Click(object sender, EventArgs e)
        {
            // Same single-instance rule for the teacher selection form, which is opened with the
            // "WSH" argument.
            Form frmO = System.Windows.Forms.Application.OpenForms["frmTeachersSel"];
            if (frmO != null)
            {
                frmO.Focus();
            }
            else
            {
                frmTeachersSel frm = new frmTeachersSel("WSH");
                frm.Show();
            }
        }
    }
}
