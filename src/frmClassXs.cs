/*
 * Lets the user mark "X" slots by day and hour for each class-and-subject pair and stores them in
 * table CSAMPT. On load, DGV gets eight hour rows (type "H", index in hidden cell 6), plus break
 * rows (type "B") placed from the CSAPPTPresenter table. DGVList is filled from the
 * CSACPTPresenter table, and each of its rows keeps a Cls_AA_ABNUMB object in hidden cell 5 that
 * holds that pair's marks read from CSAMPT. Entering a list row makes its object current in
 * cAA_ABNUMB00 and copies its marks into DGV; clicks and the two buttons edit both the grid and
 * the object and flag changed slots. Saving writes every flagged slot of every object, then
 * rereads the database, and bNACT00 mutes DGVList_RowEnter while rows are built or refreshed.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using VelleRix.Presenters;

namespace VelleRix
{
    public partial class frmClassXs : Form
    {
        // ############################
        // ** Global Variables **
        // ############################
        private bool bNACT00;
        /// <summary>
        /// The object of the DGVList row last entered; the DGV click and button handlers edit it in
        /// place, so their edits live in that row's cell 5 until saved. While it is null, those
        /// handlers do nothing.
        /// </summary>
        private Cls_AA_ABNUMB cAA_ABNUMB00;

        public frmClassXs()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it sets images on controls that method
            // creates.
            Initialize_User();
        }
        // ############################
        // ** Initialize_User **
        // ############################
        private void Initialize_User()
        {
            this.BackgroundImage = Properties.Resources.New_Pic01;
            butCancel.Image = Properties.Resources.icon_No;
            butSave.Image = Properties.Resources.accept_icon;
            pnlBottom.BackgroundImage = Properties.Resources.frm_Bottom;
            // bNACT00 starts false; Load sets it true while filling DGVList so DGVList_RowEnter
            // ignores rows that have no object in cell 5 yet.
            bNACT00 = false;
        }
        // ############################
        // ** frmClassXs_Load **
        // ############################
        private void frmClassXs_Load(object sender, EventArgs e)
        {
            // *******************
            // ** Prepare grid-DGV
            // *******************
            DGVList.AutoGenerateColumns = false;
            // With auto generation off, only the designer columns exist, so cell indexes 0–6 keep
            // their fixed meaning: 0–4 day columns, 5 row type, 6 hour index.
            DGV.AutoGenerateColumns = false;
            // Eight hour rows, numbered 0 to 7 in cell 6; Upd_TTLs and Save_Data also loop over
            // exactly these eight hours.
            DGV.Rows.Add(8);
            string sValu;
            for (int ii = 0; ii < DGV.Rows.Count; ii++)
            {
                // The visible header counts from 1 while cell 6 keeps the 0-based hour used as the
                // array index, so header "1" is hour 0.
                DGV.Rows[ii].HeaderCell.Value = (ii + 1).ToString();
                DGV.Rows[ii].Cells[5].Value = "H";
                DGV.Rows[ii].Cells[6].Value = (ii).ToString();
            }
            // ** read day_Name from configuration
            sValu = ConfigurationManager.ConnectionStrings["sFriday_NAME"].ConnectionString;
            // The configured value is passed through cls_Static.StrDecrypt and becomes the header
            // of day column 4.
            DGV.Columns[4].HeaderText = cls_Static.StrDecrypt(sValu);
            string sConn = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            // One connection and one command serve both presenter queries and every CSAMPT read
            // below; CommandText and Parameters are reset before each use.
            using (OleDbConnection cn = new OleDbConnection(sConn))
            {
                cn.Open();
                using (OleDbCommand cm = cn.CreateCommand())
                {
                    Models.cls_Model_DT_APs mAPs = Presenters.CSAPPTPresenter.cModel_DT_APs(cm);
                    DataTable DT_APs = mAPs.DT_APs;
                    int iPeri00;
                    // Each event time adds at most one break row, after the first row whose index
                    // is at least that time.
                    for (int ii = 0; ii < DT_APs.Rows.Count; ii++)
                    {
                        // ** Read event time 
                        sValu = DT_APs.Rows[ii]["APHBNU"].ToString().Trim();
                        int iEvtT = cls_Static.IntValue(sValu);
                        for (int jj = 0; jj < DGV.Rows.Count; jj++)
                        {
                            // ** read periods times
                            sValu = DGV.Rows[jj].Cells[6].Value.ToString();
                            iPeri00 = cls_Static.IntValue(sValu);
                            // Rows with a smaller index are skipped. Example: event time 3 skips
                            // rows 0–2, stops at row 3 and inserts the break at position 4, so it
                            // shows after hour 3. If no row reaches the time, nothing is inserted.
                            if (iPeri00 < iEvtT) continue;
                            // ** Break found . Insert a new row with break 
                            DGV.Rows.Insert(jj + 1, 1);
                            // Type "B" makes Fill_Data, the click handler and both buttons skip
                            // this row, so breaks never hold marks.
                            DGV.Rows[jj + 1].Cells[5].Value = "B";
                            DGV.Rows[jj + 1].Cells[6].Value = iEvtT;
                            DGV.Rows[jj + 1].DefaultCellStyle.BackColor = SystemColors.Info;
                            DGV.Rows[jj + 1].HeaderCell.Value = "إستراحة";
                            break;
                        }
                    }
                    // ** Adjust rows height
                    for (int ii = 0; ii < DGV.Rows.Count; ii++)
                    {
                        // Integer division shares the grid height below the header evenly.
                        // Example: 307 pixels and 10 rows give 30 pixels per row; the remainder is
                        // left unused.
                        DGV.Rows[ii].Height = (DGV.Height - DGV.ColumnHeadersHeight) / DGV.Rows.Count;
                    }
                    iPeri00 = DGV.Rows.Count - 1;
                    // The last row loses 2 more pixels so all rows fit inside the grid without a
                    // scrollbar.
                    DGV.Rows[iPeri00].Height = DGV.Rows[iPeri00].Height - 2;
                    // From here on, DGVList.Rows.Add raises RowEnter for rows whose cell 5 is
                    // still empty; the flag makes the handler return before it casts that cell.
                    bNACT00 = true;
                    Models.cls_Model_DT_ACs mACs = Presenters.CSACPTPresenter.cModel_DT_ACs_AA_ABs_03(cm);
                    DataTable DT_ACs = mACs.DT_ACs_AA_ABs_03;
                    string sELAN, sELA0;
                    // iAA_ABB starts at -1 and is incremented before each Add, so it always equals
                    // ii and points at the row just added.
                    int iAA_ABB = -1;
                    sELA0 = "";
                    for (int ii = 0; ii < DT_ACs.Rows.Count; ii++)
                    {
                        iAA_ABB++;
                        DGVList.Rows.Add();
                        // ** get language id . insert language Name
                        sELAN = DT_ACs.Rows[ii]["ACELAN"].ToString().Trim();
                        // The language label is written only when cls_Static.bCANUMBs is true, and
                        // only on the first of consecutive rows with the same ACELAN, so a run of
                        // rows sharing a language shows the label once.
                        if (cls_Static.bCANUMBs)
                        {
                            if (sELAN != sELA0)
                            {
                                // "E" selects one language-pair label; any other value, empty
                                // included, selects the other.
                                if (sELAN == "E") sValu = "عربي - انكليزي";
                                else sValu = "عربي - فرنسي";
                                DGVList.Rows[iAA_ABB].Cells[0].Value = sValu;
                            }
                        }

                        // ** Build class&subject name
                        sValu = DT_ACs.Rows[ii]["AANAME"].ToString().Trim() + " " +
                                DT_ACs.Rows[ii]["F00"].ToString().Trim();
                        // The display name joins AANAME and F00 with a space; it is copied into
                        // SAA_ABNAME of the row object later.
                        DGVList.Rows[iAA_ABB].Cells[1].Value = sValu;
                        // ** subject numb
                        sValu = DT_ACs.Rows[ii]["ACAANB"].ToString().Trim();
                        DGVList.Rows[iAA_ABB].Cells[2].Value = sValu;
                        // ** classs numb
                        sValu = DT_ACs.Rows[ii]["ACABNB"].ToString().Trim();
                        DGVList.Rows[iAA_ABB].Cells[3].Value = sValu;
                        // ** language id
                        DGVList.Rows[iAA_ABB].Cells[4].Value = sELAN;

                        // Remembered so the next row can tell whether the language changed.
                        sELA0 = sELAN;

                    }
                    // ************************************************************
                    //      Read times availability  per class & subject
                    // ************************************************************
                    OleDbDataReader dR = null;
                    for (int ii = 0; ii < DGVList.Rows.Count; ii++)
                    {
                        // One object per list row, built from the hidden cells just filled; its
                        // arrays are sized by iMaxHour from configuration.
                        Cls_AA_ABNUMB cClass = new Cls_AA_ABNUMB()
                        {
                            SELAN = DGVList.Rows[ii].Cells[4].Value.ToString(),
                            SAA_ABNAME = DGVList.Rows[ii].Cells[1].Value.ToString(),
                            SAANUMB = DGVList.Rows[ii].Cells[2].Value.ToString(),
                            SABNUMB = DGVList.Rows[ii].Cells[3].Value.ToString()
                        };
                        // The ? markers are positional for OleDb, so the three AddWithValue calls
                        // must stay in this order; their names are not matched.
                        string sSelect = "SELECT AMDAYB,AMHOUR,AMXSBB FROM CSAMPT " +
                                         " WHERE AMELAN=? " +
                                         " AND AMAANB=? " +
                                         " AND AMABNB=? " +
                                         " ORDER BY AMDAYB,AMHOUR";
                        cm.CommandText = sSelect;
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@AMELAN", cClass.SELAN);
                        cm.Parameters.AddWithValue("@AMAANB", cClass.SAANUMB);
                        cm.Parameters.AddWithValue("@AMABNB", cClass.SABNUMB);
                        dR = cm.ExecuteReader();
                        int iD, iH;
                        while (dR.Read())
                        {
                            sValu = dR.GetValue(dR.GetOrdinal("AMDAYB")).ToString().Trim();
                            iD = cls_Static.IntValue(sValu);
                            sValu = dR.GetValue(dR.GetOrdinal("AMHOUR")).ToString().Trim();
                            iH = cls_Static.IntValue(sValu);
                            string sXsB = dR.GetValue(dR.GetOrdinal("AMXSBB")).ToString().Trim();
                            // Only the value "X" is stored as a mark; a row with any other AMXSBB
                            // leaves the slot empty but still counts as existing.
                            if (sXsB == "X") cClass.Set_sXs(iD, iH, sXsB);
                            // Exist records that a CSAMPT row is present for this day and hour,
                            // whatever its value; Save_Data uses it to choose UPDATE or INSERT and
                            // whether a DELETE is needed. A day above 4 or an hour at or beyond
                            // iMaxHour throws IndexOutOfRangeException here.
                            cClass.BSet_Xs_Exist(iD, iH, true);
                        }
                        // The reader must be closed before the same command runs the next row's
                        // query.
                        dR.Close();
                        // The object rides in the hidden cell 5 of its row; every later handler
                        // reads it back from there by casting.
                        DGVList.Rows[ii].Cells[5].Value = cClass;
                    }
                    // Every reader was already closed in the loop; dR stays null when DGVList has
                    // no rows.
                    if (dR != null) dR.Dispose();
                }
            }
            // Handling is re-enabled only now, so the CurrentCell changes below raise a RowEnter
            // that is processed.
            bNACT00 = false;
            // ** Select, Unselect list row
            if (DGVList.Rows.Count > 0)
            {
                // Clearing first forces a real row change, so RowEnter fires for row 0 even if it
                // was already current, and the first pair appears with its marks.
                DGVList.CurrentCell = null;
                DGVList.CurrentCell = DGVList.Rows[0].Cells[0];
            }
        }
        // ############################
        // ** class row enter **
        // ############################
        private void DGVList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Returns while Load, Clear_Data or Reload_Data hold the flag, so rebuilding rows
            // never triggers a display refresh.
            if (bNACT00) return;

            txtELAN00.Text = txtAA_ABNAME00.Text = "";
            // The grid is wiped before the index check, so entering the header row (index -1)
            // leaves an empty grid and the previous object still current.
            Clear_Data();
            if (e.RowIndex < 0) return;
            // The cast object is shared, not copied: edits made through cAA_ABNUMB00 change this
            // row's stored object directly.
            cAA_ABNUMB00 = (Cls_AA_ABNUMB)DGVList.Rows[e.RowIndex].Cells[5].Value;
            string sELAN = DGVList.Rows[e.RowIndex].Cells[4].Value.ToString();
            // Uses the same two labels as Load, but always, regardless of cls_Static.bCANUMBs.
            txtELAN00.Text = sELAN == "E" ? "عربي - انكليزي" : "عربي - فرنسي";
            txtAA_ABNAME00.Text = DGVList.Rows[e.RowIndex].Cells[1].Value.ToString();
            // Grid first, totals second; Upd_TTLs reads the object, not the grid, so the order
            // only affects what is shown.
            Fill_Data();
            Upd_TTLs();
        }
        // ############################
        // ** DGV Cell Click **     X //
        // ############################
        private void DGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header cell click gives index -1 and would otherwise fail on the cell lookup.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;
            if (cAA_ABNUMB00 == null) return;
            int iRow = e.RowIndex;
            int iCol = e.ColumnIndex;
            string sXsB = "X";
            // ****************
            // ** It is break ?
            // ****************
            if (DGV.Rows[iRow].Cells[5].Value.ToString() != "H") return;
            // The column index is used directly as the day index, which matches because day
            // columns 0–4 come first.
            int iHour = cls_Static.IntValue(DGV.Rows[iRow].Cells[6].Value.ToString());
            // A toggle: empty becomes "X", and any text becomes empty.
            if (DGV.Rows[iRow].Cells[iCol].Value.ToString().Length == 0)
            {
                DGV.Rows[iRow].Cells[iCol].Value = sXsB;
                cAA_ABNUMB00.Set_sXs(iCol, iHour, sXsB);
                // Changed is set on both branches, so toggling twice leaves it set; Save_Data then
                // updates an existing row with its old value, or skips a slot that is empty and
                // absent.
                cAA_ABNUMB00.BSet_Xs_Changed(iCol, iHour, true);
            }
            else
            {
                DGV.Rows[iRow].Cells[iCol].Value = "";
                cAA_ABNUMB00.Set_sXs(iCol, iHour, "");
                cAA_ABNUMB00.BSet_Xs_Changed(iCol, iHour, true);
            }
            // Removing the current cell drops the selection highlight so the new mark is visible.
            DGV.CurrentCell = null;
            Upd_TTLs();
        }
        // ****************
        // ** Fill Data ***
        // ****************
        private void Fill_Data()
        {
            if (cAA_ABNUMB00 == null) return;
            string sTyp;
            int iHour;
            for (int ii = 0; ii < DGV.Rows.Count; ii++)
            {
                sTyp = DGV.Rows[ii].Cells[5].Value.ToString();
                iHour = cls_Static.IntValue(DGV.Rows[ii].Cells[6].Value.ToString());
                // Only day columns 0–4 are copied; the check on the row type inside the loop
                // leaves break rows untouched.
                for (int jj = 0; jj < 5; jj++)
                {
                    if (sTyp != "H") continue;
                    DGV.Rows[ii].Cells[jj].Value = cAA_ABNUMB00.Get_sXs(jj, iHour);
                }
            }
        }
        // ****************
        // ** Upd_TTLs ***
        // ****************
        private void Upd_TTLs()
        {
            // Without a current object there is nothing to count and the text boxes keep their
            // previous values.
            if (cAA_ABNUMB00 == null) return;
            int iXs = 0;
            // Only hours 0..7 are counted. 40 (8 hours by 5 days) is the fixed total shown in
            // txtTTLHrs, and the available figure is 40 minus the marks.
            for (int ii = 0; ii < 8; ii++)
            {
                for (int jj = 0; jj < 5; jj++)
                {
                    // Counts marks from the object's arrays, so edits show here at once even
                    // before saving.
                    if (cAA_ABNUMB00.Get_sXs(jj, ii) == "X") iXs++;
                }
            }

            // The "###" format shows zero as an empty string. Example: 3 marks show "3" and "37";
            // no marks leave txtTXs blank and show "40".
            txtTXs.Text = iXs.ToString("###");
            txtTAvail.Text = (40 - iXs).ToString("#######");
        }
        // ****************
        // ** Clear_Data ***
        // ****************
        private void Clear_Data()
        {
            // Raises the flag while cells are emptied, then lowers it, so callers need not manage
            // it.
            bNACT00 = true;
            string sTyp;

            for (int ii = 0; ii < DGV.Rows.Count; ii++)
            {
                sTyp = DGV.Rows[ii].Cells[5].Value.ToString();
                for (int jj = 0; jj < 5; jj++)
                {
                    // Every row, break rows included, has its day cells emptied; only hour rows
                    // get their colours reset.
                    DGV.Rows[ii].Cells[jj].Value = "";
                    if (sTyp != "H") continue;
                    // Per-cell colours return to the grid defaults.
                    DGV.Rows[ii].Cells[jj].Style.BackColor = DGV.DefaultCellStyle.BackColor;
                    DGV.Rows[ii].Cells[jj].Style.SelectionBackColor = DGV.DefaultCellStyle.SelectionBackColor;
                }
            }
            bNACT00 = false;
        }
        // ##########################
        // ** Button Clear Click  **
        // ##########################
        private void BtnClear_Click(object sender, EventArgs e)
        {
            // Marks every non-empty hour slot of the current object as empty and changed; nothing
            // is written until Save.
            if (cAA_ABNUMB00 == null) return;
            string sTyp;
            int iHour;
            for (int ii = 0; ii < DGV.Rows.Count; ii++)
            {
                sTyp = DGV.Rows[ii].Cells[5].Value.ToString();
                if (sTyp != "H") continue;
                iHour = cls_Static.IntValue(DGV.Rows[ii].Cells[6].Value.ToString());
                for (int jj = 0; jj < 5; jj++)
                {
                    // Already-empty cells are skipped, so their Changed flag is not raised and
                    // Save_Data issues no statement for them.
                    if (DGV.Rows[ii].Cells[jj].Value.ToString().Length == 0) continue;
                    DGV.Rows[ii].Cells[jj].Value = "";
                    cAA_ABNUMB00.Set_sXs(jj, iHour, "");
                    cAA_ABNUMB00.BSet_Xs_Changed(jj, iHour, true);
                }
            }
            Upd_TTLs();
        }
        // #######################
        // ** Button DGV Xs **
        // #######################
        private void BtnXs_Click(object sender, EventArgs e)
        {
            // The opposite of Clear: every empty hour cell becomes "X" and is flagged changed;
            // cells already holding text keep it unflagged.
            if (cAA_ABNUMB00 == null) return;
            string sTyp;
            int iHour;
            for (int ii = 0; ii < DGV.Rows.Count; ii++)
            {
                sTyp = DGV.Rows[ii].Cells[5].Value.ToString();
                if (sTyp != "H") continue;
                iHour = cls_Static.IntValue(DGV.Rows[ii].Cells[6].Value.ToString());
                for (int jj = 0; jj < 5; jj++)
                {
                    if (DGV.Rows[ii].Cells[jj].Value.ToString().Length != 0) continue;
                    DGV.Rows[ii].Cells[jj].Value = "X";
                    cAA_ABNUMB00.Set_sXs(jj, iHour, "X");
                    cAA_ABNUMB00.BSet_Xs_Changed(jj, iHour, true);
                }
            }
            Upd_TTLs();
        }
        // ******************
        // ** Button Save CICK
        // ******************
        private void ButSave_Click(object sender, EventArgs e)
        {
            // Any answer other than OK aborts without writing.
            if (MessageBox.Show("Confirm ? ", "Save Data", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            // Saves every list row's object, not only the one on screen, so edits made before
            // switching rows are written too.
            Save_Data();
            // Rereading resets Exist to match the database and clears the Changed flags, so a
            // second Save does not repeat the same inserts.
            Reload_Data();
            Clear_Data();
            // Refreshes the grid from the reloaded current object; the totals are not recomputed
            // here.
            Fill_Data();
        }
        // ******************
        // ** Save_Data CICK
        // ******************
        private void Save_Data()
        {
            string sConn = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection cn = new OleDbConnection(sConn))
            {
                cn.Open();
                using (OleDbCommand cm = cn.CreateCommand())
                {
                    // The configured user value is read with ?. and passed through
                    // cls_Static.StrDecrypt; the ?? "" below keeps the parameter non-null.
                    string cUSER = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sBBUSER"]?.ConnectionString);
                    string sSQL;
                    string sXsB;
                    Cls_AA_ABNUMB cClass;
                    for (int ii = 0; ii < DGVList.Rows.Count; ii++)
                    {
                        cClass = (Cls_AA_ABNUMB)DGVList.Rows[ii].Cells[5].Value;
                        // Only hours 0–7 and days 0–4 are visited, the same range the grid shows.
                        for (int jj = 0; jj < 8; jj++)
                        {
                            for (int kk = 0; kk < 5; kk++)
                            {
                                // Decision per slot: unchanged skips; empty and absent skips;
                                // empty and existing deletes; marked and existing updates; marked
                                // and absent inserts.
                                if (!cClass.BGet_Xs_Changed(kk, jj)) continue;
                                // An empty slot with no database row has nothing to remove, e.g.
                                // one marked and then unmarked before saving.
                                if (cClass.Get_sXs(kk, jj).Length == 0 && !cClass.BGet_Xs_Exist(kk, jj)) continue;
                                if (cClass.Get_sXs(kk, jj).Length == 0)
                                {
                                    sSQL = "DELETE FROM CSAMPT " +
                                           " WHERE AMELAN=? " +
                                           " AND AMAANB=? " +
                                           " AND AMABNB=? " +
                                           " AND AMDAYB=? " +
                                           " AND AMHOUR=?";
                                    cm.CommandText = sSQL;
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@AMELAN", cClass.SELAN);
                                    cm.Parameters.AddWithValue("@AMAANB", cClass.SAANUMB);
                                    cm.Parameters.AddWithValue("@AMABNB", cClass.SABNUMB);
                                    // Day and hour are sent as text; format "0" turns 3 into "3".
                                    cm.Parameters.AddWithValue("@AMDAYB", kk.ToString("0"));
                                    cm.Parameters.AddWithValue("@AMHOUR", jj.ToString("0"));
                                    cm.ExecuteNonQuery();
                                }
                                else
                                {
                                    // sXsB is the mark being written; on these paths it is never
                                    // empty.
                                    sXsB = cClass.Get_sXs(kk, jj);
                                    if (cClass.BGet_Xs_Exist(kk, jj))
                                    {
                                        // **** Update
                                        sSQL = "UPDATE CSAMPT SET " +
                                               " AMXSBB=?," +
                                               " AMUPDU=?," +
                                               " AMUPDD=?" +
                                               " WHERE AMELAN=? " +
                                               " AND AMAANB=? " +
                                               " AND AMABNB=? " +
                                               " AND AMDAYB=? " +
                                               " AND AMHOUR=?";
                                        cm.CommandText = sSQL;
                                        cm.Parameters.Clear();
                                        // Positional parameters: the SET values come first, then
                                        // the five key values, matching the order of the ?
                                        // markers.
                                        cm.Parameters.AddWithValue("@AMXSBB", sXsB);
                                        cm.Parameters.AddWithValue("@AMUPDU", cUSER ?? "");
                                        // The update date is an eight-digit year-month-day string
                                        // from the local clock.
                                        cm.Parameters.AddWithValue("@AMUPDD", DateTime.Now.ToString("yyyyMMdd"));
                                        cm.Parameters.AddWithValue("@AMELAN", cClass.SELAN);
                                        cm.Parameters.AddWithValue("@AMAANB", cClass.SAANUMB);
                                        cm.Parameters.AddWithValue("@AMABNB", cClass.SABNUMB);
                                        cm.Parameters.AddWithValue("@AMDAYB", kk.ToString("0"));
                                        cm.Parameters.AddWithValue("@AMHOUR", jj.ToString("0"));
                                        cm.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        // **** Insert
                                        sSQL = "INSERT INTO CSAMPT " +
                                               " (AMELAN,AMAANB,AMABNB,AMDAYB,AMHOUR,AMXSBB," +
                                               "  AMUPDU,AMUPDD,AMCRTU,AMCRTD) VALUES" +
                                               " (?," +
                                               "  ?," +
                                               "  ?," +
                                               "  ?," +
                                               "  ?," +
                                               "  ?," +
                                               "  ''," +
                                               "  ''," +
                                               "  ?," +
                                               "  ?)";
                                        cm.CommandText = sSQL;
                                        cm.Parameters.Clear();
                                        cm.Parameters.AddWithValue("@AMELAN", cClass.SELAN);
                                        cm.Parameters.AddWithValue("@AMAANB", cClass.SAANUMB);
                                        cm.Parameters.AddWithValue("@AMABNB", cClass.SABNUMB);
                                        cm.Parameters.AddWithValue("@AMDAYB", kk.ToString("0"));
                                        cm.Parameters.AddWithValue("@AMHOUR", jj.ToString("0"));
                                        cm.Parameters.AddWithValue("@AMXSBB", sXsB);
                                        cm.Parameters.AddWithValue("@AMCRTU", cUSER ?? "");
                                        cm.Parameters.AddWithValue("@AMCRTD", DateTime.Now.ToString("yyyyMMdd"));
                                        cm.ExecuteNonQuery();
                                        // After a new mark is inserted, the CSAOPT row with the
                                        // same language, class, subject, day and hour is deleted;
                                        // this runs only on the insert path.
                                        sSQL = "DELETE FROM CSAOPT " +
                                               " WHERE AOELAN=? " +
                                               " AND AOAANB=? " +
                                               " AND AOABNB=? " +
                                               " AND AODAYB=? " +
                                               " AND AOHOUR=?";
                                        cm.CommandText = sSQL;
                                        cm.Parameters.Clear();
                                        cm.Parameters.AddWithValue("@AOELAN", cClass.SELAN);
                                        cm.Parameters.AddWithValue("@AOAANB", cClass.SAANUMB);
                                        cm.Parameters.AddWithValue("@AOABNB", cClass.SABNUMB);
                                        cm.Parameters.AddWithValue("@AODAYB", kk.ToString("0"));
                                        cm.Parameters.AddWithValue("@AOHOUR", jj.ToString("0"));
                                        cm.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // ******************
        // ** Reload_Data() CICK
        // ******************
        private void Reload_Data()
        {
            // Set for the whole reload so RowEnter handling stays muted until the objects are
            // consistent again.
            bNACT00 = true;
            string sConn = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection cn = new OleDbConnection(sConn))
            {
                cn.Open();
                using (OleDbCommand cm = cn.CreateCommand())
                {
                    OleDbDataReader dR = null;
                    Cls_AA_ABNUMB cClass;
                    int iD, iH;
                    string sVal;
                    for (int ii = 0; ii < DGVList.Rows.Count; ii++)
                    {
                        cClass = (Cls_AA_ABNUMB)DGVList.Rows[ii].Cells[5].Value;
                        // Clearing first drops marks, Exist and Changed flags, so slots deleted by
                        // Save_Data become empty and absent.
                        cClass.Clear_Data();
                        string sSelect = "SELECT AMDAYB,AMHOUR,AMXSBB FROM CSAMPT " +
                                         " WHERE AMELAN=? " +
                                         " AND AMAANB=? " +
                                         " AND AMABNB=? " +
                                         " ORDER BY AMDAYB,AMHOUR";
                        cm.CommandText = sSelect;
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@AMELAN", cClass.SELAN);
                        cm.Parameters.AddWithValue("@AMAANB", cClass.SAANUMB);
                        cm.Parameters.AddWithValue("@AMABNB", cClass.SABNUMB);
                        dR = cm.ExecuteReader();
                        while (dR.Read())
                        {
                            sVal = dR.GetValue(dR.GetOrdinal("AMDAYB")).ToString().Trim();
                            iD = cls_Static.IntValue(sVal);
                            sVal = dR.GetValue(dR.GetOrdinal("AMHOUR")).ToString().Trim();
                            iH = cls_Static.IntValue(sVal);
                            string sXsB = dR.GetValue(dR.GetOrdinal("AMXSBB")).ToString().Trim();
                            // Same rule as Load: only "X" is kept as a mark, while any row sets
                            // Exist.
                            if (sXsB == "X") cClass.Set_sXs(iD, iH, sXsB);
                            cClass.BSet_Xs_Exist(iD, iH, true);
                        }
                        // Closed per row so the shared command can execute the next query.
                        dR.Close();
                    }
                    // ------------
                    // CLOSE DATA
                    // ------------
                    if (dR != null) dR.Dispose();
                }

            }
            // Lowered even though Clear_Data, called next by ButSave_Click, raises and lowers it
            // again.
            bNACT00 = false;
        }
        // ******************
        // ** Button Cancel CICK
        // ******************
        private void ButCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving; unsaved marks in the row objects are discarded with the form.
            Close();
        }

        // ########################
        // ** Cls_AA_ABNUMB *******
        // ########################
        private class Cls_AA_ABNUMB
        {
            /// <summary>
            /// A field initializer runs before the constructor body, so iMaxHour is known when the
            /// arrays are sized. The decrypted configuration text must be numeric, or
            /// Convert.ToInt32 throws FormatException and no object is created.
            /// </summary>
            private readonly int iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));
            /// <summary>
            /// Marks indexed [day, hour]: "" for no mark, otherwise the text set by Set_sXs ("X" in
            /// this form).
            /// </summary>
            readonly string[,] asXs;
            /// <summary>
            /// True where a CSAMPT row existed at the last read; it decides UPDATE versus INSERT.
            /// </summary>
            readonly bool[,] abXs_Exist;
            /// <summary>
            /// True where the user edited the slot since the last read; only these slots are
            /// written.
            /// </summary>
            readonly bool[,] abXs_Changed;
            // ********************
            // ** Class property **
            // ********************
            public Cls_AA_ABNUMB()
            {
                SABNUMB = SAA_ABNAME = SAANUMB = SELAN = "";
                // Five days by iMaxHour hours; Save_Data and Upd_TTLs read hours 0–7, so iMaxHour
                // must be at least 8 to avoid IndexOutOfRangeException.
                asXs = new string[5, iMaxHour];
                for (int ii = 0; ii < 5; ii++)
                {
                    // Filled with "" because a new string array holds null, and callers call
                    // .Length and compare to "X" on the result.
                    for (int jj = 0; jj < iMaxHour; jj++) asXs[ii, jj] = "";
                }
                abXs_Exist = new bool[5, iMaxHour];
                for (int ii = 0; ii < 5; ii++)
                {
                    for (int jj = 0; jj < iMaxHour; jj++) abXs_Exist[ii, jj] = false;
                }

                abXs_Changed = new bool[5, iMaxHour];
                for (int ii = 0; ii < 5; ii++)
                {
                    for (int jj = 0; jj < iMaxHour; jj++) abXs_Changed[ii, jj] = false;
                }
            }
            // ****************
            // ** Clear_Data ***
            // ****************
            public void Clear_Data()
            {
                for (int ii = 0; ii < 5; ii++)
                {
                    for (int jj = 0; jj < iMaxHour; jj++) asXs[ii, jj] = "";
                }
                for (int ii = 0; ii < 5; ii++)
                {
                    for (int jj = 0; jj < iMaxHour; jj++) abXs_Exist[ii, jj] = false;
                }
                for (int ii = 0; ii < 5; ii++)
                {
                    for (int jj = 0; jj < iMaxHour; jj++) abXs_Changed[ii, jj] = false;
                }
             }
            /// <summary>
            /// SELAN, SAANUMB and SABNUMB form the key used in every CSAMPT and CSAOPT statement of
            /// this form.
            /// </summary>
            public string SELAN { set; get; }
            public string SAANUMB { set; get; }
            public string SABNUMB { set; get; }
            public string SAA_ABNAME { set; get; }
            // ** get set X
            public string Get_sXs(int piD, int piH)
            {

                // No bounds check of its own: a day outside 0–4 or an hour outside 0..iMaxHour-1
                // throws IndexOutOfRangeException.
                return asXs[piD, piH];
            }
            public void Set_sXs(int piD, int piH, string psXs)
            {
                // Stores the text as given; callers pass "X" or "".
                asXs[piD, piH] = psXs;
            }
            // ** get set Exist
            public bool BGet_Xs_Exist(int piDay, int piHour)
            {

                return abXs_Exist[piDay, piHour];
            }
            public void BSet_Xs_Exist(int piDay, int piHour, bool pbValue)
            {
                // Only ever set to true from database reads; Clear_Data is what resets it.
                abXs_Exist[piDay, piHour] = pbValue;
            }

            // ** get set Changed
            public bool BGet_Xs_Changed(int piD, int piH)
            {
                return abXs_Changed[piD, piH];
            }
            public void BSet_Xs_Changed(int piD, int piH, bool pbChanged)
            {
                // Set to true by every grid edit; Clear_Data is the only place it returns to
                // false.
                abXs_Changed[piD, piH] = pbChanged;
            }
        }
    }
}
