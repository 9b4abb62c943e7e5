using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;

namespace VelleRix
{
    public partial class frmTeacher_V2 : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Its input comes from the combo box selection and
        /// the configuration file, and its output goes to a new Excel workbook or to a message box.
        /// </summary>
        private void Extract_ADIBAN()
        {
            string Str_Type = "";
            // The ConnectionStrings indexer returns null for a name it does not find, so a missing
            // sConString entry throws here before any connection is opened.
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection dbCon = new OleDbConnection(connectionString))
            {
                dbCon.Open();
                using (OleDbCommand dbCom = dbCon.CreateCommand())
                {
                    string sSQL3 = "SWITCH(ADMARS='S','أعزب',TRUE,SWITCH(ADMARS='M','متزوج',TRUE,SWITCH(ADMARS='D','مطلاق',TRUE,SWITCH(ADMARS='W','ارمل',TRUE,ADMARO))))";
                    // Rows whose ADNACT is 'Y' are left out, and because a <> comparison with null
                    // is not true in SQL, rows with a null ADNACT are left out as well. The LEFT
                    // JOIN keeps a teacher with no matching CSAEPT row, who then has a null
                    // AEPRIO. FORMAT pads the phone with zeros, so 3123456 becomes 03-123456. The
                    // name parts are joined with '+', so in Jet SQL a single null part makes the
                    // whole name null.
                    string sSQL_OLE = "SELECT ADNUMB,AEPRIO,ADNAME+' '+ADFATH+' '+ADLAST AS sADNAMEs,SWITCH(ADGEND='F','أنثى',TRUE,'ذكر') AS sADGENDs,ADTYPE,ADAILY,ADMALY,FORMAT(ADPHON,'00-000000') AS sADPHONs,ADIBAN FROM CSADPT LEFT JOIN CSAEPT ON CSADPT.ADAENB=CSAEPT.AENUMB WHERE ADNACT<>'Y' ";
                    // Index 0, or any index outside 1–7, adds no filter. Index 2 keeps every type
                    // except the one that index 1 matches. Each fragment starts with AND and ends
                    // with a space, so it fits between the WHERE clause and ORDER BY.
                    if (this.combADPHON00.SelectedIndex == 1) Str_Type = "AND ADTYPE ='ملاك' ";
                    else if (this.combADPHON00.SelectedIndex == 2) Str_Type = "AND ADTYPE <>'ملاك' ";
                    else if (this.combADPHON00.SelectedIndex == 3) Str_Type = "AND ADTYPE ='متعاقد' ";
                    else if (this.combADPHON00.SelectedIndex == 4) Str_Type = "AND ADTYPE ='أستاذ متمرن' ";
                    else if (this.combADPHON00.SelectedIndex == 5) Str_Type = "AND ADTYPE ='متعاقد داخلي' ";
                    else if (this.combADPHON00.SelectedIndex == 6) Str_Type = "AND ADTYPE ='مواد اجرائية' ";
                    else if (this.combADPHON00.SelectedIndex == 7) Str_Type = "AND ADTYPE ='مستعان بهم' ";
                    // Records are ordered by AEPRIO first and then alphabetically by the same
                    // concatenated full name used in the select list.
                    sSQL_OLE = sSQL_OLE + Str_Type + "ORDER BY AEPRIO,(ADNAME+' '+ADFATH+' '+ADLAST)";
                    dbCom.CommandText = sSQL_OLE;
                    System.Data.DataTable dbTab = new System.Data.DataTable();
                    using (OleDbDataAdapter dbDap = new OleDbDataAdapter(dbCom))
                    {
                        dbDap.Fill(dbTab);
                    }
                    // With an empty result, a message box is shown and the method returns before
                    // Excel is started, so no empty workbook is created.
                    if (dbTab.Rows.Count == 0)
                    {
                        dbCom.Dispose();
                        dbCon.Dispose();
                        MessageBox.Show("لا يوجد اساتذة");
                        return;
                    }
                    // Excel becomes visible before any cell is written, so the user watches the
                    // sheet fill. The workbook is not saved or closed by this method.
                    var ExlApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                    ExlApp.Visible = true;
                    var ExlBook = ExlApp.Workbooks.Add(Type.Missing);
                    Microsoft.Office.Interop.Excel.Worksheet ExlSheet = (Microsoft.Office.Interop.Excel.Worksheet)ExlBook.Sheets[1];
                    ExlSheet.Name = "IBAN";
                    ExlSheet.DisplayRightToLeft = true;
                    ExlSheet.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
                    // Rows 1–5 (titles, spacer and column header) repeat at the top of every
                    // printed page. Excel's PageSetup margin values are measured in points.
                    ExlSheet.PageSetup.PrintTitleRows = "$1:$5";
                    ExlSheet.PageSetup.CenterHorizontally = true;
                    ExlSheet.PageSetup.LeftMargin = 0.50;
                    ExlSheet.PageSetup.RightMargin = 0.50;
                    ExlSheet.PageSetup.TopMargin = 10;
                    ExlSheet.PageSetup.BottomMargin = 20;
                    ExlSheet.PageSetup.HeaderMargin = 2;
                    ExlSheet.PageSetup.FooterMargin = 2;

                    Microsoft.Office.Interop.Excel.Range Rang;
                    // Rows 1–2 by columns 1–3 merge into one block. set_Item(1, 1) writes the
                    // block's top-left cell, which holds the merged cell's value.
                    Rang = (Microsoft.Office.Interop.Excel.Range)(ExlSheet.get_Range(ExlSheet.Cells[1, 1], ExlSheet.Cells[2, 3]));
                    Rang.MergeCells = true;
                    Rang.Font.Size = 18;
                    Rang.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    Rang.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    Rang.set_Item(1, 1, "الجمهورية اللبنانية");

                    // This second title covers columns 4–9 of row 2 only, so it sits beside the
                    // merged block from columns 1–3.
                    Rang = (Microsoft.Office.Interop.Excel.Range)(ExlSheet.get_Range(ExlSheet.Cells[2, 4], ExlSheet.Cells[2, 9]));
                    Rang.MergeCells = true;
                    Rang.Font.Size = 14;
                    Rang.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    Rang.set_Item(1, 1, "لائحة بالاساتذة");

                    Rang = (Microsoft.Office.Interop.Excel.Range)(ExlSheet.get_Range(ExlSheet.Cells[3, 1], ExlSheet.Cells[3, 9]));
                    Rang.MergeCells = true;
                    Rang.IndentLevel = 1;
                    Rang.Font.Size = 12;
                    Rang.Font.Bold = true;
                    Rang.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    Rang.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    // sSQL3 is reused to hold the configured sSchoolName entry, which passes
                    // through cls_Static.StrDecrypt before being written into merged row 3.
                    sSQL3 = System.Configuration.ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString;
                    Rang.set_Item(1, 1, cls_Static.StrDecrypt(sSQL3));

                    // Row 4 is a thin 7.5-point spacer between the titles and the column header.
                    Rang = (Microsoft.Office.Interop.Excel.Range)(ExlSheet.get_Range(ExlSheet.Cells[4, 1], ExlSheet.Cells[4, 9]));
                    Rang.MergeCells = true;
                    Rang.RowHeight = 7.5;

                    int I = 5;

                    Rang = (Microsoft.Office.Interop.Excel.Range)ExlSheet.Cells[I, 1];
                    // ColumnWidth set through a single header cell applies to the whole column, so
                    // these widths also govern every data row.
                    Rang.ColumnWidth = 3.44;
                    Rang.RowHeight = 27.6;
                    Rang.set_Item(1, 1, "الرقم");
                    Rang = (Microsoft.Office.Interop.Excel.Range)ExlSheet.Cells[I, 2];
                    Rang.ColumnWidth = 9.71;
                    Rang.set_Item(1, 1, "الرقم الالي");
                    Rang = (Microsoft.Office.Interop.Excel.Range)ExlSheet.Cells[I, 3];
                    Rang.ColumnWidth = 9.71;
                    Rang.set_Item(1, 1, "الرقم المالي");
                    Rang = (Microsoft.Office.Interop.Excel.Range)ExlSheet.Cells[I, 4];
                    Rang.ColumnWidth = 21;
                    Rang.set_Item(1, 1, "الاسم الثلاثي");
                    Rang = (Microsoft.Office.Interop.Excel.Range)ExlSheet.Cells[I, 5];
                    Rang.ColumnWidth = 4.44;
                    Rang.set_Item(1, 1, "الجنس");
                    Rang = (Microsoft.Office.Interop.Excel.Range)ExlSheet.Cells[I, 6];
                    Rang.ColumnWidth = 8;
                    Rang.set_Item(1, 1, "نوع الوظيفة");
                    Rang = (Microsoft.Office.Interop.Excel.Range)ExlSheet.Cells[I, 7];
                    Rang.ColumnWidth = 9.67;
                    Rang.set_Item(1, 1, "رقم الهاتف");
                    Rang = (Microsoft.Office.Interop.Excel.Range)ExlSheet.Cells[I, 8];
                    Rang.ColumnWidth = 30;
                    Rang.set_Item(1, 1, "IBAN");
                    Rang = (Microsoft.Office.Interop.Excel.Range)ExlSheet.Cells[I, 9];
                    // Column 9 gets no header text and a width of 0.5, yet rows 2–4 merge out to
                    // it.
                    Rang.ColumnWidth = 0.5;

                    // Header wrapping, bolding and borders cover columns 1–8 only, leaving column
                    // 9 without borders.
                    Rang = (Microsoft.Office.Interop.Excel.Range)(ExlSheet.get_Range(ExlSheet.Cells[I, 1], ExlSheet.Cells[I, 8]));
                    Rang.WrapText = true;
                    Rang.Font.Bold = true;
                    Rang.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    Rang.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    Rang.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    Rang.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    Rang.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    Rang.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    Rang.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    Rang.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                    // J indexes the DataTable from 0, and the number written to column 1 is J + 1,
                    // so the first record is numbered 1 and lands on sheet row 6.
                    for (int J = 0; J < dbTab.Rows.Count; J++)
                    {
                        I = I + 1;
                        Rang = (Microsoft.Office.Interop.Excel.Range)ExlSheet.Cells[I, 1];
                        // Selecting the first cell of each new row moves Excel's visible selection
                        // down as rows are written.
                        Rang.Select();
                        Rang.set_Item(1, 1, J + 1);

                        Rang = (Microsoft.Office.Interop.Excel.Range)ExlSheet.Cells[I, 2];
                        // Each value goes through ToString and Trim, so a DBNull field becomes an
                        // empty cell rather than an error.
                        sSQL3 = dbTab.Rows[J]["ADAILY"].ToString().Trim();
                        Rang.set_Item(1, 1, sSQL3);

                        Rang = (Microsoft.Office.Interop.Excel.Range)ExlSheet.Cells[I, 3];
                        sSQL3 = dbTab.Rows[J]["ADMALY"].ToString().Trim();
                        Rang.set_Item(1, 1, sSQL3);

                        Rang = (Microsoft.Office.Interop.Excel.Range)ExlSheet.Cells[I, 4];
                        sSQL3 = dbTab.Rows[J]["sADNAMEs"].ToString().Trim();
                        Rang.set_Item(1, 1, sSQL3);

                        Rang = (Microsoft.Office.Interop.Excel.Range)ExlSheet.Cells[I, 5];
                        sSQL3 = dbTab.Rows[J]["sADGENDs"].ToString().Trim();
                        Rang.set_Item(1, 1, sSQL3);

                        Rang = (Microsoft.Office.Interop.Excel.Range)ExlSheet.Cells[I, 6];
                        sSQL3 = dbTab.Rows[J]["ADTYPE"].ToString().Trim();
                        Rang.set_Item(1, 1, sSQL3);

                        Rang = (Microsoft.Office.Interop.Excel.Range)ExlSheet.Cells[I, 7];
                        sSQL3 = dbTab.Rows[J]["sADPHONs"].ToString().Trim();
                        Rang.set_Item(1, 1, sSQL3);

                        Rang = (Microsoft.Office.Interop.Excel.Range)ExlSheet.Cells[I, 8];
                        sSQL3 = dbTab.Rows[J]["ADIBAN"].ToString().Trim();
                        Rang.set_Item(1, 1, sSQL3);
                    }
                    dbCom.Dispose();
                    dbCon.Dispose();

                    Rang = (Microsoft.Office.Interop.Excel.Range)(ExlSheet.get_Range(ExlSheet.Cells[6, 1], ExlSheet.Cells[I, 2]));
                    Rang.RowHeight = 20;
                    Rang.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    Rang.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

                    // The name column, from the header down, is right-aligned with one indent
                    // level.
                    Rang = (Microsoft.Office.Interop.Excel.Range)(ExlSheet.get_Range(ExlSheet.Cells[5, 4], ExlSheet.Cells[I, 4]));
                    Rang.IndentLevel = 1;
                    Rang.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    Rang.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

                    // This range starts at column 3 and so includes column 4. Because it runs
                    // after the previous step, it sets column 4's horizontal alignment back to
                    // centered, while the indent level stays.
                    Rang = (Microsoft.Office.Interop.Excel.Range)(ExlSheet.get_Range(ExlSheet.Cells[5, 3], ExlSheet.Cells[I, 8]));
                    Rang.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    Rang.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

                    // This step covers the whole table, header included, with size-10 bold text
                    // and a full grid of borders. It runs last, so it overrides the header's
                    // earlier font settings.
                    Rang = (Microsoft.Office.Interop.Excel.Range)(ExlSheet.get_Range(ExlSheet.Cells[5, 1], ExlSheet.Cells[I, 8]));
                    Rang.WrapText = true;
                    Rang.Font.Size = 10;
                    Rang.Font.Bold = true;
                    Rang.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    Rang.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    Rang.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    Rang.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    Rang.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    Rang.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                    // Selecting A1 returns the selection to the top of the sheet after the loop
                    // moved it to the last row.
                    Rang = (Microsoft.Office.Interop.Excel.Range)ExlSheet.Cells[1, 1];
                    Rang.Select();
                }
            }
        }

        /// <summary>
        /// The components container is disposed only when disposing is true, meaning the call came
        /// through Dispose rather than a finalizer. The base Form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
