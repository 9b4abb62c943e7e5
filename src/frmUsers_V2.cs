/*
 * A user maintenance form with two pages: a read-only grid listing users and an edit page for one
 * user. Load fills the grid through Fill_Data00. New and Update switch to the edit page and clear
 * it, and Update then loads the selected record by the number in the hidden fourth grid column.
 * Save inserts or updates depending on the mode that butSave.Tag holds, and Delete removes the
 * loaded record. Each database step except IGetNext_BBNUMB opens its own OleDb connection from the
 * sMainConString entry. Whenever the grid is reloaded, its scroll position and current row are put
 * back if they are still in range.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Configuration;
using System.Data.OleDb;
using VelleRix.Presenters;
using VelleRix.Models;

namespace VelleRix
{
    public partial class frmUsers_V2 : Form
    {
        /// <summary>
        /// Set true only after an update is saved. Returning to the list by Cancel or by closing
        /// the form reloads the grid only when this is true, and ButUpd00_Click resets it for each
        /// edit session.
        /// </summary>
        private bool bRefresh00;
        /// <summary>
        /// Records that Tbc01_Layout has run, so the edit-page setup runs once per form instance.
        /// </summary>
        private bool bTL01;
        //
        public frmUsers_V2()
        {
            InitializeComponent();
        }
        //
        //
        //
        private void frmUsers_V2_Load(object sender, EventArgs e)
        {
            // Flat buttons with an item size of (0,1) in fixed size mode hide the tab strip, so
            // pages change only when code sets SelectedTab.
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;
            this.BackgroundImage = global::VelleRix.Properties.Resources.New_Pic01;
            butSave.Image = global::VelleRix.Properties.Resources.accept_icon;
            butCancel.Image = global::VelleRix.Properties.Resources.icon_Del;
            pnlBottom.BackgroundImage = global::VelleRix.Properties.Resources.frm_Bottom;
            butDel.Image = global::VelleRix.Properties.Resources.trash3_full_icon_48;
            butNew00.Image = global::VelleRix.Properties.Resources.windows_7_user_icon_128;
            butUpd00.Image = global::VelleRix.Properties.Resources.system_software_update_32;
            //
            bRefresh00 = bTL01 = false;
            // Keeps the grid to its four designer columns, which bind by DataPropertyName to F00
            // to F03; any other table columns stay hidden.
            DGV00.AutoGenerateColumns = false;
            //
            butDel.Enabled = false;
            Fill_Data00();
        }
        //
        private void frmUsers_V2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing while the edit page is shown returns to the list and cancels the close, so
            // the form closes only from the list page.
            if(tbc.SelectedTab != tbc00)
            {
                tbc.SelectedTab = tbc00;
                if(bRefresh00)
                {
                    // Rebinding the grid resets its position, so the first visible row and the
                    // current row are saved here and restored after the reload only if still in
                    // range. For example, a saved index of 12 is dropped when the reload yields 10
                    // rows.
                    int iFirstIndex = DGV00.FirstDisplayedScrollingRowIndex;
                    int iCurrentIndex = -1;
                    if(DGV00.CurrentRow != null)
                        iCurrentIndex = DGV00.CurrentRow.Index;
                    Fill_Data00();
                    if (iFirstIndex >= 0 && iFirstIndex < DGV00.Rows.Count)
                        DGV00.FirstDisplayedScrollingRowIndex = iFirstIndex;
                    if (iCurrentIndex >= 0 && iCurrentIndex < DGV00.Rows.Count)
                        DGV00.CurrentCell = DGV00.Rows[iCurrentIndex].Cells[0];
                }
                e.Cancel = true;
            }
        }
        //
        private void Tbc01_Layout()
        {
            // Only sets the flag that ButNew00_Click and ButUpd00_Click test.
            bTL01 = true;
        }
        //
        private void Tbc01_Clear()
        {
            // Resets the edit page to insert mode. Clearing the show checkbox also fires its
            // handler, which masks the password again.
            txtBBUSER01.Text = "";
            chkBBPASW01_Show.Checked = false;
            txtBBPASW01.Text = "";
            txtBBPASW01.PasswordChar = '*';
            chkBBADMI01.Checked = false;
            chkBBNACT01.Checked = false;
            //
            butSave.Text = "حفظ";
            // ButSave_Click reads this tag: "S" inserts, and any other value updates the current
            // grid row's record.
            butSave.Tag = "S";
            butSave.Enabled = true;
            butDel.Enabled = false;
            // Navigation stays hidden for a new entry; Fill_Data01 shows the buttons according to
            // the row position.
            butNext01.Visible = false;
            butPrev01.Visible = false;
        //
        }
        //
        private void Fill_Data00()
        {
            // If the named entry is missing, the indexer returns null and reading ConnectionString
            // throws.
            string sConnectionString = ConfigurationManager.ConnectionStrings["sMainConString"].ConnectionString;
            using(OleDbConnection dbConn = new OleDbConnection(sConnectionString))
            {
                dbConn.Open();
                using(OleDbCommand dbComd = dbConn.CreateCommand())
                {
                    // The grid expects the returned table to carry columns F00 to F03, with F03
                    // holding the record number that the other handlers read.
                    cls_Model_DT_BBs cModel_DT_BBs = CSBBPTPresenter.cModel_DT_BBs(dbComd);
                    //
                    DataTable dtViewItems = new DataTable();
                    dtViewItems = cModel_DT_BBs.DT_BBs;
                    // Mono's check box cell draws only bool values, not the columns' TrueValue
                    // "T": there the two flags are handed to the grid as bool.
                    if (Type.GetType("Mono.Runtime") != null)
                        foreach (string sF in new[] { "F01", "F02" })
                        {
                            // The original column is renamed and a computed bool column takes its
                            // old name, so the grid column still binds by name. A row holding "T"
                            // yields true, and "F" yields false.
                            dtViewItems.Columns[sF].ColumnName = sF + "_T";
                            dtViewItems.Columns.Add(sF, typeof(bool), sF + "_T='T'");
                        }
                    // Setting the data source rebinds the grid, which is why callers save and
                    // restore the grid position around this call.
                    DGV00.DataSource = dtViewItems;
                }
            }
        }
        //
        //
        //
        private void ButNew00_Click(object sender, EventArgs e)
        {
            // Switching pages first fires Tbc_SelectedIndexChanged; Tbc01_Clear runs afterwards
            // and re-enables Save.
            tbc.SelectedTab = tbc01;
            if(!bTL01)
                Tbc01_Layout();
            Tbc01_Clear();
        }
        //
        private void ButUpd00_Click(object sender, EventArgs e)
        {
            // Needs a current grid row. The key comes from the hidden fourth column (F03), and its
            // cell must hold a value.
            if(DGV00.CurrentRow == null)
                return;
            int iRow = DGV00.CurrentRow.Index;
            if (iRow < 0)
                return;
            string sBBNUMB = DGV00.Rows[iRow].Cells[3].Value.ToString().Trim();
            // Cleared so that the list reloads on return only if this edit session saves a change.
            bRefresh00 = false;
            //
            //
            tbc.SelectedTab = tbc01;
            if(!bTL01)
                Tbc01_Layout();
            Tbc01_Clear();
            // Must follow Tbc01_Clear, because Fill_Data01 only ever checks the flag boxes and
            // never unchecks them.
            Fill_Data01(iRow, sBBNUMB);
        }
        //
        private void Fill_Data01(int piRow, string psBBNUMB)
        {
            // Loads one user by number through the presenter and decrypts the stored password into
            // the box. The flags become checked only for "Y", so any other value leaves the state
            // from Tbc01_Clear.
            string sConnectionString = ConfigurationManager.ConnectionStrings["sMainConString"].ConnectionString;
            using(OleDbConnection dbConn = new OleDbConnection(sConnectionString))
            {
                dbConn.Open();
                using(OleDbCommand dbComd = dbConn.CreateCommand())
                {
                    cls_CSBBPTModel cModel_CSBBPT = CSBBPTPresenter.cBBs_Models(dbComd, psBBNUMB);
                    txtBBUSER01.Text = cModel_CSBBPT.BBUSER;
                    string sBBPASW = cModel_CSBBPT.BBPASW;
                    txtBBPASW01.Text = cls_Static.StrDecrypt(sBBPASW);
                    string sString = cModel_CSBBPT.BBADMI;
                    if (sString == "Y")
                        chkBBADMI01.Checked = true;
                    string sBBNACT = cModel_CSBBPT.BBNACT;
                    if (sBBNACT== "Y")
                        chkBBNACT01.Checked = true;
                }
            }
            // Switches Save to update mode and enables Delete now that a record is loaded.
            butSave.Text = "تعديل";
            butSave.Tag = "U";
            butDel.Enabled = true;
            // With 5 grid rows, row 4 hides Next and shows Prev, and row 0 shows Next and hides
            // Prev.
            butNext01.Visible = IsNext01(piRow);
            butPrev01.Visible = IsPrev01(piRow);
        }
        //
        //
        private bool IsNext01(int piRow)
        {
            // True when at least one grid row follows piRow.
            if ((piRow + 1) < DGV00.Rows.Count)
                return true;
            else
                return false;
        }
        //
        private bool IsPrev01(int piRow)
        {
            // True when a grid row precedes piRow.
            if (piRow > 0)
                return true;
            else
                return false;
        }
        //
        private void CheckAllChildNodes(TreeNode ptNode, string psBPNAME, string sBPINDX)
        {
            // Walks the subtree recursively. Only leaf nodes are compared by Name, and every
            // matching leaf is checked and tagged, while nodes with children are searched but
            // never matched themselves.
            foreach (TreeNode tn in ptNode.Nodes)
            {
                if (tn.Nodes.Count == 0)
                {
                    if (psBPNAME == tn.Name)
                    {
                        tn.Checked = true;
                        tn.Tag = sBPINDX;
                    }
                }
                else
                    CheckAllChildNodes(tn, psBPNAME, sBPINDX);
            }
        }
        //
        private void ChkBBPASW01_Show_CheckedChanged(object sender, EventArgs e)
        {
            // A PasswordChar of '\0' shows the typed characters; '*' masks them again.
            if(chkBBPASW01_Show.Checked)
                txtBBPASW01.PasswordChar = '\0';
            else
                txtBBPASW01.PasswordChar = '*';
        }
        //
        private void ChkAAADMI01_CheckedChanged(object sender, EventArgs e)
        {
        }
        //
        private void ButCancel01_Click(object sender, EventArgs e)
        {
            // On the list page this closes the form, and FormClosing then lets it close. On the
            // edit page it returns to the list, reloading it only when bRefresh00 is set.
            if(tbc.SelectedTab == tbc00)
                this.Close();
            else
            {
                tbc.SelectedTab = tbc00;
                if(bRefresh00)
                {
                    int iFirstIndex = DGV00.FirstDisplayedScrollingRowIndex;
                    int iCurrentIndex = -1;
                    if (DGV00.CurrentRow != null)
                        iCurrentIndex = DGV00.CurrentRow.Index;
                    Fill_Data00();
                    if (iFirstIndex >= 0 && iFirstIndex < DGV00.Rows.Count)
                        DGV00.FirstDisplayedScrollingRowIndex = iFirstIndex;
                    if (iCurrentIndex >= 0 && iCurrentIndex < DGV00.Rows.Count)
                        DGV00.CurrentCell = DGV00.Rows[iCurrentIndex].Cells[0];
                }
            }
        }
        //
        //
        //
        private bool BOKS01()
        {
            // The trimmed text is written back into the boxes, so the stored values are trimmed.
            // Both fields must be non-empty before the name check reaches the database.
            txtBBUSER01.Text = txtBBUSER01.Text.Trim();
            txtBBPASW01.Text = txtBBPASW01.Text.Trim();
            if (txtBBUSER01.Text.Length == 0)
            {
                MessageBox.Show("User Name need to be entered");
                txtBBUSER01.Focus();
                return false;
            }
            if (txtBBPASW01.Text.Length == 0)
            {
                MessageBox.Show("Password need to be entered");
                txtBBPASW01.Focus();
                return false;
            }
            //
            string sConnectionString = ConfigurationManager.ConnectionStrings["sMainConString"].ConnectionString;
            using(OleDbConnection dbConn = new OleDbConnection(sConnectionString))
            {
                dbConn.Open();
                using(OleDbCommand dbComd = dbConn.CreateCommand())
                {
                    // A true b_BBs lets the insert proceed; false shows the message and blocks the
                    // save.
                    cls_Model_b_BBs cModel_b_BBs = CSBBPTPresenter.bBBs_Models(dbComd, cls_Static.StrGet_sStrSQL(txtBBUSER01.Text));
                    if (!cModel_b_BBs.b_BBs)
                        MessageBox.Show("User Name Already Exist");
                    return cModel_b_BBs.b_BBs;
                }
            }
        }
        //
        private bool BOKU01(int iRow, string psBBNUMB)
        {
            // Same checks as BOKS01. The duplicate-name query also receives the record's own
            // number, and its b_BBs_BBNUMB result decides whether the update may proceed.
            txtBBUSER01.Text = txtBBUSER01.Text.Trim();
            txtBBPASW01.Text = txtBBPASW01.Text.Trim();
            if (txtBBUSER01.Text.Length == 0)
            {
                MessageBox.Show("User Name need to be entered");
                txtBBUSER01.Focus();
                return false;
            }
            if (txtBBPASW01.Text.Length == 0)
            {
                MessageBox.Show("Password need to be entered");
                txtBBPASW01.Focus();
                return false;
            }
            //
            string sConnectionString = ConfigurationManager.ConnectionStrings["sMainConString"].ConnectionString;
            OleDbConnection dbConn = new OleDbConnection(sConnectionString);
            dbConn.Open();
            OleDbCommand dbComd = dbConn.CreateCommand();
            cls_Model_b_BBs cModel_b_BBs = CSBBPTPresenter.bBBs_BBNUMB_Models(dbComd, cls_Static.StrGet_sStrSQL(txtBBUSER01.Text), psBBNUMB);
            if (!cModel_b_BBs.b_BBs_BBNUMB)
                MessageBox.Show("User Name Already Exist");
            dbComd.Dispose();
            dbConn.Dispose();
            return cModel_b_BBs.b_BBs_BBNUMB;
        }
        //
        //
        private void Save_Data01()
        {
            // Flags are stored as "Y" or an empty string, which is the form Fill_Data01 reads
            // back.
            string sBBADMI;
            if(chkBBADMI01.Checked)
                sBBADMI = "Y";
            else
                sBBADMI = "";
            string sBBNACT;
            if(chkBBNACT01.Checked)
                sBBNACT = "Y";
            else
                sBBNACT = "";
            // The password is stored encrypted; Fill_Data01 reverses it with StrDecrypt.
            string sBBPASW = cls_Static.StrEncrypt(txtBBPASW01.Text);
            //
            string sConnectionString = ConfigurationManager.ConnectionStrings["sMainConString"].ConnectionString;
            OleDbConnection dbConn = new OleDbConnection(sConnectionString);
            dbConn.Open();
            OleDbCommand dbComd = dbConn.CreateCommand();
            // The new number is the highest stored number plus one, padded to ten digits. A
            // highest value of "0000000041" gives "0000000042", and an empty table gives
            // "0000000001". The padding keeps text order equal to numeric order for the DESC
            // query.
            string sBBNUMB = IGetNext_BBNUMB(dbComd).ToString("0000000000");
            // The creator comes from the encrypted sBBUSER entry. If the entry is missing, null is
            // passed to StrDecrypt, and a null result is stored as an empty string below.
            string sBBUSER = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sBBUSER"]?.ConnectionString);
            // An insert leaves the update user and update date empty; Upd_Data01 fills them later.
            string sBBUPDU = "";
            string sBBUPDD = "";
            string sBBCRTU = sBBUSER;
            // The date is stored as eight-digit year-month-day text.
            string sBBCRTD = System.DateTime.Now.ToString("yyyyMMdd");
            string sStrSQL = "INSERT INTO CSBBPT ";
            sStrSQL += "(";
            sStrSQL += "BBNUMB";
            sStrSQL += ",BBUSER";
            sStrSQL += ",BBPASW";
            sStrSQL += ",BBADMI";
            sStrSQL += ",BBNACT";
            sStrSQL += ",BBUPDU";
            sStrSQL += ",BBUPDD";
            sStrSQL += ",BBCRTU";
            sStrSQL += ",BBCRTD";
            sStrSQL += ") VALUES(";
            sStrSQL += "?";
            sStrSQL += ",?";
            sStrSQL += ",?";
            sStrSQL += ",?";
            sStrSQL += ",?";
            sStrSQL += ",?";
            sStrSQL += ",?";
            sStrSQL += ",?";
            sStrSQL += ",?";
            sStrSQL += ")";
            //
            dbComd.CommandText = sStrSQL;
            dbComd.Parameters.AddWithValue("@BBNUMB", sBBNUMB);
            dbComd.Parameters.AddWithValue("@BBUSER", txtBBUSER01.Text);
            dbComd.Parameters.AddWithValue("@BBPASW", sBBPASW ?? "");
            dbComd.Parameters.AddWithValue("@BBADMI", sBBADMI);
            dbComd.Parameters.AddWithValue("@BBNACT", sBBNACT);
            dbComd.Parameters.AddWithValue("@BBUPDU", sBBUPDU);
            dbComd.Parameters.AddWithValue("@BBUPDD", sBBUPDD);
            dbComd.Parameters.AddWithValue("@BBCRTU", sBBCRTU ?? "");
            dbComd.Parameters.AddWithValue("@BBCRTD", sBBCRTD);
            dbComd.ExecuteNonQuery();
            dbComd.Dispose();
            dbConn.Dispose();
        }
        //
        private int IGetNext_BBNUMB(OleDbCommand pmdbComd)
        {
            int iCntr = 1;
            // Returns the highest number. The reader is disposed before the same command and
            // connection run the INSERT in Save_Data01.
            string sStrSQL = "SELECT TOP 1 BBNUMB FROM CSBBPT ORDER BY BBNUMB DESC";
            pmdbComd.CommandText = sStrSQL;
            OleDbDataReader dbRedr = pmdbComd.ExecuteReader();
            if(dbRedr.Read())
                iCntr = (cls_Static.IntValue(dbRedr.GetValue(0).ToString()) + 1);
            //
            dbRedr.Dispose();
            return iCntr;
        }
        //
        //
        private void Upd_Data01(string psBBNUMB)
        {
            // Mirrors Save_Data01 but leaves the creator fields untouched and stamps the update
            // user and update date instead.
            string sBBADMI;
            if(chkBBADMI01.Checked)
                sBBADMI = "Y";
            else
                sBBADMI = "";
            string sBBNACT;
            if(chkBBNACT01.Checked)
                sBBNACT = "Y";
            else
                sBBNACT = "";
            string sBBPASW = cls_Static.StrEncrypt(txtBBPASW01.Text);
            //
            string sConnectionString = ConfigurationManager.ConnectionStrings["sMainConString"].ConnectionString;
            OleDbConnection dbConn = new OleDbConnection(sConnectionString);
            dbConn.Open();
            OleDbCommand dbComd = dbConn.CreateCommand();
            //
            string sBBUPDU = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sBBUSER"]?.ConnectionString);
            string sBBUPDD = System.DateTime.Now.ToString("yyyyMMdd");
            //
            string sStrSQL = "UPDATE CSBBPT ";
            sStrSQL += "SET BBUSER=?";
            sStrSQL += ",BBPASW=?";
            sStrSQL += ",BBADMI=?";
            sStrSQL += ",BBNACT=?";
            sStrSQL += ",BBUPDU=?";
            sStrSQL += ",BBUPDD=?";
            // The key parameter is added last because it is bound by position to this final
            // placeholder.
            sStrSQL += " WHERE BBNUMB=?";
            //
            dbComd.CommandText = sStrSQL;
            dbComd.Parameters.AddWithValue("@BBUSER", txtBBUSER01.Text);
            dbComd.Parameters.AddWithValue("@BBPASW", sBBPASW ?? "");
            dbComd.Parameters.AddWithValue("@BBADMI", sBBADMI);
            dbComd.Parameters.AddWithValue("@BBNACT", sBBNACT);
            dbComd.Parameters.AddWithValue("@BBUPDU", sBBUPDU ?? "");
            dbComd.Parameters.AddWithValue("@BBUPDD", sBBUPDD);
            dbComd.Parameters.AddWithValue("@BBNUMB", psBBNUMB ?? "");
            dbComd.ExecuteNonQuery();
            dbComd.Dispose();
            dbConn.Dispose();
        }
        //
        private void Del_Data01(string psBBNUMB)
        {
            // Deletes the record with this number; an empty string is bound if null is passed.
            string sConnectionString = ConfigurationManager.ConnectionStrings["sMainConString"].ConnectionString;
            OleDbConnection dbConn = new OleDbConnection(sConnectionString);
            dbConn.Open();
            OleDbCommand dbComd = dbConn.CreateCommand();
            //
            string sStrSQL = "DELETE ";
            sStrSQL += " FROM CSBBPT ";
            sStrSQL += " WHERE BBNUMB=?";
            //
            dbComd.CommandText = sStrSQL;
            dbComd.Parameters.AddWithValue("@BBNUMB", psBBNUMB ?? "");
            dbComd.ExecuteNonQuery();
            dbComd.Dispose();
            dbConn.Dispose();
        }
        //
        private void ButNext01_Click(object sender, EventArgs e)
        {
            // The button is only visible when IsNext01 found a following row, so the index stays
            // in range. The grid's current row moves as well, so later Save and Delete act on the
            // record shown.
            int i = DGV00.CurrentRow.Index;
            i += 1;
            DGV00.CurrentCell = DGV00.Rows[i].Cells[0];
            DGV00.Rows[i].Selected = true;
            Tbc01_Clear();
            string sBBNUMB = DGV00.Rows[i].Cells[3].Value.ToString().Trim();
            Fill_Data01(i, sBBNUMB);
        }
        //
        private void ButPrev01_Click(object sender, EventArgs e)
        {
            // The button is only visible when IsPrev01 found a preceding row, so the index stays
            // in range. The grid's current row moves as well, so later Save and Delete act on the
            // record shown.
            int i = DGV00.CurrentRow.Index;
            i -= 1;
            DGV00.CurrentCell = DGV00.Rows[i].Cells[0];
            DGV00.Rows[i].Selected = true;
            Tbc01_Clear();
            string sBBNUMB = DGV00.Rows[i].Cells[3].Value.ToString().Trim();
            Fill_Data01(i, sBBNUMB);
        }
        //
        //
        //
        private void Tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list page disables Save and Delete and shows the exit caption. The edit page
            // only changes the Cancel caption, and Tbc01_Clear or Fill_Data01 set the other
            // buttons.
            if(tbc.SelectedTab == tbc00)
            {
                butCancel.Text = "خروج";
                butSave.Enabled = false;
                butDel.Enabled = false;
            }
            else
            {
                butCancel.Text = "إنهاء";
            }
        }
        //
        //
        //
        private void ButSave_Click(object sender, EventArgs e)
        {
            // The value "S" comes from Tbc01_Clear and "U" from Fill_Data01.
            if((string)butSave.Tag == "S")
            {
                if (!BOKS01())
                    return;
                if (MessageBox.Show("Confirm ? ", "Save Data", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;
                Save_Data01();
                //
                tbc.SelectedTab = tbc00;
                int iFirstIndex = DGV00.FirstDisplayedScrollingRowIndex;
                int iCurrentIndex = -1;
                if (DGV00.CurrentRow != null)
                    iCurrentIndex = DGV00.CurrentRow.Index;
                Fill_Data00();
                if (iFirstIndex >= 0 && iFirstIndex < DGV00.Rows.Count)
                    DGV00.FirstDisplayedScrollingRowIndex = iFirstIndex;
                if (iCurrentIndex >= 0 && iCurrentIndex < DGV00.Rows.Count)
                    DGV00.CurrentCell = DGV00.Rows[iCurrentIndex].Cells[0];
            }
            else
            {
                // The grid's current row is still the edited record, because Next and Prev move it
                // along with the edit page.
                int iRow = DGV00.CurrentRow.Index;
                string sBBNUMB = DGV00.Rows[iRow].Cells[3].Value.ToString().Trim();
                if (!BOKU01(iRow, sBBNUMB))
                    return;
                if (MessageBox.Show("Confirm ? ", "Update Data", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;
                Upd_Data01(sBBNUMB);
                // The list is not reloaded here. The flag defers the reload until the user
                // returns, and the record is read back from the database so the page shows the
                // stored values.
                bRefresh00 = true;
                Tbc01_Clear();
                Fill_Data01(iRow, sBBNUMB);
            }
        }
        //
        private void ButDel_Click(object sender, EventArgs e)
        {
            // Deletes the current grid row's record, then returns to the list and reloads it. If
            // the last row was deleted, its index is no longer in range, so the current row is not
            // restored; for example, deleting index 4 of 5 rows leaves 4 rows.
            if (MessageBox.Show("Confirm ? ", "Delete Producer", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            //
            int iRow = DGV00.CurrentRow.Index;
            string sBBNUMB = DGV00.Rows[iRow].Cells[3].Value.ToString().Trim();
            Del_Data01(sBBNUMB);
            //
            tbc.SelectedTab = tbc00;
            int iFirstIndex = DGV00.FirstDisplayedScrollingRowIndex;
            int iCurrentIndex = -1;
            if (DGV00.CurrentRow != null)
                iCurrentIndex = DGV00.CurrentRow.Index;
            Fill_Data00();
            if (iFirstIndex >= 0 && iFirstIndex < DGV00.Rows.Count)
                DGV00.FirstDisplayedScrollingRowIndex = iFirstIndex;
            if (iCurrentIndex >= 0 && iCurrentIndex < DGV00.Rows.Count)
                DGV00.CurrentCell = DGV00.Rows[iCurrentIndex].Cells[0];
        }
    }
}
