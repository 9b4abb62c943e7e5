/*
 * Builds weekly class timetables from an OleDb database and either writes them into a new, visible
 * Excel workbook through Office interop or passes them to a report form. The button handlers read
 * the language switch (code "F" or "E") and the layout options, then call one of four Excel
 * builders or Print00_Sched_A. Each Excel builder first loads the classes for the language into
 * the shared DT00_Classes field. It then draws a header row and five day blocks, and reads the
 * lesson rows and places each one at a column it gets from IGet_ClsIndx. That lookup reads
 * DT00_Classes, so the class list must be filled before any lesson is placed. School name, school
 * year, hour count, the fifth day label and the iSN value come from connection-string entries that
 * are decrypted with cls_Static.StrDecrypt; only sConString is used as stored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Configuration;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Reporting.WinForms;
using Excel2 = Microsoft.Office.Interop.Excel;

namespace VelleRix
{
    public partial class frmPrintSchedule : Form
    {
        /// <summary>
        /// InitializeComponent runs first because Initialize_User and every handler use the
        /// designer controls. The rest of the setup waits for the Load event, which the designer
        /// wires to frmFormatSel_Load, so the decrypted settings are not read while the form is
        /// being built.
        /// </summary>
        public frmPrintSchedule ()
        {
            InitializeComponent ();
            Initialize_User ();
        }

        //............................
        private void Initialize_User ()
        {
            //..............
            BackgroundImage = VelleRix.Properties.Resources.New_Pic01;
        }

        //............................
        //............................
        private void frmFormatSel_Load ( object sender, EventArgs e )
        {
            //......
            butPrint00.Image = VelleRix.Properties.Resources.printer_icon;
            butCancel.Image = VelleRix.Properties.Resources.icon_No;
            butExtract.Image = VelleRix.Properties.Resources.Excel_icon_16;
            //......   
            pnlBottom.BackgroundImage = VelleRix.Properties.Resources.frm_Bottom;
            //........
            if ( !cls_Static.bCANUMBs ) SwELAN.Visible = false;
            // If the language switch was hidden just above, it keeps its designer state Checked =
            // true, so every handler that reads SwELAN then picks language code "F". butPrint00 is
            // the button wired to ButPrint_Click, while butPrint has no Click handler in the
            // designer and is kept disabled here. DT00_Classes is created further down in this
            // handler, so no extract method may run before Load.
            butPrint.Enabled = false;
            //...........
            pbarX1.Visible = false;
            //..............
            DT00_Classes = new DataTable ();
            //..............
            chckOption.Visible = cls_Static.bVis_PSc_sOption;
            //..............
            int iSN = Int32.Parse ( cls_Static.StrDecrypt ( System.Configuration.ConfigurationManager.ConnectionStrings[ "iSN" ].ConnectionString ) );
            // iSN is the decrypted iSN entry. Int32.Parse throws FormatException if the decrypted
            // text is not an integer, and that would stop the Load handler part way through. The
            // two-language checkbox stays visible only when iSN is 2060, so Extract_TwoLang can be
            // reached only in that case. Anywhere else the box stays at its designer default,
            // unchecked.
            if ( iSN != 2060 ) chckTwoLang.Visible = false;
        }
        //............................
        //............................
        private void frmPrintSchedule_FormClosing ( object sender, FormClosingEventArgs e )
        {
            // Puts the form's cursor back to the default while the form closes, whatever value it
            // held before.
            Cursor = Cursors.Default;
        }

        //............................
        //............................
        //............................
        private void ButCancel00_Click ( object sender, EventArgs e )
        {
            // Closing the form leaves any Excel instance that the extract methods opened alone.
            // Those workbooks stay open in Excel, and nothing here saves or closes them.
            Close ();
        }

        //............................
        private void ButExtract00_Click ( object sender, EventArgs e )
        {
            // The language code is "F" when the switch is on and "E" when it is off. Every query
            // filters on the same letter through ACELAN, AOELAN or ASELAN, and it also picks the
            // language label that goes into header cell 7.
            string sELAN = SwELAN.Checked ? "F" : "E";
            // Format 1 stacks subject and teacher in one column per class, with two rows per hour.
            // The else branch puts them side by side in two columns per class, with one row per
            // hour.
            if ( rbFormat1.Checked ) {
                // With "T", Extract_F01 shows time ranges instead of hour numbers in column 2,
                // widens that column and hatches the slots that got no lesson. An empty string
                // turns all three off.
                string sOption = chckOption.Checked ? "T" : "";  //....طبع ساعات التعليم في الخلايا
                Extract_F01 ( sELAN, sOption );
            }
            else {
                // The two-language checkbox takes priority over the switch. Extract_TwoLang takes
                // no arguments and handles both language codes itself. It ignores the hours option
                // as well.
                if ( chckTwoLang.Checked ) {
                    Extract_TwoLang ();
                }
                else Extract_F02 ( sELAN );
            }
        }
        //............................
        //............................
        //............................
        private void Extract_F01 ( string psELAN, string psOption )
        {
            // Builds the stacked layout in a new Excel workbook. It loads the classes and the
            // period table, works out a time label for each hour, and draws the header and five
            // day blocks of 16 rows. It then writes every CSAOPT lesson for the language and, with
            // option "T", hatches the empty slots. Application.DoEvents after each progress update
            // lets the bar repaint while this long method runs on the UI thread.
            pbarX1.Visible = true;
            pbarX1.Text = "";
            pbarX1.Value = 0;
            Application.DoEvents ();
            //..............
            DataTable DT00 = new DataTable ();
            string SQL00;
            // The database connection string is used as stored, unlike the other settings this
            // method reads, which all pass through cls_Static.StrDecrypt.
            string sCon = ConfigurationManager.ConnectionStrings[ "sConString" ].ConnectionString;
            // This first connection only loads the class table and the period table. It is closed
            // when the using block ends, before Excel starts. A second connection, cnn1, is opened
            // later for the lesson rows.
            using ( OleDbConnection cnn0 = new OleDbConnection ( sCon ) ) {
                //..........
                cnn0.Open ();
                using ( OleDbCommand cmd0 = cnn0.CreateCommand () ) {
                    //...............
                    SQL00 = "SELECT ACAANB,ACABNB,AANAME,AANSHO,"
                        + "TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM))) AS F00"
                        + " FROM (CSACPT"
                        + " LEFT JOIN CSAAPT"
                        + " ON CSACPT.ACELAN=CSAAPT.AAELAN"
                        + " AND CSACPT.ACAANB=CSAAPT.AANUMB)"
                        + " LEFT JOIN CSABPT"
                        + " ON CSACPT.ACABNB=CSABPT.ABNUMB"
                        + " WHERE ACELAN=?"
                        + " ORDER BY AAPRIO,ACABNB ";
                    // The class query returns one row per CSACPT entry for the language. F00 is
                    // ACABNM when that is neither null nor an empty string, and ABNAME otherwise,
                    // trimmed. Rows are sorted by AAPRIO and then ACABNB, and that order sets each
                    // class's column index, because IGet_ClsIndx returns a row position.
                    cmd0.CommandText = SQL00;
                    // OleDb binds ? placeholders by position, so the parameter name is only a
                    // label. This single value fills WHERE ACELAN=?.
                    cmd0.Parameters.AddWithValue ( "@ACELAN", psELAN );
                    using ( OleDbDataAdapter adap0 = new OleDbDataAdapter ( cmd0 ) ) {
                        //...............
                        DT00_Classes.Clear ();
                        // DT00_Classes is cleared first so that a second export in the same form
                        // does not add rows to the previous class list. Rows left over from an
                        // earlier run would shift every class index.
                        adap0.Fill ( DT00_Classes );
                        //...............
                        SQL00 = "SELECT APTYPE,APHBNU,APSTIM,APMMNU FROM CSAPPT ORDER BY APNUMB";
                        cmd0.CommandText = SQL00;
                        // The period query has no placeholder, so the language parameter is
                        // removed. The adapter is pointed at the same command again before the
                        // second Fill, which reuses the open connection.
                        cmd0.Parameters.Clear ();
                        adap0.SelectCommand = cmd0;
                        // DT00 receives the period rows in APNUMB order, and the time loop below
                        // depends on that order.
                        adap0.Fill ( DT00 );
                    }
                }
            }

            //........................
            int iMaxH = Convert.ToInt32 ( cls_Static.StrDecrypt ( System.Configuration.ConfigurationManager.ConnectionStrings[ "iMaxHour" ].ConnectionString ) );
            // iMaxH is the decrypted iMaxHour setting. It sets the size of both label arrays and,
            // later, the number of hours drawn per day. Convert.ToInt32 throws if the decrypted
            // text is not numeric. Slots that no "H" row fills stay empty strings, so their
            // column-2 label reads just "-".
            string[] sH00 = new string[iMaxH];
            string[] sH01 = new string[iMaxH];
            for ( int ij = 0; ij < iMaxH; ij++ ) {
                sH00[ ij ] = "";
                sH01[ ij ] = "";
            }


            string sST, sT00, sMM00, sMM01;
            int iMM, iHB;
            string sTemp00 = "";
            // Walks the period rows in APNUMB order. Rows of type "H" are hours, and iHB is their
            // hour index. Hour 0 starts at APSTIM, and every later hour starts where the previous
            // hour or break ended and lasts APMMNU minutes; a "B" row with minutes moves the clock
            // by its length. Example: APSTIM "0745", three hours of 45 minutes and a 15-minute
            // break after the second give 7:45-8:30, 8:30-9:15 and 9:30-10:15. APSTIM must be
            // exactly four digits in HHmm form or ParseExact throws.
            // The hour-0 row must come before the others, because until then sTemp00 is empty and
            // parsing it throws. iHB must be below iMaxH or the array write throws.
            for ( int ij = 0; ij < DT00.Rows.Count; ij++ ) {
                sT00 = DT00.Rows[ ij ][ "APTYPE" ].ToString ().Trim ();
                sST = DT00.Rows[ ij ][ "APSTIM" ].ToString ().Trim ();
                sMM00 = DT00.Rows[ ij ][ "APMMNU" ].ToString ().Trim ();
                iMM = cls_Static.IntValue ( sMM00 );
                sMM01 = DT00.Rows[ ij ][ "APHBNU" ].ToString ().Trim ();
                iHB = cls_Static.IntValue ( sMM01 );
                if ( sT00 == "H" ) {
                    if ( iHB == 0 ) {
                        // Between rows, sTemp00 holds the running end time as HHmm text, and each
                        // step parses it, adds the minutes and formats it back. A DateTime rolls
                        // past midnight without error: 2330 plus 45 minutes gives 0015.
                        sTemp00 = DateTime.ParseExact ( sST, "HHmm", null ).AddMinutes ( iMM ).ToString ( "HHmm" );
                        // The H:mm format drops the leading zero of the hour, so 0745 appears as
                        // 7:45.
                        sH00[ 0 ] = DateTime.ParseExact ( sST, "HHmm", null ).ToString ( "H:mm" );
                        sH01[ 0 ] = DateTime.ParseExact ( sTemp00, "HHmm", null ).ToString ( "H:mm" );

                    }
                    else {
                        // A later hour starts at the running time, not at its own APSTIM, which is
                        // ignored on every row except hour 0. If two rows share an APHBNU, the
                        // later row overwrites both labels for that slot.
                        sH00[ iHB ] = DateTime.ParseExact ( sTemp00, "HHmm", null ).ToString ( "H:mm" );
                        sTemp00 = DateTime.ParseExact ( sTemp00, "HHmm", null ).AddMinutes ( iMM ).ToString ( "HHmm" );
                        sH01[ iHB ] = DateTime.ParseExact ( sTemp00, "HHmm", null ).ToString ( "H:mm" );
                    }
                }
                else if ( sT00 == "B" && iMM > 0 ) sTemp00 = DateTime.ParseExact ( sTemp00, "HHmm", null ).AddMinutes ( iMM ).ToString ( "HHmm" );
            }

            //........................
            Excel2.ApplicationClass App00 = new Excel2.ApplicationClass ();
            App00.Visible = true;
            Excel2.Application app00 = App00;

            Excel2.Workbook book00 = app00.Workbooks.Add ( "workbook" );
            // The first worksheet is looked up by the name "sheet1". Excel raises a COM error if
            // the new workbook has no sheet with that name.
            Excel2.Worksheet sheet00 = (Excel2.Worksheet)book00.Sheets[ "sheet1" ];
            // Right-to-left display puts column 1 at the right edge. The day and hour columns
            // therefore appear on the right, and the class columns run to the left.
            sheet00.DisplayRightToLeft = true;
            Excel2.Range rgH00;

            // Header row 1: columns 1 to 4 are merged for the decrypted school name, written with
            // a leading space. Columns 5 and 6 are merged for the school year, and column 7 holds
            // the language label.
            rgH00 = sheet00.get_Range ( sheet00.Cells[ 1, 1 ], sheet00.Cells[ 1, 4 ] );
            rgH00.MergeCells = true;
            string sValue = ConfigurationManager.ConnectionStrings[ "sSchoolName" ].ConnectionString;
            rgH00.set_Item ( 1, 1, ( " " + cls_Static.StrDecrypt ( sValue ) ) );

            rgH00 = sheet00.get_Range ( sheet00.Cells[ 1, 5 ], sheet00.Cells[ 1, 6 ] );
            rgH00.MergeCells = true;
            rgH00.HorizontalAlignment = Excel2.XlHAlign.xlHAlignCenter;
            sValue = ConfigurationManager.ConnectionStrings[ "sSchoolYear" ].ConnectionString; ;
            rgH00.set_Item ( 1, 1, cls_Static.StrDecrypt ( sValue ) );

            rgH00 = sheet00.get_Range ( sheet00.Cells[ 1, 7 ], sheet00.Cells[ 1, 7 ] );
            rgH00.MergeCells = true;
            rgH00.HorizontalAlignment = Excel2.XlHAlign.xlHAlignCenter;
            // Only the exact code "E" selects the first label. Any other code, "F" included, gets
            // the second.
            if ( psELAN == "E" ) rgH00.set_Item ( 1, 1, "عربي - انكليزي" );
            else rgH00.set_Item ( 1, 1, "عربي - فرنسي" );

            //...........................
            rgH00 = sheet00.get_Range ( sheet00.Cells[ 1, 1 ], sheet00.Cells[ 1, 7 ] );
            rgH00.Font.Bold = true;
            // Bold text, a row height of 25 and vertical centring apply to the whole header row
            // through the range of columns 1 to 7.
            rgH00.RowHeight = 25;
            rgH00.VerticalAlignment = Excel2.XlVAlign.xlVAlignCenter;


            rgH00 = (Excel2.Range)sheet00.Cells[ 1, 2 ];
            // With times on, column 2 is widened to 12 so it fits text such as 7:45-8:30.
            // Otherwise a width of 4 is enough for single hour numbers.
            if ( psOption == "T" ) rgH00.ColumnWidth = 12;
            else rgH00.ColumnWidth = 4;

            // These Select calls, and the ones in the day loops, only move Excel's active cell and
            // with it the visible view. No later code reads the selection, so they leave the
            // workbook's content unchanged.
            rgH00 = (Excel2.Range)sheet00.Cells[ 31, 1 ];
            rgH00.Select ();


            // iNOF is the number of classes, and each class gets one column from column 3 onward.
            int iNOF = DT00_Classes.Rows.Count;
            // iSN is read again here. When it equals 2200, the header shows only F00, and the cell
            // is set to the text format "@" before the value is written, so a class name that
            // looks like a number stays text.
            int iSN = Int32.Parse ( cls_Static.StrDecrypt ( System.Configuration.ConfigurationManager.ConnectionStrings[ "iSN" ].ConnectionString ) );
            int iR00 = 2;
            for ( int ij = 0; ij < iNOF; ij++ ) {
                // Row 2 holds one header per class, in DT00_Classes order, starting at column 3.
                // With three classes the headers land in columns 3, 4 and 5.
                rgH00 = sheet00.get_Range ( sheet00.Cells[ iR00, 3 + ij ], sheet00.Cells[ iR00, 3 + ij ] );
                // The default header is AANSHO, a space, then F00, both trimmed. If AANSHO is
                // empty, the header starts with the space.
                sValue = DT00_Classes.Rows [ ij ] [ "AANSHO" ].ToString ().Trim () + " " + DT00_Classes.Rows[ ij ][ "F00" ].ToString().Trim();
                if ( iSN == 2200 ) {
                    rgH00.NumberFormat = "@";
                    sValue = DT00_Classes.Rows[ ij ][ "F00" ].ToString().Trim();
                }
                rgH00.set_Item ( 1, 1, sValue );
            }

            // The header band runs from column 3 to column 2 + iNOF, the last class column, and
            // gets width 12, bold centred text, a fill and full grid lines.
            rgH00 = sheet00.get_Range ( sheet00.Cells[ iR00, 3 ], sheet00.Cells[ iR00, 2 + iNOF ] );
            rgH00.ColumnWidth = 12;
            rgH00.HorizontalAlignment = Excel2.XlHAlign.xlHAlignCenter;
            rgH00.Font.Bold = true;
            rgH00.Interior.ThemeColor = Excel2.XlThemeColor.xlThemeColorLight2;
            // ThemeColor together with this TintAndShade value gives the header fill. Every layout
            // in this class repeats the same pair, so all header rows look alike.
            rgH00.Interior.TintAndShade = 0.7999816888943144;
            rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeRight ].LineStyle = Excel2.XlLineStyle.xlContinuous;
            rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeLeft ].LineStyle = Excel2.XlLineStyle.xlContinuous;
            rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeTop ].LineStyle = Excel2.XlLineStyle.xlContinuous;
            rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeBottom ].LineStyle = Excel2.XlLineStyle.xlContinuous;
            rgH00.Borders[ Excel2.XlBordersIndex.xlInsideVertical ].LineStyle = Excel2.XlLineStyle.xlContinuous;

            rgH00 = (Excel2.Range)sheet00.Cells[ 1, 1 ];
            rgH00.Select ();

            //............
            int[] iR01 = { 3, 19, 35, 51, 67 };
            // iR01 holds the first row of each day block: 3, 19, 35, 51 and 67. They are 16 rows
            // apart, which is two rows per hour for eight hours. iR02 holds the row last selected,
            // so a Select on the same row is skipped, and iR03 counts progress steps.
            int iR02 = 0;
            int iR03 = 0;
            // The first four day labels are literals in the loop below. The fifth comes from the
            // decrypted sFriday_NAME setting.
            string sDayN00 = cls_Static.StrDecrypt ( ConfigurationManager.ConnectionStrings[ "sFriday_NAME" ].ConnectionString );
            sValue = "";
            for ( int ij = 0; ij < 5; ij++ ) {
                // Column 1 of each block is merged from its first row to first + 15 and holds the
                // day label. For the second day this covers rows 19 to 34.
                rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ij ], 1 ], sheet00.Cells[ iR01[ ij ] + 15, 1 ] );
                rgH00.MergeCells = true;
                if ( ij == 0 ) sValue = "الاثنين";
                else if ( ij == 1 ) sValue = "الثلاثاء";
                else if ( ij == 2 ) sValue = "الاربعاء";
                else if ( ij == 3 ) sValue = "الخميس";
                else if ( ij == 4 ) sValue = sDayN00;
                rgH00.set_Item ( 1, 1, sValue );

                iR03++;
                pbarX1.Text = sValue;
                // In this phase, progress is days done out of five: 1 gives 20, 2 gives 40, and so
                // on up to 100.
                pbarX1.Value = 100 * iR03 / 5;
                Application.DoEvents ();

                rgH00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rgH00.VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rgH00.Font.Bold = true;
                rgH00.BorderAround ( Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin );

                // After day ij is drawn, the active cell moves to another block's first row. Days
                // 0 and 4 go to block 2, day 1 to block 3, day 2 to block 0 and day 3 to block 1.
                // The iR02 check skips the call when that row is already selected.
                if ( ij == 0 ) {
                    if ( iR02 != iR01[ 2 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 2 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 2 ];
                    }
                }
                else if ( ij == 1 ) {
                    if ( iR02 != iR01[ 3 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 3 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 3 ];
                    }
                }
                else if ( ij == 2 ) {
                    if ( iR02 != iR01[ 0 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 0 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 0 ];
                    }
                }
                else if ( ij == 3 ) {
                    if ( iR02 != iR01[ 1 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 1 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 1 ];
                    }
                }
                else if ( ij == 4 ) {
                    if ( iR02 != iR01[ 2 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 2 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 2 ];
                    }
                }


                // Hour ik uses rows iR01[ij] + 2ik and the row below it. Column 2 is merged across
                // both rows for the label. The subject row is bold with a dotted bottom line, and
                // the teacher row has a continuous bottom line. Example: in the block starting at
                // row 19, hour 3 uses rows 25 and 26.
                for ( int ik = 0; ik < iMaxH; ik++ ) {
                    rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ij ] + ik * 2, 2 ], sheet00.Cells[ iR01[ ij ] + ik * 2 + 1, 2 ] );
                    rgH00.MergeCells = true;

                    // With option "T", the label is the computed range, such as 7:45-8:30.
                    // Otherwise it is the number ik + 1, so hour index 0 shows as 1.
                    if ( psOption == "T" ) rgH00.set_Item ( 1, 1, sH00[ ik ] + "-" + sH01[ ik ] );
                    else rgH00.set_Item ( 1, 1, ik + 1 );

                    rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ij ] + ik * 2, 3 ], sheet00.Cells[ iR01[ ij ] + ik * 2, 2 + iNOF ] );
                    rgH00.Font.Bold = true;
                    rgH00.Borders[ Excel.XlBordersIndex.xlEdgeBottom ].LineStyle = Excel.XlLineStyle.xlDot;

                    rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ij ] + ik * 2 + 1, 3 ], sheet00.Cells[ iR01[ ij ] + ik * 2 + 1, 2 + iNOF ] );
                    rgH00.Borders[ Excel.XlBordersIndex.xlEdgeBottom ].LineStyle = Excel.XlLineStyle.xlContinuous;
                }


                // The whole 16-row hour column of the block gets bold text, the font colour, an
                // outline and inner horizontal lines. This range is always 16 rows, whatever iMaxH
                // is.
                rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ij ], 2 ], sheet00.Cells[ iR01[ ij ] + 15, 2 ] );
                rgH00.Font.Bold = true;
                rgH00.Font.Color = 255; //........red 
                rgH00.BorderAround ( Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin );
                rgH00.Borders[ Excel.XlBordersIndex.xlInsideHorizontal ].LineStyle = Excel.XlLineStyle.xlContinuous;
                rgH00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rgH00.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;


                // The class area of the block, columns 3 to 2 + iNOF, is centred and outlined,
                // with vertical lines between the classes.
                rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ij ], 3 ], sheet00.Cells[ iR01[ ij ] + 15, 2 + iNOF ] );
                rgH00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rgH00.VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rgH00.BorderAround ( Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin );
                rgH00.Borders[ Excel.XlBordersIndex.xlInsideVertical ].LineStyle = Excel.XlLineStyle.xlContinuous;
            }

            // A new connection is opened for the lesson data because cnn0 was disposed at the end
            // of the first using block.
            using ( OleDbConnection cnn1 = new OleDbConnection ( sCon ) ) {
                cnn1.Open ();
                using ( OleDbCommand cmd1 = cnn1.CreateCommand () ) {
                    SQL00 = "SELECT COUNT(AOADNB)"
                       + " FROM (CSAOPT"
                       + " LEFT JOIN CSAEPT"
                       + " ON CSAOPT.AOAENB=CSAEPT.AENUMB)"
                       + " LEFT JOIN CSADPT"
                       + " ON CSAOPT.AOADNB=CSADPT.ADNUMB"
                       + " WHERE AOELAN=? ";
                    // The count only scales the progress bar. COUNT(AOADNB) counts the rows for
                    // the language whose AOADNB is not null.
                    cmd1.CommandText = SQL00;
                    cmd1.Parameters.AddWithValue ( "@AOELAN", psELAN );
                    int iCNT00;
                    try {
                        // ExecuteScalar().ToString() throws if the scalar is null. The catch turns
                        // that, or any other error, into 0. A count of 0 only stops the percentage
                        // updates below, which are skipped rather than divided by zero.
                        iCNT00 = cls_Static.IntValue ( cmd1.ExecuteScalar ().ToString () );
                    }
                    catch {
                        iCNT00 = 0;
                    }

                    // bD00[day, hour, class] marks the slots that received a lesson, and only the
                    // option "T" hatching pass reads it. A new bool array already starts out all
                    // false, so the loops below only make that explicit.
                    bool[ , , ] bD00 = new bool[ 5, iMaxH, iNOF ];
                    for ( int ij = 0; ij < 5; ij++ ) {
                        for ( int ik = 0; ik < iMaxH; ik++ ) {
                            for ( int il = 0; il < iNOF; il++ )
                                bD00[ ij, ik, il ] = false;
                        }
                    }

                    // This Access SWITCH returns ADNAME and ADLAST joined with a space when ADSHRT
                    // is an empty string, and the trimmed ADSHRT otherwise. The result, aliased
                    // F00, is the text on the teacher row.
                    sDayN00 = "SWITCH(ADSHRT='',TRIM(ADNAME)+' '+TRIM(ADLAST),True,TRIM(ADSHRT))";
                    SQL00 = "SELECT AOAANB,AOABNB,AODAYB,AOHOUR,AOAENB,AENAME,"
                       + sDayN00 + " AS F00,ARCOTY,ARTINT"
                       + " FROM (("
                       + " CSAOPT"
                       + " LEFT JOIN CSAEPT"
                       + " ON CSAOPT.AOAENB=CSAEPT.AENUMB)"
                       + " LEFT JOIN CSADPT"
                       + " ON CSAOPT.AOADNB=CSADPT.ADNUMB)"
                       + " LEFT JOIN CSARPT"
                       + " ON CSAEPT.AEARNB=CSARPT.ARNUMB"
                       + " WHERE AOELAN=?"
                       + " ORDER BY AODAYB,AOHOUR";

                    // Lesson rows for the language arrive sorted by day and then hour. Through
                    // CSAEPT.AEARNB they also bring ARCOTY and ARTINT from CSARPT, which are used
                    // for cell colour. The language parameter added for the count query is still
                    // on cmd1 and fills WHERE AOELAN=? again.
                    cmd1.CommandText = SQL00;
                    // Each reader row is one lesson. It is placed at the column IGet_ClsIndx
                    // returns for it, and it is skipped when its class is not in DT00_Classes for
                    // this language.
                    using ( OleDbDataReader rdr = cmd1.ExecuteReader () ) {
                        iR03 = 0;
                        pbarX1.Value = 0;
                        while ( rdr.Read () ) {
                            iR03 += 1;
                            pbarX1.Text = rdr.GetValue ( rdr.GetOrdinal ( "F00" ) ).ToString ().Trim ();
                            // The percentage uses integer arithmetic: row 37 of 120 gives 100 * 37
                            // / 120 = 30.
                            if ( iCNT00 != 0 ) pbarX1.Value = 100 * iR03 / iCNT00;
                            Application.DoEvents ();
                            string sAANUMB = rdr.GetValue ( rdr.GetOrdinal ( "AOAANB" ) ).ToString ().Trim ();
                            string sABNUMB = rdr.GetValue ( rdr.GetOrdinal ( "AOABNB" ) ).ToString ().Trim ();
                            sValue = rdr.GetValue ( rdr.GetOrdinal ( "AODAYB" ) ).ToString ().Trim ();
                            // cls_Static.IntValue converts the day text. iDayN must be 0 to 4 to
                            // index iR01 and bD00, and iCTimN must be below iMaxH for bD00;
                            // otherwise an IndexOutOfRangeException ends the export part way.
                            int iDayN = cls_Static.IntValue ( sValue );

                            sValue = rdr.GetValue ( rdr.GetOrdinal ( "AOHOUR" ) ).ToString ().Trim ();
                            int iCTimN = cls_Static.IntValue ( sValue );

                            string sDayN = rdr.GetValue ( rdr.GetOrdinal ( "AENAME" ) ).ToString ().Trim ();
                            string sDayN01 = rdr.GetValue ( rdr.GetOrdinal ( "F00" ) ).ToString ().Trim ();

                            string sDayC = rdr.GetValue ( rdr.GetOrdinal ( "ARCOTY" ) ).ToString ().Trim ();
                            string sDayT = rdr.GetValue ( rdr.GetOrdinal ( "ARTINT" ) ).ToString ().Trim ();
                            int iClsN = IGet_ClsIndx ( sAANUMB, sABNUMB );
                            // IGet_ClsIndx returns the class's row position in DT00_Classes, which
                            // is also its column offset from column 3. -1 means the lesson's class
                            // is not in the list, and the row is skipped.
                            if ( iClsN < 0 ) continue;

                            // The selection moves by the same day-to-block mapping as in the
                            // drawing loop, here keyed by the lesson's day.
                            if ( iDayN == 0 ) {
                                if ( iR02 != iR01[ 2 ] ) {
                                    rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 2 ], 1 ];
                                    rgH00.Select ();
                                    iR02 = iR01[ 2 ];
                                }
                            }
                            else if ( iDayN == 1 ) {
                                if ( iR02 != iR01[ 3 ] ) {
                                    rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 3 ], 1 ];
                                    rgH00.Select ();
                                    iR02 = iR01[ 3 ];
                                }
                            }
                            else if ( iDayN == 2 ) {
                                if ( iR02 != iR01[ 0 ] ) {
                                    rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 0 ], 1 ];
                                    rgH00.Select ();
                                    iR02 = iR01[ 0 ];
                                }
                            }
                            else if ( iDayN == 3 ) {
                                if ( iR02 != iR01[ 1 ] ) {
                                    rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 1 ], 1 ];
                                    rgH00.Select ();
                                    iR02 = iR01[ 1 ];
                                }
                            }
                            else if ( iDayN == 4 ) {
                                if ( iR02 != iR01[ 2 ] ) {
                                    rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 2 ], 1 ];
                                    rgH00.Select ();
                                    iR02 = iR01[ 2 ];
                                }
                            }

                            // The subject name (AENAME) goes on the hour's first row and the
                            // teacher text (F00) on the second, both in column 3 + class. Example:
                            // day 1, hour 3, class 2 gives rows 19 + 6 = 25 and 26 in column 5. A
                            // later lesson for the same slot overwrites the earlier one.
                            rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ iDayN ] + iCTimN * 2, 3 + iClsN ];
                            rgH00.set_Item ( 1, 1, sDayN );

                            rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ iDayN ] + iCTimN * 2 + 1, 3 + iClsN ];
                            rgH00.set_Item ( 1, 1, sDayN01 );

                            bD00[ iDayN, iCTimN, iClsN ] = true;

                            // Colour is applied only when both ARCOTY and ARTINT are non-empty.
                            // ARCOTY must exactly match one of four accent theme names; any other
                            // text sets no theme colour, but the tint is still applied.
                            // double.Parse uses the current culture and throws on text that is not
                            // a number.
                            if ( sDayC.Length > 0 && sDayT.Length > 0 ) {
                                rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ iDayN ] + iCTimN * 2, 3 + iClsN ], sheet00.Cells[ iR01[ iDayN ] + iCTimN * 2 + 1, 3 + iClsN ] );
                                switch ( sDayC ) {
                                    case "xlThemeColorAccent1":
                                        rgH00.Interior.ThemeColor = Excel2.XlThemeColor.xlThemeColorAccent1;
                                        break;
                                    case "xlThemeColorAccent6":
                                        rgH00.Interior.ThemeColor = Excel2.XlThemeColor.xlThemeColorAccent6;
                                        break;
                                    case "xlThemeColorAccent2":
                                        rgH00.Interior.ThemeColor = Excel2.XlThemeColor.xlThemeColorAccent2;
                                        break;
                                    case "xlThemeColorAccent4":
                                        rgH00.Interior.ThemeColor = Excel2.XlThemeColor.xlThemeColorAccent4;
                                        break;
                                }
                                rgH00.Interior.TintAndShade = double.Parse ( sDayT );
                            }
                        }
                        rdr.Close ();
                    }

                    // With option "T", every slot that received no lesson is hatched with the
                    // light-up pattern on both of its rows.
                    if ( psOption == "T" ) {
                        for ( int ij = 0; ij < 5; ij++ ) {
                            for ( int ik = 0; ik < iMaxH; ik++ ) {
                                for ( int il = 0; il < iNOF; il++ ) {
                                    if ( bD00[ ij, ik, il ] ) continue;
                                    rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ ij ] + ik * 2, il + 3 ];
                                    rgH00.Interior.Pattern = Excel2.XlPattern.xlPatternLightUp;
                                    rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ ij ] + ik * 2 + 1, il + 3 ];
                                    rgH00.Interior.Pattern = Excel2.XlPattern.xlPatternLightUp;
                                }
                            }
                        }
                    }
                }
            }

            pbarX1.Visible = false;


            // Once all lessons are placed and the bar is hidden, the active cell goes back to A1.
            rgH00 = (Excel2.Range)sheet00.Cells[ 1, 1 ];
            rgH00.Select ();
        }
        //............................
        //............................
        //............................
        private void Extract_F02 ( string psELAN )
        {
            // Builds the side-by-side layout: one row per hour and two columns per class, with the
            // subject on the left and the teacher on the right. Unlike Extract_F01, it keeps one
            // connection and one command open for all queries, disposes them by hand at the end,
            // reads no period table and applies no colouring or hatching.
            pbarX1.Visible = true;
            pbarX1.Text = "";
            pbarX1.Value = 0;
            Application.DoEvents ();
            //..............
            string sCon = ConfigurationManager.ConnectionStrings[ "sConString" ].ConnectionString;
            // The connection, command, adapter and reader are released only at the end of the
            // method, after Excel has been filled.
            OleDbConnection cnn0 = new OleDbConnection ( sCon );
            cnn0.Open ();
            OleDbCommand cmd0 = cnn0.CreateCommand ();
            string SQL00 = "SELECT ACAANB,ACABNB,AANAME,AANSHO,"
                + "TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM))) AS F00"
                + " FROM (CSACPT"
                + " LEFT JOIN CSAAPT"
                + " ON CSACPT.ACELAN=CSAAPT.AAELAN"
                + " AND CSACPT.ACAANB=CSAAPT.AANUMB)"
                + " LEFT JOIN CSABPT"
                + " ON CSACPT.ACABNB=CSABPT.ABNUMB"
                + " WHERE ACELAN=?"
                + " ORDER BY AAPRIO,ACABNB ";
            cmd0.CommandText = SQL00;
            // This one parameter stays on cmd0 for the whole method. Because OleDb binds by
            // position, it also fills the AOELAN=? placeholder of the count query and the lesson
            // query.
            cmd0.Parameters.AddWithValue ( "@ELAN", psELAN );
            OleDbDataAdapter adap0 = new OleDbDataAdapter ( cmd0 );
            DT00_Classes.Clear ();
            // DT00_Classes is cleared before the fill, as in Extract_F01, so class indexes start
            // at 0 for this run.
            adap0.Fill ( DT00_Classes );

            //............
            Excel2.ApplicationClass App00 = new Excel2.ApplicationClass ();
            App00.Visible = true;
            Excel2.Application app00 = App00;

            Excel2.Workbook book00 = app00.Workbooks.Add ( "workbook" );
            Excel2.Worksheet sheet00 = (Excel2.Worksheet)book00.Sheets[ "sheet1" ];
            sheet00.DisplayRightToLeft = true;
            Excel2.Range rgH00;

            rgH00 = sheet00.get_Range ( sheet00.Cells[ 1, 1 ], sheet00.Cells[ 1, 4 ] );
            rgH00.MergeCells = true;
            string sValue = ConfigurationManager.ConnectionStrings[ "sSchoolName" ].ConnectionString;
            rgH00.set_Item ( 1, 1, ( " " + cls_Static.StrDecrypt ( sValue ) ) );

            rgH00 = sheet00.get_Range ( sheet00.Cells[ 1, 5 ], sheet00.Cells[ 1, 6 ] );
            rgH00.MergeCells = true;
            rgH00.HorizontalAlignment = Excel2.XlHAlign.xlHAlignCenter;
            sValue = ConfigurationManager.ConnectionStrings[ "sSchoolYear" ].ConnectionString; ;
            rgH00.set_Item ( 1, 1, cls_Static.StrDecrypt ( sValue ) );

            rgH00 = sheet00.get_Range ( sheet00.Cells[ 1, 7 ], sheet00.Cells[ 1, 7 ] );
            rgH00.MergeCells = true;
            rgH00.HorizontalAlignment = Excel2.XlHAlign.xlHAlignCenter;
            if ( psELAN == "E" ) rgH00.set_Item ( 1, 1, "عربي - انكليزي" );
            else rgH00.set_Item ( 1, 1, "عربي - فرنسي" );

            //...........................
            rgH00 = sheet00.get_Range ( sheet00.Cells[ 1, 1 ], sheet00.Cells[ 1, 7 ] );
            rgH00.Font.Bold = true;
            rgH00.RowHeight = 25;
            rgH00.VerticalAlignment = Excel2.XlVAlign.xlVAlignCenter;


            rgH00 = (Excel2.Range)sheet00.Cells[ 1, 2 ];
            // Column 2 is always narrow here, because this layout shows only hour numbers and
            // never time ranges.
            rgH00.ColumnWidth = 4;

            rgH00 = (Excel2.Range)sheet00.Cells[ 31, 1 ];
            rgH00.Select ();


            int iNOF = DT00_Classes.Rows.Count;
            int iSN = Int32.Parse ( cls_Static.StrDecrypt ( System.Configuration.ConfigurationManager.ConnectionStrings[ "iSN" ].ConnectionString ) );
            int iR00 = 2;
            for ( int ij = 0; ij < iNOF; ij++ ) {
                // Each class header is merged across two columns: class ij covers columns 3 + 2ij
                // and 4 + 2ij. Class 2, for example, spans columns 7 and 8.
                rgH00 = sheet00.get_Range ( sheet00.Cells[ iR00, 3 + ij * 2 ], sheet00.Cells[ iR00, 4 + ij * 2 ] );
                rgH00.MergeCells = true;
                sValue = DT00_Classes.Rows [ ij ] [ "AANSHO" ].ToString ().Trim () + " " + DT00_Classes.Rows[ ij ][ "F00" ].ToString().Trim();
                if ( iSN == 2200 ) {
                    rgH00.NumberFormat = "@";
                    sValue = DT00_Classes.Rows[ ij ][ "F00" ].ToString().Trim();
                }
                rgH00.set_Item ( 1, 1, sValue );
            }

            // The header band ends at column 2 + 2 * iNOF, the teacher column of the last class.
            rgH00 = sheet00.get_Range ( sheet00.Cells[ iR00, 3 ], sheet00.Cells[ iR00, 2 + ( iNOF * 2 ) ] );
            rgH00.ColumnWidth = 12;
            rgH00.HorizontalAlignment = Excel2.XlHAlign.xlHAlignCenter;
            rgH00.Font.Bold = true;
            rgH00.Interior.ThemeColor = Excel2.XlThemeColor.xlThemeColorLight2;
            rgH00.Interior.TintAndShade = 0.7999816888943144;
            rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeRight ].LineStyle = Excel2.XlLineStyle.xlContinuous;
            rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeLeft ].LineStyle = Excel2.XlLineStyle.xlContinuous;
            rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeTop ].LineStyle = Excel2.XlLineStyle.xlContinuous;
            rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeBottom ].LineStyle = Excel2.XlLineStyle.xlContinuous;
            rgH00.Borders[ Excel2.XlBordersIndex.xlInsideVertical ].LineStyle = Excel2.XlLineStyle.xlContinuous;

            rgH00 = (Excel2.Range)sheet00.Cells[ iR00, 1 ];
            rgH00.Select ();

            //............
            int[] iR01 = { 3, 11, 19, 27, 35 };
            // In this layout the day blocks start at rows 3, 11, 19, 27 and 35. They are eight
            // rows apart, one row per hour for eight hours.
            int iR02 = 0;
            int iR03 = 0;
            string sValue20 = "";
            // iMaxH only sets how many hour numbers are written. The block formatting below always
            // covers eight rows, from the first row to first + 7.
            int iMaxH = Convert.ToInt32 ( cls_Static.StrDecrypt ( System.Configuration.ConfigurationManager.ConnectionStrings[ "iMaxHour" ].ConnectionString ) );
            string sDayN00 = cls_Static.StrDecrypt ( ConfigurationManager.ConnectionStrings[ "sFriday_NAME" ].ConnectionString );
            for ( int ij = 0; ij < 5; ij++ ) {
                // The day label is written into column 1, merged across the block's eight rows.
                rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ij ], 1 ], sheet00.Cells[ iR01[ ij ] + 7, 1 ] );
                rgH00.MergeCells = true;
                if ( ij == 0 ) sValue20 = "الاثنين";
                else if ( ij == 1 ) sValue20 = "الثلاثاء";
                else if ( ij == 2 ) sValue20 = "الاربعاء";
                else if ( ij == 3 ) sValue20 = "الخميس";
                else if ( ij == 4 ) sValue20 = sDayN00;
                rgH00.set_Item ( 1, 1, sValue20 );

                iR03 += 1;
                pbarX1.Text = sValue20;
                pbarX1.Value = 100 * iR03 / 5;
                Application.DoEvents ();

                rgH00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rgH00.VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rgH00.Font.Bold = true;
                rgH00.BorderAround ( Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin );

                // Selection mapping in this layout: day 0 goes to row 35, day 1 to 43, day 2 to
                // 51, day 3 to row 3 and day 4 to row 11. Rows 43 and 51 lie below the last block,
                // which ends at row 42.
                if ( ij == 0 ) {
                    if ( iR02 != iR01[ 4 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 4 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 4 ];
                    }
                }
                else if ( ij == 1 ) {
                    if ( iR02 != iR01[ 4 ] + 8 ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 4 ] + 8, 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 4 ] + 8;
                    }
                }
                else if ( ij == 2 ) {
                    if ( iR02 != iR01[ 4 ] + 16 ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 4 ] + 16, 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 4 ] + 16;
                    }
                }
                else if ( ij == 3 ) {
                    if ( iR02 != iR01[ 0 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 0 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 0 ];
                    }
                }
                else if ( ij == 4 ) {
                    if ( iR02 != iR01[ 1 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 1 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 1 ];
                    }
                }

                for ( int ik = 0; ik < iMaxH; ik++ ) {
                    // Hour numbers ik + 1 go down column 2, one row per hour, starting at the
                    // block's first row.
                    rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ ij ] + ik, 2 ];
                    rgH00.set_Item ( 1, 1, ik + 1 );
                }

                rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ij ], 2 ], sheet00.Cells[ iR01[ ij ] + 7, 2 ] );
                rgH00.Font.Bold = true;
                rgH00.Font.Color = 255; //........red 
                rgH00.BorderAround ( Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin );
                rgH00.Borders[ Excel.XlBordersIndex.xlInsideHorizontal ].LineStyle = Excel.XlLineStyle.xlContinuous;
                rgH00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rgH00.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;


                // Inner horizontal lines are drawn across every class column of the block, from
                // column 3 to 2 + 2 * iNOF.
                rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ij ], 3 ], sheet00.Cells[ iR01[ ij ] + 7, 2 + ( iNOF * 2 ) ] );
                rgH00.Borders[ Excel.XlBordersIndex.xlInsideHorizontal ].LineStyle = Excel.XlLineStyle.xlContinuous;

                // Each class pair is outlined with a thin border and split by a dotted vertical
                // line. Only its left (subject) column is made bold.
                for ( int ik = 0; ik < iNOF; ik++ ) {
                    rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ij ], 3 + ik * 2 ], sheet00.Cells[ iR01[ ij ] + 7, 4 + ik * 2 ] );
                    rgH00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    rgH00.VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    rgH00.BorderAround ( Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin );
                    rgH00.Borders[ Excel.XlBordersIndex.xlInsideVertical ].LineStyle = Excel.XlLineStyle.xlDot;

                    rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ij ], 3 + ik * 2 ], sheet00.Cells[ iR01[ ij ] + 7, 3 + ik * 2 ] );
                    rgH00.Font.Bold = true;
                }
            }

            //...........
            SQL00 = "SELECT COUNT(AOADNB)"
               + " FROM (CSAOPT"
               + " LEFT JOIN CSAEPT"
               + " ON CSAOPT.AOAENB=CSAEPT.AENUMB)"
               + " LEFT JOIN CSADPT"
               + " ON CSAOPT.AOADNB=CSADPT.ADNUMB"
               + " WHERE AOELAN=? ";
            // The count query reuses cmd0 with the language parameter it already holds.
            cmd0.CommandText = SQL00;
            int iCNT00;
            try {
                iCNT00 = cls_Static.IntValue ( cmd0.ExecuteScalar ().ToString () );
            }
            catch {
                iCNT00 = 0;
            }

            sValue20 = "SWITCH(ADSHRT='',TRIM(ADNAME)+' '+TRIM(ADLAST),True,TRIM(ADSHRT))";
            SQL00 = "SELECT AOAANB,AOABNB,AODAYB,AOHOUR,AOAENB,AENAME,"
               + sValue20 + " AS F00"
               + " FROM (CSAOPT"
               + " LEFT JOIN CSAEPT"
               + " ON CSAOPT.AOAENB=CSAEPT.AENUMB)"
               + " LEFT JOIN CSADPT"
               + " ON CSAOPT.AOADNB=CSADPT.ADNUMB"
               + " WHERE AOELAN=?"
               + " ORDER BY AODAYB,AOHOUR";
            // This lesson query has no CSARPT join, so this layout reads no colour data.
            cmd0.CommandText = SQL00;
            System.Data.OleDb.OleDbDataReader rdr = cmd0.ExecuteReader ();
            //............
            iR03 = 0;
            pbarX1.Value = 0;
            while ( rdr.Read () ) {
                iR03 += 1;
                pbarX1.Text = rdr.GetValue ( rdr.GetOrdinal ( "F00" ) ).ToString ().Trim ();
                if ( iCNT00 != 0 ) pbarX1.Value = 100 * iR03 / iCNT00;
                Application.DoEvents ();

                //............
                string sAANUMB = rdr.GetValue ( rdr.GetOrdinal ( "AOAANB" ) ).ToString ().Trim ();
                string sABNUMB = rdr.GetValue ( rdr.GetOrdinal ( "AOABNB" ) ).ToString ().Trim ();
                sValue20 = rdr.GetValue ( rdr.GetOrdinal ( "AODAYB" ) ).ToString ().Trim ();
                // iDayN indexes iR01, so a day value outside 0 to 4 throws
                // IndexOutOfRangeException.
                int iDayN = cls_Static.IntValue ( sValue20 );

                //............
                sValue20 = rdr.GetValue ( rdr.GetOrdinal ( "AOHOUR" ) ).ToString ().Trim ();
                int iCTimN = cls_Static.IntValue ( sValue20 );
                string sDayN = rdr.GetValue ( rdr.GetOrdinal ( "AENAME" ) ).ToString ().Trim ();
                string sDayN01 = rdr.GetValue ( rdr.GetOrdinal ( "F00" ) ).ToString ().Trim ();

                int iClsN = IGet_ClsIndx ( sAANUMB, sABNUMB );
                if ( iClsN < 0 ) continue;

                if ( iDayN == 0 ) {
                    if ( iR02 != iR01[ 4 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 4 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 4 ];
                    }
                }
                else if ( iDayN == 1 ) {
                    if ( iR02 != iR01[ 4 ] + 8 ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 4 ] + 8, 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 4 ] + 8;
                    }
                }
                else if ( iDayN == 2 ) {
                    if ( iR02 != iR01[ 4 ] + 16 ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 4 ] + 16, 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 4 ] + 16;
                    }
                }
                else if ( iDayN == 3 ) {
                    if ( iR02 != iR01[ 0 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 0 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 0 ];
                    }
                }
                else if ( iDayN == 4 ) {
                    if ( iR02 != iR01[ 1 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 1 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 1 ];
                    }
                }

                //............
                rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ iDayN ] + iCTimN, 3 + iClsN * 2 ];
                rgH00.set_Item ( 1, 1, sDayN );

                // The teacher text goes one column to the right of the subject. The row is the
                // day's start row plus the hour, and the columns are 3 + 2 * class and 4 + 2 *
                // class. Example: day 1, hour 3, class 2 gives row 14, columns 7 and 8.
                rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ iDayN ] + iCTimN, 4 + iClsN * 2 ];
                rgH00.set_Item ( 1, 1, sDayN01 );
            }

            // The reader is disposed before the command and connection it runs on.
            rdr.Dispose ();
            adap0.Dispose ();
            cmd0.Dispose ();
            cnn0.Dispose ();
            pbarX1.Visible = false;

            rgH00 = (Excel2.Range)sheet00.Cells[ 1, 1 ];
            rgH00.Select ();
        }
        //............................
        //............................
        //............................
        private void Extract_TwoLang ()
        {
            // Builds one worksheet per row of sCls00, so three sheets. Each sheet holds blocks of
            // classes for both languages next to each other. For each sheet it runs language F and
            // then E, and within each language it goes through the row's non-empty class codes,
            // reloading DT00_Classes with only that code's classes. Blocks go from left to right
            // from column 3, and iC00 moves past each one.
            pbarX1.Visible = true;
            pbarX1.Text = "";
            pbarX1.Value = 0;
            Application.DoEvents ();
            //..............
            string sCon = ConfigurationManager.ConnectionStrings[ "sConString" ].ConnectionString;
            OleDbConnection cnn0 = new OleDbConnection ( sCon );
            cnn0.Open ();
            OleDbCommand cmd0 = cnn0.CreateCommand ();

            //............
            Excel2.ApplicationClass App00 = new Excel2.ApplicationClass ();
            App00.Visible = true;
            string SQL00;
            Excel2.Application app00 = App00;

            Excel2.Workbook book00 = app00.Workbooks.Add ( "workbook" );
            Excel2.Worksheet sheet00;
            Excel2.Range rgH00;
            // sCls00 lists the ACAANB codes for each sheet. Empty strings only pad each row to
            // four slots and are skipped, so the sheets get one, two and four codes.
            string[ , ] sCls00 = { { "SB", "", "", "" },
                                   { "PS", "PH", "", "" },
                                   { "SV", "SG", "SE", "LH" } };
            // Index 0 is language "F" and index 1 is "E". Only index 1 adds the extra text to the
            // class headers.
            string[] sELAN = { "F", "E" };
            // sTIHA gives the sheet names, matched to the sCls00 rows by index, so it needs at
            // least as many entries as sCls00 has rows.
            string[] sTIHA = { "أول ثانوي", "ثاني ثانوي", "ثالث ثانوي" };
            // iR00 is the 1-based sheet counter, matching the way Excel's Sheets collection is
            // indexed.
            int iR00 = 0;
            OleDbDataAdapter adap0 = new OleDbDataAdapter ();
            OleDbDataReader rdr = null;
            int iC00;
            int iNOF = 0;

            int[] iR01 = { 3, 11, 19, 27, 35 };
            int iR02 = 0;
            int iR03 = 0;
            string sDayN00 = cls_Static.StrDecrypt ( ConfigurationManager.ConnectionStrings[ "sFriday_NAME" ].ConnectionString );
            int iMaxH = Convert.ToInt32 ( cls_Static.StrDecrypt ( System.Configuration.ConfigurationManager.ConnectionStrings[ "iMaxHour" ].ConnectionString ) );
            string sValue;
            int iLast00;
            int iSN = Int32.Parse ( cls_Static.StrDecrypt ( System.Configuration.ConfigurationManager.ConnectionStrings[ "iSN" ].ConnectionString ) );
            for ( int ij = 0; ij < sCls00.GetLength ( 0 ); ij++ ) {
                //......................
                iLast00 = 0;
                iR03 = 0;
                iR00 += 1;
                // A sheet is reused while the new workbook still has one at that index. Past that,
                // a new sheet is added after the current last one, so the workbook ends up with at
                // least three sheets, however many it started with.
                if ( iR00 <= book00.Sheets.Count ) sheet00 = (Excel2.Worksheet)book00.Sheets[ iR00 ];
                else sheet00 = (Excel2.Worksheet)book00.Sheets.Add ( Type.Missing, book00.Sheets[ book00.Sheets.Count ], Type.Missing, Type.Missing );

                // Excel rejects a sheet name that is already in use, so the sTIHA entries must all
                // differ.
                sheet00.Name = sTIHA[ ij ];
                sheet00.Select ( Type.Missing );
                sheet00.DisplayRightToLeft = true;
                //............
                rgH00 = sheet00.get_Range ( sheet00.Cells[ 1, 1 ], sheet00.Cells[ 1, 4 ] );
                rgH00.MergeCells = true;
                sValue = ConfigurationManager.ConnectionStrings[ "sSchoolName" ].ConnectionString;
                rgH00.set_Item ( 1, 1, ( " " + cls_Static.StrDecrypt ( sValue ) ) );

                rgH00 = sheet00.get_Range ( sheet00.Cells[ 1, 5 ], sheet00.Cells[ 1, 6 ] );
                rgH00.MergeCells = true;
                rgH00.HorizontalAlignment = Excel2.XlHAlign.xlHAlignCenter;
                sValue = ConfigurationManager.ConnectionStrings[ "sSchoolYear" ].ConnectionString; ;
                rgH00.set_Item ( 1, 1, cls_Static.StrDecrypt ( sValue ) );

                //-------------------------------------
                iC00 = 3;
                // iC00 goes back to column 3 for each sheet and always marks the first column of
                // the next class block.
                for ( int ik = 0; ik < 5; ik++ ) {
                    // Same eight-row day blocks as the side-by-side layout, with column 1 merged
                    // for the day label.
                    rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ik ], 1 ], sheet00.Cells[ iR01[ ik ] + 7, 1 ] );
                    rgH00.MergeCells = true;
                    if ( ik == 0 ) sValue = "الاثنين";
                    else if ( ik == 1 ) sValue = "الثلاثاء";
                    else if ( ik == 2 ) sValue = "الاربعاء";
                    else if ( ik == 3 ) sValue = "الخميس";
                    else if ( ik == 4 ) sValue = sDayN00;
                    rgH00.set_Item ( 1, 1, sValue );

                    iR03 += 1;
                    pbarX1.Text = sValue;
                    pbarX1.Value = 100 * iR03 / 5;
                    Application.DoEvents ();

                    rgH00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    rgH00.VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    rgH00.Font.Bold = true;
                    rgH00.BorderAround ( Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin );

                    // Same day-to-row selection mapping as Extract_F02, keyed here by the drawing
                    // index ik.
                    if ( ik == 0 ) {
                        if ( iR02 != iR01[ 4 ] ) {
                            rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 4 ], 1 ];
                            rgH00.Select ();
                            iR02 = iR01[ 4 ];
                        }
                    }
                    else if ( ik == 1 ) {
                        if ( iR02 != iR01[ 4 ] + 8 ) {
                            rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 4 ] + 8, 1 ];
                            rgH00.Select ();
                            iR02 = iR01[ 4 ] + 8;
                        }
                    }
                    else if ( ik == 2 ) {
                        if ( iR02 != iR01[ 4 ] + 16 ) {
                            rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 4 ] + 16, 1 ];
                            rgH00.Select ();
                            iR02 = iR01[ 4 ] + 16;
                        }
                    }
                    else if ( ik == 3 ) {
                        if ( iR02 != iR01[ 0 ] ) {
                            rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 0 ], 1 ];
                            rgH00.Select ();
                            iR02 = iR01[ 0 ];
                        }
                    }
                    else if ( ik == 4 ) {
                        if ( iR02 != iR01[ 1 ] ) {
                            rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 1 ], 1 ];
                            rgH00.Select ();
                            iR02 = iR01[ 1 ];
                        }
                    }

                    for ( int il = 0; il < iMaxH; il++ ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ ik ] + il, 2 ];
                        rgH00.set_Item ( 1, 1, il + 1 );
                    }

                    rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ik ], 2 ], sheet00.Cells[ iR01[ ik ] + 7, 2 ] );
                    rgH00.Font.Bold = true;
                    rgH00.Font.Color = 255; //........red 
                    rgH00.BorderAround ( Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin );
                    rgH00.Borders[ Excel.XlBordersIndex.xlInsideHorizontal ].LineStyle = Excel.XlLineStyle.xlContinuous;
                    rgH00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    rgH00.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;


                    // Here iNOF is whatever the previous block left, 0 before the first block of
                    // the first sheet. Each block drawn later in the class loop also gets its own
                    // outline and inner grid.
                    rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ik ], 3 ], sheet00.Cells[ iR01[ ik ] + 7, 2 + ( iNOF * 2 ) ] );
                    rgH00.Borders[ Excel.XlBordersIndex.xlInsideHorizontal ].LineStyle = Excel.XlLineStyle.xlContinuous;

                    for ( int il = 0; il < iNOF; il++ ) {
                        rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ik ], 3 + il * 2 ], sheet00.Cells[ iR01[ ik ] + 7, 4 + il * 2 ] );
                        rgH00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        rgH00.VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        rgH00.BorderAround ( Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin );
                        rgH00.Borders[ Excel.XlBordersIndex.xlInsideVertical ].LineStyle = Excel.XlLineStyle.xlDot;

                        rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ik ], 3 + il * 2 ], sheet00.Cells[ iR01[ ik ] + 7, 3 + il * 2 ] );
                        rgH00.Font.Bold = true;
                    }
                }

                // iR02 is reset so that the first lesson of each sheet selects its day row again.
                iR03 = 0;
                iR02 = 0;
                // The outer loop takes language F (im 0) and then E (im 1); the inner loop takes
                // the sheet's class codes.
                for ( int im = 0; im < 2; im++ ) {
                    for ( int il = 0; il < sCls00.GetLength ( 1 ); il++ ) {
                        if ( sCls00[ ij, il ].Length == 0 ) continue;
                        SQL00 = "SELECT ACAANB,ACABNB,AANAME,AANSHO,"
                            + "TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM))) AS F00"
                            + " FROM (CSACPT"
                            + " LEFT JOIN CSAAPT"
                            + " ON CSACPT.ACELAN=CSAAPT.AAELAN"
                            + " AND CSACPT.ACAANB=CSAAPT.AANUMB)"
                            + " LEFT JOIN CSABPT"
                            + " ON CSACPT.ACABNB=CSABPT.ABNUMB"
                            + " WHERE ACAANB=?"
                            + " AND ACELAN=?"
                            + " ORDER BY AAPRIO,ACABNB ";
                        cmd0.CommandText = SQL00;
                        cmd0.Parameters.Clear ();
                        // Positional binding: ACAANB fills the first ? and ACELAN the second, in
                        // the order they appear in the WHERE clause.
                        cmd0.Parameters.AddWithValue ( "@ACAANB", sCls00[ ij, il ] );
                        cmd0.Parameters.AddWithValue ( "@ACELAN", sELAN[ im ] );
                        adap0.SelectCommand = cmd0;
                        DT00_Classes.Clear ();
                        adap0.Fill ( DT00_Classes );
                        iNOF = DT00_Classes.Rows.Count;
                        // A code with no classes in this language adds no block and leaves iC00
                        // unchanged.
                        if ( iNOF == 0 ) continue;

                        int iLN00 = 2;
                        for ( int ik = 0; ik < iNOF; ik++ ) {
                            // Class ik's header is in row 2, merged across columns iC00 + 2ik and
                            // iC00 + 1 + 2ik. With iC00 = 9, the second class covers columns 11
                            // and 12.
                            rgH00 = sheet00.get_Range ( sheet00.Cells[ iLN00, iC00 + ik * 2 ], sheet00.Cells[ iLN00, iC00 + 1 + ik * 2 ] );
                            rgH00.MergeCells = true;
                            sValue = DT00_Classes.Rows[ ik ][ "AANSHO" ].ToString().Trim() + " " + DT00_Classes.Rows[ik][ "F00" ].ToString().Trim();
                            if (iSN == 2200)
                            {
                                rgH00.NumberFormat = "@";
                                sValue = DT00_Classes.Rows[ik]["F00"].ToString().Trim();
                            }
                            // For language "E" a label is appended after the header text, which
                            // may already be the iSN 2200 text-only form.
                            if (im == 1) sValue += "   إنكليزي ";
                            rgH00.set_Item ( 1, 1, sValue );
                        }

                        // The header band runs from iC00 to iC00 - 1 + 2 * iNOF, the block's last
                        // column.
                        rgH00 = sheet00.get_Range ( sheet00.Cells[ iLN00, iC00 ], sheet00.Cells[ iLN00, iC00 - 1 + (iNOF * 2)] );
                        rgH00.ColumnWidth = 12;
                        rgH00.HorizontalAlignment = Excel2.XlHAlign.xlHAlignCenter;
                        rgH00.Font.Bold = true;
                        rgH00.Interior.ThemeColor = Excel2.XlThemeColor.xlThemeColorLight2;
                        rgH00.Interior.TintAndShade = 0.7999816888943144;
                        rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeRight ].LineStyle = Excel2.XlLineStyle.xlContinuous;
                        rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeLeft ].LineStyle = Excel2.XlLineStyle.xlContinuous;
                        rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeTop ].LineStyle = Excel2.XlLineStyle.xlContinuous;
                        rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeBottom ].LineStyle = Excel2.XlLineStyle.xlContinuous;
                        rgH00.Borders[ Excel2.XlBordersIndex.xlInsideVertical ].LineStyle = Excel2.XlLineStyle.xlContinuous;

                        rgH00 = (Excel2.Range)sheet00.Cells[ iLN00, 1 ];
                        rgH00.Select ();


                        //...................
                        SQL00 = "SELECT COUNT(AOADNB)"
                           + " FROM (CSAOPT"
                           + " LEFT JOIN CSAEPT"
                           + " ON CSAOPT.AOAENB=CSAEPT.AENUMB)"
                           + " LEFT JOIN CSADPT"
                           + " ON CSAOPT.AOADNB=CSADPT.ADNUMB"
                           + " WHERE AOELAN=?";
                        cmd0.CommandText = SQL00;
                        cmd0.Parameters.Clear ();
                        // The count query and the lesson query filter by language only, not by
                        // class code. Lessons for classes outside this block are dropped by
                        // IGet_ClsIndx, which sees only the block's own classes.
                        cmd0.Parameters.AddWithValue ( "@AOELAN", sELAN[ im ] );
                        int iCNT00;
                        try {
                            iCNT00 = cls_Static.IntValue ( cmd0.ExecuteScalar ().ToString () );
                        }
                        catch {
                            iCNT00 = 0;
                        }

                        sValue = "SWITCH(ADSHRT='',TRIM(ADNAME)+' '+TRIM(ADLAST),True,TRIM(ADSHRT))";
                        SQL00 = "SELECT AOAANB,AOABNB,AODAYB,AOHOUR,AOAENB,AENAME,"
                           + sValue + " AS F00"
                           + " FROM (CSAOPT"
                           + " LEFT JOIN CSAEPT"
                           + " ON CSAOPT.AOAENB=CSAEPT.AENUMB)"
                           + " LEFT JOIN CSADPT"
                           + " ON CSAOPT.AOADNB=CSADPT.ADNUMB"
                           + " WHERE AOELAN=?"
                           + " ORDER BY AODAYB,AOHOUR";
                        cmd0.CommandText = SQL00;
                        // rdr is reused for each block and closed after it. After the loops end,
                        // only the last instance is disposed.
                        rdr = cmd0.ExecuteReader ();

                        //............
                        iR03 = 0;
                        pbarX1.Value = 0;
                        while ( rdr.Read () ) {
                            iR03 += 1;
                            pbarX1.Text = rdr.GetValue ( rdr.GetOrdinal ( "F00" ) ).ToString ().Trim ();
                            if ( iCNT00 != 0 ) pbarX1.Value = 100 * iR03 / iCNT00;
                            Application.DoEvents ();

                            //............
                            string sAANUMB = rdr.GetValue ( rdr.GetOrdinal ( "AOAANB" ) ).ToString ().Trim ();
                            string sABNUMB = rdr.GetValue ( rdr.GetOrdinal ( "AOABNB" ) ).ToString ().Trim ();
                            sValue = rdr.GetValue ( rdr.GetOrdinal ( "AODAYB" ) ).ToString ().Trim ();
                            int iDayN = cls_Static.IntValue ( sValue );

                            //............
                            sValue = rdr.GetValue ( rdr.GetOrdinal ( "AOHOUR" ) ).ToString ().Trim ();
                            int iCTimN = cls_Static.IntValue ( sValue );
                            string sDayN = rdr.GetValue ( rdr.GetOrdinal ( "AENAME" ) ).ToString ().Trim ();
                            string sDayN01 = rdr.GetValue ( rdr.GetOrdinal ( "F00" ) ).ToString ().Trim ();

                            // The index found here runs from 0 to iNOF - 1 within the current
                            // block, because DT00_Classes now holds only this code's classes.
                            int iClsN = IGet_ClsIndx ( sAANUMB, sABNUMB );
                            if ( iClsN < 0 ) continue;

                            if ( iDayN == 0 ) {
                                if ( iR02 != iR01[ 4 ] ) {
                                    rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 4 ], 1 ];
                                    rgH00.Select ();
                                    iR02 = iR01[ 4 ];
                                }
                            }
                            else if ( iDayN == 1 ) {
                                if ( iR02 != iR01[ 4 ] + 8 ) {
                                    rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 4 ] + 8, 1 ];
                                    rgH00.Select ();
                                    iR02 = iR01[ 4 ] + 8;
                                }
                            }
                            else if ( iDayN == 2 ) {
                                if ( iR02 != iR01[ 4 ] + 16 ) {
                                    rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 4 ] + 16, 1 ];
                                    rgH00.Select ();
                                    iR02 = iR01[ 4 ] + 16;
                                }
                            }
                            else if ( iDayN == 3 ) {
                                if ( iR02 != iR01[ 0 ] ) {
                                    rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 0 ], 1 ];
                                    rgH00.Select ();
                                    iR02 = iR01[ 0 ];
                                }
                            }
                            else if ( iDayN == 4 ) {
                                if ( iR02 != iR01[ 1 ] ) {
                                    rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 1 ], 1 ];
                                    rgH00.Select ();
                                    iR02 = iR01[ 1 ];
                                }
                            }

                            //............
                            rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ iDayN ] + iCTimN, iC00 + iClsN * 2 ];
                            rgH00.set_Item ( 1, 1, sDayN );

                            // Columns are offset from the block start: the subject goes in iC00 +
                            // 2 * class and the teacher one column to the right. Example: iC00 = 9
                            // and class 1 give columns 11 and 12.
                            rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ iDayN ] + iCTimN, iC00 + 1 + iClsN * 2 ];
                            rgH00.set_Item ( 1, 1, sDayN01 );
                        }   //........while ( rdr.Read () )
                        
                        // iLast00 is the teacher column of the block's last class. It bounds the
                        // block's outline and decides where the next block starts.
                        iLast00 = iC00 - 1 + ( iNOF * 2 );

                        // The block outline spans rows 3 to iR01[4] + 7 = 42, the end of the fifth
                        // day block, and columns iC00 to iLast00. All inner lines are continuous.
                        rgH00 = sheet00.get_Range ( sheet00.Cells[ 3, iC00 ], sheet00.Cells[ iR01[ 4 ] + 7, iLast00 ] );
                        rgH00.HorizontalAlignment = Excel2.XlHAlign.xlHAlignCenter;
                        rgH00.Font.Bold = true;
                        rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeRight ].LineStyle = Excel2.XlLineStyle.xlContinuous;
                        rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeLeft ].LineStyle = Excel2.XlLineStyle.xlContinuous;
                        rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeTop ].LineStyle = Excel2.XlLineStyle.xlContinuous;
                        rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeBottom ].LineStyle = Excel2.XlLineStyle.xlContinuous;
                        rgH00.Borders[ Excel2.XlBordersIndex.xlInsideVertical ].LineStyle = Excel2.XlLineStyle.xlContinuous;
                        rgH00.Borders[ Excel2.XlBordersIndex.xlInsideHorizontal ].LineStyle = Excel2.XlLineStyle.xlContinuous;

                        rdr.Close ();
                        // The next block starts just after this one. With iC00 = 3 and three
                        // classes, iLast00 is 8 and the next block begins at column 9.
                        iC00 = iLast00 + 1;
                    }
                }
            }

            // rdr is checked for null because a sheet whose codes all find no classes never opens
            // a reader.
            if ( rdr != null ) rdr.Dispose ();
            adap0.Dispose ();
            cmd0.Dispose ();
            cnn0.Dispose ();
            pbarX1.Visible = false;


            // The first sheet is activated and A1 selected, so the workbook is left showing sheet
            // 1.
            sheet00 = (Excel2.Worksheet)book00.Sheets[ 1 ];
            sheet00.Select ( Type.Missing );

            rgH00 = (Excel2.Range)sheet00.Cells[ 1, 1 ];
            rgH00.Select ();
        }
        //............................
        //............................
        //............................
        //............................
        private int IGet_ClsIndx ( string psAANUMB, string psABNUMB )
        {
            // Searches DT00_Classes in order for the first row whose ACAANB and ACABNB both equal
            // the given strings. It returns that row index, which callers use as a class column
            // offset, or -1. The table values are compared untrimmed through ToString(), while
            // callers pass trimmed strings, so stored keys need no surrounding spaces to match. A
            // DBNull value becomes "" and never matches a non-empty key.
            int iC00 = DT00_Classes.Rows.Count;
            for ( int ij = 0; ij < iC00; ij++ ) {
                if ( DT00_Classes.Rows[ ij ][ "ACAANB" ].ToString () == psAANUMB
                    && DT00_Classes.Rows[ ij ][ "ACABNB" ].ToString () == psABNUMB ) return ij;
            }
            // -1 tells every caller to skip the lesson instead of writing it.
            return -1;
        }
        //............................
        //............................
        private void ButPrint_Click ( object sender, EventArgs e )
        {
            // The checked radio button gives the column that Print00_Sched_A puts in each cell:
            // ADLAST, ADNAME, or AESHRT when neither of the first two is checked.
            string sELAN = SwELAN.Checked ? "F" : "E";
            if ( rbADLAST00.Checked ) ///........ADLAST اسم العائلة
            {
                Print00_Sched_A ( sELAN, "ADLAST" );
            }
            else if ( rbADNAME00.Checked ) ///......ADNAME
            {
                Print00_Sched_A ( sELAN, "ADNAME" );
            }
            else {  //......AESHRT المادة
                Print00_Sched_A ( sELAN, "AESHRT" );
            }
        }

        //............................
        //............................
        //............................
        private void Print00_Sched_A ( string psELAN, string psFName )
        {
            // Builds the data for the rptSchedule_A report and opens frmReport with it. There are
            // 27 report parameters (school name, year, up to 24 class labels and the language
            // label) and one cls00_Sched_A_H record per day, whose fields hold the chosen text for
            // each class and hour. Class positions come from the local DT00, not from
            // DT00_Classes.
            pbarX1.Visible = true;
            Application.DoEvents ();
            //........
            ReportParameter[] para = new ReportParameter[ 27 ];
            // Parameter 0 is the decrypted school name.
            string sValue = System.Configuration.ConfigurationManager.ConnectionStrings[ "sSchoolName" ].ConnectionString;
            para[ 0 ] = new ReportParameter ( "psSchoolName", cls_Static.StrDecrypt ( sValue ) );

            sValue = cls_Static.StrDecrypt ( System.Configuration.ConfigurationManager.ConnectionStrings[ "sSchoolYear" ].ConnectionString );
            // Parameter 1 is the decrypted school year, with a fixed Arabic label in front of it.
            sValue = "العام الدراسي : " + sValue;
            para[ 1 ] = new ReportParameter ( "psSchoolYear", sValue );

            string sCon = ConfigurationManager.ConnectionStrings[ "sConString" ].ConnectionString;
            OleDbConnection cnn0 = new OleDbConnection ( sCon );
            cnn0.Open ();
            OleDbCommand cmd0 = cnn0.CreateCommand ();
            //..........
            int iSN = Int32.Parse ( cls_Static.StrDecrypt ( System.Configuration.ConfigurationManager.ConnectionStrings[ "iSN" ].ConnectionString ) );
            // F00 is AACODE formatted with '###', a space and the class name; with iSN 2200 it is
            // the class name alone. With '###', AACODE 7 is printed as 7.
            string SQL00 = "FORMAT(AACODE,'###')+' '+"
                + "TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM)))";
            if ( iSN == 2200 ) SQL00 = "TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM)))";

            // F01 and F02 keep ACAANB and ACABNB for the lookup below. The ordering by AAPRIO and
            // ACABNB matches the Excel layouts, so the class positions agree.
            SQL00 = "SELECT " + SQL00 + " AS F00,ACAANB AS F01,ACABNB AS F02,AANAME AS F03,AAPRIO"
                + " FROM (CSACPT"
                + " LEFT JOIN CSAAPT"
                + " ON CSACPT.ACELAN=CSAAPT.AAELAN"
                + " AND CSACPT.ACAANB=CSAAPT.AANUMB)"
                + " LEFT JOIN CSABPT"
                + " ON CSACPT.ACABNB=CSABPT.ABNUMB"
                + " WHERE ACELAN=?"
                + " ORDER BY AAPRIO,ACABNB";

            cmd0.CommandText = SQL00;
            cmd0.Parameters.AddWithValue ( "@ACELAN", psELAN );
            OleDbDataAdapter adap0 = new OleDbDataAdapter ( cmd0 );
            DataTable DT00 = new DataTable ();
            adap0.Fill ( DT00 );
            // Parameters 2 to 25 take F00 from rows 0 to 23 in order. Rows that don't exist become
            // empty strings, and rows after the 24th are not passed. Example: five classes fill
            // psAA_AB00 to psAA_AB04 and leave psAA_AB05 to psAA_AB23 empty.
            if ( DT00.Rows.Count > 0 ) sValue = DT00.Rows[ 0 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 2 ] = new ReportParameter ( "psAA_AB00", sValue );
            if ( DT00.Rows.Count > 1 ) sValue = DT00.Rows[ 1 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 3 ] = new ReportParameter ( "psAA_AB01", sValue );
            if ( DT00.Rows.Count > 2 ) sValue = DT00.Rows[ 2 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 4 ] = new ReportParameter ( "psAA_AB02", sValue );
            if ( DT00.Rows.Count > 3 ) sValue = DT00.Rows[ 3 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 5 ] = new ReportParameter ( "psAA_AB03", sValue );
            if ( DT00.Rows.Count > 4 ) sValue = DT00.Rows[ 4 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 6 ] = new ReportParameter ( "psAA_AB04", sValue );
            if ( DT00.Rows.Count > 5 ) sValue = DT00.Rows[ 5 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 7 ] = new ReportParameter ( "psAA_AB05", sValue );
            if ( DT00.Rows.Count > 6 ) sValue = DT00.Rows[ 6 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 8 ] = new ReportParameter ( "psAA_AB06", sValue );
            if ( DT00.Rows.Count > 7 ) sValue = DT00.Rows[ 7 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 9 ] = new ReportParameter ( "psAA_AB07", sValue );
            if ( DT00.Rows.Count > 8 ) sValue = DT00.Rows[ 8 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 10 ] = new ReportParameter ( "psAA_AB08", sValue );
            if ( DT00.Rows.Count > 9 ) sValue = DT00.Rows[ 9 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 11 ] = new ReportParameter ( "psAA_AB09", sValue );
            if ( DT00.Rows.Count > 10 ) sValue = DT00.Rows[ 10 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 12 ] = new ReportParameter ( "psAA_AB10", sValue );
            if ( DT00.Rows.Count > 11 ) sValue = DT00.Rows[ 11 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 13 ] = new ReportParameter ( "psAA_AB11", sValue );
            if ( DT00.Rows.Count > 12 ) sValue = DT00.Rows[ 12 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 14 ] = new ReportParameter ( "psAA_AB12", sValue );
            if ( DT00.Rows.Count > 13 ) sValue = DT00.Rows[ 13 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 15 ] = new ReportParameter ( "psAA_AB13", sValue );
            if ( DT00.Rows.Count > 14 ) sValue = DT00.Rows[ 14 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 16 ] = new ReportParameter ( "psAA_AB14", sValue );
            if ( DT00.Rows.Count > 15 ) sValue = DT00.Rows[ 15 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 17 ] = new ReportParameter ( "psAA_AB15", sValue );
            if ( DT00.Rows.Count > 16 ) sValue = DT00.Rows[ 16 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 18 ] = new ReportParameter ( "psAA_AB16", sValue );
            if ( DT00.Rows.Count > 17 ) sValue = DT00.Rows[ 17 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 19 ] = new ReportParameter ( "psAA_AB17", sValue );
            if ( DT00.Rows.Count > 18 ) sValue = DT00.Rows[ 18 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 20 ] = new ReportParameter ( "psAA_AB18", sValue );
            if ( DT00.Rows.Count > 19 ) sValue = DT00.Rows[ 19 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 21 ] = new ReportParameter ( "psAA_AB19", sValue );
            if ( DT00.Rows.Count > 20 ) sValue = DT00.Rows[ 20 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 22 ] = new ReportParameter ( "psAA_AB20", sValue );
            if ( DT00.Rows.Count > 21 ) sValue = DT00.Rows[ 21 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 23 ] = new ReportParameter ( "psAA_AB21", sValue );
            if ( DT00.Rows.Count > 22 ) sValue = DT00.Rows[ 22 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 24 ] = new ReportParameter ( "psAA_AB22", sValue );
            if ( DT00.Rows.Count > 23 ) sValue = DT00.Rows[ 23 ][ "F00" ].ToString ().Trim (); else sValue = "";
            para[ 25 ] = new ReportParameter ( "psAA_AB23", sValue );
            // Parameter 26 is the language label; only code "E" selects the first text.
            if ( psELAN == "E" ) sValue = "عربي - انكليزي"; else sValue = "عربي - فرنسي";
            para[ 26 ] = new ReportParameter ( "psELAN_D", sValue );

            //...........
            System.Data.OleDb.OleDbDataReader rdr = null;
            // RecObj00 collects the five day records that the report uses as its data source.
            cls00_Sched_A RecObj00 = new cls00_Sched_A ();
            cls00_Sched_A_H h00;
            string sAANUMB, sABNUMB;
            int iCTimN, iClsN;
            int iCNT00;
            int iCNT01 = 0;

            string sDayN00 = cls_Static.StrDecrypt ( ConfigurationManager.ConnectionStrings[ "sFriday_NAME" ].ConnectionString );
            // One record per day: the loop runs five times, counts that day's lessons and fills
            // the record.
            for ( int ij = 0; ij < 5; ij++ ) {
                h00 = new cls00_Sched_A_H ();
                if ( ij == 0 ) sValue = "الاثنين";
                else if ( ij == 1 ) sValue = "الثلاثاء";
                else if ( ij == 2 ) sValue = "الاربعاء";
                else if ( ij == 3 ) sValue = "الخميس";
                else if ( ij == 4 ) sValue = sDayN00;
                h00.sDay = sValue;
                // iCNT01 first serves as the day counter for the progress value (day 3 gives 60).
                // It is then reset to count lesson rows.
                iCNT01 = ij + 1;
                pbarX1.Text = sValue;
                pbarX1.Value = 100 * iCNT01 / 5;
                Application.DoEvents ();

                //..........
                SQL00 = "SELECT  COUNT(AOADNB)"
                    + " FROM (CSAOPT"
                    + " LEFT JOIN CSADPT"
                    + " ON CSAOPT.AOADNB=CSADPT.ADNUMB)"
                    + " LEFT JOIN CSAEPT"
                    + " ON CSAOPT.AOAENB=CSAEPT.AENUMB"
                    + " WHERE AOELAN=? AND AODAYB=? ";
                cmd0.CommandText = SQL00;
                cmd0.Parameters.Clear ();
                cmd0.Parameters.AddWithValue ( "@AOELAN", psELAN );
                // AODAYB is compared to the day index as text: day 2 sends "2".
                cmd0.Parameters.AddWithValue ( "@AODAYB", ij.ToString () );
                try {
                    iCNT00 = cls_Static.IntValue ( cmd0.ExecuteScalar ().ToString () );
                }
                catch {
                    iCNT00 = 0;
                }

                // ADNAME, ADLAST and AESHRT are all selected so that psFName can pick any of them
                // by name. The rows are ordered by class and then hour.
                sValue = "SWITCH(ADSHRT='',TRIM(ADNAME)+' '+TRIM(ADLAST),True,TRIM(ADSHRT))";
                SQL00 = "SELECT  AOAANB,AOABNB,AOHOUR,AOADNB,AOAENB,AESHRT,ADNAME,ADLAST,"
                    + sValue + " AS F00"
                    + " FROM (CSAOPT"
                    + " LEFT JOIN CSADPT"
                    + " ON CSAOPT.AOADNB=CSADPT.ADNUMB)"
                    + " LEFT JOIN CSAEPT"
                    + " ON CSAOPT.AOAENB=CSAEPT.AENUMB"
                    + " WHERE AOELAN=? AND AODAYB=?"
                    + " ORDER BY AOAANB,AOABNB,AOHOUR";
                cmd0.CommandText = SQL00;
                // The reader is opened on the same command, which still holds the language and day
                // parameters from the count query.
                rdr = cmd0.ExecuteReader ();

                //............
                iCNT01 = 0;
                pbarX1.Value = 0;
                while ( rdr.Read () ) {
                    iCNT01 += 1;
                    pbarX1.Text = rdr.GetValue ( rdr.GetOrdinal ( "F00" ) ).ToString ().Trim ();
                    if ( iCNT00 != 0 ) pbarX1.Value = 100 * iCNT01 / iCNT00;
                    Application.DoEvents ();

                    //............
                    sAANUMB = rdr.GetValue ( rdr.GetOrdinal ( "AOAANB" ) ).ToString ().Trim ();
                    sABNUMB = rdr.GetValue ( rdr.GetOrdinal ( "AOABNB" ) ).ToString ().Trim ();
                    sValue = rdr.GetValue ( rdr.GetOrdinal ( "AOHOUR" ) ).ToString ().Trim ();
                    iCTimN = cls_Static.IntValue ( sValue );
                    // psFName names the reader column whose trimmed text fills the cell.
                    // GetOrdinal throws if the name is not one of the selected columns.
                    sValue = rdr.GetValue ( rdr.GetOrdinal ( psFName ) ).ToString ().Trim ();

                    // An inline search over DT00's F01 and F02 finds the class position, using the
                    // same matching rules as IGet_ClsIndx but against the report's own class list.
                    iClsN = -1;
                    for ( int im = 0; im < DT00.Rows.Count; im++ ) {
                        if ( DT00.Rows[ im ][ "F01" ].ToString () == sAANUMB && DT00.Rows[ im ][ "F02" ].ToString () == sABNUMB ) {
                            iClsN = im;
                            break;
                        }
                    }
                    if ( iClsN < 0 ) continue;

                    // Class position 0 to 23 and hour 0 to 7 choose field sABccHhh of the day
                    // record; class 2, hour 5 sets sAB02H05. Positions or hours outside those
                    // ranges match no case and are dropped without notice. A later row for the
                    // same cell overwrites the earlier one.
                    switch ( iClsN ) {
                        //...........................
                        //...........................
                        case 0:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB00H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB00H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB00H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB00H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB00H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB00H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB00H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB00H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 1:
                            // Every class case repeats the same eight-hour inner switch; only the
                            // field prefix changes with the class position.
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB01H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB01H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB01H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB01H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB01H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB01H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB01H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB01H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 2:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB02H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB02H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB02H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB02H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB02H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB02H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB02H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB02H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 3:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB03H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB03H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB03H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB03H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB03H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB03H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB03H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB03H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 4:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB04H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB04H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB04H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB04H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB04H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB04H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB04H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB04H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 5:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB05H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB05H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB05H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB05H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB05H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB05H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB05H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB05H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 6:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB06H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB06H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB06H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB06H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB06H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB06H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB06H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB06H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 7:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB07H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB07H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB07H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB07H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB07H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB07H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB07H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB07H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 8:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB08H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB08H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB08H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB08H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB08H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB08H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB08H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB08H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 9:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB09H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB09H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB09H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB09H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB09H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB09H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB09H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB09H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 10:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB10H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB10H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB10H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB10H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB10H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB10H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB10H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB10H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 11:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB11H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB11H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB11H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB11H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB11H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB11H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB11H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB11H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 12:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB12H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB12H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB12H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB12H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB12H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB12H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB12H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB12H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 13:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB13H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB13H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB13H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB13H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB13H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB13H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB13H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB13H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 14:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB14H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB14H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB14H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB14H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB14H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB14H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB14H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB14H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 15:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB15H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB15H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB15H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB15H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB15H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB15H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB15H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB15H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 16:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB16H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB16H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB16H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB16H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB16H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB16H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB16H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB16H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 17:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB17H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB17H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB17H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB17H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB17H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB17H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB17H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB17H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 18:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB18H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB18H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB18H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB18H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB18H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB18H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB18H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB18H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 19:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB19H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB19H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB19H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB19H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB19H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB19H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB19H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB19H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 20:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB20H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB20H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB20H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB20H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB20H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB20H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB20H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB20H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 21:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB21H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB21H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB21H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB21H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB21H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB21H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB21H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB21H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 22:
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB22H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB22H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB22H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB22H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB22H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB22H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB22H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB22H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                        case 23:
                            // Position 23 is the last class the record fields cover, matching
                            // parameter psAA_AB23.
                            switch ( iCTimN ) {
                                case 0:
                                    h00.sAB23H00 = sValue;
                                    break;
                                case 1:
                                    h00.sAB23H01 = sValue;
                                    break;
                                case 2:
                                    h00.sAB23H02 = sValue;
                                    break;
                                case 3:
                                    h00.sAB23H03 = sValue;
                                    break;
                                case 4:
                                    h00.sAB23H04 = sValue;
                                    break;
                                case 5:
                                    h00.sAB23H05 = sValue;
                                    break;
                                case 6:
                                    h00.sAB23H06 = sValue;
                                    break;
                                case 7:
                                    h00.sAB23H07 = sValue;
                                    break;
                            }
                            break;
                        //...........................
                        //...........................
                    }
                }

                // The reader must be closed before the next day's count query, because the
                // connection cannot run another command while a reader is open on it.
                rdr.Close ();
                // The day's record is added even when it has no lessons, so the report always gets
                // five records in day order.
                RecObj00.Add ( h00 );
            }   //........for

            //........
            if ( rdr != null ) rdr.Dispose ();
            adap0.Dispose ();
            cmd0.Dispose ();
            cnn0.Dispose ();
            pbarX1.Visible = false;
            // frmReport receives the data set name, the embedded report resource name, the list of
            // day records and the parameter array.
            frmReport frm00 = new frmReport ( "DataSet1", "VelleRix.rptSchedule_A.rdlc", RecObj00, para );
            frm00.Show ();
        }



        //............................
        //............................
        //............................
        //............................
        private void ButExtractOnline_Click ( object sender, EventArgs e )
        {
            // The online export always uses the stacked two-row layout. The format radio buttons
            // and the two-language checkbox are not read.
            string sELAN = SwELAN.Checked ? "F" : "E";
            string sOption = chckOption.Checked ? "T" : "";  //....طبع ساعات التعليم في الخلايا
            Extract_F01_OL ( sELAN, sOption );
        }
        //............................
        //............................
        //............................
        private void Extract_F01_OL ( string psELAN, string psOption )
        {
            // Builds a stacked layout with two columns per class. The left column (3 + 2 * class)
            // holds CSAOPT lessons coloured from CSARPT, and the right column (4 + 2 * class)
            // holds CSASPT lessons with one fixed fill colour. Both lesson sets are loaded into
            // DataTables first and then written in two passes. With option "T", empty cells in
            // each column are hatched separately using bD00 and bD01.
            pbarX1.Visible = true;
            pbarX1.Text = "";
            pbarX1.Value = 0;
            Application.DoEvents ();
            //..............
            string sCon = ConfigurationManager.ConnectionStrings[ "sConString" ].ConnectionString;
            OleDbConnection cnn0 = new OleDbConnection ( sCon );
            cnn0.Open ();
            OleDbCommand cmd0 = cnn0.CreateCommand ();

            //..............
            string SQL00 = "SELECT ACAANB,ACABNB,AANAME,AANSHO,"
                + "TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM))) AS F00"
                + " FROM (CSACPT"
                + " LEFT JOIN CSAAPT"
                + " ON CSACPT.ACELAN=CSAAPT.AAELAN"
                + " AND CSACPT.ACAANB=CSAAPT.AANUMB)"
                + " LEFT JOIN CSABPT"
                + " ON CSACPT.ACABNB=CSABPT.ABNUMB"
                + " WHERE ACELAN=?"
                + " ORDER BY AAPRIO,ACABNB ";
            cmd0.CommandText = SQL00;
            cmd0.Parameters.AddWithValue ( "@ACELAN", psELAN );
            OleDbDataAdapter adap0 = new OleDbDataAdapter ( cmd0 );
            DT00_Classes.Clear ();
            adap0.Fill ( DT00_Classes );
            //...............
            SQL00 = "SELECT APTYPE,APHBNU,APSTIM,APMMNU FROM CSAPPT ORDER BY APNUMB";
            // The period query runs on the same command with new text. Clearing the parameters
            // removes the language value, so the query without a placeholder runs.
            cmd0.CommandText = SQL00;
            cmd0.Parameters.Clear ();
            adap0.SelectCommand = cmd0;
            DataTable DT00 = new DataTable ();
            adap0.Fill ( DT00 );

            //........................
            int iMaxH = Convert.ToInt32 ( cls_Static.StrDecrypt ( System.Configuration.ConfigurationManager.ConnectionStrings[ "iMaxHour" ].ConnectionString ) );
            string[] sH00 = new string[iMaxH];
            string[] sH01 = new string[iMaxH];
            for ( int ij = 0; ij < iMaxH; ij++ ) {
                sH00[ ij ] = "";
                sH01[ ij ] = "";
            }


            string sST, sT00, sMM00, sMM01,sValue;
            int iMM, iHB;
            string sTemp00 = "";
            // Same running-clock walk as the stacked export: hour 0 sets the clock at its APSTIM,
            // and each later hour or break adds its APMMNU. An hour whose APHBNU index never
            // appears keeps empty labels.
            for ( int ij = 0; ij < DT00.Rows.Count; ij++ ) {
                sT00 = DT00.Rows[ ij ][ "APTYPE" ].ToString ().Trim ();
                sST = DT00.Rows[ ij ][ "APSTIM" ].ToString ().Trim ();
                sMM00 = DT00.Rows[ ij ][ "APMMNU" ].ToString ().Trim ();
                iMM = cls_Static.IntValue ( sMM00 );
                sMM01 = DT00.Rows[ ij ][ "APHBNU" ].ToString ().Trim ();
                iHB = cls_Static.IntValue ( sMM01 );
                if ( sT00 == "H" ) {
                    if ( iHB == 0 ) {
                        sTemp00 = DateTime.ParseExact ( sST, "HHmm", null ).AddMinutes ( iMM ).ToString ( "HHmm" );
                        sH00[ 0 ] = DateTime.ParseExact ( sST, "HHmm", null ).ToString ( "H:mm" );
                        sH01[ 0 ] = DateTime.ParseExact ( sTemp00, "HHmm", null ).ToString ( "H:mm" );

                    }
                    else {
                        sH00[ iHB ] = DateTime.ParseExact ( sTemp00, "HHmm", null ).ToString ( "H:mm" );
                        sTemp00 = DateTime.ParseExact ( sTemp00, "HHmm", null ).AddMinutes ( iMM ).ToString ( "HHmm" );
                        sH01[ iHB ] = DateTime.ParseExact ( sTemp00, "HHmm", null ).ToString ( "H:mm" );
                    }
                }
                else if ( sT00 == "B" && iMM > 0 ) sTemp00 = DateTime.ParseExact ( sTemp00, "HHmm", null ).AddMinutes ( iMM ).ToString ( "HHmm" );
            }

            //........................
            Excel2.ApplicationClass App00 = new Excel2.ApplicationClass ();
            App00.Visible = true;
            Excel2.Application app00 = App00;

            Excel2.Workbook book00 = app00.Workbooks.Add ( "workbook" );
            Excel2.Worksheet sheet00 = (Excel2.Worksheet)book00.Sheets[ "sheet1" ];
            sheet00.DisplayRightToLeft = true;
            Excel2.Range rgH00;

            rgH00 = sheet00.get_Range ( sheet00.Cells[ 1, 1 ], sheet00.Cells[ 1, 4 ] );
            rgH00.MergeCells = true;
            sValue = ConfigurationManager.ConnectionStrings[ "sSchoolName" ].ConnectionString;
            rgH00.set_Item ( 1, 1, ( " " + cls_Static.StrDecrypt ( sValue ) ) );

            rgH00 = sheet00.get_Range ( sheet00.Cells[ 1, 5 ], sheet00.Cells[ 1, 6 ] );
            rgH00.MergeCells = true;
            rgH00.HorizontalAlignment = Excel2.XlHAlign.xlHAlignCenter;
            sValue = ConfigurationManager.ConnectionStrings[ "sSchoolYear" ].ConnectionString; ;
            rgH00.set_Item ( 1, 1, cls_Static.StrDecrypt ( sValue ) );

            rgH00 = sheet00.get_Range ( sheet00.Cells[ 1, 7 ], sheet00.Cells[ 1, 7 ] );
            rgH00.MergeCells = true;
            rgH00.HorizontalAlignment = Excel2.XlHAlign.xlHAlignCenter;
            // The language label in cell 7 is written only when cls_Static.bCANUMBs is set, the
            // same flag that shows the language switch on load.
            if (cls_Static.bCANUMBs)
            {
                if (psELAN == "E") rgH00.set_Item(1, 1, "عربي - انكليزي");
                else rgH00.set_Item(1, 1, "عربي - فرنسي");
            }

            //...........................
            rgH00 = sheet00.get_Range ( sheet00.Cells[ 1, 1 ], sheet00.Cells[ 1, 7 ] );
            rgH00.Font.Bold = true;
            rgH00.RowHeight = 25;
            rgH00.VerticalAlignment = Excel2.XlVAlign.xlVAlignCenter;


            rgH00 = (Excel2.Range)sheet00.Cells[ 1, 2 ];
            if ( psOption == "T" ) rgH00.ColumnWidth = 12;
            else rgH00.ColumnWidth = 4;

            rgH00 = (Excel2.Range)sheet00.Cells[ 31, 1 ];
            rgH00.Select ();


            int iSN = Int32.Parse ( cls_Static.StrDecrypt ( System.Configuration.ConfigurationManager.ConnectionStrings[ "iSN" ].ConnectionString ) );
            int iNOF = DT00_Classes.Rows.Count;
            int iR00 = 2;
            for ( int ij = 0; ij < iNOF; ij++ ) {
                // Each class header is merged across the class's two columns, 3 + 2ij and 4 + 2ij,
                // above its CSAOPT and CSASPT columns.
                rgH00 = sheet00.get_Range ( sheet00.Cells[ iR00, 3 + ij * 2 ], sheet00.Cells[ iR00, 4 + ij * 2 ] );
                rgH00.MergeCells = true;
                sValue = DT00_Classes.Rows [ ij ] [ "AANSHO" ].ToString ().Trim () + " " + DT00_Classes.Rows[ ij ][ "F00" ].ToString ().Trim ();
                if ( iSN == 2200 ) {
                    rgH00.NumberFormat = "@";
                    sValue = DT00_Classes.Rows[ ij ][ "F00" ].ToString ().Trim ();
                }
                rgH00.set_Item ( 1, 1, sValue );
            }
            rgH00 = sheet00.get_Range ( sheet00.Cells[ iR00, 3 ], sheet00.Cells[ iR00, 2 + ( iNOF * 2 ) ] );
            rgH00.ColumnWidth = 12;
            rgH00.HorizontalAlignment = Excel2.XlHAlign.xlHAlignCenter;
            rgH00.Font.Bold = true;
            rgH00.Interior.ThemeColor = Excel2.XlThemeColor.xlThemeColorLight2;
            rgH00.Interior.TintAndShade = 0.7999816888943144;
            rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeRight ].LineStyle = Excel2.XlLineStyle.xlContinuous;
            rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeLeft ].LineStyle = Excel2.XlLineStyle.xlContinuous;
            rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeTop ].LineStyle = Excel2.XlLineStyle.xlContinuous;
            rgH00.Borders[ Excel2.XlBordersIndex.xlEdgeBottom ].LineStyle = Excel2.XlLineStyle.xlContinuous;
            rgH00.Borders[ Excel2.XlBordersIndex.xlInsideVertical ].LineStyle = Excel2.XlLineStyle.xlContinuous;

            rgH00 = (Excel2.Range)sheet00.Cells[ 1, 1 ];
            rgH00.Select ();

            //............
            int[] iR01 = { 3, 19, 35, 51, 67 };
            // The day blocks start 16 rows apart, as in Extract_F01, giving two rows per hour for
            // eight hours.
            int iR02 = 0;
            int iR03 = 0;
            string sValue20 = "";
            string sDayN00 = cls_Static.StrDecrypt ( ConfigurationManager.ConnectionStrings[ "sFriday_NAME" ].ConnectionString );
            for ( int ij = 0; ij < 5; ij++ ) {
                rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ij ], 1 ], sheet00.Cells[ iR01[ ij ] + 15, 1 ] );
                rgH00.MergeCells = true;
                if ( ij == 0 ) sValue20 = "الاثنين";
                else if ( ij == 1 ) sValue20 = "الثلاثاء";
                else if ( ij == 2 ) sValue20 = "الاربعاء";
                else if ( ij == 3 ) sValue20 = "الخميس";
                else if ( ij == 4 ) sValue20 = sDayN00;
                rgH00.set_Item ( 1, 1, sValue20 );

                iR03 += 1;
                pbarX1.Text = sValue20;
                pbarX1.Value = 100 * iR03 / 5;
                Application.DoEvents ();

                rgH00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rgH00.VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rgH00.Font.Bold = true;
                rgH00.BorderAround ( Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin );

                if ( ij == 0 ) {
                    if ( iR02 != iR01[ 2 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 2 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 2 ];
                    }
                }
                else if ( ij == 1 ) {
                    if ( iR02 != iR01[ 3 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 3 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 3 ];
                    }
                }
                else if ( ij == 2 ) {
                    if ( iR02 != iR01[ 0 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 0 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 0 ];
                    }
                }
                else if ( ij == 3 ) {
                    if ( iR02 != iR01[ 1 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 1 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 1 ];
                    }
                }
                else if ( ij == 4 ) {
                    if ( iR02 != iR01[ 2 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 2 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 2 ];
                    }
                }

                for ( int ik = 0; ik < iMaxH; ik++ ) {
                    rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ij ] + ik * 2, 2 ], sheet00.Cells[ iR01[ ij ] + ik * 2 + 1, 2 ] );
                    rgH00.MergeCells = true;

                    if ( psOption == "T" ) rgH00.set_Item ( 1, 1, sH00[ ik ] + "-" + sH01[ ik ] );
                    else rgH00.set_Item ( 1, 1, ik + 1 );

                    // The hour rows span every class pair, columns 3 to 2 + 2 * iNOF. There is no
                    // vertical split inside a pair here.
                    rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ij ] + ik * 2, 3 ], sheet00.Cells[ iR01[ ij ] + ik * 2, 2 + ( iNOF * 2 ) ] );
                    rgH00.Font.Bold = true;
                    rgH00.Borders[ Excel.XlBordersIndex.xlEdgeBottom ].LineStyle = Excel.XlLineStyle.xlDot;

                    rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ij ] + ik * 2 + 1, 3 ], sheet00.Cells[ iR01[ ij ] + ik * 2 + 1, 2 + ( iNOF * 2 ) ] );
                    rgH00.Borders[ Excel.XlBordersIndex.xlEdgeBottom ].LineStyle = Excel.XlLineStyle.xlContinuous;
                }


                rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ij ], 2 ], sheet00.Cells[ iR01[ ij ] + 15, 2 ] );
                rgH00.Font.Bold = true;
                rgH00.Font.Color = 255; //........red 
                rgH00.BorderAround ( Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin );
                rgH00.Borders[ Excel.XlBordersIndex.xlInsideHorizontal ].LineStyle = Excel.XlLineStyle.xlContinuous;
                rgH00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rgH00.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;


                rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ ij ], 3 ], sheet00.Cells[ iR01[ ij ] + 15, 2 + ( iNOF * 2 ) ] );
                rgH00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rgH00.VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rgH00.BorderAround ( Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin );
                rgH00.Borders[ Excel.XlBordersIndex.xlInsideVertical ].LineStyle = Excel.XlLineStyle.xlContinuous;
            }

            SQL00 = "SELECT COUNT(AOADNB)"
               + " FROM (CSAOPT"
               + " LEFT JOIN CSAEPT"
               + " ON CSAOPT.AOAENB=CSAEPT.AENUMB)"
               + " LEFT JOIN CSADPT"
               + " ON CSAOPT.AOADNB=CSADPT.ADNUMB"
               + " WHERE AOELAN=? ";
            cmd0.CommandText = SQL00;
            cmd0.Parameters.Clear ();
            // Only the language value is left on the command. It serves the count query, both
            // lesson queries and the ASELAN=? filter in the CSASPT query.
            cmd0.Parameters.AddWithValue ( "@ELAN", psELAN );
            int iCNT01;
            try {
                // The CSAOPT count scales the CSAOPT pass below.
                iCNT01 = cls_Static.IntValue ( cmd0.ExecuteScalar ().ToString () );
            }
            catch {
                iCNT01 = 0;
            }



            //................MERGE....GROUPS....ONLINE
            bool[ , , ] bD00 = new bool[ 5, iMaxH, iNOF ];
            // bD00 marks CSAOPT slots and bD01 marks CSASPT slots, both indexed [day, hour,
            // class]. Each one controls the hatching of its own column in the class pair.
            for ( int ij = 0; ij < 5; ij++ ) {
                for ( int ik = 0; ik < iMaxH; ik++ ) {
                    for ( int il = 0; il < iNOF; il++ )
                        bD00[ ij, ik, il ] = false;
                }
            }


            //................MERGE....GROUPS....ONLINE
            bool[ , , ] bD01 = new bool[ 5, iMaxH, iNOF ];
            for ( int ij = 0; ij < 5; ij++ ) {
                for ( int ik = 0; ik < iMaxH; ik++ ) {
                    for ( int il = 0; il < iNOF; il++ )
                        bD01[ ij, ik, il ] = false;
                }
            }

            sDayN00 = "SWITCH(ADSHRT='',TRIM(ADNAME)+' '+TRIM(ADLAST),True,TRIM(ADSHRT))";
            SQL00 = "SELECT AOAANB,AOABNB,AODAYB,AOHOUR,AOAENB,AENAME,AESHRT,"
               + sDayN00 + " AS F00,ARCOTY,ARTINT"
               + " FROM (("
               + " CSAOPT"
               + " LEFT JOIN CSAEPT"
               + " ON CSAOPT.AOAENB=CSAEPT.AENUMB)"
               + " LEFT JOIN CSADPT"
               + " ON CSAOPT.AOADNB=CSADPT.ADNUMB)"
               + " LEFT JOIN CSARPT"
               + " ON CSAEPT.AEARNB=CSARPT.ARNUMB"
               + " WHERE AOELAN=?"
               + " ORDER BY AODAYB,AOHOUR";

            // The CSAOPT rows go into DTSC through the adapter, not through a reader, so the same
            // command can run the CSASPT query before either set is written.
            cmd0.CommandText = SQL00;
            adap0.SelectCommand = cmd0;
            DataTable DTSC = new DataTable();
            adap0.Fill(DTSC);

            sDayN00 = "SWITCH(ADSHRT='',TRIM(ADNAME)+' '+TRIM(ADLAST),True,TRIM(ADSHRT))";
            SQL00 = "SELECT ASAANB,ASABNB,ASDAYB,ASHOUR,ASAENB,AENAME,AESHRT,"
               + sDayN00 + " AS F00,ARCOTY,ARTINT"
               + " FROM (("
               + " CSASPT"
               + " LEFT JOIN CSAEPT"
               + " ON CSASPT.ASAENB=CSAEPT.AENUMB)"
               + " LEFT JOIN CSADPT"
               + " ON CSASPT.ASADNB=CSADPT.ADNUMB)"
               + " LEFT JOIN CSARPT"
               + " ON CSAEPT.AEARNB=CSARPT.ARNUMB"
               + " WHERE ASELAN=?"
               + " ORDER BY ASDAYB,ASHOUR";

            // CSASPT rows have the same shape, with AS-prefixed column names, and are filtered by
            // the same language value.
            cmd0.CommandText = SQL00;
            adap0.SelectCommand = cmd0;
            DataTable DTSS = new DataTable();
            adap0.Fill(DTSS);


            string sAANUMB, sABNUMB, sDayN, sDayN01, sDayC, sDayT;
            int iDayN, iCTimN, iClsN;
            //............
            iR03 = 0;
            pbarX1.Value = 0;
            // First pass: the CSAOPT lessons, which fill the left column of each class pair and
            // are coloured from CSARPT.
            for (int ipR = 0; ipR < DTSC.Rows.Count; ipR++)
            {
                iR03 += 1;
                pbarX1.Text = DTSC.Rows[ipR]["F00"].ToString().Trim();
                // The percentage scales by the CSAOPT count read earlier; a count of 0 skips the
                // update.
                if (iCNT01 != 0) pbarX1.Value = 100 * iR03 / iCNT01;
                Application.DoEvents();

                //............
                sAANUMB = DTSC.Rows[ipR]["AOAANB"].ToString().Trim();
                sABNUMB = DTSC.Rows[ipR]["AOABNB"].ToString().Trim();
                sValue20 = DTSC.Rows[ipR]["AODAYB"].ToString().Trim();
                iDayN = cls_Static.IntValue ( sValue20 );

                //............
                sValue20 = DTSC.Rows[ipR]["AOHOUR"].ToString().Trim();
                iCTimN = cls_Static.IntValue ( sValue20 );

                // This layout shows AESHRT, the short subject text, rather than AENAME.
                sDayN = DTSC.Rows[ipR]["AESHRT"].ToString().Trim();
                sDayN01 = DTSC.Rows[ipR]["F00"].ToString().Trim();

                sDayC = DTSC.Rows[ipR]["ARCOTY"].ToString().Trim();
                sDayT = DTSC.Rows[ipR]["ARTINT"].ToString().Trim();
                iClsN = IGet_ClsIndx ( sAANUMB, sABNUMB );
                if ( iClsN < 0 ) continue;

                if ( iDayN == 0 ) {
                    if ( iR02 != iR01[ 2 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 2 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 2 ];
                    }
                }
                else if ( iDayN == 1 ) {
                    if ( iR02 != iR01[ 3 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 3 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 3 ];
                    }
                }
                else if ( iDayN == 2 ) {
                    if ( iR02 != iR01[ 0 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 0 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 0 ];
                    }
                }
                else if ( iDayN == 3 ) {
                    if ( iR02 != iR01[ 1 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 1 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 1 ];
                    }
                }
                else if ( iDayN == 4 ) {
                    if ( iR02 != iR01[ 2 ] ) {
                        rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ 2 ], 1 ];
                        rgH00.Select ();
                        iR02 = iR01[ 2 ];
                    }
                }

                //............
                rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ iDayN ] + iCTimN * 2, iClsN * 2 + 3 ];
                rgH00.set_Item ( 1, 1, sDayN );

                // Example: day 0, hour 2, class 1 gives rows 3 + 4 = 7 and 8 in column 1 * 2 + 3 =
                // 5. The CSASPT pass uses column 6 for the same slot.
                rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ iDayN ] + iCTimN * 2 + 1, iClsN * 2 + 3 ];
                rgH00.set_Item ( 1, 1, sDayN01 );

                bD00[ iDayN, iCTimN, iClsN ] = true;
                rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ iDayN ] + iCTimN * 2, iClsN * 2 + 3 ], 
                                            sheet00.Cells[ iR01[ iDayN ] + iCTimN * 2 + 1, iClsN * 2 + 3 ] );
                // Same colour rules as Extract_F01: both fields must be non-empty, one of four
                // accent names sets the theme colour, and ARTINT is parsed with the current
                // culture.
                if ( sDayC.Length > 0 && sDayT.Length > 0 ) {
                    switch ( sDayC ) {
                        case "xlThemeColorAccent1":
                            rgH00.Interior.ThemeColor = Excel2.XlThemeColor.xlThemeColorAccent1;
                            break;
                        case "xlThemeColorAccent6":
                            rgH00.Interior.ThemeColor = Excel2.XlThemeColor.xlThemeColorAccent6;
                            break;
                        case "xlThemeColorAccent2":
                            rgH00.Interior.ThemeColor = Excel2.XlThemeColor.xlThemeColorAccent2;
                            break;
                        case "xlThemeColorAccent4":
                            rgH00.Interior.ThemeColor = Excel2.XlThemeColor.xlThemeColorAccent4;
                            break;
                    }
                    rgH00.Interior.TintAndShade = double.Parse ( sDayT );
                }
            }

            // Second pass: the CSASPT lessons, which fill the right column of each class pair.
            iR03 = 0;
            pbarX1.Value = 0;
            for (int ipR = 0; ipR < DTSS.Rows.Count; ipR++)
            {
                iR03 += 1;
                pbarX1.Text = DTSS.Rows[ipR]["F00"].ToString().Trim();
                // Here the percentage uses the table's own row count, which is at least 1 whenever
                // the loop body runs, so no zero check is needed.
                pbarX1.Value = 100 * iR03 / DTSS.Rows.Count;
                Application.DoEvents();

                //............
                sAANUMB = DTSS.Rows[ipR]["ASAANB"].ToString().Trim();
                sABNUMB = DTSS.Rows[ipR]["ASABNB"].ToString().Trim();
                sValue20 = DTSS.Rows[ipR]["ASDAYB"].ToString().Trim();
                iDayN = cls_Static.IntValue ( sValue20 );

                //............
                sValue20 = DTSS.Rows[ipR]["ASHOUR"].ToString().Trim();
                iCTimN = cls_Static.IntValue ( sValue20 );

                sDayN = DTSS.Rows[ipR]["AESHRT"].ToString().Trim();
                sDayN01 = DTSS.Rows[ipR]["F00"].ToString().Trim();

                iClsN = IGet_ClsIndx ( sAANUMB, sABNUMB );
                if ( iClsN < 0 ) continue;

                //............
                rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ iDayN ] + iCTimN * 2, iClsN * 2 + 4 ];
                rgH00.set_Item ( 1, 1, sDayN );

                rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ iDayN ] + iCTimN * 2 + 1, iClsN * 2 + 4 ];
                // The teacher text goes in the same rows as a CSAOPT entry for the slot, but one
                // column to the right, in 4 + 2 * class.
                rgH00.set_Item ( 1, 1, sDayN01 );

                bD01[iDayN, iCTimN, iClsN] = true;
                rgH00 = sheet00.get_Range ( sheet00.Cells[ iR01[ iDayN ] + iCTimN * 2, iClsN * 2 + 4 ], 
                                            sheet00.Cells[ iR01[ iDayN ] + iCTimN * 2 + 1, iClsN * 2 + 4 ] );
                // Every CSASPT cell pair gets the same fixed interior colour, whatever the
                // subject.
                rgH00.Interior.Color = 12119712;
            }

            // The adapter, command and connection are released before hatching, because no more
            // queries are needed.
            adap0.Dispose ();
            cmd0.Dispose ();
            cnn0.Dispose ();



            // With option "T", each column of a pair is hatched where its own flag array shows no
            // lesson, so a slot can be hatched on one side and filled on the other.
            if ( psOption == "T" ) {
                for ( int ij = 0; ij < 5; ij++ ) {
                    for ( int ik = 0; ik < iMaxH; ik++ ) {
                        for ( int il = 0; il < iNOF; il++ ) {
                            if ( bD00[ ij, ik, il ] ) continue;
                            rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ ij ] + ik * 2, il * 2 + 3 ];
                            rgH00.Interior.Pattern = Excel2.XlPattern.xlPatternLightUp;
                            rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ ij ] + ik * 2 + 1, il * 2 + 3 ];
                            rgH00.Interior.Pattern = Excel2.XlPattern.xlPatternLightUp;
                        }
                    }
                }

                for ( int ij = 0; ij < 5; ij++ ) {
                    for ( int ik = 0; ik < iMaxH; ik++ ) {
                        for ( int il = 0; il < iNOF; il++ ) {
                            if ( bD01[ ij, ik, il ] ) continue;
                            rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ ij ] + ik * 2, il * 2 + 4 ];
                            rgH00.Interior.Pattern = Excel2.XlPattern.xlPatternLightUp;
                            rgH00 = (Excel2.Range)sheet00.Cells[ iR01[ ij ] + ik * 2 + 1, il * 2 + 4 ];
                            rgH00.Interior.Pattern = Excel2.XlPattern.xlPatternLightUp;
                        }
                    }
                }
            }
            pbarX1.Visible = false;
            // The active cell goes back to A1 once both passes and the hatching are done.
            rgH00 = (Excel2.Range)sheet00.Cells[ 1, 1 ];
            rgH00.Select ();
        }
    }
}
