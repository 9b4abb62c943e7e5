/*
 * Builds the weekly teacher timetable as a new, visible Excel workbook: one column per active
 * teacher and, for each of five weekdays, a block of rows with one row per period and one shaded
 * row per break. The period table first fills arrays that fix the row offset of each period inside
 * a day block. The teacher query then fixes the column order. Two further tables fill the cells,
 * and the second of them also counts each teacher's assigned periods for row 3. One OleDb command
 * is shared by every query, and a progress bar on the form is shown, updated and finally hidden.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.Data.OleDb;
using Microsoft.Reporting.WinForms;
using EXCEL = Microsoft.Office.Interop.Excel;
using CS_Controls;
using VelleRix.Presenters;
using VelleRix.Models;

namespace VelleRix {
    public partial class frmReports : Form {
        #region Extract00 Section
        //==الجدول الاسبوعي لدوام الاساستذة بشكل جدول
        //رتبت حسب اسم المدرس بشكل افقي وايام الدوام بشكل عامودي
        //كل مدرس بشكل عامودي مع الحروف العربية دائما
        private void Extract00(string psELAN) {
            // The progress bar stays visible for the whole run; DoEvents lets the form repaint it
            // before the slow database and Excel work starts.
            pbarX1.Visible = true;
            pbarX1.Value = 0; pbarX1.Text = "";
            Application.DoEvents();
            //ايجاد عدد الفترات المستعملة في الدوام الاسبوعي
            int iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));

            // All four arrays are indexed by period number (0 to iMaxHour-1) and start empty or
            // zero, so a period with no break keeps an empty pAPB entry and a zero-length test on
            // it later means "no break here".
            string[] pAPM = new string[iMaxHour];
            string[] pAPF = new string[iMaxHour];
            string[] pAPB = new string[iMaxHour];
            // iLine[i] will hold the row offset of period i inside a day block, counted from that
            // block's first row.
            int[] iLine = new int[iMaxHour];
            for (int i = 0; i < iMaxHour; i++) {
                pAPM[i] = ""; pAPF[i] = ""; pAPB[i] = ""; iLine[i] = 0;
            }
            string psConString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            
            using (OleDbConnection cn = new OleDbConnection(psConString)) {
                cn.Open();
                using (OleDbCommand cmd = cn.CreateCommand()) {

                    //==============نوجد عدد الفترات المعروفة في الدوام الاسبوعي
                    cls_Model_int_APs clsMod= CSAPPTPresenter.cModel_int_APs(cmd);
                  // iCount is the number of known periods and is used only as the progress-bar
                  // denominator; the zero test below avoids division by zero.
                  int   iCount=clsMod.int_APs_iCount;
                    //======================================================
                    cls_Model_DT_APs clsModA = CSAPPTPresenter.cModel_DT_APs_ALLs(cmd);
                    // dt holds every period and break row; the loop below relies on its row order
                    // because each row continues the clock where the previous one stopped.
                    DataTable dt=clsModA.DT_APs_ALLs;

                    //===================
                    string sRec, sCode, sStim, sAPTYPE, sA, sB;
                    string sM = "";
                    string sEtxt, sAbnb;
                    int iM, iHB;
                    int iCountA = 0, iAll = 0;
                    int iProf;
                    pbarX1.Value = 0;
                    //نقرأ من جدول الفترات ونعبئ المصفوفات المعدة سلفا
                    for (int i = 0; i < dt.Rows.Count; i++) {
                        iAll++;
                        if (iCount != 0) pbarX1.Value = (100 * iAll) / iCount;
                        Application.DoEvents();
                        // Rows are expected in timeline order with the first working period
                        // (APHBNU 0) before any other; sM carries the running clock as "HHmm", and
                        // a row read while sM is still empty would make ParseExact throw.
                        sAPTYPE = dt.Rows[i]["APTYPE"].ToString().Trim(); //H or B
                        sStim = dt.Rows[i]["APSTIM"].ToString().Trim();   //ابتداء الفترة
                        sA = dt.Rows[i]["APMMNU"].ToString().Trim();      //المدة بالدقائق
                        iM = cls_Static.IntValue(sA);
                        sA = dt.Rows[i]["APHBNU"].ToString().Trim();      //رقم الفترة في الجدول
                        iHB = cls_Static.IntValue(sA);
                        if (sAPTYPE == "H") { //فترات الدوام
                            // Only the first period takes its start from APSTIM; e.g. APSTIM
                            // "0800" with 45 minutes gives a start of 08:00, and sM becomes
                            // "0845", which is also that period's end.
                            if (iHB == 0) { //الفترة الاولى
                                DateTime tm = DateTime.ParseExact(sStim, "HHmm", null);
                                tm = tm.AddMinutes(iM);
                                sM = tm.ToString("HHmm");
                                pAPM[0] = DateTime.ParseExact(sStim, "HHmm", null).ToString("hh:mmtt");  //فترات وقت الحضور
                                pAPF[0] = DateTime.ParseExact(sM, "HHmm", null).ToString("hh:mmtt");   //فترات بداية المكث
                            }
                            else {//فترات الحضور 
                                // Later periods start where the clock stands; e.g. sM "0900" after
                                // a 15-minute break, with 45 minutes, gives 09:00 to 09:45 and
                                // leaves sM at "0945".
                                pAPM[iHB] = DateTime.ParseExact(sM, "HHmm", null).ToString("hh:mmtt");   //فترات وقت الحضور
                                DateTime tm = DateTime.ParseExact(sM, "HHmm", null);
                                tm = tm.AddMinutes(iM);
                                sM = tm.ToString("HHmm");
                                pAPF[iHB] = DateTime.ParseExact(sM, "HHmm", null).ToString("hh:mmtt");   //فترات بداية المكث
                            }
                        }
                        else if ((sAPTYPE == "B") && (iM > 0)) { //فترات الاستراحة
                            // A break only moves the clock forward and records its length on the
                            // slot of its APHBNU number; breaks of zero minutes are ignored, so
                            // they get no row and are not counted in iCountA.
                            DateTime tm = DateTime.ParseExact(sM, "HHmm", null);
                            tm = tm.AddMinutes(iM);
                            sM = tm.ToString("HHmm");
                            pAPB[iHB] = iM.ToString() + " min";  //فترات المدة
                            iCountA++;
                        }
                    }

                    //نعيد حساب السطر لكل فترة بعد استقرار المصفوفات السابقة حتى اخر فترة
                    //==============================================
                    int iLineM = -1;
                    pbarX1.Value = 0;
                    // Each period takes the next row, and a period followed by a break skips one
                    // more row for that break; e.g. with 3 periods and a break after period 1,
                    // iLine becomes [0, 1, 3], and the break sits on row offset 2.
                    for (int j = 0; j < iMaxHour; j++) {
                        pbarX1.Value = (100 * j) / iMaxHour;
                        Application.DoEvents();
                        iLineM++;
                        iLine[j] = iLineM;
                        if (pAPB[j].Length > 0) iLineM++;
                    }
                    //===================================================
                    //نوجد بيانات الاساتذة للقراءة وبدء التعبئة في الجدول
                    
                    sA = "SWITCH(ADSHRT='',TRIM(ADNAME)+' '+TRIM(ADLAST),True,TRIM(ADSHRT))";
                    // Inactive teachers (ADNACT = 'Y') are left out. F01 is the short name when
                    // one is set, else first name plus last name, and the same expression sorts
                    // the columns. F02 starts empty and is later used as each teacher's period
                    // counter.
                    sRec = "SELECT ADNUMB AS F00," + sA + " AS F01,'' AS F02 FROM CSADPT " +
                           "WHERE ADNACT<>'Y' ORDER BY " + sA;
                    cmd.CommandText = sRec;
                    DataTable dtP = new DataTable();
                    using (System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(cmd)) {
                        da.Fill(dtP);
                    }
                    // Columns 1 and 2 hold the day name and the period number, and teachers start
                    // at column 3, so the last column is teacher count + 2.
                    int iCell = dtP.Rows.Count + 2;//العمود النهائي

                    //فتح البرنامج
                    EXCEL.Application oApp = new EXCEL.Application();
                    // The workbook is made visible at once, so the user watches it fill while the
                    // progress bar runs.
                    oApp.Visible = true;
                    EXCEL.Workbook xBook = oApp.Workbooks.Add(Type.Missing);
                    // The sheet is fetched by the name "sheet1" and shown right to left, so column
                    // 1 is the rightmost column.
                    EXCEL.Worksheet xSheet = (EXCEL.Worksheet)xBook.Sheets["sheet1"];
                    xSheet.DisplayRightToLeft = true;
                    EXCEL.Range range = xSheet.get_Range(xSheet.Cells[1, 1], xSheet.Cells[1, iCell]);
                    //دمج العنوان
                    range.MergeCells = true;
                    range.Font.Size = 16;
                    range.Font.Bold = true;
                    //كتابة العنوان
                    sRec = "";
                    // The language suffix appears in the title only when bCANUMBs is set; psELAN
                    // "E" picks English and any other value picks French.
                    if (cls_Static.bCANUMBs) sRec = psELAN == "E" ? " (عربي - انكليزي) " : " (عربي - فرنسي) ";
                    sA = System.Configuration.ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString;
                    sB = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString);
                    sA = "الجدول الاسبوعي لدوام الاساتذة في " + cls_Static.StrDecrypt(sA) + sRec + " للعام الدراسي " + sB;
                    range.HorizontalAlignment = EXCEL.Constants.xlCenter;
                    range.VerticalAlignment = EXCEL.Constants.xlCenter;
                    range.set_Item(1, 1, sA);
                    //العامود والسطر الجديد - الترويسة
                    range = (EXCEL.Range)xSheet.Cells[2, 1];
                    // Columns 1 and 2 are both kept narrow, and the "Prof" label is merged across
                    // them on the tall header row.
                    range.ColumnWidth = 5;
                    range = (EXCEL.Range)xSheet.Cells[2, 2];
                    range.ColumnWidth = 5;

                    range = xSheet.get_Range(xSheet.Cells[2, 1], xSheet.Cells[2, 2]);
                    range.MergeCells = true;
                    range.RowHeight = 50;
                    range.set_Item(1, 1, "Prof");

                    // iAll now only serves as the denominator for the header-writing progress.
                    iAll = dtP.Rows.Count;
                    //كتابة الترويسة الافقية - اسماء المدرسين
                    for (int i = 0; i < dtP.Rows.Count; i++) {
                        pbarX1.Text = dtP.Rows[i]["F01"].ToString();
                        pbarX1.Value = (100 * i) / iAll;
                        Application.DoEvents();
                        // Teacher i goes into column 3 + i; the later fill loops use this same
                        // offset to find each teacher's column by row index in dtP.
                        range = (EXCEL.Range)xSheet.Cells[2, 3 + i];
                        range.set_Item(1, 1, dtP.Rows[i]["F01"].ToString());
                    }
                    
                    //الكتابة داخل نطاق الترويسة العامودية
                    range = xSheet.get_Range(xSheet.Cells[2, 1], xSheet.Cells[2, iCell]);
                    // The whole header row, including "Prof", is turned to vertical text, which is
                    // why the row was made 50 high.
                    range.Orientation = 90;
                    range.HorizontalAlignment = EXCEL.Constants.xlCenter;
                    range.VerticalAlignment = EXCEL.Constants.xlCenter;

                    //الكتابة من جديد بشكل صحيح منحنى التوقيت
                    range = xSheet.get_Range(xSheet.Cells[3, 1], xSheet.Cells[3, 2]);
                    // Row 3 is left empty here and receives each teacher's period count once all
                    // assignments are read.
                    range.MergeCells = true;
                    range = xSheet.get_Range(xSheet.Cells[3, 3], xSheet.Cells[3, iCell]);
                    range.ColumnWidth = 5;
                    range.HorizontalAlignment = EXCEL.Constants.xlCenter;
                    range.VerticalAlignment = EXCEL.Constants.xlCenter;

                    //نضع حدود للبطاقة بالكامل حتى السطر الحالي
                    range = xSheet.get_Range(xSheet.Cells[2, 1], xSheet.Cells[3, iCell]);
                    // These borders cover only the two header rows; the day blocks get their own
                    // borders after they are filled.
                    range.Borders[EXCEL.XlBordersIndex.xlEdgeTop].LineStyle = EXCEL.XlLineStyle.xlContinuous;
                    range.Borders[EXCEL.XlBordersIndex.xlEdgeLeft].LineStyle = EXCEL.XlLineStyle.xlContinuous;
                    range.Borders[EXCEL.XlBordersIndex.xlEdgeRight].LineStyle = EXCEL.XlLineStyle.xlContinuous;
                    range.Borders[EXCEL.XlBordersIndex.xlEdgeBottom].LineStyle = EXCEL.XlLineStyle.xlContinuous;
                    range.Borders[EXCEL.XlBordersIndex.xlInsideHorizontal].LineStyle = EXCEL.XlLineStyle.xlContinuous;
                    range.Borders[EXCEL.XlBordersIndex.xlInsideVertical].LineStyle = EXCEL.XlLineStyle.xlContinuous;
                    //================================
                    //اسطر الايام والفترات
                    //===================
                    int[] iDays = new int[5] { 4, 4 + (iMaxHour + iCountA), 4 + (iMaxHour + iCountA) * 2, 4 + (iMaxHour + iCountA) * 3, 4 + (iMaxHour + iCountA) * 4 };
                    iAll = 0;sA = "";
                    // The first four day names are fixed in the code, while the fifth comes from
                    // configuration.
                    sB = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sFriday_NAME"].ConnectionString);
                    for (int j = 0; j < 5; j++) {
                        // The day name is merged down the whole block, with one row per period
                        // plus one row for each break.
                        range = xSheet.get_Range(xSheet.Cells[iDays[j], 1], xSheet.Cells[iDays[j] + iMaxHour - 1 + iCountA, 1]);
                        range.MergeCells = true;
                        range.Orientation = 90;
                        if (j == 0)sA = "الاثنين";
                        else if(j == 1) sA = "الثلاثاء";
                        else if(j == 2) sA = "الاربعاء";
                        else if(j == 3) sA = "الخميس";
                        else if(j == 4) sA = sB;
                        range.set_Item(1, 1, sA);
                        iAll++;
                        pbarX1.Text = sA;
                        pbarX1.Value = (100 * iAll) / 5;
                        Application.DoEvents();
                        range.HorizontalAlignment = EXCEL.Constants.xlCenter;
                        range.VerticalAlignment = EXCEL.Constants.xlCenter;
                        range.Font.Bold = true;
                        range.BorderAround(EXCEL.XlLineStyle.xlContinuous, EXCEL.XlBorderWeight.xlThin, EXCEL.XlColorIndex.xlColorIndexAutomatic, Type.Missing);

                        // The period number (1-based) goes in column 2 on that period's row. A
                        // break row is merged across all teacher columns and shaded grey, so no
                        // assignment is written there.
                        for (int i = 0; i < iMaxHour; i++) {
                            range = (EXCEL.Range)xSheet.Cells[iDays[j] + iLine[i], 2];
                            range.set_Item(1, 1, (i + 1));
                            if (pAPB[i].Length > 0) {
                                range = xSheet.get_Range(xSheet.Cells[iDays[j] + iLine[i] + 1, 3], xSheet.Cells[iDays[j] + iLine[i] + 1, iCell]);
                                range.MergeCells = true;
                                range.Interior.ThemeColor = EXCEL.XlThemeColor.xlThemeColorDark1;
                                range.Interior.TintAndShade = -0.249946592608417;

                            }
                        }

                    }

                    //نمسك قيم التوقيت من جدول الاساتذة
                    cls_Model_DT_ANs clsModAN = CSANPTPresenter.cModel_DT_ANs_ALL(cmd);
                     // The rows of the period table are emptied before dt is pointed at the
                     // teacher-time table.
                     dt.Rows.Clear();
                     dt = clsModAN.DT_ANs_ALL;
                    for (int n = 0; n < dt.Rows.Count; n++) {
                        // Each row is matched to a teacher column by ANADNB against F00. Rows for
                        // teachers missing from dtP, such as inactive ones, are skipped.
                        sCode = dt.Rows[n]["ANADNB"].ToString().Trim();

                        iAll = -1;
                        for (int i = 0; i < dtP.Rows.Count; i++)
                            if (sCode == dtP.Rows[i]["F00"].ToString()) {
                                iAll = i;
                                break;

                            }
                        if (iAll < 0) {
                            continue;
                        }
                        sA = dt.Rows[n]["ANDAYB"].ToString().Trim();
                        iM = cls_Static.IntValue(sA);
                        sA = dt.Rows[n]["ANHOUR"].ToString().Trim();
                        iHB = cls_Static.IntValue(sA);
                        sA = dt.Rows[n]["ANXSBB"].ToString().Trim();
                        // ANDAYB must be 0 to 4 and ANHOUR 0 to iMaxHour-1, because they index
                        // iDays and iLine directly; any other value throws.
                        range = (EXCEL.Range)xSheet.Cells[iDays[iM] + iLine[iHB], iAll + 3];
                        range.set_Item(1, 1, sA);
                        // The cell for the first day and first period is selected so the sheet
                        // opens scrolled to the start of the grid.
                        if ((iM == 0) && (iHB == 0)) range.Select();
                    }
                    //نمسك قيم التوقيت من جدول المفاوضات الاسبوعية
                    //+++++++++++++++++++++
                    cls_Model_int_AOs clsModint = CSAOPTPresenter.cModel_int_AOs(cmd, psELAN);
                    // This count, read with the language argument, is again only the progress
                    // denominator, guarded against zero below.
                    iCount = clsModint.int_AOs_iCount;
                    cls_Model_DT_AOs clsModAO = CSAOPTPresenter.cModel_DT_AOs(cmd);
                    dt.Rows.Clear();
                    dt = clsModAO.DT_AOs;
                    // iSN is compared only with 2200 below, where it picks which text goes into
                    // each assignment cell.
                    int iSN=int.Parse(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iSN"].ConnectionString));
                    // AOABNB is used as an index into these 14 letters, so it must be 0 to 13.
                    string [] sAB=new string[14]{"أ", "ب", "ج", "د", "ه", "و", "ز", "ح", "ط", "ي", "ك","ل","م","ن"};
                    string[] sARABIC = sAB;
                    iAll = 0;
                    pbarX1.Value = 0;
                    for (int i = 0; i < dt.Rows.Count; i++) {
                        iAll++;
                        pbarX1.Text = dt.Rows[i]["F00"].ToString().Trim();
                        if (iCount != 0) pbarX1.Value = (100 * iAll) / iCount;
                        Application.DoEvents();
                        sA = dt.Rows[i]["AOADNB"].ToString().Trim();
                        sEtxt = dt.Rows[i]["AAELAN"].ToString().Trim();
                        // A teacher's counter in F02 goes up only for rows that match a column, so
                        // row 3 counts the written assignments; the counter starts from an empty
                        // string, which IntValue is relied on to read as zero.
                        iProf = -1;
                        for (int j = 0; j < dtP.Rows.Count; j++)
                            if (sA == dtP.Rows[j]["F00"].ToString()) {
                                iProf = j;
                                break;
                            }
                        if (iProf < 0) {
                            continue;
                        }
                        sA = dtP.Rows[iProf]["F02"].ToString();
                        //تحديد عدد فتريات الدوام
                        dtP.Rows[iProf]["F02"] = (cls_Static.IntValue(sA) + 1).ToString();
                        sCode = dt.Rows[i]["AACODE"].ToString().Trim();
                        sAbnb = dt.Rows[i]["AOABNB"].ToString().Trim();
                        sB = dt.Rows[i]["F01"].ToString().Trim();
                        //نتعامل مع توقيت المفاوضات الاسبوعية
                        sA = dt.Rows[i]["AODAYB"].ToString().Trim();
                        iM = cls_Static.IntValue(sA);
                        sA = dt.Rows[i]["AOHOUR"].ToString().Trim();
                        iHB = cls_Static.IntValue(sA);

                        range = (EXCEL.Range)xSheet.Cells[iDays[iM] + iLine[iHB], iProf + 3];
                        // The cell is set to text format before writing, so Excel keeps the code
                        // and letter as typed. One leading "0" is then dropped from the code, so
                        // "012" is written as "12".
                        range.NumberFormat = "@";
                        if (sCode.Length > 0)
                            if (sCode.Substring(0, 1) == "0") sCode = sCode.Substring(1);

                        sA = "";
                        //نضع غير العربي بجانب التوقيت تحت كل مربع
                        if (cls_Static.bCANUMBs) {
                            // The language word is added only when bCANUMBs is set; AAELAN "F"
                            // gives French and any other value gives English.
                            sA = sEtxt == "F" ? "فرنسي" : "إنكليزي";
                        }

                      
                            // With iSN 2200 the cell shows the query's F01 text. Otherwise it
                            // shows the code, the letter and the optional language word, separated
                            // by spaces.
                            if (iSN == 2200)
                                range.set_Item(1, 1, sB);
                            else
                                range.set_Item(1, 1, (sCode + " " + sARABIC[cls_Static.IntValue(sAbnb)] +" "+ sA));

                        if ((iM == 0) && (iHB == 0)) range.Select();
                    }

                    // Centering and a full grid are applied from row 4, column 2 down to the last
                    // row of the fifth day block, across every teacher column.
                    range = xSheet.get_Range(xSheet.Cells[4, 2],xSheet.Cells[iDays[4]+iMaxHour-1+iCountA,iCell]);
                    range.HorizontalAlignment = EXCEL.Constants.xlCenter;
                    range.VerticalAlignment = EXCEL.Constants.xlCenter;
                    range.Borders[EXCEL.XlBordersIndex.xlEdgeTop].LineStyle = EXCEL.XlLineStyle.xlContinuous;
                    range.Borders[EXCEL.XlBordersIndex.xlEdgeLeft].LineStyle = EXCEL.XlLineStyle.xlContinuous;
                    range.Borders[EXCEL.XlBordersIndex.xlEdgeRight].LineStyle = EXCEL.XlLineStyle.xlContinuous;
                    range.Borders[EXCEL.XlBordersIndex.xlEdgeBottom].LineStyle = EXCEL.XlLineStyle.xlContinuous;
                    range.Borders[EXCEL.XlBordersIndex.xlInsideHorizontal].LineStyle = EXCEL.XlLineStyle.xlContinuous;
                    range.Borders[EXCEL.XlBordersIndex.xlInsideVertical].LineStyle = EXCEL.XlLineStyle.xlContinuous;
                
                    //الكتابة في نطاق اجمالي عدد الفترات اليومية
                    for (int i = 0; i < dtP.Rows.Count; i++) {
                        // Row 3 receives each teacher's final assignment count, or an empty cell
                        // for a teacher with none.
                        range = (EXCEL.Range)xSheet.Cells[3, 3 + i];
                        range.set_Item(1, 1, dtP.Rows[i]["F02"].ToString());
                    }

                    for (int j = 0; j < 5; j++) {
                        // A thick top edge marks the first row of each day block.
                        range = xSheet.get_Range(xSheet.Cells[iDays[j], 1], xSheet.Cells[iDays[j], iCell]);
                        range.Borders[EXCEL.XlBordersIndex.xlEdgeTop].Weight = EXCEL.XlBorderWeight.xlThick;
                        // This range runs from the block's last period row through its break rows,
                        // and its bottom edge falls on the block's last row, giving each day a
                        // thick bottom line.
                        range = xSheet.get_Range(xSheet.Cells[iDays[j] + iMaxHour - 1, 1], xSheet.Cells[iDays[j] + iMaxHour - 1 + iCountA, iCell]);
                        range.Borders[EXCEL.XlBordersIndex.xlEdgeBottom].Weight = EXCEL.XlBorderWeight.xlThick;
                        
                    }

                    // A1 is selected last, so the sheet is left showing the title.
                    range = (EXCEL.Range)xSheet.Cells[1, 1];
                    range.Select();

                }
            }
            // The progress bar is hidden only after the connection is closed; an exception earlier
            // in the method leaves it visible.
            pbarX1.Visible = false;
        }
        //-------------------------



        #endregion================================




    }
}
