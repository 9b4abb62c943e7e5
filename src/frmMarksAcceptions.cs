/*
 * Lets the user tick entries from a list loaded for one language code ("E" or "F") and turns them
 * into an Excel sheet built live through COM interop. Fill_AANUMBs binds the list from a presenter
 * query. Extract00 groups the ticked entries with their sub-entries from CSACPT, writes them as
 * header columns, then writes one row per record from a second presenter query, shading every grid
 * cell that has no matching CSAHPT row. The nested Cls_ classes hold that grouping; each group's
 * IFirstCol plus a sub-entry's list index gives its column, so the header pass must run before the
 * row pass. The language code is read from SwELAN each time: checked gives "F", unchecked "E".
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using VelleRix.Presenters;
using VelleRix.Models;

namespace VelleRix {
    public partial class frmMarksAcceptions : Form {
        public frmMarksAcceptions() {
            // The designer-built controls must exist before Initialize_User assigns images to
            // them.
            InitializeComponent();
            Initialize_User();
        }

        private void Initialize_User() {
            // Runtime image assignments; the print button gets the same Excel icon the designer
            // already set.
            this.BackgroundImage = VelleRix.Properties.Resources.New_Pic01;
            butCancel.Image = VelleRix.Properties.Resources.icon_Del;
            butPrint.Image = VelleRix.Properties.Resources.Excel_icon_16;
            pnlBottom.BackgroundImage = VelleRix.Properties.Resources.frm_Bottom;
        }

        private void frmMarksAcceptions_Load(object sender, EventArgs e) {
            // When cls_Static.bCANUMBs is false the switch is hidden, so the language stays at the
            // designer default (Checked = true), which means "F".
            if (cls_Static.bCANUMBs == false) SwELAN.Visible = false;
            string sELAN = (SwELAN.Checked) ? "F" : "E";
            Fill_AANUMBs(sELAN);
        }

        private void SwELAN_CheckedChanged(object sender, EventArgs e) {
            // Each toggle reloads the list for the newly chosen language code.
            string sELAN = (SwELAN.Checked) ? "F" : "E";
            Fill_AANUMBs(sELAN);
        }

        private void Fill_AANUMBs(string psELAN) {
            // Opens its own connection per call, and the using block closes it even if the
            // presenter query throws.
            string sConString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            using (OleDbConnection oCon = new OleDbConnection(sConString)) {
                oCon.Open();
                // The sClasses entry is stored in config in a form that cls_Static.StrDecrypt
                // turns back into the value the presenter filters on.
                string sClasses = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sClasses"].ConnectionString);

                using (OleDbCommand oCmd = oCon.CreateCommand()) {

                    // The presenter runs its query on this command; the returned model exposes the
                    // rows as DT_AAs.
                    cls_Model_DT_AAs oModel = CSAAPTPresenter.cModel_DT_AAs(oCmd, psELAN, sClasses);

                    System.Data.DataTable dtAAs = oModel.DT_AAs;
                    // Column F00 is shown to the user and column F01 becomes each item's value;
                    // Extract00 reads both back through DisplayMember and ValueMember.
                    chklstACNUMBs.DataSource = dtAAs;
                    chklstACNUMBs.DisplayMember = "F00";
                    chklstACNUMBs.ValueMember = "F01";
                }
            }
        }

        /// <summary>
        /// Checks every unchecked item by filling the gaps between checked indices. For example,
        /// with 6 items and indices 1 and 3 checked, it checks 0, then 2, and the final loop checks
        /// 4 and 5. The button is hidden in the designer, so cbSelAll is the visible way to do
        /// this.
        /// </summary>
        private void ButTSelAll01_Click(object sender, EventArgs e) {
            int icheckedIndexPrev, itempCount;

            icheckedIndexPrev = 0;
            foreach (Int32 iItem in chklstACNUMBs.CheckedIndices) {
                for (int iLoop = icheckedIndexPrev; iLoop < iItem; iLoop++) {
                    chklstACNUMBs.SetItemChecked(iLoop, true);
                }
                // The next gap starts just past the checked index, so already checked items are
                // skipped.
                icheckedIndexPrev = iItem + 1;
            }

            // Covers items after the last checked one, or every item when none was checked.
            for (int iLoop = icheckedIndexPrev; iLoop < chklstACNUMBs.Items.Count; iLoop++) {
                chklstACNUMBs.SetItemChecked(iLoop, true);
            }
        }

        private void ButTUnselAll01_Click(object sender, EventArgs e) {
            // Clears only the items that are currently checked.
            foreach (Int32 iItem in chklstACNUMBs.CheckedIndices) chklstACNUMBs.SetItemChecked(iItem, false);
        }

        private void ButCancel00_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void ButExtract00_Click(object sender, EventArgs e) {
            // With nothing ticked no Excel workbook is opened, and the reader used later in
            // Extract00 is always assigned before it is disposed.
            if (chklstACNUMBs.CheckedItems.Count == 0) return;
            string sELAN = (SwELAN.Checked) ? "F" : "E";
            Extract00(sELAN);
        }

        /// <summary>
        /// Builds the sheet in three passes: gather the ticked groups and their sub-entries, write
        /// the two header rows (3 and 4) and fix column positions, then write one row per record
        /// from row 5 down. Excel stays visible and the workbook is left open and unsaved for the
        /// user.
        /// </summary>
        private void Extract00(string psELAN) {
            int iAA, iAB;
            string sACNUMB, sABNUMB, sSQLNB;
            // Grows into a quoted, comma-separated list of the ticked values, e.g. 'A1','B2',
            // which is passed to the record query later.
            string colaANUMBs = "";
            int iLastColumn = 0;
            Cls_AANUMBs oAANUMBs = new Cls_AANUMBs();
            Cls_AANUMB oAANUMB;
            Cls_ABNUMB oABNUMB;

            string sConString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection oCon = new OleDbConnection(sConString)) {
                try {
                    oCon.Open();
                    using (OleDbCommand oCmd = oCon.CreateCommand()) {
                        OleDbDataReader oDR = null;

                        int icol;

                        foreach (DataRowView oItem in chklstACNUMBs.CheckedItems) {
                            sACNUMB = oItem[chklstACNUMBs.ValueMember].ToString().Trim();
                            if (colaANUMBs.Length == 0) {
                                colaANUMBs = "'" + sACNUMB + "'";
                            }
                            else
                                colaANUMBs = colaANUMBs + ",'" + sACNUMB + "'";

                            // If the same value is ticked twice, the existing group is reused
                            // instead of adding a second one.
                            iAA = oAANUMBs.Get_iAANUMB_Indx(sACNUMB);
                            if (iAA < 0) {
                                oAANUMB = new Cls_AANUMB {
                                    SAANUMB = sACNUMB,
                                    SAANAME = oItem[chklstACNUMBs.DisplayMember].ToString().Trim()
                                };

                                oAANUMBs.Add_cAANUMB(oAANUMB);
                            }
                            else
                                oAANUMB = oAANUMBs.Get_cAANUMB(iAA);

                            // The sub-entry name is ACABNM unless it is null or empty, in which
                            // case ABNAME from the LEFT JOIN is used. Ordering by ACABNB sets the
                            // left-to-right column order within a group.
                            sSQLNB = "SELECT ACABNB,TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM))) AS F00 FROM CSACPT LEFT JOIN CSABPT ON CSACPT.ACABNB=CSABPT.ABNUMB WHERE ACELAN=? AND " +
                                                                                                                "ACAANB=? ORDER BY ACABNB";
                            oCmd.CommandText = sSQLNB;
                            // OleDb binds ? placeholders by position, not by name, so the
                            // parameters must be added in the same order as they appear in the
                            // SQL.
                            oCmd.Parameters.Clear();
                            oCmd.Parameters.AddWithValue("@ACELAN", psELAN);
                            oCmd.Parameters.AddWithValue("@ACAANB", sACNUMB);
                            oDR = oCmd.ExecuteReader();

                            while (oDR.Read()) {
                                sABNUMB = oDR.GetValue(oDR.GetOrdinal("ACABNB")).ToString().Trim();

                                // A sub-entry number already in the group is not added again, so
                                // each number gets only one column.
                                iAB = oAANUMB.Get_iABNUMB_Indx(sABNUMB);
                                if (iAB < 0) {
                                    oABNUMB = new Cls_ABNUMB {
                                        SABNUMB = sABNUMB,
                                        SABNAME = oDR.GetValue(oDR.GetOrdinal("F00")).ToString().Trim()
                                    };
                                    oAANUMB.Add_cABNUMB(oABNUMB);
                                }
                            }
                            oDR.Close();
                        }
                        // Parameters are cleared so the presenter call below starts with an empty
                        // parameter list on the shared command.
                        oCmd.Parameters.Clear();

                        // Visible is set first, so the user watches the sheet being filled.
                        Microsoft.Office.Interop.Excel.Application oXL = new Microsoft.Office.Interop.Excel.Application {
                            Visible = true
                        };

                        Workbook oWB = oXL.Workbooks.Add(Type.Missing);
                        // The sheet is looked up by the name "sheet1" in the new workbook.
                        Worksheet oSheet = (Worksheet)oWB.Sheets["sheet1"];
                        oSheet.DisplayRightToLeft = true;

                        Microsoft.Office.Interop.Excel.Range oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1];
                        oRange.RowHeight = 20;
                        // The school name from config is passed through StrDecrypt, and a label
                        // for the language code is appended: one for "E", the other for any other
                        // code.
                        string sSN = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString);
                        if (psELAN == "E") {
                            sSN = sSN + " (إنكليزي)";
                        }
                        else
                            sSN = sSN + " (فرنسي)";

                        oRange.Item[1, 1] = sSN;

                        oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[2, 1];
                        oRange.RowHeight = 20;
                        string sSY = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString);
                        oRange.Item[1, 1] = "العام الدراسي : " + sSY;

                        // Rows 1 and 2 of column 1 share the same bold, size 12 styling.
                        oRange = oSheet.get_Range(oSheet.Cells[1, 1], oSheet.Cells[2, 1]);
                        oRange.Font.Size = 12;
                        oRange.Font.Bold = true;
                        oRange.VerticalAlignment = XlVAlign.xlVAlignCenter;

                        oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[3, 1];
                        oRange.RowHeight = 60;
                        oRange.ColumnWidth = 15.57;

                        oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[3, 2];
                        oRange.ColumnWidth = 8.43;

                        //////طبع العلامات
                        oRange = oSheet.get_Range(oSheet.Cells[3, 1], oSheet.Cells[4, 2]);
                        oRange.MergeCells = true;
                        oRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        oRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                        oRange.Item[1, 1] = "الاساتذة";

                        // Group columns start at 3, since columns 1 and 2 hold each row's name and
                        // short label.
                        icol = 2;
                        // The iSN config value is run through StrDecrypt and parsed as an int, so
                        // a non-numeric value throws here.
                        int INs = int.Parse(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iSN"].ConnectionString));
                        for (int iLoop = 0; iLoop < oAANUMBs.Get_iAANUMBsCount(); iLoop++) {
                            oAANUMB = oAANUMBs.Get_cAANUMB(iLoop);
                            oAANUMB.IFirstCol = icol + 1;
                            double dWidth;
                            // With iSN equal to 2200 every column is 4.5 wide. Otherwise the
                            // group's width is shared out: 1 sub-entry gives 4.5, 2 give 2.25
                            // each, 3 or more give 1.5 each.
                            if (INs == 2200) {
                                dWidth = 4.5;
                            }
                            else {
                                if (oAANUMB.Get_iABNUMBsCount() < 2) dWidth = 4.5;
                                else if (oAANUMB.Get_iABNUMBsCount() < 3)
                                    dWidth = 2.25;
                                else
                                    dWidth = 1.5;
                            }
                            // Example: icol = 2 and a group has 3 sub-entries, so IFirstCol = 3
                            // and their names go into row 4, columns 3, 4 and 5. The next group
                            // then starts at 6.
                            for (int iLoopAA = 0; iLoopAA < oAANUMB.Get_iABNUMBsCount(); iLoopAA++) {
                                oABNUMB = oAANUMB.Get_cABNUMB(iLoopAA);
                                icol = icol + 1;
                                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, icol];
                                oRange.ColumnWidth = dWidth;
                                // Text format keeps Excel from reading sub-entry names as numbers
                                // or dates.
                                oRange.NumberFormat = "@";
                                oRange.Item[1, 1] = oABNUMB.SABNAME;
                            }
                            // A group with no sub-entries still gets one blank column, so the
                            // merged group title below has a cell to occupy.
                            if (icol < oAANUMB.IFirstCol) {
                                icol = icol + 1;
                                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, icol];
                                oRange.ColumnWidth = dWidth;
                            }

                            // The group title is merged across row 3 over all of the group's
                            // columns.
                            oRange = oSheet.get_Range(oSheet.Cells[3, oAANUMB.IFirstCol], oSheet.Cells[3, icol]);
                            oRange.MergeCells = true;
                            oRange.Item[1, 1] = oAANUMB.SAANAME;
                        }

                        // iLastColumn is the rightmost group column and bounds every later range.
                        iLastColumn = icol;

                        // The title goes into row 2, merged from column 3 to the last group
                        // column.
                        oRange = oSheet.get_Range(oSheet.Cells[2, 3], oSheet.Cells[2, iLastColumn]);
                        oRange.MergeCells = true;
                        oRange.Font.Size = 12;
                        oRange.Font.Bold = true;
                        oRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        oRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                        oRange.Item[1, 1] = "تسليم العلامات";

                        oRange = oSheet.get_Range(oSheet.Cells[3, 3], oSheet.Cells[3, iLastColumn]);
                        // Row 3 group titles are turned to vertical text, which is why row 3 was
                        // given a height of 60.
                        oRange.Orientation = -90;
                        oRange.ShrinkToFit = true;
                        oRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        oRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                        oRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                        oRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                        oRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                        oRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

                        oRange = oSheet.get_Range(oSheet.Cells[4, 3], oSheet.Cells[4, iLastColumn]);
                        oRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        oRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                        oRange.Font.Bold = true;

                        oRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                        oRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                        oRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                        oRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

                        oRange = oSheet.get_Range(oSheet.Cells[3, 1], oSheet.Cells[4, 2]);
                        oRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                        oRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                        oRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                        oRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        oRange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

                        // Each group gets a solid left edge over rows 3 and 4 and dotted lines
                        // between its sub-entry columns in row 4.
                        for (int iLoop = 0; iLoop < oAANUMBs.Get_iAANUMBsCount(); iLoop++) {
                            oAANUMB = oAANUMBs.Get_cAANUMB(iLoop);
                            oRange = oSheet.get_Range(oSheet.Cells[3, oAANUMB.IFirstCol], oSheet.Cells[4, oAANUMB.IFirstCol + oAANUMB.Get_iABNUMBsCount() - 1]);
                            oRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;

                            oRange = oSheet.get_Range(oSheet.Cells[4, oAANUMB.IFirstCol], oSheet.Cells[4, oAANUMB.IFirstCol + oAANUMB.Get_iABNUMBsCount() - 1]);
                            oRange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlDot;
                        }

                        // The line between rows 3 and 4 is dotted from column 2 onward.
                        oRange = oSheet.get_Range(oSheet.Cells[4, 2], oSheet.Cells[4, iLastColumn]);
                        oRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlDot;

                        ////////////////اسماء الاساتذة
                        cls_Model_DT_AHs oModel = CSAHPTPresenter.cModel_DT_AHs_INs(oCmd, psELAN, colaANUMBs);

                        System.Data.DataTable dt = new System.Data.DataTable();
                        dt = oModel.DT_AHs_INs;

                        int iR, irStart;
                        string sADNUMB, sADNAME, sAENUMB, sAESHRT;

                        // Record rows start at 5, just below the two header rows; irStart keeps
                        // that first row for the border ranges at the end.
                        iR = 4;
                        irStart = iR+1;

                        for (int K = 0; K < dt.Rows.Count; K++) {
                            iR = iR + 1;

                            // AHADNB and AHAENB are kept, because together with the language code
                            // they key the per-row CSAHPT lookup below.
                            sADNUMB = dt.Rows[K]["AHADNB"].ToString().Trim();
                            sADNAME = dt.Rows[K]["F_ADNAME"].ToString().Trim();

                            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 1];
                            oRange.Select();
                            oRange.Item[1, 1] = sADNAME;

                            sAENUMB = dt.Rows[K]["AHAENB"].ToString().Trim();
                            sAESHRT = dt.Rows[K]["AESHRT"].ToString().Trim();
                            // If AESHRT is empty, AENAME is written in column 2 instead.
                            if (sAESHRT.Length == 0)
                                sAESHRT = dt.Rows[K]["AENAME"].ToString().Trim();

                            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 2];
                            oRange.Item[1, 1] = sAESHRT;

                            // The whole group area of the row is shaded first; the cells that have
                            // a match are cleared afterward.
                            oRange = oSheet.get_Range(oSheet.Cells[iR, 3], oSheet.Cells[iR, iLastColumn]);
                            oRange.Interior.ThemeColor = XlThemeColor.xlThemeColorDark2;
                            oRange.Interior.TintAndShade = -0.15;

                            // Only CSAHPT rows whose AHHRSB is numerically above zero count as
                            // matches, so pairs with a zero value stay shaded.
                            sSQLNB = "SELECT AHAANB,AHABNB FROM CSAHPT WHERE AHELAN=? AND AHADNB=? AND AHAENB=? AND VAL(AHHRSB)>0 ORDER BY AHAANB,AHABNB";
                            oCmd.CommandText = sSQLNB;
                            oCmd.Parameters.Clear();
                            oCmd.Parameters.AddWithValue("@AHELAN", psELAN);
                            oCmd.Parameters.AddWithValue("@AHADNB", sADNUMB);
                            oCmd.Parameters.AddWithValue("@AHAENB", sAENUMB);
                            oDR = oCmd.ExecuteReader();
                            while (oDR.Read()) {
                                sACNUMB = oDR.GetValue(oDR.GetOrdinal("AHAANB")).ToString().Trim();
                                sABNUMB = oDR.GetValue(oDR.GetOrdinal("AHABNB")).ToString().Trim();

                                iAA = oAANUMBs.Get_iAANUMB_Indx(sACNUMB);
                                // Matches for groups or sub-entries that are not on the sheet are
                                // skipped, because they have no column. Example: group index 0
                                // with IFirstCol 3 and sub-entry index 1 clears column 4 of this
                                // row.
                                if (iAA < 0) continue;
                                oAANUMB = oAANUMBs.Get_cAANUMB(iAA);

                                iAB = oAANUMB.Get_iABNUMB_Indx(sABNUMB);
                                if (iAB < 0) continue;

                                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, oAANUMB.IFirstCol + iAB];
                                oRange.Interior.Pattern = XlPattern.xlPatternNone;
                                oRange.Interior.TintAndShade = 0;
                            }
                            // The reader is closed each time, because the same command runs again
                            // on the next record row.
                            oDR.Close();
                        }

                        oDR.Dispose();

                        // Column 2 of the record rows is centered, shrunk to fit, and boxed.
                        oRange = oSheet.get_Range(oSheet.Cells[irStart, 2], oSheet.Cells[iR, 2]);
                        oRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        oRange.ShrinkToFit = true;
                        oRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                        oRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                        oRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                        oRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

                        // The whole record block gets an outer border and solid lines between
                        // rows.
                        oRange = oSheet.get_Range(oSheet.Cells[irStart, 1], oSheet.Cells[iR, iLastColumn]);
                        oRange.ShrinkToFit = true;
                        oRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                        oRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                        oRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                        oRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        oRange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

                        // Inside each group the record rows get a solid left edge and dotted lines
                        // between sub-entry columns, repeating the header pattern in rows 3 and 4.
                        for (int iLoop = 0; iLoop < oAANUMBs.Get_iAANUMBsCount(); iLoop++) {
                            oAANUMB = oAANUMBs.Get_cAANUMB(iLoop);
                            oRange = oSheet.get_Range(oSheet.Cells[irStart, oAANUMB.IFirstCol], oSheet.Cells[iR, oAANUMB.IFirstCol]);
                            oRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;

                            if (oAANUMB.Get_iABNUMBsCount() > 1)
                                oRange = oSheet.get_Range(oSheet.Cells[irStart, oAANUMB.IFirstCol], oSheet.Cells[iR, oAANUMB.IFirstCol + oAANUMB.Get_iABNUMBsCount()]);
                            oRange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlDot;
                        }

                        // Selects A1 so the finished sheet opens at its top-left corner rather
                        // than at the last cell written.
                        oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1];
                        oRange.Select();
                    }
                }
                finally { if (oCon != null) oCon.Dispose(); }
            }
        }

        /// <summary>
        /// Checks or unchecks every item to match the checkbox, whatever each item's state was
        /// before.
        /// </summary>
        private void CbSelAll_CheckedChanged(object sender, EventArgs e) {
            if (cbSelAll.Checked) {
                for (int i = 0; i < chklstACNUMBs.Items.Count; i++) chklstACNUMBs.SetItemChecked(i, true);
            }
            else {
                for (int i = 0; i < chklstACNUMBs.Items.Count; i++) chklstACNUMBs.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// An ordered list of groups. Insertion order is the order of the ticked items, which is
        /// also the left-to-right column order on the sheet.
        /// </summary>
        private class Cls_AANUMBs {
            private readonly ArrayList masAANUMBs;

            public Cls_AANUMBs() {
                masAANUMBs = new ArrayList();
            }

            public void Add_cAANUMB(Cls_AANUMB pcAANUMB) {
                masAANUMBs.Add(pcAANUMB);
            }

            public Cls_AANUMB Get_cAANUMB(int piIndx) {
                return (Cls_AANUMB)masAANUMBs[piIndx];
            }

            public int Get_iAANUMBsCount() {
                return masAANUMBs.Count;
            }

            /// <summary>
            /// Linear search by exact string match on SAANUMB; returns -1 if not found, which
            /// callers use to decide whether to add or skip.
            /// </summary>
            public Int32 Get_iAANUMB_Indx(string psAANUMB) {
                for (int iLoop = 0; iLoop < masAANUMBs.Count; iLoop++) {
                    Cls_AANUMB oItem = (Cls_AANUMB)masAANUMBs[iLoop];
                    if (oItem.SAANUMB == psAANUMB) return iLoop;
                }
                return -1;
            }
        }

        /// <summary>
        /// One group: its number, its display name, the first sheet column (set during the header
        /// pass), and its sub-entries in column order.
        /// </summary>
        private class Cls_AANUMB {
            private readonly ArrayList masABNUMBs;

            public Cls_AANUMB() {
                SAANUMB = SAANAME = "";
                IFirstCol = 0;
                masABNUMBs = new ArrayList();
            }

            public string SAANUMB { get; set; }

            public string SAANAME { get; set; }

            /// <summary>
            /// Stays 0 until Extract00 assigns it in the header pass; the row pass adds a
            /// sub-entry's index to it to find that sub-entry's column.
            /// </summary>
            public int IFirstCol { get; set; }

            public void Add_cABNUMB(Cls_ABNUMB pscABNUMB) {
                masABNUMBs.Add(pscABNUMB);
            }

            public Cls_ABNUMB Get_cABNUMB(int piIndx) {
                return (Cls_ABNUMB)masABNUMBs[piIndx];
            }

            public int Get_iABNUMBsCount() {
                return masABNUMBs.Count;
            }

            /// <summary>
            /// Linear search by SABNUMB; the returned index doubles as the column offset from
            /// IFirstCol, and -1 means there is no column.
            /// </summary>
            public Int32 Get_iABNUMB_Indx(string psABNUMB) {
                for (int iLoop = 0; iLoop < masABNUMBs.Count; iLoop++) {
                    Cls_ABNUMB oItem = (Cls_ABNUMB)masABNUMBs[iLoop];
                    if (oItem.SABNUMB == psABNUMB) return iLoop;
                }
                return -1;
            }
        }

        /// <summary>
        /// One sub-entry: its number and the name written into header row 4.
        /// </summary>
        private class Cls_ABNUMB {
            public Cls_ABNUMB() {
                SABNUMB = SABNAME = "";
            }

            public string SABNUMB { get; set; }

            public string SABNAME { get; set; }
        }
    }
}
