/*
 * Edits the list of subjects stored in CSAEPT through one grid. Load binds the presenter's rows
 * plus one blank placeholder row. The up and down buttons swap whole rows, including the hidden
 * number, priority and edited-flag columns, and editing any row sets its flag in column 4. Save
 * walks every row but the last placeholder, renumbers priorities by position, and inserts, updates
 * or deletes each flagged row, clearing a deleted subject's links in the related tables. After a
 * confirmed save the grid is reloaded from the database.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;
using CSSControls;
using VelleRix.Models;
using VelleRix.Presenters;

namespace VelleRix
{
    public partial class frmCourses : Form
    {
        /// <summary>
        /// Static, so every instance of this form shares one table reference, and Fill_Data00
        /// replaces it with the presenter's table on each load.
        /// </summary>
        static DataTable DT00;
        public frmCourses()
        {

            InitializeComponent();
            Initialize_User();
        }
        void Initialize_User()
        {
            this.BackgroundImage =  Properties.Resources.New_Pic01;
        }
        #region Buttons
        private void frmCourses_Load(object sender, EventArgs e)
           {
            butSave.Image = VelleRix.Properties.Resources.accept_icon;
            butCancel.Image = VelleRix.Properties.Resources.icon_No;
            pnlBottom.BackgroundImage = VelleRix.Properties.Resources.frm_Bottom;
            DGV00.AutoGenerateColumns = false;
            // Gives Fill_Data00 a table to clear on its first call.
            DT00 = new DataTable();
            DGV00.AddCol_Any(100);
            DGV00.AddCol_Any(10);
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();
            // Splits the grid width between name and short name with integer division. For
            // example, a width of 438 gives 306 and 131.
            DGV00 .Columns[0].Width = DGV00 .Width * 70 / 100;
             DGV00.Columns[1].Width = DGV00.Width * 30 / 100;
            Fill_Data00();
        }
        private void Fill_Data00()
            {
            string strConx;

            strConx = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection CN1 = new OleDbConnection(strConx))
            {
                CN1.Open();
                using (OleDbCommand CMD1 = CN1.CreateCommand())
                {
                    //################### Load Lessons ##################################################
                    cls_Model_DT_AEs cModel_DT_AEs = CSAEPTPresenter.cModel_DT_AEs_Fs(CMD1);
                    // Clearing the old table empties the grid still bound to it before the
                    // presenter's table takes its place.
                    DT00.Rows.Clear();
                    DT00 = cModel_DT_AEs.DT_AEs ;
                    // Mono's grid, bound to a table, adds blank rows and drops the typed text on its
                    // own new-row line (turned off in the designer); this blank last row stands for it.
                    DT00.Rows.Add(DT00.NewRow());
                    DGV00.DataSource = DT00;
                }
            }
        }

        private void ButCancel00_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void ButUp00_Click(object sender, EventArgs e)
        {
            // One row or fewer is at most the placeholder, so there is nothing to move.
            if (DGV00.Rows.Count <= 1) { return; }
            int iRow = DGV00.CurrentRow.Index;
            // The placeholder itself does not move: save skips it.
            if (iRow == 0 || iRow == DGV00.Rows.Count - 1) { return; }
            int iCell = DGV00.CurrentCell.ColumnIndex;
            string sValue;
            // Swaps every column, hidden ones included, so the subject number, stored priority and
            // edited flag travel with their row. The gap between a row's stored priority and its
            // new position is what makes save rewrite the priority.
            for (int I = 0; I < DGV00.Columns.Count; I++)
            {
                sValue = DGV00.sGet_CellValue(iRow, I);
                DGV00.Set_CellValue (iRow, I, DGV00.sGet_CellValue(iRow - 1, I));
                DGV00.Set_CellValue (iRow - 1, I, sValue);
            }
            // Keeps the selection on the moved subject, in the same column.
            DGV00.CurrentCell = DGV00.Rows[iRow - 1].Cells[iCell];
        }
        private void ButDown00_Click(object sender, EventArgs e)
        {
            // With three subjects plus the placeholder there are four rows, so the check below
            // lets only rows 0 and 1 move down.
            if (DGV00.Rows.Count <= 1) { return; }
            int iRow = DGV00.CurrentRow.Index;
            // The last subject stays above the new-row placeholder, which save skips.
            if (iRow >= DGV00.Rows.Count - 2) { return; }
            int iCell = DGV00.CurrentCell.ColumnIndex;
            string sValue;
            for (int I = 0; I < DGV00.Columns.Count; I++)
            {
                sValue = DGV00.sGet_CellValue(iRow, I);
                DGV00.Set_CellValue( iRow, I, DGV00.sGet_CellValue(iRow + 1, I));
                DGV00.Set_CellValue( iRow + 1, I, sValue);
            }
            DGV00.CurrentCell = DGV00.Rows[iRow + 1].Cells[iCell];
        }
        private void DGV00_EditRowChanged(int piRow)
        {
            // Column 4 is the edited flag. A non-empty value makes Save_Data00 insert, update or
            // delete the row instead of only renumbering it.
            DGV00.Set_CellValue(piRow, 4, "1");
            // Editing the placeholder turns it into a real row, so a fresh blank row is appended
            // to keep one placeholder last for save to skip.
            if (piRow == DGV00.Rows.Count - 1) DT00.Rows.Add(DT00.NewRow());
        }
        private void ButSave00_Click(object sender, EventArgs e)
        {
            // The save and the reload run only on OK. The reload replaces the table, so inserted
            // rows then show the numbers they were given.
            if (MessageBox.Show("Confirm ? ", "Save Data", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                Save_Data00();
                Fill_Data00();
            }
        }
        private void Save_Data00()
        {
            string strConx;
            string strLogU;
            strConx = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection CN1 = new OleDbConnection(strConx))
            {
                CN1.Open();
                using (OleDbCommand CMD1 = CN1.CreateCommand())
                {
                    // The ?. yields null when no sBBUSER entry exists. The decrypted value is
                    // written as the user on inserts and updates, with an empty string used in its
                    // place when it is null.
                    strLogU = ConfigurationManager.ConnectionStrings["sBBUSER"]?.ConnectionString;
                    strLogU = cls_Static.StrDecrypt (strLogU);
                    string strSQL, sFLT, sFNO;
                    // Running priority that counts only the rows kept in the table, so deleted
                    // rows and skipped blank rows leave no gap. For example, A is unchanged with
                    // 00001, B is deleted and C is unchanged with 00003. A gets 1 and matches, B
                    // adds nothing, and C gets 2 and is rewritten as 00002.
                    int iPRM = 0;
                    string strF4;
                    // Stops before the last row, the blank placeholder.
                    for (int I = 0; I < DGV00.Rows.Count - 1; I++)
                    {
                        strF4 = DGV00.sGet_CellValue(I, 4);             //ERC
                        sFNO = DGV00.sGet_CellValue(I, 2);              //AFNUMB
                        // No edited flag means only the priority may need rewriting, and only when
                        // the stored five-digit value differs from the row's position.
                        if (strF4.Length == 0)
                        {
                            iPRM++;
                            sFLT = DGV00.sGet_CellValue(I, 3);
                            if (sFLT != iPRM.ToString("00000"))
                            {
                                strSQL = "UPDATE CSAEPT SET AEPRIO=? WHERE AENUMB=?";
                                CMD1.CommandText = strSQL;
                                CMD1.Parameters.Clear();
                                // OleDb binds ? placeholders by position, so parameters must be
                                // added in the order they appear in the SQL.
                                CMD1.Parameters.AddWithValue("?", iPRM.ToString("00000"));
                                CMD1.Parameters.AddWithValue("?", sFNO);
                                CMD1.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            // A flagged row with no name and no number is a new row left blank,
                            // and it is neither saved nor counted.
                            if (DGV00.sGet_CellValue(I, 0).Length == 0 && sFNO.Length == 0) { continue; }
                            // Clearing the name of an existing subject deletes it.
                            if (DGV00.sGet_CellValue(I, 0).Length == 0 && sFNO.Length > 0)
                            {
                                // The single parameter is added once and reused by every statement
                                // below, each of which has exactly one placeholder. Rows in CSADPT
                                // that refer to the subject are kept with their link blanked,
                                // while matching rows in the other four tables are deleted.
                                CMD1.Parameters.Clear();
                                CMD1.Parameters.AddWithValue("?", sFNO);
                                strSQL = "DELETE FROM CSAEPT WHERE AENUMB=?";
                                CMD1.CommandText = strSQL;
                                CMD1.ExecuteNonQuery();
                                strSQL = "UPDATE CSADPT SET ADAENB='' WHERE ADAENB=?";
                                CMD1.CommandText = strSQL;
                                CMD1.ExecuteNonQuery();
                                strSQL = "DELETE FROM CSAJPT WHERE AJAENB=?";
                                CMD1.CommandText = strSQL;
                                CMD1.ExecuteNonQuery();
                                strSQL = "DELETE FROM CSAFPT WHERE AFAENB=?";
                                CMD1.CommandText = strSQL;
                                CMD1.ExecuteNonQuery();
                                strSQL = "DELETE FROM CSAHPT WHERE AHAENB=?";
                                CMD1.CommandText = strSQL;
                                CMD1.ExecuteNonQuery();
                                strSQL = "DELETE FROM CSAOPT WHERE AOAENB=?";
                                CMD1.CommandText = strSQL;
                                CMD1.ExecuteNonQuery();
                            }
                            else
                            {
                                iPRM++;
                                CMD1.Parameters.Clear();
                                if (sFNO.Length == 0) 
                                {
                                    // A row without a number is new. It takes the number returned
                                    // by IGet_NextAENUMB, padded to ten digits, and records the
                                    // creating user and date, while the update fields start empty.
                                    sFNO = IGet_NextAENUMB().ToString("0000000000");
                                    strSQL = "INSERT INTO CSAEPT (AENUMB,AENAME,AESHRT,AEPRIO,AEUPDU,AEUPDD,AECRTU,AECRTD) VALUES(?,?,?,?,'','',?,?)";
                                    CMD1.Parameters.AddWithValue("?", sFNO);
                                    CMD1.Parameters.AddWithValue("?", DGV00.sGet_CellValue(I, 0));
                                    CMD1.Parameters.AddWithValue("?", DGV00.sGet_CellValue(I, 1));
                                    CMD1.Parameters.AddWithValue("?", iPRM.ToString("00000"));
                                    CMD1.Parameters.AddWithValue("?", strLogU ?? "");
                                    CMD1.Parameters.AddWithValue("?", DateTime.Now.ToString("yyyyMMdd"));
                                }  
                                else
                                {
                                    // An existing row rewrites its name, short name and priority,
                                    // and stamps the updating user and the date as yyyyMMdd.
                                    strSQL = "UPDATE CSAEPT SET AENAME=?,AESHRT=?,AEPRIO=?,AEUPDU=?,AEUPDD=? WHERE AENUMB=?";
                                    CMD1.Parameters.AddWithValue("?", DGV00.sGet_CellValue(I, 0));
                                    CMD1.Parameters.AddWithValue("?", DGV00.sGet_CellValue(I, 1));
                                    CMD1.Parameters.AddWithValue("?", iPRM.ToString("00000"));
                                    CMD1.Parameters.AddWithValue("?", strLogU ?? "");
                                    CMD1.Parameters.AddWithValue("?", DateTime.Now.ToString("yyyyMMdd"));
                                    CMD1.Parameters.AddWithValue("?", sFNO);
                                }
                                CMD1.CommandText = strSQL;
                                CMD1.ExecuteNonQuery();
                            }
                            
                        }

                    }  // FOR
                }
            } // USING
        }        // SUB
        /// <summary>
        /// Returns int_AEs_TOP_1 from the presenter's model over a connection opened for each call,
        /// so each new row in a save costs one extra connection and query.
        /// </summary>
        private int IGet_NextAENUMB()
        {
            string strConx;
            strConx = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection CN1 = new OleDbConnection(strConx))
            {
                CN1.Open();
                using (OleDbCommand CMD1 = CN1.CreateCommand())
                {
                    cls_Model_int_AEs cModel_int_AEs = CSAEPTPresenter.cModel_iTop_AEs(CMD1);

                    return cModel_int_AEs.int_AEs_TOP_1;
                }
            }        // USING
        }        // FUNC
        #endregion

    }

}        // NAMESPACE
