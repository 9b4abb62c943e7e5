/*
 * Exports the active teachers to a new, visible Excel worksheet laid out as an A4, right-to-left
 * printable list, and also handles select-all behaviour for txtADPHON01 and a button that runs
 * Extract_ADIBAN. Extract_ADPHON builds one Jet SQL query whose filter depends on combADPHON00. It
 * fills a DataTable before any Excel object exists, so an empty result ends with a message box and
 * no workbook. Otherwise it writes title rows 1 to 4, a 20-column header in row 5 and one row per
 * teacher from row 6. For each teacher it runs a scalar query on the same open command to total
 * their hours. The three txtADPHON01 handlers share the alreadyFocused flag so the whole text gets
 * selected once on entry, whether the user arrives by keyboard or mouse.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using cs_UserControls;
using cs_PopUpForms;
using cs_Icons;
using ADOX;
using CSSControls;

using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Reporting.WinForms;
using Krypton.Toolkit;

namespace VelleRix
{
    public partial class frmTeacher_V2 : Form
    {
        private void Extract_ADPHON()
        {
            string sSCSPGR = "";

            // The connection string comes from the sConString entry; if that entry is missing, the
            // indexer returns null and reading ConnectionString throws before any connection
            // opens.
            string sMaster = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            #region using (OleDbConnection xConnect = new OleDbConnection(sMaster)):
            using (OleDbConnection xConnect = new OleDbConnection(sMaster))
            {
                xConnect.Open();

                #region using (OleDbCommand xComm = xConnect.CreateCommand()):
                using (OleDbCommand xComm = xConnect.CreateCommand())
                {
                    // Jet SQL expression that turns the one-letter ADMARS code into an Arabic
                    // label: S, M, D and W each map to their own text. Any other value, including
                    // null, falls through the nested SWITCH default branches to the value of
                    // ADMARO.
                    string ssADMARSs    = "SWITCH(ADMARS='S','أعزب',true,"
                                   + "SWITCH(ADMARS='M','متزوج',true,"
                                   + "SWITCH(ADMARS='D','مطلاق',true,"
                                   + "SWITCH(ADMARS='W','ارمل',true,"
                                   + "ADMARO))))";

                    // The full name joins ADNAME, ADFATH and ADLAST with spaces, and gender shows
                    // one label for 'F' and the other for every other value. FORMAT with
                    // '00-000000' pads a numeric phone to eight digits with a dash after the
                    // second, so 3123456 becomes 03-123456. The LEFT JOIN keeps teachers with no
                    // CSAEPT match, whose F00 and AEPRIO are then null. ADNACT<>'Y' also drops
                    // rows where ADNACT is null, since a comparison with null is never true.
                    string sSql         = "SELECT ADNUMB,ADMALY,ADNAME+' '+ADFATH+' '+ADLAST AS sADNAMEs,"
                                   + "SWITCH(ADGEND='F','أنثى',true,'ذكر') AS sADGENDs,"
                                   + "ADTYPE,"
                                   + "FORMAT(ADPHON,'00-000000') AS sADPHONs,ADEMAI,ADAILY,"
                                   + "RTRIM(AESHRT) AS F00,ADAENB,AEPRIO,"
                                   + "ADBDAT,"
                                   + "ADBPLA,"
                                   + ssADMARSs + " AS sADMARSs,"
                                   + "ADNCHI,ADIDNB,ADIDAD,ADAPNB,ADTAAN,ADIBAN,ADAPDA "
                                   + "FROM CSADPT LEFT JOIN CSAEPT ON CSADPT.ADAENB=CSAEPT.AENUMB "
                                   + "WHERE ADNACT<>'Y' ";

                    //بحسب النوع
                    if (combADPHON00.SelectedIndex == 1)
                        sSCSPGR = "AND ADTYPE ='ملاك' ";
                    else if (combADPHON00.SelectedIndex == 2)
                        sSCSPGR = "AND ADTYPE <>'ملاك' ";
                    else if (combADPHON00.SelectedIndex == 3)
                        sSCSPGR = "AND ADTYPE ='متعاقد' ";
                    else if (combADPHON00.SelectedIndex == 4)
                        sSCSPGR = "AND ADTYPE ='أستاذ متمرن' ";
                    else if (combADPHON00.SelectedIndex == 5)
                        sSCSPGR = "AND ADTYPE ='متعاقد داخلي' ";
                    else if (combADPHON00.SelectedIndex == 6)
                        sSCSPGR = "AND ADTYPE ='مواد اجرائية' ";
                    else if (combADPHON00.SelectedIndex == 7)
                        sSCSPGR = "AND ADTYPE ='مستعان بهم' ";

                    // sSCSPGR stays empty unless the combADPHON00 index is 1 to 7. Index 1 keeps
                    // one ADTYPE, 2 keeps every other type, and 3 to 7 each keep one more type;
                    // index 0, -1 or anything higher lists all active teachers. Each fragment
                    // starts with AND and ends with a space so it fits between the WHERE clause
                    // and ORDER BY. Rows sort by AEPRIO first, then by full name.
                    sSql = sSql
                         + sSCSPGR
                         + "ORDER BY AEPRIO,(ADNAME+' '+ADFATH+' '+ADLAST)";

                    // This text serves only the Fill below; the per-teacher loop later replaces it
                    // on the same command.
                    xComm.CommandText = sSql;

                    #region using (OleDbDataAdapter xAdapt = new OleDbDataAdapter(xComm)):
                    DataTable xTable = new DataTable();

                    using (OleDbDataAdapter xAdapt = new OleDbDataAdapter(xComm))
                    {
                        // Fill reads every row into memory and leaves the already open connection
                        // open, which the hours query in the loop relies on.
                        xAdapt.Fill(xTable);
                    }
                    #endregion using (OleDbDataAdapter xAdapt = new OleDbDataAdapter(xComm)):

                    // With no matching teacher the method stops here, before Excel is started, so
                    // no empty workbook appears; the enclosing using blocks still run on return.
                    if (xTable.Rows.Count == 0)
                    {
                        xComm.Dispose();
                        xConnect.Dispose();

                        MessageBox.Show("لا يوجد اساتذة");
                        return;
                    }

                    #region prepare Excel:
                    Excel.Application xExcel;
                    Excel.Workbook    xBook;
                    Excel.Worksheet   xSheet;

                    // Excel is made visible at once, so the user watches the sheet fill and then
                    // finds the workbook left open; nothing here saves or closes it.
                    xExcel       = new Excel.ApplicationClass();
                    xExcel.Visible = true;

                    xBook        = xExcel.Workbooks.Add(Type.Missing);
                    // Sheets is indexed from 1, so this is the new workbook's first sheet.
                    xSheet       = (Excel.Worksheet)xBook.Sheets[1];

                    xSheet.Name  = "ارقام هواتف الاساتذة";
                    xSheet.DisplayRightToLeft    = true;
                    xSheet.PageSetup.PaperSize   = Excel.XlPaperSize.xlPaperA4;
                    // Rows 1 to 5, which hold the titles and column headers, repeat at the top of
                    // every printed page. The margin values that follow are in points.
                    xSheet.PageSetup.PrintTitleRows = "$1:$5";
                    xSheet.PageSetup.CenterHorizontally = true;
                    xSheet.PageSetup.LeftMargin  = 0.5;
                    xSheet.PageSetup.RightMargin = 0.5;
                    xSheet.PageSetup.TopMargin   = 10;
                    xSheet.PageSetup.BottomMargin= 20;
                    xSheet.PageSetup.HeaderMargin= 2;
                    xSheet.PageSetup.FooterMargin= 2;

                    Excel.Range xRange;

                    // Cells[1,1] on a range means its top-left cell, which holds the text of a
                    // merged area; every title below uses the same pattern. The first title spans
                    // rows 1 and 2 in columns 1 to 3.
                    xRange = xSheet.Range[xSheet.Cells[1, 1], xSheet.Cells[2, 3]];
                    xRange.MergeCells = true;
                    xRange.Font.Size  = 18;
                    xRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    xRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    xRange.Cells[1,1] = "الجمهورية اللبنانية";

                    // The second title merges row 2, columns 4 to 9, beside the first block, which
                    // already covers row 2 in columns 1 to 3.
                    xRange = xSheet.Range[xSheet.Cells[2, 4], xSheet.Cells[2, 9]];
                    xRange.MergeCells = true;
                    xRange.Font.Size  = 14;
                    xRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    xRange.Cells[1,1] = "لائحة بالاساتذة";

                    xRange = xSheet.Range[xSheet.Cells[3, 1], xSheet.Cells[3, 9]];
                    xRange.MergeCells = true;
                    xRange.IndentLevel= 1;  
                    xRange.Font.Size  = 12;
                    xRange.Font.Bold = true;
                    xRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    xRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    // sSql is reused to hold the sSchoolName setting; that value goes through
                    // cls_Static.StrDecrypt, and the result fills the merged row 3.
                    sSql        = ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString;
                    xRange.Cells[1,1] = cls_Static.StrDecrypt(sSql);

                    // Row 4 is an empty merged spacer, 7.5 points high, between the school name
                    // and the header row.
                    xRange = xSheet.Range[xSheet.Cells[4, 1], xSheet.Cells[4, 9]];
                    xRange.MergeCells = true;
                    xRange.RowHeight = 7.5;

                    // Row 5 is the header row; the loop increments yRow before writing, so data
                    // begins at row 6.
                    int yRow = 5;
                    // ColumnWidth set on one cell applies to its whole column, and RowHeight to
                    // its whole row, so each header cell sizes its column for the data below.
                    xRange         = (Excel.Range)xSheet.Cells[yRow, 1];
                    xRange.ColumnWidth = 3.44;
                    xRange.RowHeight = 27.60;
                    xRange.Cells[1,1] = "الرقم";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,2];
                    xRange.ColumnWidth = 8.44;
                    xRange.Cells[1,1] = "الرقم الالي";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,3];
                    xRange.ColumnWidth = 8.44;
                    xRange.Cells[1,1] = "الرقم المالي";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,4];
                    xRange.ColumnWidth = 21;
                    xRange.Cells[1,1] = "الاسم الثلاثي";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,5];
                    xRange.ColumnWidth = 4.44;
                    xRange.Cells[1,1] = "الجنس";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,6];
                    xRange.ColumnWidth = 8.67;
                    xRange.Cells[1,1] = "المادة";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,7];
                    xRange.ColumnWidth = 8.00;
                    xRange.Cells[1,1] = "نوع الوظيفة";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,8];
                    xRange.ColumnWidth = 9.67;
                    xRange.Cells[1,1] = "رقم الهاتف";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,9];
                    xRange.ColumnWidth = 23;
                    xRange.Cells[1,1] = "البريد الإلكتروني";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,10];
                    xRange.ColumnWidth = 6.11;
                    xRange.Cells[1,1] = "عدد الساعات";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,11];
                    xRange.ColumnWidth = 11.67;
                    xRange.Cells[1,1] = "تاريخ الولادة";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,12];
                    xRange.ColumnWidth = 11.67;
                    xRange.Cells[1,1] = "مكان الولادة";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,13];
                    xRange.ColumnWidth = 11.67;
                    xRange.Cells[1,1] = "الوضع العائلي";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,14];
                    xRange.ColumnWidth = 8.44;
                    xRange.Cells[1,1] = "عدد الاولاد";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,15];
                    xRange.ColumnWidth = 11.67;
                    xRange.Cells[1,1] = "رقم السجل";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,16];
                    xRange.ColumnWidth = 11.67;
                    xRange.Cells[1,1] = "مكان السجل";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,17];
                    xRange.ColumnWidth = 11.67;
                    xRange.Cells[1,1] = "رقم مرسوم التعيين";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,18];
                    xRange.ColumnWidth = 11.67;
                    xRange.Cells[1,1] = "تاريخ مرسوم التعيين";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,19];
                    xRange.ColumnWidth = 11.67;
                    xRange.Cells[1,1] = "رقم التعاونية";

                    xRange         = (Excel.Range)xSheet.Cells[yRow,20];
                    xRange.ColumnWidth = 18.00;
                    xRange.Cells[1,1] = "IBAN";

                    // Column 21 gets no header and a width of 0.5, leaving only a thin strip after
                    // the last column.
                    xRange = (Excel.Range)xSheet.Cells[yRow, 21];
                    xRange.ColumnWidth = 0.50;

                    // Header formatting covers columns 1 to 20 only, so column 21 stays
                    // unbordered.
                    xRange = xSheet.Range[xSheet.Cells[yRow, 1], xSheet.Cells[yRow, 20]];
                    xRange.WrapText = true;
                    xRange.Font.Bold = true;
                    xRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    xRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    xRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                    xRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                    xRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                    xRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                    xRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                    xRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                    #endregion prepare Excel:

                    #region Insert Data into Excel:
                    #region pararmeters:
                    string      ssADNUMB;
                    string      sADAILY;
                    string      sADMALY;
                    string      ssADNAMEs;
                    string      ssADGENDs;
                    string      sF00;
                    string      sADTYPE;
                    string      ssADPHONs;
                    string      sADEMAI;
                    string      sADAENB;

                    int         yAHHRSB;

                    string      sADBDAT;
                    string      sADBPLA;
                    string      ssADMARSs_V;
                    string      sADNCHI;
                    string      sADIDNB;
                    string      sADIDAD;
                    string      sADAPNB;
                    string      sADTAAN;
                    string      sADIBAN;
                    string      sADAPDA;
                    #endregion pararmeters:

                    // Writes one sheet row per DataTable row, in query order. Column 1 gets a
                    // running number starting at 1 rather than ADNUMB. Every value is read with
                    // ToString().Trim(), so a DBNull becomes empty text in its cell.
                    for (int ix = 0; ix < xTable.Rows.Count; ix++)
                    {
                        yRow++;

                        xRange        = (Excel.Range)xSheet.Cells[yRow,1];
                        // Selecting the current cell keeps the visible Excel window scrolled to
                        // the row being written.
                        xRange.Select();
                        xRange.Cells[1, 1] = ix + 1;

                        xRange        = (Excel.Range)xSheet.Cells[yRow,2];
                        sADAILY       = xTable.Rows[ix]["ADAILY"].ToString().Trim();
                        xRange.Cells[1, 1] = sADAILY;

                        xRange        = (Excel.Range)xSheet.Cells[yRow,3];
                        sADMALY       = xTable.Rows[ix]["ADMALY"].ToString().Trim();
                        xRange.Cells[1, 1] = sADMALY;

                        xRange        = (Excel.Range)xSheet.Cells[yRow,4];
                        ssADNAMEs     = xTable.Rows[ix]["sADNAMEs"].ToString().Trim();
                        xRange.Cells[1, 1] = ssADNAMEs;

                        xRange        = (Excel.Range)xSheet.Cells[yRow,5];
                        ssADGENDs     = xTable.Rows[ix]["sADGENDs"].ToString().Trim();
                        xRange.Cells[1, 1] = ssADGENDs;

                        sF00          = xTable.Rows[ix]["F00"].ToString().Trim();
                        xRange        = (Excel.Range)xSheet.Cells[yRow,6];
                        xRange.Cells[1, 1] = sF00;

                        sADTYPE       = xTable.Rows[ix]["ADTYPE"].ToString().Trim();
                        xRange        = (Excel.Range)xSheet.Cells[yRow,7];
                        xRange.Cells[1, 1] = sADTYPE;

                        ssADPHONs     = xTable.Rows[ix]["sADPHONs"].ToString().Trim();
                        xRange        = (Excel.Range)xSheet.Cells[yRow,8];
                        xRange.Cells[1, 1] = ssADPHONs;

                        sADEMAI       = xTable.Rows[ix]["ADEMAI"].ToString().Trim();
                        xRange        = (Excel.Range)xSheet.Cells[yRow,9];
                        xRange.Cells[1, 1] = sADEMAI;

                        // ADNUMB links the teacher to their CSAHPT rows in the hours query below.
                        string yADNUMB= xTable.Rows[ix]["ADNUMB"].ToString().Trim();
                        sADAENB       = xTable.Rows[ix]["ADAENB"].ToString().Trim();
                        // VAL turns each AHHRSB text into a number, and the sum runs over the
                        // CSAHPT rows whose AHADNB equals this teacher. The LEFT JOIN with
                        // ISNULL(ADNUMB)=false drops CSAHPT rows that point to no CSADPT record.
                        sSql          =
                                "SELECT SUM(VAL(AHHRSB)) FROM (CSAHPT LEFT JOIN CSADPT ON CSAHPT.AHADNB=CSADPT.ADNUMB) "
                              + "WHERE ISNULL(ADNUMB)=false AND AHADNB=?";

                        // The same command serves every teacher, so its text is replaced and its
                        // parameters cleared on each pass; without the clear, parameters from
                        // earlier rows would pile up. OLE DB binds ? markers by position, so the
                        // name @AHADNB is only a label.
                        xComm.CommandText = sSql;
                        xComm.Parameters.Clear();
                        xComm.Parameters.AddWithValue("@AHADNB", yADNUMB);
                        object oResult    = xComm.ExecuteScalar();

                        // A teacher with no hour rows makes SUM return null, which arrives as
                        // DBNull and is written as 0. Otherwise the text of the sum goes through
                        // cls_Static.IntValue.
                        if (oResult == null || oResult == DBNull.Value)
                            yAHHRSB       = 0;
                        else
                            yAHHRSB       = cls_Static.IntValue(oResult.ToString());

                        xRange        = (Excel.Range)xSheet.Cells[yRow,10];
                        xRange.Cells[1, 1] = yAHHRSB;

                        #region لا يتم كتابة التواريخ لانها تنسخن كنصوص
                        // The birth date is held as eight characters in yyyyMMdd form and is
                        // written only when it has that length. It goes in as a real DateTime
                        // shown as dd-MM-yyyy, so 19850312 appears as 12-03-1985. Any other length
                        // leaves the cell empty. An eight-character value that is not a valid date
                        // makes ParseExact throw, which ends the export midway with the rows
                        // written so far left in the sheet.
                        sADBDAT       = xTable.Rows[ix]["ADBDAT"].ToString().Trim();

                        if (sADBDAT.Length == 8)
                        {
                            xRange        = (Excel.Range)xSheet.Cells[yRow,11];
                            xRange.NumberFormat = "dd-MM-yyyy";

                            xRange.Cells[1, 1] = DateTime.ParseExact(sADBDAT, "yyyyMMdd", null);
                        }
                        #endregion لا يتم كتابة التواريخ لانها تنسخن كنصوص

                        xRange        = (Excel.Range)xSheet.Cells[yRow,12];
                        sADBPLA       = xTable.Rows[ix]["ADBPLA"].ToString().Trim();
                        xRange.Cells[1, 1] = sADBPLA;

                        xRange        = (Excel.Range)xSheet.Cells[yRow,13];
                        // Marital status arrives already turned into a label by the SWITCH
                        // expression in the main query.
                        ssADMARSs_V   = xTable.Rows[ix]["sADMARSs"].ToString().Trim();
                        xRange.Cells[1, 1] = ssADMARSs_V;

                        xRange        = (Excel.Range)xSheet.Cells[yRow,14];
                        sADNCHI       = xTable.Rows[ix]["ADNCHI"].ToString().Trim();
                        xRange.Cells[1, 1] = sADNCHI;

                        xRange        = (Excel.Range)xSheet.Cells[yRow,15];
                        sADIDNB       = xTable.Rows[ix]["ADIDNB"].ToString().Trim();
                        xRange.Cells[1, 1] = sADIDNB;

                        xRange        = (Excel.Range)xSheet.Cells[yRow,16];
                        sADIDAD       = xTable.Rows[ix]["ADIDAD"].ToString().Trim();
                        xRange.Cells[1, 1] = sADIDAD;

                        xRange        = (Excel.Range)xSheet.Cells[yRow,17];
                        sADAPNB       = xTable.Rows[ix]["ADAPNB"].ToString().Trim();
                        xRange.Cells[1, 1] = sADAPNB;

                        #region لا يتم كتابة التواريخ لانها تنسخن كنصوص
                        // The appointment decree date in column 18 follows the same rule as the
                        // birth date: only eight-character yyyyMMdd values are written, as dates.
                        sADAPDA       = xTable.Rows[ix]["ADAPDA"].ToString().Trim();

                        if (sADAPDA.Length == 8)
                        {
                            xRange        = (Excel.Range)xSheet.Cells[yRow,18];
                            xRange.NumberFormat = "dd-MM-yyyy";

                            xRange.Cells[1, 1] = DateTime.ParseExact(sADAPDA, "yyyyMMdd", null);
                        }
                        #endregion لا يتم كتابة التواريخ لانها تنسخن كنصوص

                        xRange        = (Excel.Range)xSheet.Cells[yRow,19];
                        sADTAAN       = xTable.Rows[ix]["ADTAAN"].ToString().Trim();
                        xRange.Cells[1, 1] = sADTAAN;

                        xRange        = (Excel.Range)xSheet.Cells[yRow,20];
                        sADIBAN       = xTable.Rows[ix]["ADIBAN"].ToString().Trim();
                        xRange.Cells[1, 1] = sADIBAN;
                    }

                    // yRow now holds the last data row, 5 plus the number of teachers; with 3
                    // teachers, rows 6 to 8 get height 20. RowHeight on a one-column range sets
                    // whole rows.
                    xRange = xSheet.Range[xSheet.Cells[6, 1], xSheet.Cells[yRow, 1]];
                    xRange.RowHeight = 20;
                    xRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    xRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

                    xRange = xSheet.Range[xSheet.Cells[5, 4], xSheet.Cells[yRow, 4]];
                    xRange.IndentLevel = 1;
                    xRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    xRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

                    // Centers columns 3 to 20 from the header row down to the last teacher.
                    xRange = xSheet.Range[xSheet.Cells[5, 3], xSheet.Cells[yRow, 20]];
                    xRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    xRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

                    // Header and data rows, columns 1 to 20, get 10-point bold wrapped text and a
                    // full grid of continuous borders.
                    xRange = xSheet.Range[xSheet.Cells[5, 1], xSheet.Cells[yRow, 20]];
                    xRange.WrapText = true;
                    xRange.Font.Size = 10;
                    xRange.Font.Bold = true;
                    xRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                    xRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                    xRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                    xRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                    xRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                    xRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

                    // Selecting A1 scrolls the view back to the top once all rows are in.
                    xRange = (Excel.Range)xSheet.Cells[1, 1];
                    xRange.Select();
                    #endregion Insert Data into Excel:
                }
                #endregion using (OleDbCommand xComm = xConnect.CreateCommand()):
            }
            #endregion using (OleDbConnection xConnect = new OleDbConnection(sMaster)):
        }

        #region Global txtADPHON01:
        /// <summary>
        /// Runs when focus enters. If no mouse button is down, as when tabbing in, the whole text
        /// is selected here and the flag is set. When entry comes from a mouse click, a select here
        /// would be undone by the click placing the caret, so MouseUp does it instead.
        /// </summary>
        private void txtADPHON01_Enter(object sender, EventArgs e)
        {
            // confirm the mouse is not pressed when selecting the control
            if (Control.MouseButtons == MouseButtons.None)
            {
                // select the textbox:
                txtADPHON01.Focus();

                // update the flag
                alreadyFocused = true;
                // select the content in the textbox
                txtADPHON01.SelectAll();
            }
        }

        /// <summary>
        /// Resetting the flag lets the next mouse entry select all again.
        /// </summary>
        private void txtADPHON01_Leave(object sender, EventArgs e)
        {
            // when the control has been left we reset the flag
            alreadyFocused = false;
        }

        /// <summary>
        /// Selects all only on the first mouse release after entry, and only if the user did not
        /// drag out a selection, so later clicks can place the caret normally.
        /// </summary>
        private void txtADPHON01_MouseUp(object sender, MouseEventArgs e)
        {
            // first check the control is not already focused
            // second confirm nothing has been manually selected
            if (!alreadyFocused && (txtADPHON01.SelectionLength == 0))
            {
                // update our flag
                alreadyFocused = true;
                // select the content
                txtADPHON01.SelectAll();
            }
        }
        #endregion Global txtADPHON01:

        /// <summary>
        /// All the work is done by Extract_ADIBAN.
        /// </summary>
        private void butADIBAN00_Click(object sender, EventArgs e)
        {
            Extract_ADIBAN();
        }
    }
}
