namespace VelleRix
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;
    using cs_UserControls;

    public partial class frmReports : Form
    {
        /// <summary>
        /// Builds the weekly teachers' timetable for one language (psELAN) in a new, visible Excel
        /// workbook. Row 1 holds the title, row 2 the teacher names and row 3 each teacher's lesson
        /// count. From row 4 there is one block of rows per day, and from column 3 one column per
        /// active teacher.
        /// </summary>
        private void Extract00_P(string psELAN)
        {
            int i, j, k, l;
            int iSN;
            int iADNB, iMaxLine, iHour, iY, iTmp, iMax1, iMax2 = 0, iDate;
            string sSQLString, sConnectionString;
            string sAPTYPE, sAPSTIM, sAPMMNU, sAPHBNU, sS1MIN;
            string sArry12 = "", sTmp, sELAN, sELAN_NAME, sFriday_Name;
            string sADNB, sTMP1;
            string[] AryArab;

            pbarX1.Visible = true;
            pbarX1.Text = "";
            pbarX1.Value = 0;
            Application.DoEvents();

            // iMaxHour is the number of hours a day. It must decrypt to an integer, and it sizes
            // every per-hour array below.
            iMaxLine = Convert.ToInt32(cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));

            string[] AryLine = new string[iMaxLine];
            string[] AryLine1 = new string[iMaxLine];
            string[] AryLine2 = new string[iMaxLine];
            int[] AryLine20 = new int[iMaxLine];

            for (i = 0; i < iMaxLine; i++)
                {
                AryLine[i] = "";
                AryLine1[i] = "";
                AryLine2[i] = "";
                AryLine20[i] = 0;
                }

            // sConString is the open year's database, which the login saves unencrypted.
            sConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection vCon = new OleDbConnection(sConnectionString))
            {
                vCon.Open();

                using (OleDbCommand vCmd = vCon.CreateCommand())
                {
                    // الأحداث
                    sSQLString = "SELECT APTYPE,APHBNU,APSTIM,APMMNU FROM CSAPPT ORDER BY APNUMB";
                    vCmd.CommandText = sSQLString;
                    // Rows come ordered by APNUMB because sArry12 carries the running clock from
                    // one row to the next. Hour 0 sets it from APSTIM, and each later hour and
                    // each break adds its minutes. For example, hour 0 at 0800 lasting 45 minutes,
                    // a break of 10, then hour 1 of 45 give 08:00AM to 08:45AM and 08:55AM to
                    // 09:40AM.
                    OleDbDataReader objDr = vCmd.ExecuteReader();

                    while (objDr.Read())
                    {
                        sAPTYPE = objDr.GetValue(objDr.GetOrdinal("APTYPE")).ToString().Trim();
                        sAPSTIM = objDr.GetValue(objDr.GetOrdinal("APSTIM")).ToString().Trim();
                        sAPMMNU = objDr.GetValue(objDr.GetOrdinal("APMMNU")).ToString().Trim(); iY = cls_Static.IntValue(sAPMMNU);
                        sAPHBNU = objDr.GetValue(objDr.GetOrdinal("APHBNU")).ToString().Trim(); iMax1 = cls_Static.IntValue(sAPHBNU);

                        if (sAPTYPE == "H")
                        {
                            // Hour 0 must come before any other hour or break, since those parse
                            // sArry12 and it starts empty.
                            if (iMax1 == 0)
                            {
                                sArry12 = DateTime.ParseExact(sAPSTIM, "HHmm", null).AddMinutes(iY).ToString("HHmm");
                                AryLine[0] = DateTime.ParseExact(sAPSTIM, "HHmm", null).ToString("hh:mmtt");
                                AryLine1[0] = DateTime.ParseExact(sArry12, "HHmm", null).ToString("hh:mmtt");
                            }
                            else
                            {
                                AryLine[iMax1] = DateTime.ParseExact(sArry12, "HHmm", null).ToString("hh:mmtt");
                                sArry12 = DateTime.ParseExact(sArry12, "HHmm", null).AddMinutes(iY).ToString("HHmm");
                                AryLine1[iMax1] = DateTime.ParseExact(sArry12, "HHmm", null).ToString("hh:mmtt");
                            }
                        }
                        else if (sAPTYPE == "B")
                        {
                            // A break is stored under the hour it follows (APHBNU), so APHBNU must
                            // be below iMaxLine. Every break counted in iMax2 adds one row to each
                            // day block.
                            if (iY > 0)
                            {
                                sArry12 = DateTime.ParseExact(sArry12, "HHmm", null).AddMinutes(iY).ToString("HHmm");
                                AryLine2[iMax1] = iY + " min";
                                iMax2++;
                            }
                        }
                    }

                    // Closed before vCmd runs again, because the command cannot run another query
                    // while its reader is open.
                    objDr.Close();

                    // AryLine20 gives each hour's row offset inside a day block, and a break
                    // pushes later hours down one row. With four hours and a break after hour 1,
                    // the offsets are 0, 1, 3 and 4.
                    iTmp = -1;

                    for (i = 0; i < iMaxLine; i++)
                    {
                        iTmp++;
                        AryLine20[i] = iTmp;

                        if (AryLine2[i].Length > 0)
                            iTmp++;
                    }

                    // التدريسيون
                    sAPMMNU = "SWITCH(ADSHRT='',TRIM(ADNAME)+'  '+TRIM(ADLAST),True,TRIM(ADSHRT))";
                    // F01 is the short name, or name and surname when the short name is empty. F02
                    // counts lessons, and each F_DdHh column holds day d, hour h. Only active
                    // teachers are listed, so only their lessons appear.
                    sSQLString = "SELECT ADNUMB AS F00," + sAPMMNU + " AS F01,'' AS F02," +
                                   "'' AS F_D0H0,'' AS F_D0H1,'' AS F_D0H2,'' AS F_D0H3,'' AS F_D0H4,'' AS F_D0H5,'' AS F_D0H6," +
                                   "'' AS F_D1H0,'' AS F_D1H1,'' AS F_D1H2,'' AS F_D1H3,'' AS F_D1H4,'' AS F_D1H5,'' AS F_D1H6," +
                                   "'' AS F_D2H0,'' AS F_D2H1,'' AS F_D2H2,'' AS F_D2H3,'' AS F_D2H4,'' AS F_D2H5,'' AS F_D2H6," +
                                   "'' AS F_D3H0,'' AS F_D3H1,'' AS F_D3H2,'' AS F_D3H3,'' AS F_D3H4,'' AS F_D3H5,'' AS F_D3H6," +
                                   "'' AS F_D4H0,'' AS F_D4H1,'' AS F_D4H2,'' AS F_D4H3,'' AS F_D4H4,'' AS F_D4H5,'' AS F_D4H6 " +
                                "FROM CSADPT WHERE ADNACT<>'Y' ORDER BY " + sAPMMNU;
                    vCmd.CommandText = sSQLString;
                    DataTable objDT = new DataTable();
                    using (var vDA41 = new OleDbDataAdapter(vCmd))
                        vDA41.Fill(objDT);
                    // The query names hours 0 to 6 of each day; the eighth hour that the loops
                    // below fill gets its column here.
                    for (i = 0; i < 5; i++)
                        objDT.Columns.Add("F_D" + i + "H7");

                    // Column 1 holds the day, column 2 the hour number, and teachers start at
                    // column 3, so the last column is the teacher count plus 2. With 10 teachers
                    // the sheet ends at column 12.
                    iADNB = objDT.Rows.Count + 2;



                    ////////////////////////////////////////////////
                    // دفتر العمل
                    ////////////////////////////////////////////////
                    var objExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                    objExcel.Visible = true;

                    var objWorkbook = objExcel.Workbooks.Add(System.Type.Missing);
                    var objSheet = (Microsoft.Office.Interop.Excel.Worksheet)objWorkbook.Sheets["sheet1"];
                    objSheet.DisplayRightToLeft = true;

                    Microsoft.Office.Interop.Excel.Range objRange;
                    objRange = objSheet.get_Range(objSheet.Cells[1, 1], objSheet.Cells[1, iADNB]);
                    objRange.MergeCells = true;
                    objRange.Font.Size = 16;
                    objRange.Font.Bold = true;

                    // "E" gives the Arabic-English title; any other value gives the Arabic-French
                    // one.
                    sELAN_NAME = psELAN == "E" ? "عربي - انكليزي" : "عربي - فرنسي";
                    sAPMMNU = System.Configuration.ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString; sAPMMNU = cls_Static.StrDecrypt(sAPMMNU);

                    // sSchoolYear is the year text that the login stores encrypted.
                    sTMP1 = System.Configuration.ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString; sTMP1 = cls_Static.StrDecrypt(sTMP1);
                    sAPMMNU = "الجدول الاسبوعي لدوام الاساتذة في " + sAPMMNU + " (" + sELAN_NAME + ")  للعام الدراسي " + sTMP1;

                    objRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    objRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    objRange.set_Item(1, 1, sAPMMNU);

                    objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[2, 1];
                    objRange.ColumnWidth = 5;

                    objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[2, 2];
                    objRange.ColumnWidth = 5;

                    objRange = objSheet.get_Range(objSheet.Cells[2, 1], objSheet.Cells[2, 2]);
                    objRange.MergeCells = true;
                    objRange.RowHeight = 50;

                    objRange.set_Item(1, 1, "Prof");

                    for (i = 0; i < objDT.Rows.Count; i++)
                    {
                        objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[2, 3 + i];
                        objRange.set_Item(1, 1, objDT.Rows[i]["F01"].ToString());
                    }

                    // Row 2 is turned upright so the names fit the narrow columns.
                    objRange = objSheet.get_Range(objSheet.Cells[2, 1], objSheet.Cells[2, iADNB]);
                    objRange.Orientation = 90;
                    objRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    objRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

                    objRange = objSheet.get_Range(objSheet.Cells[3, 1], objSheet.Cells[3, 2]);
                    objRange.MergeCells = true;

                    objRange = objSheet.get_Range(objSheet.Cells[3, 3], objSheet.Cells[3, iADNB]);
                    objRange.ColumnWidth = 5;
                    objRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    objRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

                    objRange = objSheet.get_Range(objSheet.Cells[2, 1], objSheet.Cells[3, iADNB]);
                    objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                    // Start row of each day's block. A block is iMaxLine hour rows plus iMax2
                    // break rows, so with 7 hours and 2 breaks the days start at rows 4, 13, 22,
                    // 31 and 40.
                    int[] AryOut = new int[] { 4, 4 + (iMaxLine + iMax2), 4 + (iMaxLine + iMax2) * 2, 4 + (iMaxLine + iMax2) * 3, 4 + (iMaxLine + iMax2) * 4 };
                    int iOutL = 0;
                    sTMP1 = "";
                    // The first four day names are fixed; the fifth comes from the encrypted
                    // sFriday_NAME setting.
                    sFriday_Name = cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["sFriday_NAME"].ConnectionString);

                    for (j = 0; j < 5; j++)
                    {
                        // The day name fills column 1 down the whole block.
                        objRange = objSheet.get_Range(objSheet.Cells[AryOut[j], 1], objSheet.Cells[AryOut[j] + iMaxLine - 1 + iMax2, 1]);
                        objRange.MergeCells = true;
                        objRange.Orientation = 90;

                        if (j == 0) sTMP1 = "الاثنين";
                        else if (j == 1) sTMP1 = "الثلاثاء";
                        else if (j == 2) sTMP1 = "الاربعاء";
                        else if (j == 3) sTMP1 = "الخميس";
                        else if (j == 4) sTMP1 = sFriday_Name;

                        objRange.set_Item(1, 1, sTMP1);

                        iOutL++;
                        pbarX1.Text = sTMP1;
                        // Progress steps over the five days: 20, 40, 60, 80, 100.
                        pbarX1.Value = 100 * iOutL / 5;
                        Application.DoEvents();

                        objRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        objRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter; objRange.Font.Bold = true;
                        objRange.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Type.Missing);

                        for (l = 0; l < iMaxLine; l++)
                            {
                            // Hour numbers start at 1 in column 2, at the hour's offset in the
                            // block.
                            objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[AryOut[j] + AryLine20[l], 2];
                            objRange.set_Item(1, 1, l + 1);

                            if (AryLine2[l].Length > 0)
                                {
                                // The row just under an hour that has a break is the break row,
                                // and it is shaded.
                                objRange = objSheet.get_Range(objSheet.Cells[AryOut[j] + AryLine20[l] + 1, 2], objSheet.Cells[AryOut[j] + AryLine20[l] + 1, iADNB]);
                                objRange.Interior.ThemeColor = Microsoft.Office.Interop.Excel.XlThemeColor.xlThemeColorDark1;
                                objRange.Interior.TintAndShade = -0.249946592608417;
                                }

                            }

                    }

                    // قراءة الحصص برقم المدرس
                    sAPMMNU = "SELECT ANADNB,ANDAYB,ANHOUR,ANXSBB FROM CSANPT ORDER BY ANDAYB,ANHOUR,ANADNB";
                    // These entries are written first, and a lesson read below for the same
                    // teacher, day and hour replaces them. ANDAYB must be 0 to 4 and ANHOUR 0 to
                    // 7, or the column name does not exist.
                    vCmd.CommandText = sAPMMNU;
                    objDr = vCmd.ExecuteReader();

                    while (objDr.Read())
                    {
                        sADNB = objDr.GetValue(objDr.GetOrdinal("ANADNB")).ToString().Trim();

                        iY = -1;
                        for (i = 0; i < objDT.Rows.Count; i++)
                            if (sADNB == objDT.Rows[i]["F00"].ToString())
                            {
                                iY = i;
                                break;
                            }

                        // Teachers missing from objDT, that is inactive ones, are skipped.
                        if (iY < 0) continue;

                        sTMP1 = objDr.GetValue(objDr.GetOrdinal("ANDAYB")).ToString().Trim(); iDate = cls_Static.IntValue(sTMP1);
                        sTMP1 = objDr.GetValue(objDr.GetOrdinal("ANHOUR")).ToString().Trim(); iHour = cls_Static.IntValue(sTMP1);
                        sTMP1 = objDr.GetValue(objDr.GetOrdinal("ANXSBB")).ToString().Trim();

                        sTmp = "F_D" + iDate.ToString() + "H" + iHour.ToString();
                        objDT.Rows[iY][sTmp] = sTMP1;

                    }

                    objDr.Close();

                    // قراءة الحصص

                    // حساب عدد الحصص
                    sELAN = "SELECT COUNT(AOADNB) FROM " +
                                    "CSAOPT LEFT JOIN CSAAPT ON CSAOPT.AOELAN=CSAAPT.AAELAN AND CSAOPT.AOAANB=CSAAPT.AANUMB " +
                                    "WHERE AOELAN=? ";
                    // Counts the same CSAOPT rows that the next query reads, only to scale the
                    // progress bar.
                    vCmd.CommandText = sELAN;
                    vCmd.Parameters.Clear();
                    vCmd.Parameters.AddWithValue("@AOELAN", psELAN ?? "");
                    int iMaxV =0;

                    // If the count fails, iMaxV stays 0 and the bar is not advanced during the
                    // lesson loop.
                    try
                        {
                        iMaxV = cls_Static.IntValue(vCmd.ExecuteScalar().ToString());
                        }
                    catch
                        {
                        iMaxV = 0;
                        }

                    sAPMMNU = "SWITCH(ADSHRT='',TRIM(ADNAME)+' '+TRIM(ADLAST),True,TRIM(ADSHRT))";
                    sELAN = "SELECT AOADNB,AOAANB,AOABNB,AODAYB,AOHOUR,AOAENB,AACODE," + sAPMMNU + " AS F00, TRIM(IIF(ISNULL(ACABNM)=true,'',IIF(ACABNM='','',ACABNM))) AS F01 " +
                        "FROM ((CSAOPT LEFT JOIN CSAAPT ON CSAOPT.AOELAN=CSAAPT.AAELAN AND CSAOPT.AOAANB=CSAAPT.AANUMB) " +
	                        "LEFT JOIN CSADPT ON CSAOPT.AOADNB=CSADPT.ADNUMB) " +
	                        "LEFT JOIN CSACPT ON CSAOPT.AOELAN=CSACPT.ACELAN AND CSAOPT.AOABNB=CSACPT.ACABNB AND CSAOPT.AOAANB=CSACPT.ACAANB " +
                        "WHERE AOELAN=? " +
                        "ORDER BY AODAYB,AOHOUR,AOADNB";
                    // The parameters are not cleared, so the psELAN value added above also binds
                    // the single placeholder of this query.
                    vCmd.CommandText = sELAN;
                    objDr = vCmd.ExecuteReader();
                    // iSN must decrypt to an integer, or int.Parse throws.
                    iSN = int.Parse(cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["iSN"].ConnectionString));
                    // Indexed by AOABNB, so AOABNB must be 0 to 13.
                    AryArab = new string[] { "أ", "ب", "ج", "د", "ه", "و", "ز", "ح", "ط", "ي", "ك", "ل", "م", "ن" };

                    iOutL = 0; pbarX1.Value =0;

                    while (objDr.Read())
                    {
                        iOutL++;
                        pbarX1.Text = objDr.GetValue(objDr.GetOrdinal("F00")).ToString().Trim();

                        if (iMaxV != 0) pbarX1.Value = 100 * iOutL / iMaxV;

                        Application.DoEvents();

                        sADNB = objDr.GetValue(objDr.GetOrdinal("AOADNB")).ToString().Trim();

                        iY = -1;
                        for (i = 0; i < objDT.Rows.Count; i++)
                            if (sADNB == objDT.Rows[i]["F00"].ToString())
                            {
                                iY = i;
                                break;
                            }

                        if (iY < 0) continue;

                        sTMP1 = objDT.Rows[iY]["F02"].ToString();
                        // F02 counts the teacher's lessons in this language; it is written to row
                        // 3 at the end.
                        objDT.Rows[iY]["F02"] = (cls_Static.IntValue(sTMP1) + 1).ToString();

                        sAPMMNU = objDr.GetValue(objDr.GetOrdinal("AACODE")).ToString().Trim();
                        sAPHBNU = objDr.GetValue(objDr.GetOrdinal("AOABNB")).ToString().Trim();
                        sS1MIN = objDr.GetValue(objDr.GetOrdinal("F01")).ToString().Trim();

                        sTMP1 = objDr.GetValue(objDr.GetOrdinal("AODAYB")).ToString().Trim(); iDate = cls_Static.IntValue(sTMP1);
                        sTMP1 = objDr.GetValue(objDr.GetOrdinal("AOHOUR")).ToString().Trim(); iHour = cls_Static.IntValue(sTMP1);

                        // One leading zero is dropped, so "07" becomes "7" and "007" becomes "07".
                        // With AOABNB 2 the cell then reads "7 ج".
                        if (sAPMMNU.Length > 0)
                            if (sAPMMNU.Substring(0, 1) == "0") sAPMMNU = sAPMMNU.Substring(1);

                        sTmp = "F_D" + iDate.ToString() + "H" + iHour.ToString();
                        objDT.Rows[iY][sTmp] = sAPMMNU + " " + AryArab[cls_Static.IntValue(sAPHBNU)];
                        // When iSN is 2200, the cell shows F01 instead of the code and letter.
                        if (iSN == 2200) objDT.Rows[iY][sTmp] = sS1MIN;
                    }

                    objDr.Close();
                    objDr.Dispose();



                    ////////////////////////////////////////////////
                    // تفريغ البيانات
                    ////////////////////////////////////////////////

                    for (j = 0; j < 5; j++)
                        {

                        // Hours 0 to iMaxLine-1 are read, so iMaxHour must not exceed the eight
                        // hour columns the table has.
                        for (k = 0; k < iMaxLine; k++)
                            {

                            for (l = 0; l < objDT.Rows.Count; l++)
                                {
                                sTmp = "F_D" + j.ToString() + "H" + k.ToString();
                                sTMP1 = objDT.Rows[l][sTmp].ToString();

                                objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[AryOut[j] + AryLine20[k], 3 + l];
                                if (l == 0) objRange.Select();

                                // An empty cell is written as "p", and a cell holding "X" is left
                                // blank in the sheet.
                                if (sTMP1.Length == 0) objRange.set_Item(1, 1, "p");
                                else if (sTMP1 != "X") objRange.set_Item(1, 1, sTMP1);

                                }

                            }

                        }

                    // Covers every day block from row 4 to the last row of the fifth, from the
                    // hour column to the last teacher.
                    objRange = objSheet.get_Range(objSheet.Cells[4, 2], objSheet.Cells[AryOut[4] + iMaxLine - 1 + iMax2, iADNB]);
                    objRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    objRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                    // Row 3 gets the lesson counts only now, after every lesson has been counted.
                    for (i = 0; i < objDT.Rows.Count; i++)
                        {
                        objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[3, 3 + i];
                        objRange.set_Item(1, 1, objDT.Rows[i]["F02"].ToString());
                        }

                    // حدود عريضة بين الايام
                    for (j = 0; j < 5; j++)
                        {
                        objRange = objSheet.get_Range(objSheet.Cells[AryOut[j], 1], objSheet.Cells[AryOut[j], iADNB]);
                        objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThick;
                        // This range ends at the block's last row, so its bottom edge is the line
                        // between two days.
                        objRange = objSheet.get_Range(objSheet.Cells[AryOut[j] + iMaxLine - 1, 1], objSheet.Cells[AryOut[j] + iMaxLine - 1 + iMax2, iADNB]);
                        objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThick;

                        }

                    objRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[1, 1];
                    objRange.Select();
                }
            }

                                                           
            pbarX1.Visible = false;
        }
        #region " >> Events-Calls"

        private void ButPrint_Click(object sender, EventArgs e)
        {
        }


        private void RbNewRP_CheckedChanged(object sender, EventArgs e)
        {
            // The language panel is usable only while rbNewRP is checked.
            if (rbNewRP.Checked)
                pnlNew_Lang.Enabled = true;
            else
                pnlNew_Lang.Enabled = false;
        }

        private void PbarX1_VisibleChanged(object sender, EventArgs e)
        {
            // Cleared on every show and hide so that the last day or teacher name does not linger.
            pbarX1.Text = "";
        }


        #endregion " >> Events-Calls"

        private void ButPrintHandlingMarks_Click(object sender, EventArgs e)
        {
            // Application.OpenForms is searched by each form's Name. An open window is brought
            // forward instead of a second one being opened.
            Form fExistsForm = Application.OpenForms["frmMarksAcceptions"];
            if (fExistsForm == null)
            {
                frmMarksAcceptions frmAccept = new frmMarksAcceptions();
                frmAccept.Show();                
            }
            else
            {
                fExistsForm.Focus();
            }
            
        }

        private void ButPrintTeachersPresence_Click(object sender, EventArgs e)
        {
            Extract_TeachersPresence();
        }
    }
}
