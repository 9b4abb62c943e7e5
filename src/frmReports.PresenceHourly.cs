/*
 * Builds a weekly Excel sheet that shows, for each teacher and weekday, the time spans in which
 * the teacher has no matching CSANPT entry. Extract_TeachersPresence_Hourly opens a visible Excel
 * instance and writes a title, the school name and year (read from configuration through
 * cls_Static.StrDecrypt) and a header row. It then reads the teacher list from CSADPT, filtered by
 * the SwELAN choice, and turns the CSAPPT period rows into From/To clock strings per hour index.
 * Finally it runs one CSANPT query per teacher, day and hour, and merges consecutive unmatched
 * hours into ranges. One command and one reader variable are reused on a single open connection,
 * so each reader is closed before the next query runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Configuration;


using Excel=Microsoft.Office.Interop.Excel;
using VelleRix.Properties;

namespace VelleRix
{
   public partial class frmReports : Form
   {
      #region Methods
      private void Extract_TeachersPresence_Hourly()
      {
         string sELAN;
         // The flag is bound to the AHELAN parameter below, so the switch decides which CSAHPT
         // rows qualify a teacher for the report.
         sELAN = SwELAN.Checked ? "F" : "E";

         // Excel is made visible at once, so the user watches the sheet fill while the many
         // per-hour queries below run.
         Excel.ApplicationClass xl_App = new Excel.ApplicationClass();
         xl_App.Visible = true;

         Excel.Application excel = xl_App;
         Excel.Workbook workbook = excel.Workbooks.Add(Type.Missing);
         Excel.Worksheet worksheet = (Excel.Worksheet)workbook.Sheets["sheet1"];
         // Right-to-left display makes column 1 (the name) the rightmost column on screen.
         worksheet.DisplayRightToLeft = true;

         Excel.Range box22 = worksheet.get_Range(worksheet.Cells[1, 1], worksheet.Cells[1, 6]);
         box22.MergeCells = true;
         string str;
         str = "الجدول الاسبوعي لدوام الاساتذة";
         // On a merged range, item (1,1) is the top-left cell, which holds the text for the whole
         // merged block.
         box22.set_Item(1, 1, str);

         box22 = worksheet.get_Range(worksheet.Cells[2, 1], worksheet.Cells[2, 3]);
         box22.MergeCells = true;
         str = "sSchoolName";
         // The school name is stored as a connection-string entry and is passed through
         // cls_Static.StrDecrypt before it is written.
         str = ConfigurationManager.ConnectionStrings[str].ConnectionString;
         box22.set_Item(1, 1, cls_Static.StrDecrypt(str));

         box22 = worksheet.get_Range(worksheet.Cells[2, 4], worksheet.Cells[2, 6]);
         box22.MergeCells = true;
         str = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString);
         str = "العام الدراسي " + str;
         box22.set_Item(1, 1, str);

         // Formats rows 1 to 3 together; row 3 is later given its own height of 30 when the header
         // is written.
         box22 = worksheet.get_Range(worksheet.Cells[1, 1], worksheet.Cells[3, 6]);
         box22.RowHeight = 25;
         box22.Font.Size = 12;
         box22.Font.Bold = true;
         box22.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
         box22.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

         string sConnStr;
         sConnStr = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
         using (OleDbConnection conn = new OleDbConnection(sConnStr))
         {
            conn.Open();
            using (OleDbCommand comm = conn.CreateCommand())
            {
               string sADNAMEs;
               // Access SWITCH picks the short name ADSHRT when it is not empty. Otherwise it
               // builds the full name and leaves out the father's name ADFATH when that is empty,
               // to avoid a double space.
               sADNAMEs = "SWITCH(ADSHRT=''," +
                                  "SWITCH(ADFATH='',ADNAME+' '+ADLAST," +
                                  "true,ADNAME+' '+ADFATH+' '+ADLAST)," +
                  "TRUE,ADSHRT)";
               // OleDb binds '?' markers by position, so the parameter name passed below is not
               // used for matching. Only the order of AddWithValue calls counts.
               comm.CommandText = "SELECT ADNUMB," + sADNAMEs +
                  " AS sADNAMEs,ADSHRT FROM CSADPT WHERE ADNACT<>'Y'" +
                  " AND ADNUMB IN (SELECT AHADNB FROM CSAHPT WHERE AHELAN=?" +
                  ") ORDER BY ADSHRT,ADNAME+' '+ADFATH+' '+ADLAST";
               comm.Parameters.AddWithValue("@AHELAN", sELAN);
               DataTable dt = new DataTable();
               using (OleDbDataAdapter adap = new OleDbDataAdapter(comm))
               {
                  adap.Fill(dt);
               }

               int iCurRow;
               // Row 3 is the header row; teacher rows start at 4 because iCurRow is incremented
               // before each write.
               iCurRow = 3;
               Excel.Range box11 = (Excel.Range)worksheet.Cells[iCurRow, 1];
               box11.ColumnWidth = 16.29;
               box11.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
               box11.set_Item(1, 1, "الاسم");
               box11 = (Excel.Range)worksheet.Cells[iCurRow, 2];
               box11.ColumnWidth = 12.57;
               box11.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
               box11.set_Item(1, 1, "الاثنين");
               box11 = (Excel.Range)worksheet.Cells[iCurRow, 3];
               box11.ColumnWidth = 12.57;
               box11.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
               box11.set_Item(1, 1, "الثلاثاء");
               box11 = (Excel.Range)worksheet.Cells[iCurRow, 4];
               box11.ColumnWidth = 12.57;
               box11.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
               box11.set_Item(1, 1, "الاربعاء");
               box11 = (Excel.Range)worksheet.Cells[iCurRow, 5];
               box11.ColumnWidth = 12.57;
               box11.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
               box11.set_Item(1, 1, "الخميس");
               box11 = (Excel.Range)worksheet.Cells[iCurRow, 6];
               box11.ColumnWidth = 12.57;
               box11.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
               // The sixth day's label comes from configuration, while the first five are fixed in
               // code.
               str = ConfigurationManager.ConnectionStrings["sFriday_NAME"].ConnectionString;
               box11.set_Item(1, 1, cls_Static.StrDecrypt(str));
               box11 = (Excel.Range)worksheet.Cells[iCurRow, 7];
               // Column 7 is a narrow spacer; the column-separator loop at the end also draws its
               // left edge.
               box11.ColumnWidth = 1.45;
               box11 = worksheet.get_Range(worksheet.Cells[iCurRow, 1], worksheet.Cells[iCurRow, 6]);
               box11.Font.Bold = true;
               box11.RowHeight = 30;
               box11.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
               box11.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

               box11.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
               box11.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
               box11.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
               box11.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
               box11.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

               string sHours;
               int iHours;
               sHours = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString);
               // iMaxHour sets how many hour slots each day has. A non-numeric value makes
               // Convert.ToInt32 throw, and zero leaves every day cell empty because no hours are
               // checked.
               iHours = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));
               string[] sFrom = new string[iHours];
               string[] sTo = new string[iHours];
               // Slots start as empty strings, so hours that get no CSAPPT row add "" to the
               // ranges instead of null.
               for (int iRow = 0; iRow < iHours; iRow++)
               {
                  sFrom[iRow] = "";
                  sTo[iRow] = "";
               }
               //Get Hours
               comm.Parameters.Clear();
               // Rows are read in APNUMB order because each row advances the running clock
               // sStartTime from where the previous one ended.
               comm.CommandText = "SELECT APTYPE,APHBNU,APSTIM,APMMNU FROM CSAPPT ORDER BY APNUMB";
               OleDbDataReader rdr = comm.ExecuteReader();
               string sStartTime;
               sStartTime = "";
               // APHBNU must stay below iHours, or the array writes throw. Example: hour 0 at
               // APSTIM 0800 for 45 min gives 08:00–08:45, a 15-minute B row moves the clock to
               // 0900, and hour 1 of 45 min gives 09:00–09:45.
               while (rdr.Read())
               {
                  string sAPTYPE;
                  sAPTYPE = rdr.GetValue(rdr.GetOrdinal("APTYPE")).ToString().Trim();
                  string sAPSTIM;
                  sAPSTIM = rdr.GetValue(rdr.GetOrdinal("APSTIM")).ToString().Trim();
                  string sAPMMNU;
                  sAPMMNU = rdr.GetValue(rdr.GetOrdinal("APMMNU")).ToString().Trim();
                  int iMinutes;
                  iMinutes = cls_Static.IntValue(sAPMMNU);
                  string sAPHBNU;
                  sAPHBNU = rdr.GetValue(rdr.GetOrdinal("APHBNU")).ToString().Trim();
                  int iAPHBNU;
                  iAPHBNU = cls_Static.IntValue(sAPHBNU);
                  if (sAPTYPE == "H")
                  {
                     // Only the hour-0 row takes an absolute start time (APSTIM); every later hour
                     // starts at the running clock.
                     if (iAPHBNU == 0)
                     {
                        DateTime dt2 = DateTime.ParseExact(sAPSTIM, "HHmm", null);
                        dt2 = dt2.AddMinutes(iMinutes);
                        sStartTime = dt2.ToString("HHmm");
                        // "hh" is the 12-hour format, so 13:30 is shown as 01:30. The internal
                        // clock stays in 24-hour "HHmm".
                        sFrom[0] = DateTime.ParseExact(sAPSTIM, "HHmm", null).ToString(@"hh:mm");
                        sTo[0] = DateTime.ParseExact(sStartTime, "HHmm", null).ToString(@"hh:mm");
                     }
                     else
                     {
                        sFrom[iAPHBNU] = DateTime.ParseExact(sStartTime, "HHmm", null).ToString(@"hh:mm");
                        DateTime dt2 = DateTime.ParseExact(sStartTime, "HHmm", null);
                        dt2 = dt2.AddMinutes(iMinutes);
                        sStartTime = dt2.ToString("HHmm");
                        sTo[iAPHBNU] = DateTime.ParseExact(sStartTime, "HHmm", null).ToString(@"hh:mm");
                     }
                  }
                  else if (sAPTYPE == "B")
                  {
                     // A break writes no slot and only pushes the running clock forward by its
                     // minutes.
                     if (iMinutes > 0)
                     {
                        DateTime dt2 = DateTime.ParseExact(sStartTime, "HHmm", null);
                        dt2 = dt2.AddMinutes(iMinutes);
                        sStartTime = dt2.ToString("HHmm");
                     }
                  }
               }
               rdr.Close();

               //Create Data comm datatable
               DataTable dt22 = new DataTable();

               //Get Timetable
               int iRow1;
               iRow1 = iCurRow + 1;
               // One sheet row is written per teacher, in the order the teacher query sorted them.
               for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
               {
                  iCurRow = iCurRow + 1;

                  box11 = (Excel.Range)worksheet.Cells[iCurRow, 1];
                  box11.Select();
                  string sADNUMB;
                  sADNUMB = dt.Rows[iRow]["ADNUMB"].ToString();
                  sADNAMEs = dt.Rows[iRow]["sADNAMEs"].ToString();
                  box11.set_Item(1, 1, sADNAMEs);
                  dt22.Rows.Clear();

                  for (int iDay = 0; iDay < 5; iDay++)
                  {
                     string sEntriesDay, sEntriesDay2, sFirstEntry;
                     // sFirstEntry holds the start of the open run of unmatched hours and
                     // sEntriesDay2 its end. sEntriesDay collects the finished ranges,
                     // comma-separated, each written as end then start.
                     sEntriesDay2 = sFirstEntry = sEntriesDay = "";
                     for (int iHour = 0; iHour < iHours; iHour++)
                     {
                        // The command text and parameters are reset on every pass because the same
                        // command object was used for the hour query. Parameter order must match
                        // the three '?' markers.
                        comm.CommandText = "SELECT ANDAYB,ANHOUR,ANXSBB FROM CSANPT WHERE ANXSBB<>''" +
                           " AND ANXSBB<>'#' AND ANADNB=? AND ANDAYB=?" +
                        " AND ANHOUR=?";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@ANADNB", sADNUMB);
                        comm.Parameters.AddWithValue("@ANDAYB", iDay.ToString());
                        comm.Parameters.AddWithValue("@ANHOUR", iHour.ToString());
                        rdr = comm.ExecuteReader();
                        // A matching row ends any open run. Example: if only hour 1 matches, the
                        // run opened at hour 0 is closed as "08:45 - 08:00" and the run state is
                        // cleared.
                        if (rdr.Read())
                        {
                           if (sEntriesDay2.Length > 0)
                           {
                              if (sEntriesDay.Length == 0)
                                 sEntriesDay = sEntriesDay2 + " - " + sFirstEntry;
                              else
                                 sEntriesDay = sEntriesDay + "," + sEntriesDay2 + " - " + sFirstEntry;
                              sFirstEntry = "";
                              sEntriesDay2 = "";
                           }
                        }
                        else
                        {
                           // An hour without a matching row either opens a new run or stretches
                           // the open run's end to this hour's To time.
                           if (sFirstEntry.Length == 0)
                           {
                              sFirstEntry = sFrom[iHour];
                              sEntriesDay2 = sTo[iHour];
                           }
                           else
                           {
                              sEntriesDay2 = sTo[iHour];
                              if (iHour == 0 && sFirstEntry.Length == 0)
                              {
                                 sFirstEntry = sFrom[iHour];
                                 sEntriesDay2 = sTo[iHour];
                              }
                           }
                        }
                        // The reader is closed on every pass because the connection gets a new
                        // ExecuteReader call on the next hour.
                        rdr.Close();
                     }
                     // A run still open after the last hour is closed here. Without this step,
                     // free time at the end of the day would be dropped.
                     if (sEntriesDay2.Length > 0)
                     {
                        if (sEntriesDay.Length == 0)
                           sEntriesDay = sEntriesDay2 + " - " + sFirstEntry;
                        else
                           sEntriesDay = sEntriesDay + "," + sEntriesDay2 + " - " + sFirstEntry;
                     }

                     // Day index 0 to 4 maps to sheet columns 2 to 6, under the header labels
                     // written earlier.
                     box11 = (Excel.Range)worksheet.Cells[iCurRow, 2 + iDay];
                     box11.set_Item(1, 1, sEntriesDay);
                  }
               }
               if (rdr != null) rdr.Dispose();

               // Borders are drawn only when at least one teacher row was written. With an empty
               // result, iCurRow stays at 3.
               if (iCurRow >= iRow1)
               {
                  box11 = worksheet.get_Range(worksheet.Cells[iRow1, 1], worksheet.Cells[iCurRow, 6]);
                  box11.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                  box11.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                  box11.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                  box11.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                  box11.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                  box11.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

                  box11 = worksheet.get_Range(worksheet.Cells[iRow1, 2], worksheet.Cells[iCurRow, 6]);
                  box11.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                  // Draws the left edge of each column from 2 to 7, which gives vertical
                  // separators between the day columns and beside the spacer.
                  for (int iCol = 0; iCol < 6; iCol++)
                  {
                     box11 = worksheet.get_Range(worksheet.Cells[iRow1, 2 + iCol], worksheet.Cells[iCurRow, 2 + iCol]);
                     box11.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                  }
               }
            }
         }

         box22 = (Excel.Range)worksheet.Cells[4, 1];
         box22.Select();
         // Freezing at A4 keeps rows 1 to 3 (title, school line and header) visible while the
         // teacher rows scroll.
         box22.Application.ActiveWindow.FreezePanes = true;
         box22 = (Excel.Range)worksheet.Cells[1, 1];
         // A1 is selected again so the sheet opens at the top after the freeze.
         box22.Select();
      }
      /// <summary>
      /// The click handler only forwards to Extract_TeachersInClass and does not call the hourly
      /// report above.
      /// </summary>
      private void ButTeachersInClass_Click(object sender, EventArgs e)
      {
         Extract_TeachersInClass();
      }
      #endregion Methods
   }
}
