/*
 * Edits the weekly hours each subject gets in one class for one teaching language, and prints an
 * hours summary across classes. Load shows only the class buttons found in the configured class
 * list, lays them out in two columns, then checks the first visible one, which raises
 * RdClas_CheckedChanged and loads the grid through Fill_Data00; switching class or language
 * reloads it the same way. The grid is bound to DT00: stored subjects for the class come first,
 * then subjects not yet linked. An edited row is flagged in hidden column 5, and Save_Data turns
 * the grid into CSAFPT inserts, updates and deletes, renumbering priorities in grid order, so the
 * move buttons' reordering is kept. Print00 builds one report row per subject with hours per class
 * column, plus parameters for column totals, section counts and hours × sections.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using VelleRix.Models;
using VelleRix.Presenters;
using System.Configuration;
using Microsoft.Reporting.WinForms;

namespace VelleRix
{
    public partial class frmClasCrsHrs : Form
    {
        /// <summary>
        /// The class of this form's selection. It is null until a class button raises
        /// CheckedChanged.
        /// </summary>
        private string sAANUMB00;

        /// <summary>
        /// While true, the language toggle and class-button handlers return without loading. Load
        /// sets it during layout and clears it just before checking the first class, so that check
        /// loads the data.
        /// </summary>
        bool bNACT_SwELAN;
        /// <summary>
        /// The table bound to the grid. Fill_Data00 replaces it on each load, and the move buttons
        /// edit it directly.
        /// </summary>
        private DataTable DT00;

        public frmClasCrsHrs()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it configures DGV, which only exists once the
            // designer code has built it.
            Initialize_User();
        }

        private void Initialize_User()
        {
            this.BackgroundImage = VelleRix.Properties.Resources.New_Pic01;

            bNACT_SwELAN = false;

            // With auto-generation off, only the designer columns are shown, matched to table
            // fields F00–F05 by DataPropertyName. Hidden columns 2–5 carry the subject number,
            // stored key, old priority and edit flag that Save_Data reads by index.
            DGV.AutoGenerateColumns = false;
            DT00 = new DataTable();
        }

        private void frmClasCrsHrs_Load(object sender, EventArgs e)
        {
            butCancel.Image = VelleRix.Properties.Resources.icon_No;
            butSave.Image = VelleRix.Properties.Resources.accept_icon;
            pnlBottom.BackgroundImage = VelleRix.Properties.Resources.frm_Bottom;

            // ----------------

            bNACT_SwELAN = true;
            // When the toggle is hidden it keeps the designer's Checked = true, so the save, load
            // and print code always use language "F".
            if (!cls_Static.bCANUMBs) SwELAN.Visible = false;

            // ----------------

            DGV.lDGVType = 3;

            int iBH = SystemInformation.CaptionHeight / 2;

            DGV.AddCol_NullCls();
            DGV.AddCol_Numeric(5);
            DGV.AddCol_NullCls();
            DGV.AddCol_NullCls();
            DGV.AddCol_NullCls();

            // ----------------

            int iBW = (GrpBx.Width - rdClas_NUR.Width * 2) / 3;
            // Splits the group box's spare width into three gaps. With the designer sizes, iBW =
            // (262 − 2×121) / 3 = 6 by integer division, and iBWR = 6 + 121 + 6 = 133 puts the
            // second column one button width and one gap to the right.
            int iBWR = iBW + rdClas_NUR.Width + iBW;
            iBH = SystemInformation.CaptionHeight / 2;
            // Halving and then doubling with integer division gives an even starting top, one
            // caption height rounded down.
            iBH = iBH * 2;

            bool bRigth = true;

            // The call order sets each button's slot. Visible buttons fill a row's slot at iBWR
            // first, then its slot at iBW; hidden buttons take no slot, so the next visible one
            // fills the gap.
            Clas_Layout(rdClas_NUR, "NUR", iBW, iBWR, ref iBH, ref bRigth);
            Clas_Layout(rdClas_KG1, "KG1", iBW, iBWR, ref iBH, ref bRigth);
            Clas_Layout(rdClas_KG2, "KG2", iBW, iBWR, ref iBH, ref bRigth);

            Clas_Layout(rdClas_01, "01", iBW, iBWR, ref iBH, ref bRigth);
            Clas_Layout(rdClas_02, "02", iBW, iBWR, ref iBH, ref bRigth);
            Clas_Layout(rdClas_03, "03", iBW, iBWR, ref iBH, ref bRigth);
            Clas_Layout(rdClas_04, "04", iBW, iBWR, ref iBH, ref bRigth);
            Clas_Layout(rdClas_05, "05", iBW, iBWR, ref iBH, ref bRigth);
            Clas_Layout(rdClas_06, "06", iBW, iBWR, ref iBH, ref bRigth);
            Clas_Layout(rdClas_07, "07", iBW, iBWR, ref iBH, ref bRigth);
            Clas_Layout(rdClas_08, "08", iBW, iBWR, ref iBH, ref bRigth);
            Clas_Layout(rdClas_09, "09", iBW, iBWR, ref iBH, ref bRigth);
            Clas_Layout(rdClas_SB, "SB", iBW, iBWR, ref iBH, ref bRigth);
            Clas_Layout(rdClas_PH, "PH", iBW, iBWR, ref iBH, ref bRigth);
            Clas_Layout(rdClas_PS, "PS", iBW, iBWR, ref iBH, ref bRigth);
            Clas_Layout(rdClas_SV, "SV", iBW, iBWR, ref iBH, ref bRigth);
            Clas_Layout(rdClas_SG, "SG", iBW, iBWR, ref iBH, ref bRigth);
            Clas_Layout(rdClas_SE, "SE", iBW, iBWR, ref iBH, ref bRigth);
            Clas_Layout(rdClas_LH, "LH", iBW, iBWR, ref iBH, ref bRigth);

            // Cleared before checking a class so that the CheckedChanged raised by the check below
            // is not ignored and loads the grid.
            bNACT_SwELAN = false;

            // The first visible button in this order becomes checked, which raises
            // RdClas_CheckedChanged and fills the grid. If none is visible, sAANUMB00 stays null
            // and no data loads.
            if (rdClas_NUR.Visible) rdClas_NUR.Checked = true;
            else if (rdClas_KG1.Visible) rdClas_KG1.Checked = true;
            else if (rdClas_KG2.Visible) rdClas_KG2.Checked = true;
            else if (rdClas_01.Visible) rdClas_01.Checked = true;
            else if (rdClas_02.Visible) rdClas_02.Checked = true;
            else if (rdClas_03.Visible) rdClas_03.Checked = true;
            else if (rdClas_04.Visible) rdClas_04.Checked = true;
            else if (rdClas_05.Visible) rdClas_05.Checked = true;
            else if (rdClas_06.Visible) rdClas_06.Checked = true;
            else if (rdClas_07.Visible) rdClas_07.Checked = true;
            else if (rdClas_08.Visible) rdClas_08.Checked = true;
            else if (rdClas_09.Visible) rdClas_09.Checked = true;
            else if (rdClas_SB.Visible) rdClas_SB.Checked = true;
            else if (rdClas_PH.Visible) rdClas_PH.Checked = true;
            else if (rdClas_PS.Visible) rdClas_PS.Checked = true;
            else if (rdClas_SV.Visible) rdClas_SV.Checked = true;
            else if (rdClas_SG.Visible) rdClas_SG.Checked = true;
            else if (rdClas_SE.Visible) rdClas_SE.Checked = true;
            else if (rdClas_LH.Visible) rdClas_LH.Checked = true;
        }

        /// <summary>
        /// Hides the button when its code is not configured; otherwise places it and advances the
        /// shared layout state. Trace: the first visible button gets Top = iBH and Left = 133, and
        /// the flag flips; the next gets Left = 6 and iBH grows by 28 + 6 = 34.
        /// </summary>
        private void Clas_Layout(RadioButton prb, string sClasCode, int piBW, int piBWR, ref int iBH, ref bool pbRigth)
        {
            // The class list is read and decrypted again on every call, so the "sClasses" entry
            // must exist in the config.
            string sClasses = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sClasses"].ConnectionString);

            // This is a substring test: a code counts as configured if it appears anywhere in the
            // decrypted text, not only as a separate item.
            if (sClasses.IndexOf(sClasCode) < 0) prb.Visible = false;
            else
            {
                prb.Top = iBH;

                if (pbRigth) prb.Left = piBWR;
                else
                {
                    prb.Left = piBW;

                    // The top advances only after a left-slot placement, so two buttons share each
                    // row.
                    iBH = iBH + prb.Height + piBW;
                }

                pbRigth = !pbRigth;
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SwELAN_CheckedChanged(object sender, EventArgs e)
        {
            if (bNACT_SwELAN) return;

            // "F" when the toggle is on, "E" when it is off. Fill_Data00, BtnOK_Click and Print00
            // use the same mapping.
            string sAAELAN = SwELAN.Checked ? "F" : "E";

            Fill_Data00(sAAELAN, sAANUMB00);
        }

        private void RdClas_CheckedChanged(object sender, EventArgs e)
        {
            // Set before the guard, so the field follows every button that raises the event, even
            // while loading is suppressed. Both the button being cleared and the one being checked
            // raise this event.
            sAANUMB00 = (string)((RadioButton)sender).Tag;


            if (bNACT_SwELAN) return;

            if ((RadioButton)sender != null)
            {
                RadioButton rb = sender as RadioButton;

                // Only the newly checked button reloads. The event from the button being cleared
                // ends here, so one class switch loads the grid once.
                if (rb.Checked)
                {
                    lblClasD.Text = rb.Text;
                    string sAAELAN = SwELAN.Checked ? "F" : "E";

                    Fill_Data00(sAAELAN, sAANUMB00);
                }
            }
        }

        /// <summary>
        /// OleDb binds parameters by position, and the "?" names are ignored, so values must come
        /// in the same order as the "?" marks in the SQL. Nulls are sent as "". The list is cleared
        /// first because one command is reused for several statements.
        /// </summary>
        private void Set_Params(OleDbCommand poCMD, params string[] psValues)
        {
            poCMD.Parameters.Clear();

            foreach (string sValue in psValues) poCMD.Parameters.AddWithValue("?", sValue ?? "");
        }

        private void Fill_Data00(string psAAELAN, string psAANUMB)
        {
            string sConListONN = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            using (OleDbConnection oCONNListONN = new OleDbConnection(sConListONN))
            {
                oCONNListONN.Open();

                using (OleDbCommand oCMD00 = oCONNListONN.CreateCommand())
                {
                    // The presenter fills a model for this language and class, and its DT_AFs
                    // table becomes the new grid source.
                    cls_Model_DT_AFs xDT = CSAFPTPresenter.cModel_DT_AFs(oCMD00, psAAELAN, psAANUMB);

                    // Empties the table currently bound to the grid before the reference is
                    // replaced.
                    DT00.Rows.Clear();

                    DT00 = xDT.DT_AFs;



                    // Lists subjects not yet linked to this language and class. Hours are empty,
                    // F02 holds the subject number, and F03–F05 are empty. Save_Data treats an
                    // empty F03 as "not stored yet".
                    string sCTX00 = "SELECT RTRIM(AENAME) AS F00,'' AS F01,AENUMB AS F02,'' AS F03,'' AS F04,'' AS F05 FROM CSAEPT WHERE AENUMB NOT IN (SELECT AFAENB FROM CSAFPT WHERE AFELAN=? AND AFAANB=?) ORDER BY AEPRIO";

                    oCMD00.CommandText = sCTX00;
                    Set_Params(oCMD00, psAAELAN, psAANUMB);

                    using (OleDbDataAdapter oDTP00 = new OleDbDataAdapter(oCMD00))
                    {
                        // Fill appends to the presenter's table, so stored subjects come first and
                        // unlinked ones follow in AEPRIO order. The appended columns line up by
                        // the names F00–F05.
                        oDTP00.Fill(DT00);

                        DGV.DataSource = DT00;
                    }
                }
            }

            // Refreshes the total label from the new rows.
            Upd_TTL();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Anything but OK leaves the database untouched.
            if (MessageBox.Show("Confirm ? ", "Save Data", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            string sAAELAN = SwELAN.Checked ? "F" : "E";

            Save_Data(sAAELAN);
            // The reload fetches stored keys and priorities and clears the edit flags. Without it,
            // a second save would still see empty F03 and a "1" flag on newly inserted rows, and
            // would insert them again.
            Fill_Data00(sAAELAN, sAANUMB00);
        }

        /// <summary>
        /// Walks the grid top to bottom, giving each counted row the next priority, written with
        /// three digits. Example: A is stored and unedited with old priority "001"; B is stored and
        /// edited to 0; C is new and edited to 3. A gets 1, so no update. B gets 2 and is deleted.
        /// C gets 3 and is inserted with "003".
        /// </summary>
        private void Save_Data(string psAAELAN)
        {
            // Returns without saving when the class code is empty.
            if (sAANUMB00.Length == 0) return;

            string sConListALN = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            using (OleDbConnection oCONNListALN = new OleDbConnection(sConListALN))
            {
                oCONNListALN.Open();

                using (OleDbCommand oCMD00 = oCONNListALN.CreateCommand())
                {
                    string sCTX00, sAAENUMB, sOLDPRIO, sERC;
                    int iAFHRSB, iPRIO = 0;

                    // The decrypted user is stored as the creator on inserted rows.
                    string sBBUSER = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sBBUSER"]?.ConnectionString);

                    for (int i = 0; i < DGV.Rows.Count; i++)
                    {
                        // Column 5 is the edit flag set by DGV_EditRowChanged. Column 3 is the
                        // stored subject key, empty for rows not yet in CSAFPT.
                        sERC = DGV.sGet_CellValue(i, 5);
                        sAAENUMB = DGV.sGet_CellValue(i, 3);

                        // A stored row that was not edited can only change place, so only its
                        // priority is checked.
                        if (sERC.Length == 0 && sAAENUMB.Length > 0)
                        {
                            iPRIO += 1;

                            sOLDPRIO = DGV.sGet_CellValue(i, 4);

                            // Example: a row stored with "002" that now stands third gets iPRIO 3,
                            // so "003" is written. A row already in place triggers no statement.
                            if (sOLDPRIO != iPRIO.ToString("000"))
                            {
                                sCTX00 = "UPDATE CSAFPT SET AFPRIO=? WHERE AFELAN=? AND AFAANB=? AND AFAENB=?";
                                Set_Params(oCMD00, iPRIO.ToString("000"), psAAELAN, sAANUMB00, sAAENUMB);

                                oCMD00.CommandText = sCTX00;
                                oCMD00.ExecuteNonQuery();
                            }

                            continue;
                        }

                        // A row never stored and never edited is skipped and takes no priority
                        // number.
                        if (sERC.Length == 0) continue;

                        iAFHRSB = cls_Static.IntValue(DGV.sGet_CellValue(i, 1));
                        // A row edited to zero hours that was never stored needs no statement and
                        // takes no priority.
                        if (iAFHRSB == 0 && sAAENUMB.Length == 0) continue;

                        // The priority is consumed even by a row about to be deleted, so the rows
                        // after it keep a gap until a later save renumbers them.
                        iPRIO += 1;

                        // Zero hours on a stored row removes the subject for this language and
                        // class from CSAFPT, and also the rows with the same three keys in CSAHPT
                        // and CSAOPT.
                        if (iAFHRSB == 0)
                        {
                            sCTX00 = "DELETE FROM CSAFPT WHERE AFELAN=? AND AFAANB=? AND AFAENB=? ";
                            Set_Params(oCMD00, psAAELAN, sAANUMB00, sAAENUMB);
                            oCMD00.CommandText = sCTX00;
                            oCMD00.ExecuteNonQuery();

                            sCTX00 = "DELETE FROM CSAHPT WHERE AHELAN=? AND AHAANB=? AND AHAENB=? ";
                            Set_Params(oCMD00, psAAELAN, sAANUMB00, sAAENUMB);
                            oCMD00.CommandText = sCTX00;
                            oCMD00.ExecuteNonQuery();

                            sCTX00 = "DELETE FROM CSAOPT WHERE AOELAN=? AND AOAANB=? AND AOAENB=? ";
                            Set_Params(oCMD00, psAAELAN, sAANUMB00, sAAENUMB);
                            oCMD00.CommandText = sCTX00;
                            oCMD00.ExecuteNonQuery();

                            continue;
                        }

                        if(sAAENUMB.Length == 0)
                        {
                            // A new row takes its key from column 2, the subject number filled by
                            // the unlinked-subject query.
                            sAAENUMB = DGV.sGet_CellValue(i, 2);

                            sCTX00 = "INSERT INTO CSAFPT(AFELAN,AFAANB,AFAENB,AFHRSB,AFPRIO,AFUPDU,AFUPDD,AFCRTU,AFCRTD) " +
                                       "VALUES(?,?,?,?,?,'','',?,?)";
                            // The update user and date are written empty, and the creation date as
                            // eight digits, year, month and day.
                            Set_Params(oCMD00, psAAELAN, sAANUMB00, sAAENUMB, iAFHRSB.ToString(), iPRIO.ToString("000"), sBBUSER, DateTime.Now.ToString("yyyyMMdd"));
                        }
                        else
                        {
                            sCTX00 = "UPDATE CSAFPT SET AFHRSB=?,AFPRIO=? WHERE AFELAN=? AND AFAANB=? AND AFAENB=?";
                            Set_Params(oCMD00, iAFHRSB.ToString(), iPRIO.ToString("000"), psAAELAN, sAANUMB00, sAAENUMB);
                        }

                        // Each statement runs on its own with no transaction around the loop, so a
                        // failure part way leaves the earlier rows already written.
                        oCMD00.CommandText = sCTX00;
                        oCMD00.ExecuteNonQuery();
                    }
                }
            }
        }

        private void DGV_EditRowChanged(int piRow)
        {
            // Marks the row as edited so Save_Data writes its hours. Rows without the flag only
            // get priority updates.
            DGV.Set_CellValue(piRow, 5, "1");
        }

        private void DGV_AfterEdit(int piRow, int piCol)
        {
            Upd_TTL();
        }

        /// <summary>
        /// Sums column 1 over all rows. Non-numeric or empty cells go through cls_Static.IntValue.
        /// The "###" format shows an empty label for a total of 0, and "25" for 25.
        /// </summary>
        private void Upd_TTL()
        {
            int iTTL = 0;

            for (int iRowT = 0; iRowT < DGV.Rows.Count; iRowT++)
            {
                iTTL += cls_Static.IntValue(DGV.sGet_CellValue(iRowT, 1));
            }

            lblHrsT.Text = iTTL.ToString("###");
        }

        private void BtnMoveUP00_Click(object sender, EventArgs e)
        {
            if (DGV.CurrentRow == null) return;

            // The grid row index is used as the DT00 row index, which needs the grid to show rows
            // in table order.
            int iR01 = DGV.CurrentRow.Index;
            if (iR01 <= 0) return;

            int iC01 = DGV.CurrentCell.ColumnIndex;

            DataRow oDTX = DT00.NewRow();

            // Values are copied into a fresh row before RemoveAt, and ToString stores each one as
            // text, with DBNull becoming "". The edit flag moves with the row.
            for (int iCol = 0; iCol < DT00.Columns.Count; iCol++) oDTX[iCol] = DT00.Rows[iR01][iCol].ToString();

            DT00.Rows.RemoveAt(iR01);
            DT00.Rows.InsertAt(oDTX, iR01 - 1);

            // Keeps the cursor on the moved row and column so repeated clicks keep moving it. The
            // new order is saved because Save_Data numbers priorities by grid position.
            DGV.CurrentCell = DGV.Rows[iR01 - 1].Cells[iC01];
        }

        private void BtnMoveDown00_Click(object sender, EventArgs e)
        {
            if (DGV.CurrentRow == null) return;

            int iR01 = DGV.CurrentRow.Index;
            // The last row cannot move down. This also guards a row index past the end.
            if (iR01 >= DGV.Rows.Count - 1) return;

            int iC01 = DGV.CurrentCell.ColumnIndex;

            DataRow oDTX = DT00.NewRow();

            for (int iCol = 0; iCol < DT00.Columns.Count; iCol++) oDTX[iCol] = DT00.Rows[iR01][iCol].ToString();

            DT00.Rows.RemoveAt(iR01);
            DT00.Rows.InsertAt(oDTX, iR01 + 1);

            DGV.CurrentCell = DGV.Rows[iR01 + 1].Cells[iC01];
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            Print00();
        }

        private void Print00()
        {
            string sAAELAN = SwELAN.Checked ? "F" : "E";

            
            // Slots 0–47 are each filled below, and the report receives all of them.
            ReportParameter[] oPR = new ReportParameter[48];

            string sPR = ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString;
            oPR[0] = new ReportParameter("psSchoolName", cls_Static.StrDecrypt(sPR));

            sPR = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString);
            // The decrypted year is shown after an Arabic label prefix.
            sPR = "العام الدراسي : " + sPR; oPR[1] = new ReportParameter("psSchoolYear", sPR);
            
            
            string sCOEN = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection oCONNPrintEN = new OleDbConnection(sCOEN))
            {
                oCONNPrintEN.Open();

                using (OleDbCommand oCMDPrintEN = oCONNPrintEN.CreateCommand())
                {
                    #region - DT_ACs_AAs_02 -

                    cls_Model_DT_ACs xDT = CSACPTPresenter.cModel_DT_ACs_AAs_02(oCMDPrintEN, sAAELAN);
                    // This local DT00 hides the form field of the same name, so the grid's table
                    // is not touched by printing.
                    DataTable DT00 = xDT.DT_ACs_AAs_02;
                    cls_Model_DT_AFs xDA = CSAFPTPresenter.cModel_DT_AFs_AAs(oCMDPrintEN, sAAELAN);
                    // Each column's grade (DT_AFs_AAs) takes its own grade's count of sections; a
                    // grade with sections but no hours has no column.
                    DataTable DTCount = new DataTable(); DTCount.Columns.Add("FCOUNT");
                    foreach (DataRow drAF in xDA.DT_AFs_AAs.Rows)
                    {
                        // Single quotes are doubled so a class code cannot break the Select
                        // filter. Classes with no section row get a count of 0.
                        DataRow[] drCount = DT00.Select("ACAANB='" + drAF["AFAANB"].ToString().Replace("'", "''") + "'");
                        DTCount.Rows.Add(drCount.Length > 0 ? drCount[0]["FCOUNT"] : 0);
                    }
                    DT00 = DTCount;

                    int iBNUMB00 = 0; int iBNUMB01 = 0; int iBNUMB02 = 0; int iBNUMB03 = 0; int iBNUMB04 = 0;
                    int iBNUMB05 = 0; int iBNUMB06 = 0; int iBNUMB07 = 0; int iBNUMB08 = 0; int iBNUMB09 = 0;

                    // Section counts for up to ten classes go into iBNUMB00–09. The parameters set
                    // here in slots 2–10 are assigned again in the next region with class names,
                    // and the later assignment is the one kept.
                    if (DT00.Rows.Count > 0) { sPR = DT00.Rows[0]["FCOUNT"].ToString().Trim(); iBNUMB00 = cls_Static.IntValue(sPR); } oPR[2] = new ReportParameter("psAANAME00", sPR);
                    if (DT00.Rows.Count > 1) { sPR = DT00.Rows[1]["FCOUNT"].ToString().Trim(); iBNUMB01 = cls_Static.IntValue(sPR); } oPR[3] = new ReportParameter("psAANAME01", sPR);
                    if (DT00.Rows.Count > 2) { sPR = DT00.Rows[2]["FCOUNT"].ToString().Trim(); iBNUMB02 = cls_Static.IntValue(sPR); } oPR[4] = new ReportParameter("psAANAME02", sPR);
                    if (DT00.Rows.Count > 3) { sPR = DT00.Rows[3]["FCOUNT"].ToString().Trim(); iBNUMB03 = cls_Static.IntValue(sPR); } oPR[5] = new ReportParameter("psAANAME03", sPR);
                    if (DT00.Rows.Count > 4) { sPR = DT00.Rows[4]["FCOUNT"].ToString().Trim(); iBNUMB04 = cls_Static.IntValue(sPR); } oPR[6] = new ReportParameter("psAANAME04", sPR);
                    if (DT00.Rows.Count > 5) { sPR = DT00.Rows[5]["FCOUNT"].ToString().Trim(); iBNUMB05 = cls_Static.IntValue(sPR); } oPR[7] = new ReportParameter("psAANAME05", sPR);
                    if (DT00.Rows.Count > 6) { sPR = DT00.Rows[6]["FCOUNT"].ToString().Trim(); iBNUMB06 = cls_Static.IntValue(sPR); } oPR[8] = new ReportParameter("psAANAME06", sPR);
                    if (DT00.Rows.Count > 7) { sPR = DT00.Rows[7]["FCOUNT"].ToString().Trim(); iBNUMB07 = cls_Static.IntValue(sPR); } oPR[9] = new ReportParameter("psAANAME07", sPR);
                    if (DT00.Rows.Count > 8) { sPR = DT00.Rows[8]["FCOUNT"].ToString().Trim(); iBNUMB08 = cls_Static.IntValue(sPR); } oPR[10] = new ReportParameter("psAANAME08", sPR);
                    if (DT00.Rows.Count > 9) { sPR = DT00.Rows[9]["FCOUNT"].ToString().Trim(); iBNUMB09 = cls_Static.IntValue(sPR); }
                    #endregion


                    #region - DT_AFs_AAs -

                    // Clears the count rows, then switches to the class list. Its row order
                    // matches the counts, so index i is the same class in both.
                    DT00.Clear();
                    DT00 = xDA.DT_AFs_AAs;

                    // Class names become column headers for up to ten classes. Missing positions
                    // get "".
                    if (DT00.Rows.Count > 0) sPR = DT00.Rows[0]["FAANAME"].ToString().Trim(); else sPR = ""; oPR[2] = new ReportParameter("psAANAME00", sPR);
                    if (DT00.Rows.Count > 1) sPR = DT00.Rows[1]["FAANAME"].ToString().Trim(); else sPR = ""; oPR[3] = new ReportParameter("psAANAME01", sPR);
                    if (DT00.Rows.Count > 2) sPR = DT00.Rows[2]["FAANAME"].ToString().Trim(); else sPR = ""; oPR[4] = new ReportParameter("psAANAME02", sPR);
                    if (DT00.Rows.Count > 3) sPR = DT00.Rows[3]["FAANAME"].ToString().Trim(); else sPR = ""; oPR[5] = new ReportParameter("psAANAME03", sPR);
                    if (DT00.Rows.Count > 4) sPR = DT00.Rows[4]["FAANAME"].ToString().Trim(); else sPR = ""; oPR[6] = new ReportParameter("psAANAME04", sPR);
                    if (DT00.Rows.Count > 5) sPR = DT00.Rows[5]["FAANAME"].ToString().Trim(); else sPR = ""; oPR[7] = new ReportParameter("psAANAME05", sPR);
                    if (DT00.Rows.Count > 6) sPR = DT00.Rows[6]["FAANAME"].ToString().Trim(); else sPR = ""; oPR[8] = new ReportParameter("psAANAME06", sPR);
                    if (DT00.Rows.Count > 7) sPR = DT00.Rows[7]["FAANAME"].ToString().Trim(); else sPR = ""; oPR[9] = new ReportParameter("psAANAME07", sPR);
                    if (DT00.Rows.Count > 8) sPR = DT00.Rows[8]["FAANAME"].ToString().Trim(); else sPR = ""; oPR[10] = new ReportParameter("psAANAME08", sPR);
                    if (DT00.Rows.Count > 9) sPR = DT00.Rows[9]["FAANAME"].ToString().Trim(); else sPR = ""; oPR[11] = new ReportParameter("psAANAME09", sPR);
                    #endregion


                    // Rows pairing subjects with classes, carrying AFHRSB, AFAANB, AENUMB and
                    // AENAME.
                    cls_Model_DT_AFs xEA = CSAFPTPresenter.cModel_DT_AFs_AEs(oCMDPrintEN, sAAELAN);
                    DataTable DTAEs = xEA.DT_AFs_AEs;

                    Cls00_ClsCrsHrs oDS = new Cls00_ClsCrsHrs();
                    Cls00_ClsCrsHrs_H oRW = null;

                    string sAENUMB, sAAANUMB, sREC02 = "";
                    int iHrsBT00; int iTH00_TTL = 0;

                    int iW00 = 0; int iW01 = 0; int iW02 = 0; int iW03 = 0; int iW04 = 0;
                    int iW05 = 0; int iW06 = 0; int iW07 = 0; int iW08 = 0; int iW09 = 0;
                    int iREC01; int i; int iTTL;

                    for (int iA = 0; iA < DTAEs.Rows.Count; iA++)
                    {
                        sPR = DTAEs.Rows[iA]["AFHRSB"].ToString().Trim(); iHrsBT00 = cls_Static.IntValue(sPR);
                        // Zero or non-numeric hours add nothing to the report.
                        if (iHrsBT00 == 0) continue;


                        sAAANUMB = DTAEs.Rows[iA]["AFAANB"].ToString().Trim();

                        sAENUMB = DTAEs.Rows[iA]["AENUMB"].ToString().Trim(); if (sAENUMB.Length == 0) continue;


                        // A new report row starts when the subject number changes, so rows for one
                        // subject must come together. If a subject reappears after another, it
                        // gets a second report row.
                        if (sAENUMB != sREC02)
                        {
                            oRW = new Cls00_ClsCrsHrs_H();
                            oDS.Add(oRW);
                            oRW.StrAENAME = DTAEs.Rows[iA]["AENAME"].ToString().Trim();

                            iTH00_TTL = 0;
                        }

                        sREC02 = sAENUMB;


                        // The class's column is its position in the class list, or −1 when it is
                        // not found.
                        iREC01 = -1;
                        for (i = 0; i < DT00.Rows.Count; i++) if (DT00.Rows[i]["AFAANB"].ToString() == sAAANUMB) { iREC01 = i; break; }


                        // Example: a subject with 5 hours in class index 0 and 4 in index 2 gets
                        // StrAFHRSB00 "5", StrAFHRSB02 "4" and a row total of "9". Classes at
                        // index 10 or later, or not found, add to the row total only.
                        if (iREC01 == 0) { oRW.StrAFHRSB00 = iHrsBT00.ToString(); iW00 += iHrsBT00; } else
                        if (iREC01 == 1) { oRW.StrAFHRSB01 = iHrsBT00.ToString(); iW01 += iHrsBT00; } else
                        if (iREC01 == 2) { oRW.StrAFHRSB02 = iHrsBT00.ToString(); iW02 += iHrsBT00; } else
                        if (iREC01 == 3) { oRW.StrAFHRSB03 = iHrsBT00.ToString(); iW03 += iHrsBT00; } else
                        if (iREC01 == 4) { oRW.StrAFHRSB04 = iHrsBT00.ToString(); iW04 += iHrsBT00; } else
                        if (iREC01 == 5) { oRW.StrAFHRSB05 = iHrsBT00.ToString(); iW05 += iHrsBT00; } else
                        if (iREC01 == 6) { oRW.StrAFHRSB06 = iHrsBT00.ToString(); iW06 += iHrsBT00; } else
                        if (iREC01 == 7) { oRW.StrAFHRSB07 = iHrsBT00.ToString(); iW07 += iHrsBT00; } else
                        if (iREC01 == 8) { oRW.StrAFHRSB08 = iHrsBT00.ToString(); iW08 += iHrsBT00; } else
                        if (iREC01 == 9) { oRW.StrAFHRSB09 = iHrsBT00.ToString(); iW09 += iHrsBT00; }

                        iTH00_TTL += iHrsBT00;
                        oRW.StrAFHRSB_TTL = iTH00_TTL.ToString();
                    }


                    // "###" renders a zero column total as empty.
                    oPR[12] = new ReportParameter("psAFHRSB00_TTL", iW00.ToString("###"));
                    oPR[13] = new ReportParameter("psAFHRSB01_TTL", iW01.ToString("###"));
                    oPR[14] = new ReportParameter("psAFHRSB02_TTL", iW02.ToString("###"));
                    oPR[15] = new ReportParameter("psAFHRSB03_TTL", iW03.ToString("###"));
                    oPR[16] = new ReportParameter("psAFHRSB04_TTL", iW04.ToString("###"));
                    oPR[17] = new ReportParameter("psAFHRSB05_TTL", iW05.ToString("###"));
                    oPR[18] = new ReportParameter("psAFHRSB06_TTL", iW06.ToString("###"));
                    oPR[19] = new ReportParameter("psAFHRSB07_TTL", iW07.ToString("###"));
                    oPR[20] = new ReportParameter("psAFHRSB08_TTL", iW08.ToString("###"));
                    oPR[21] = new ReportParameter("psAFHRSB09_TTL", iW09.ToString("###"));

                    iTTL = iW00 + iW01 + iW02 + iW03 + iW04 + iW05 + iW06 + iW07 + iW08 + iW09; oPR[22] = new ReportParameter("psAFHRSB_TTL", iTTL.ToString("###"));                    

                    oPR[23] = new ReportParameter("psABNUMB00_TTL", iBNUMB00.ToString("###"));
                    oPR[24] = new ReportParameter("psABNUMB01_TTL", iBNUMB01.ToString("###"));
                    oPR[25] = new ReportParameter("psABNUMB02_TTL", iBNUMB02.ToString("###"));
                    oPR[26] = new ReportParameter("psABNUMB03_TTL", iBNUMB03.ToString("###"));
                    oPR[27] = new ReportParameter("psABNUMB04_TTL", iBNUMB04.ToString("###"));
                    oPR[28] = new ReportParameter("psABNUMB05_TTL", iBNUMB05.ToString("###"));
                    oPR[29] = new ReportParameter("psABNUMB06_TTL", iBNUMB06.ToString("###"));
                    oPR[30] = new ReportParameter("psABNUMB07_TTL", iBNUMB07.ToString("###"));
                    oPR[31] = new ReportParameter("psABNUMB08_TTL", iBNUMB08.ToString("###"));
                    oPR[32] = new ReportParameter("psABNUMB09_TTL", iBNUMB09.ToString("###"));

                    // "#,###" inserts the current culture's group separator, for example 1234
                    // becomes "1,234" in en-US, and zero becomes empty.
                    iTTL = iBNUMB00 + iBNUMB01 + iBNUMB02 + iBNUMB03 + iBNUMB04 + iBNUMB05 + iBNUMB06 + iBNUMB07 + iBNUMB08 + iBNUMB09; oPR[33] = new ReportParameter("psABNUMB_TTL", iTTL.ToString("#,###"));


                    int iW_TTL = 0, iW_TH = 0;

                    // Hours per class times its section count. Example: 30 hours and 3 sections
                    // give psTH00 = "90", which is added to the grand total in psTH00_TTL.
                    iW_TH = iW00 * iBNUMB00; iW_TTL = iW_TH; oPR[34] = new ReportParameter("psTH00", iW_TH.ToString("#,###"));
                    iW_TH = iW01 * iBNUMB01; iW_TTL += iW_TH; oPR[35] = new ReportParameter("psTH01", iW_TH.ToString("#,###"));
                    iW_TH = iW02 * iBNUMB02; iW_TTL += iW_TH; oPR[36] = new ReportParameter("psTH02", iW_TH.ToString("#,###"));
                    iW_TH = iW03 * iBNUMB03; iW_TTL += iW_TH; oPR[37] = new ReportParameter("psTH03", iW_TH.ToString("#,###"));
                    iW_TH = iW04 * iBNUMB04; iW_TTL += iW_TH; oPR[38] = new ReportParameter("psTH04", iW_TH.ToString("#,###"));
                    iW_TH = iW05 * iBNUMB05; iW_TTL += iW_TH; oPR[39] = new ReportParameter("psTH05", iW_TH.ToString("#,###"));
                    iW_TH = iW06 * iBNUMB06; iW_TTL += iW_TH; oPR[40] = new ReportParameter("psTH06", iW_TH.ToString("#,###"));
                    iW_TH = iW07 * iBNUMB07; iW_TTL += iW_TH; oPR[41] = new ReportParameter("psTH07", iW_TH.ToString("#,###"));
                    iW_TH = iW08 * iBNUMB08; iW_TTL += iW_TH; oPR[42] = new ReportParameter("psTH08", iW_TH.ToString("#,###"));
                    iW_TH = iW09 * iBNUMB09; iW_TTL += iW_TH; oPR[43] = new ReportParameter("psTH09", iW_TH.ToString("#,###"));
                    oPR[44] = new ReportParameter("psTH00_TTL", iW_TTL.ToString("#,###"));


                    // The report images are given as file URIs under the application's images
                    // folder.
                    oPR[45] = new ReportParameter("psImg_LB", $@"file:///{cls_Static.GetAppPath()}\{"images"}\{"lb.bmp"}");
                    oPR[46] = new ReportParameter("psImg_cedar", $@"file:///{cls_Static.GetAppPath()}\{"images"}\{"cedar.bmp"}");

                    sPR = sAAELAN == "E" ? "عربي - انكليزي" : "عربي - فرنسي"; oPR[47] = new ReportParameter("psELAN_D", sPR);


                    // The report opens non-modally, with oDS bound as "DataSet1" and the
                    // parameters passed in.
                    frmReport frmRpt3ST01 = new frmReport("DataSet1", "VelleRix.rptClasCrsHrs.rdlc", oDS, oPR);
                    frmRpt3ST01.Show();
                }
            }
        }
    }
}
