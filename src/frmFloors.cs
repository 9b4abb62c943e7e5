/*
 * Maintains a list of floor records in table CSATPT and their allocation to AANUMB/ABNUMB pairs,
 * which are held in CSAUPT and split by an F or E language value. One form does all of it, with
 * three tab pages that act as separate screens. The list page loads rows into DT00 and the grid,
 * and the edit page inserts, renames or deletes one floor. The up and down buttons reorder DT00 in
 * memory and then rewrite every ATPRIO from row position. The allocation page loads four working
 * tables per visit, rebuilds two check lists from them whenever the chosen floor changes, records
 * each tick in those tables, and writes all recorded changes to CSAUPT in one pass on save. Each
 * page is opened by a button handler that selects its tab, lays it out on first use and fills it,
 * and each save or delete returns to the list and reloads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VelleRix
{
    public partial class frmFloors : Form
    {
        /// <summary>
        /// Set once Tbc01_LayOut has run, so the edit page's one-time setup is skipped on later
        /// visits; frmFloors_Load sets it to false.
        /// </summary>
        private bool bTL01;
        /// <summary>
        /// Set once Tbc02_LayOut has built the allocation tables; it starts false and nothing
        /// resets it, so those tables live as long as the form and are only cleared and refilled
        /// afterwards.
        /// </summary>
        private bool bTL02;

        /// <summary>
        /// Backs the list grid: one row per CSATPT record, with F00 holding ATNAME and F01 holding
        /// ATIDBB, in ATPRIO order. Row positions here are used as the grid's row indexes by the
        /// reorder and save code.
        /// </summary>
        private DataTable DT00;

        /// <summary>
        /// Every distinct AANUMB/ABNUMB pair reachable through CSACPT for language F, plus working
        /// columns FAANUMB, FABNUMB, FATIDBB and FChanged that record an unsaved tick for a new
        /// allocation.
        /// </summary>
        private DataTable DT_AA_ABs02_F;
        private DataTable DT_AA_ABs02_E;
        /// <summary>
        /// All existing CSAUPT allocations for language F across every floor, each loaded with
        /// FChecked 'Y'; unticking or reticking changes FChecked and marks FChanged 'Y' for
        /// SaveData02.
        /// </summary>
        private DataTable DT_AUNUMBs02_F;
        private DataTable DT_AUNUMBs02_E;
        /// <summary>
        /// Rows shown in the F check list for the chosen floor; FROM is 'AU' when the row is an
        /// existing allocation and empty when it is a candidate pair, which tells the ItemCheck
        /// handler which working table to update.
        /// </summary>
        private DataTable DT_List02_F;
        private DataTable DT_List02_E;


        public frmFloors()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Hides the tab headers by making them one-pixel flat buttons of fixed size, so pages
        /// change only through the form's buttons, then loads the list page.
        /// </summary>
        private void frmFloors_Load(object sender, EventArgs e)
        {
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new System.Drawing.Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            bTL01 = false;
            DT00 = new DataTable();
            Fill_Data00();
        }
        /// <summary>
        /// Closing from the edit or allocation page is cancelled and returns to the list instead,
        /// so the form closes only from the list page; switching back this way saves nothing.
        /// </summary>
        private void frmFloors_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (tbc.SelectedTab != tbc00)
            {
                tbc.SelectedTab = tbc00;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Only flags the edit page as set up; it has no other one-time work.
        /// </summary>
        private void Tbc01_LayOut()
        {
            bTL01 = true;
        }
        /// <summary>
        /// Gives both display lists the five string columns that Fill_AA_ABs fills and creates the
        /// four working tables empty; on their first fill the adapter adds their columns from the
        /// query results.
        /// </summary>
        private void Tbc02_LayOut()
        {
            DT_List02_F = new DataTable();
            DT_List02_E = new DataTable();
            DT_List02_F.Columns.Add("AANUMB");
            DT_List02_F.Columns.Add("ABNUMB");
            DT_List02_F.Columns.Add("AA_ABNAME");
            DT_List02_F.Columns.Add("FROM");
            DT_List02_F.Columns.Add("FChecked");
            DT_List02_E.Columns.Add("AANUMB");
            DT_List02_E.Columns.Add("ABNUMB");
            DT_List02_E.Columns.Add("AA_ABNAME");
            DT_List02_E.Columns.Add("FROM");
            DT_List02_E.Columns.Add("FChecked");
            DT_AA_ABs02_F = new DataTable();
            DT_AA_ABs02_E = new DataTable();
            DT_AUNUMBs02_F = new DataTable();
            DT_AUNUMBs02_E = new DataTable();
            bTL02 = true;
        }

        /// <summary>
        /// Puts the edit page in new-record mode. SaveData01 reads butDel01.Visible to choose
        /// between insert and update, so this visibility acts as the mode flag.
        /// </summary>
        private void Tbc01_Clear()
        {
            txtATNAME01.Text = "";
            butSave01.Text = "Save";
            butDel01.Visible = false;
        }
        /// <summary>
        /// Does nothing; the allocation page is reset by Fill_Data02 reloading all of its tables.
        /// </summary>
        private void Tbc02_Clear()
        {
        }

        /// <summary>
        /// Reads the sConString connection string from the application config, replaces DT00's rows
        /// with all CSATPT rows in ATPRIO order, and binds the grid. The columns are aliased F00
        /// and F01 because the grid columns bind by those names.
        /// </summary>
        private void Fill_Data00()
        {
            string sCon;
            sCon = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            using (OleDbConnection Con = new OleDbConnection(sCon))
            {
                Con.Open();
                string sSQL = "SELECT ATNAME AS F00,ATIDBB AS F01 FROM CSATPT ORDER BY ATPRIO";
                using (OleDbCommand Cmd = new OleDbCommand(sSQL, Con))
                {
                    OleDbDataAdapter Da = new OleDbDataAdapter(Cmd);
                    // Clearing first keeps a reload from appending a second copy of every row.
                    DT00.Rows.Clear();
                    Da.Fill(DT00);
                    DGV00.DataSource = DT00;
                }


            }
        }
        /// <summary>
        /// Opens the edit page in new-record mode.
        /// </summary>
        private void butNew00_Click(object sender, EventArgs e)
        {
            tbc.SelectedTab = tbc01;
            if (!bTL01) Tbc01_LayOut();
            Tbc01_Clear();
        }
        /// <summary>
        /// Opens the edit page in update mode for the grid's current row; with no current row
        /// nothing happens. Only the name is passed on; the id stays in the hidden sATIDBBs column
        /// for SaveData01 and Del_Data01 to read from the same current row later.
        /// </summary>
        private void butUpd00_Click(object sender, EventArgs e)
        {
            if (DGV00.CurrentRow==null) return;
            int iRow = DGV00.CurrentRow.Index;
            if (iRow < 0) return;
            string sATNAME = DGV00.Rows[iRow].Cells["sATNAMEs"].Value.ToString();

            tbc.SelectedTab = tbc01;
            if (!bTL01) Tbc01_LayOut();
            Tbc01_Clear();
            Fill_Data01(sATNAME);

        }
        /// <summary>
        /// Returns to the list without saving; the allocation page's Cancel button is wired to this
        /// handler too.
        /// </summary>
        private void butCancel01_Click(object sender, EventArgs e)
        {
            tbc.SelectedTab = tbc00;
        }

        /// <summary>
        /// Switches the cleared edit page to update mode, which makes SaveData01 update instead of
        /// insert.
        /// </summary>
        private void Fill_Data01(string psATNAME)
        {
            txtATNAME01.Text = psATNAME;
            butSave01.Text = "Update";
            butDel01.Visible = true;
        }
        /// <summary>
        /// Saves the edit page after a confirmation; a name that is empty or only spaces is
        /// ignored. The current row index is taken before the save and reused after Fill_Data00 to
        /// restore selection, each restore done only if the index is still within the reloaded row
        /// count.
        /// </summary>
        private void butSave01_Click(object sender, EventArgs e)
        {
            if (txtATNAME01.Text.Trim().Length == 0) return;
            if (MessageBox.Show("Confirm ? ", "Save Data", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            int iRow = -1;
            if (DGV00.CurrentRow != null) iRow = DGV00.CurrentRow.Index;
            SaveData01(iRow);

            tbc.SelectedTab = tbc00;

            // Taken before the reload so the grid can be scrolled back to where it was.
            int iFDSR = DGV00.FirstDisplayedScrollingRowIndex;
            Fill_Data00();
            if (iFDSR >= 0 && iFDSR < DGV00.Rows.Count) DGV00.FirstDisplayedScrollingRowIndex = iFDSR;
            if (iRow >= 0 && iRow < DGV00.Rows.Count) DGV00.CurrentCell = DGV00.Rows[iRow].Cells[0];
        }
        /// <summary>
        /// Inserts or updates one CSATPT row. In update mode the id comes from the hidden column of
        /// row piRow, and a negative piRow saves nothing. In new mode the id stays 0, which selects
        /// the insert branch. Ids and priorities are written into the SQL text as integers, while
        /// the name goes in as a parameter.
        /// </summary>
        private void SaveData01(int piRow)
        {
            int iATIDBB = 0;
            if (butDel01.Visible)
            {
                if (piRow < 0) return;
                iATIDBB = cls_Static.IntValue(DGV00.Rows[piRow].Cells["sATIDBBs"].Value.ToString());
            }
            string sCon = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection Con = new OleDbConnection(sCon))
            {
                Con.Open();
                using (OleDbCommand Cmd = Con.CreateCommand())
                {
                    string sSQL;
                    // New record: the id and the priority are each one above the current maximum,
                    // or 1 on an empty table. For example, with highest ATIDBB 7 and highest
                    // ATPRIO 5, the row is inserted with id 8 and priority 6, which puts it at the
                    // end of the list.
                    if (iATIDBB==0)
				    {
					    sSQL = "SELECT TOP 1 ATIDBB FROM CSATPT ORDER BY ATIDBB DESC";
					    Cmd.CommandText = sSQL;
					    object Obj = Cmd.ExecuteScalar();
					    // The id is unboxed directly as int, so the provider must return ATIDBB as
					    // a 32-bit integer; the priority below goes through cls_Static.IntValue on
					    // its text instead.
					    if (Obj == null || Obj == DBNull.Value)	iATIDBB = 1;
					    else iATIDBB = (int)Obj + 1;

					    sSQL = "SELECT TOP 1 ATPRIO FROM CSATPT ORDER BY ATPRIO DESC";
					    Cmd.CommandText = sSQL;
					    Obj = Cmd.ExecuteScalar();
					    int iATPRIO;
					    if (Obj == null || Obj == DBNull.Value) iATPRIO = 1;
					    else iATPRIO = cls_Static.IntValue(Obj.ToString()) + 1;

					    sSQL = "INSERT INTO CSATPT (ATIDBB,ATNAME,ATPRIO) VALUES(" + iATIDBB.ToString() + ",?," + iATPRIO.ToString() + ")";
					    Cmd.CommandText = sSQL;
					    // OleDb binds ? markers by position, not by name, so @ATNAME is only a
					    // label; the single parameter fills the single ?.
					    Cmd.Parameters.AddWithValue("@ATNAME", txtATNAME01.Text);
					    Cmd.ExecuteNonQuery();
				    }
				    else
				    {
					    // Existing record: only the name changes; its priority and its allocations
					    // stay as they are.
					    sSQL = "UPDATE CSATPT SET ATNAME=? WHERE ATIDBB=" + iATIDBB.ToString() + "";
					    Cmd.CommandText = sSQL;
					    Cmd.Parameters.AddWithValue("@ATNAME", txtATNAME01.Text);
					    Cmd.ExecuteNonQuery();
				    }

                }
            }
        }
        /// <summary>
        /// Deletes the floor that is open on the edit page, after confirmation.
        /// </summary>
        private void butDel01_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirm ? ", "Delete Teacher", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            Del_Data01();
            // Back to the list, reloaded, as after a save.
            tbc.SelectedTab = tbc00;
            Fill_Data00();
        }

        /// <summary>
        /// Takes the id from the grid's current row, which is still the row butUpd00_Click opened,
        /// because the grid is not reloaded while the edit page is shown. Deletes the CSATPT row
        /// and then every CSAUPT row whose AUATID is that id, reusing one command. The remaining
        /// priorities keep a gap, which ORDER BY ATPRIO still sorts correctly.
        /// </summary>
        private void Del_Data01()
        {
            int iRow = DGV00.CurrentRow.Index;
            if (iRow < 0) return;
            int iATIDBB = cls_Static.IntValue(DGV00.Rows[iRow].Cells["sATIDBBs"].Value.ToString());
            string sCon = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection Con = new OleDbConnection(sCon))
            {
                Con.Open();
                string sSQL = "DELETE FROM CSATPT WHERE ATIDBB=" + iATIDBB.ToString();
                using (OleDbCommand Cmd = new OleDbCommand(sSQL, Con))
                {
                    Cmd.ExecuteNonQuery();
                    // The first statement used no parameters, so the one parameter added now is
                    // the only one and fills this statement's ?.
                    Cmd.CommandText = "DELETE FROM CSAUPT WHERE AUATID=?";
                    Cmd.Parameters.AddWithValue("@AUATID", iATIDBB.ToString());
                    Cmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Moves the current row down one place by moving the row below it up. With rows A, B, C
        /// and A current (index 0), B is copied, removed, and its copy inserted at index 0, giving
        /// B, A, C. The last row cannot move. Prio_Reorder then saves the new order.
        /// </summary>
        private void butDown_Click(object sender, EventArgs e)
        {
            if (DGV00.CurrentRow == null) return;
            int iRow = DGV00.CurrentRow.Index;
            if (iRow >= DGV00.Rows.Count - 1) return;
            DataRow dr = DT00.Rows[iRow + 1];
            DataRow dr00 = DT00.NewRow();
            dr00.ItemArray = dr.ItemArray;
            DT00.Rows.Remove(dr);
            DT00.Rows.InsertAt(dr00, iRow);
            Prio_Reorder();
        }
        /// <summary>
        /// Moves the current row up one place by moving the row above it down. With rows A, B, C
        /// and B current (index 1), A is copied, removed, and its copy inserted at index 1, giving
        /// B, A, C. The first row cannot move.
        /// </summary>
        private void butUP_Click(object sender, EventArgs e)
        {
            if (DGV00.CurrentRow == null) return;
            int iRow = DGV00.CurrentRow.Index;
            if (iRow <= 0) return;
            DataRow dr = DT00.Rows[iRow - 1];
            DataRow dr00 = DT00.NewRow();
            dr00.ItemArray = dr.ItemArray;
            DT00.Rows.Remove(dr);
            DT00.Rows.InsertAt(dr00, iRow);
            Prio_Reorder();
        }
        /// <summary>
        /// Writes ATPRIO as the 1-based position of each row in DT00, one UPDATE per row on one
        /// connection, so after any move the priorities run 1 to n with no gaps. Each id is read
        /// from F01, the ATIDBB column.
        /// </summary>
        private void Prio_Reorder()
        {
            string sCon = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection Con = new OleDbConnection(sCon))
            {
                Con.Open();
                using (OleDbCommand Cmd = Con.CreateCommand())
                {
                    string sSQL;
                    int iATIDBB;
                    for (int tt = 0; tt < DT00.Rows.Count; tt++)
                    {
                        iATIDBB = cls_Static.IntValue(DT00.Rows[tt]["F01"].ToString());
                        sSQL = "UPDATE CSATPT SET ATPRIO=" + (tt + 1).ToString() + " WHERE ATIDBB=" + iATIDBB.ToString();
                        Cmd.CommandText = sSQL;
                        Cmd.ExecuteNonQuery();
                    }
                }
            }
        }
        /// <summary>
        /// Opens the allocation page, builds its tables on first use and reloads all its data,
        /// which discards unsaved ticks from an earlier visit.
        /// </summary>
        private void butAllocate00_Click(object sender, EventArgs e)
        {
            tbc.SelectedTab = tbc02;
            if (!bTL02) Tbc02_LayOut();
            Tbc02_Clear();
            Fill_Data02();
        }

        /// <summary>
        /// Loads the floor list for the combo and fills the four working tables, clearing each
        /// first so a revisit replaces rows rather than appending. One adapter runs all five
        /// queries because the command text is swapped before each Fill.
        /// </summary>
        private void Fill_Data02()
        {
            // Detached while the combo is rebound, because setting its DataSource raises
            // SelectedValueChanged; the handler is run once by hand after all tables are full.
            combFloors02.SelectedValueChanged -= combFloors02_SelectedValueChanged;
            string sCon;
            sCon = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            using (OleDbConnection Con = new OleDbConnection(sCon))
            {
                Con.Open();
                using (OleDbCommand Cmd = Con.CreateCommand())
                {
                    string sSQL;
                    sSQL = "SELECT ATIDBB AS F00,ATNAME AS F01 FROM CSATPT ORDER BY ATPRIO";
                    Cmd.CommandText = sSQL;
                    // Here F00 is ATIDBB and F01 is ATNAME, the reverse of DT00, to match the
                    // ValueMember and DisplayMember set below.
                    DataTable dt = new DataTable();
                    using (OleDbDataAdapter Da = new OleDbDataAdapter(Cmd))
                    {
                        Da.Fill(dt);

                        // Lists each distinct pair for one language, with AANAME and ABNAME joined
                        // by a space as the check list label. The placeholder columns start empty,
                        // with FATIDBB 0, so no row counts as changed until it is ticked.
                        sSQL = "SELECT DISTINCT AANUMB,ABNUMB,AANAME+' '+ABNAME AS AA_ABNAME,AAPRIO,'' AS FAANUMB,'' AS FABNUMB,0 AS FATIDBB,'' AS FChanged " +
                               "FROM (CSACPT LEFT JOIN CSAAPT ON CSACPT.ACELAN=CSAAPT.AAELAN AND CSACPT.ACAANB=CSAAPT.AANUMB) " +
                               "LEFT JOIN CSABPT ON CSACPT.ACABNB=CSABPT.ABNUMB WHERE AAELAN='F' " +
                               "ORDER BY AAPRIO,ABNUMB";
                        Cmd.CommandText = sSQL;

                        DT_AA_ABs02_F.Rows.Clear();
                        Da.SelectCommand = Cmd;
                        Da.Fill(DT_AA_ABs02_F);

                        sSQL = "SELECT DISTINCT AANUMB,ABNUMB,AANAME+' '+ABNAME AS AA_ABNAME,AAPRIO,'' AS FAANUMB,'' AS FABNUMB,0 AS FATIDBB,'' AS FChanged " +
                               "FROM (CSACPT LEFT JOIN CSAAPT ON CSACPT.ACELAN=CSAAPT.AAELAN AND CSACPT.ACAANB=CSAAPT.AANUMB) " +
                               "LEFT JOIN CSABPT ON CSACPT.ACABNB=CSABPT.ABNUMB WHERE AAELAN='E' " +
                               "ORDER BY AAPRIO,ABNUMB";
                        Cmd.CommandText = sSQL;

                        DT_AA_ABs02_E.Rows.Clear();
                        Da.SelectCommand = Cmd;
                        Da.Fill(DT_AA_ABs02_E);

                        // Loads every saved allocation of one language for all floors. FChecked
                        // starts as 'Y' because each row is already saved; AUATID, the floor id,
                        // lets Fill_AA_ABs keep only the chosen floor's rows.
                        sSQL = "SELECT AUIDBB,AUATID,AUELAN,AUAANB,AUABNB,AANAME+' '+ABNAME AS AA_ABNAME,'Y' AS FChecked,0 AS FATIDBB,'' AS FChanged " +
                               "FROM (CSAUPT LEFT JOIN CSAAPT ON CSAUPT.AUELAN=CSAAPT.AAELAN AND CSAUPT.AUAANB=CSAAPT.AANUMB) " +
                               "LEFT JOIN CSABPT ON CSAUPT.AUABNB=CSABPT.ABNUMB WHERE AUELAN='F' " +
                               "ORDER BY AAPRIO,ABNUMB";
                        Cmd.CommandText = sSQL;

                        DT_AUNUMBs02_F.Rows.Clear();
                        Da.SelectCommand = Cmd;
                        Da.Fill(DT_AUNUMBs02_F);

                        sSQL = "SELECT AUIDBB,AUATID,AUELAN,AUAANB,AUABNB,AANAME+' '+ABNAME AS AA_ABNAME,'Y' AS FChecked,0 AS FATIDBB,'' AS FChanged " +
                               "FROM (CSAUPT LEFT JOIN CSAAPT ON CSAUPT.AUELAN=CSAAPT.AAELAN AND CSAUPT.AUAANB=CSAAPT.AANUMB) " +
                               "LEFT JOIN CSABPT ON CSAUPT.AUABNB=CSABPT.ABNUMB WHERE AUELAN='E' " +
                               "ORDER BY AAPRIO,ABNUMB";
                        Cmd.CommandText = sSQL;

                        DT_AUNUMBs02_E.Rows.Clear();
                        Da.SelectCommand = Cmd;
                        Da.Fill(DT_AUNUMBs02_E);

                        combFloors02.DataSource = dt;
                        combFloors02.DisplayMember = "F01";
                        combFloors02.ValueMember = "F00";
                    }
                }

            }
            combFloors02.SelectedValueChanged += combFloors02_SelectedValueChanged;
            // The handler reads only the combo, so null arguments are enough.
            combFloors02_SelectedValueChanged(null, null);
        }
        /// <summary>
        /// Rebuilds both check lists for the chosen floor. The working tables are not reloaded
        /// here, so ticks made under one floor survive a switch to another and still affect which
        /// pairs that floor shows. The floor id is kept in combFloors02.Tag for the ItemCheck
        /// handlers; with no selection or an id of 0, the lists are just emptied.
        /// </summary>
        private void combFloors02_SelectedValueChanged(object sender, System.EventArgs e)
        {
            DT_List02_F.Rows.Clear();
            DT_List02_E.Rows.Clear();

            int iATIDBB;
            DataRowView drw = (DataRowView)combFloors02.SelectedItem;
            if (drw == null) iATIDBB = 0;
            else iATIDBB = cls_Static.IntValue(drw[combFloors02.ValueMember].ToString());

            if (iATIDBB == 0) return;
            Fill_AA_ABs(iATIDBB);
            combFloors02.Tag = iATIDBB;
        }
        /// <summary>
        /// Builds each language's display list in two passes. First come this floor's existing
        /// allocations, tagged FROM 'AU' with their current tick. Then come the candidate pairs
        /// that are not already listed and not held by a ticked allocation of any floor. So a pair
        /// saved on floor 3 but unticked there in this session shows as free on other floors.
        /// </summary>
        private void Fill_AA_ABs(int piATIDBB)
        {
            DT_List02_F.Rows.Clear();
            DT_List02_E.Rows.Clear();

            DataRow dr;
            string sAANUMB,sABNUMB,sFAANUMB,sFABNUMB;
            int iFATIDBB;
            bool bChecked;

            for (int t = 0; t < DT_AUNUMBs02_F.Rows.Count; t++)
            {
                if (piATIDBB != cls_Static.IntValue(DT_AUNUMBs02_F.Rows[t]["AUATID"].ToString())) continue;
                dr = DT_List02_F.NewRow();
                dr["AANUMB"] = DT_AUNUMBs02_F.Rows[t]["AUAANB"].ToString();
                dr["ABNUMB"] = DT_AUNUMBs02_F.Rows[t]["AUABNB"].ToString();
                dr["AA_ABNAME"] = DT_AUNUMBs02_F.Rows[t]["AA_ABNAME"].ToString();
                dr["FROM"] = "AU";
                dr["FChecked"] = DT_AUNUMBs02_F.Rows[t]["FChecked"].ToString();
                DT_List02_F.Rows.Add(dr);
            }

            for (int t = 0; t < DT_AUNUMBs02_E.Rows.Count; t++)
            {
                if (piATIDBB != cls_Static.IntValue(DT_AUNUMBs02_E.Rows[t]["AUATID"].ToString())) continue;
                dr = DT_List02_E.NewRow();
                dr["AANUMB"] = DT_AUNUMBs02_E.Rows[t]["AUAANB"].ToString();
                dr["ABNUMB"] = DT_AUNUMBs02_E.Rows[t]["AUABNB"].ToString();
                dr["AA_ABNAME"] = DT_AUNUMBs02_E.Rows[t]["AA_ABNAME"].ToString();
                dr["FROM"] = "AU";
                dr["FChecked"] = DT_AUNUMBs02_E.Rows[t]["FChecked"].ToString();
                DT_List02_E.Rows.Add(dr);
            }

            // French
            for (int t = 0; t < DT_AA_ABs02_F.Rows.Count; t++)
            {
                bChecked = false;
                sAANUMB = DT_AA_ABs02_F.Rows[t]["AANUMB"].ToString();
                sABNUMB = DT_AA_ABs02_F.Rows[t]["ABNUMB"].ToString();
                // Skips pairs already in the list, including this floor's allocations added by the
                // first pass and repeated pairs.
                if (bExist_F(DT_List02_F, sAANUMB, sABNUMB)) continue;
                // Skips pairs that some floor holds and still has ticked; this floor's own such
                // rows were already listed above.
                if (bExist_AU_F(DT_AUNUMBs02_F, sAANUMB, sABNUMB)) continue;
                sFAANUMB = DT_AA_ABs02_F.Rows[t]["FAANUMB"].ToString(); 
                // A non-empty FAANUMB marks a pending tick set by upDate_dr_F. Because that tick
                // stores the row's own pair, the test comes down to the floor: with a pending
                // FATIDBB of 2, floor 2 shows the pair ticked and floor 5 does not show it.
                if(sFAANUMB.Length>0)
                {
                    sFABNUMB = DT_AA_ABs02_F.Rows[t]["FABNUMB"].ToString();
                    iFATIDBB = (int)DT_AA_ABs02_F.Rows[t]["FATIDBB"];
                    if (sFAANUMB == sAANUMB && sFABNUMB == sABNUMB && iFATIDBB != piATIDBB) continue;
                    bChecked = true;
                }
                dr = DT_List02_F.NewRow();
                dr["AANUMB"] = DT_AA_ABs02_F.Rows[t]["AANUMB"].ToString();
                dr["ABNUMB"] = DT_AA_ABs02_F.Rows[t]["ABNUMB"].ToString();
                dr["AA_ABNAME"] = DT_AA_ABs02_F.Rows[t]["AA_ABNAME"].ToString();
                dr["FROM"] = "";
                if (bChecked) dr["FChecked"] = "Y";
                else dr["FChecked"] = "";
                DT_List02_F.Rows.Add(dr);
            }
            // English
            for (int t = 0; t < DT_AA_ABs02_E.Rows.Count; t++)
            {
                bChecked = false;
                sAANUMB = DT_AA_ABs02_E.Rows[t]["AANUMB"].ToString();
                sABNUMB = DT_AA_ABs02_E.Rows[t]["ABNUMB"].ToString();
                if (bExist_E(DT_List02_E, sAANUMB, sABNUMB)) continue;
                if (bExist_AU_E(DT_AUNUMBs02_E, sAANUMB, sABNUMB)) continue;
                sFAANUMB = DT_AA_ABs02_E.Rows[t]["FAANUMB"].ToString();
                if (sFAANUMB.Length > 0)
                {
                    sFABNUMB = DT_AA_ABs02_E.Rows[t]["FABNUMB"].ToString();
                    iFATIDBB = (int)DT_AA_ABs02_E.Rows[t]["FATIDBB"];
                    if (sFAANUMB == sAANUMB && sFABNUMB == sABNUMB && iFATIDBB != piATIDBB) continue;
                    bChecked = true;
                }
                dr = DT_List02_E.NewRow();
                dr["AANUMB"] = DT_AA_ABs02_E.Rows[t]["AANUMB"].ToString();
                dr["ABNUMB"] = DT_AA_ABs02_E.Rows[t]["ABNUMB"].ToString();
                dr["AA_ABNAME"] = DT_AA_ABs02_E.Rows[t]["AA_ABNAME"].ToString();
                dr["FROM"] = "";
                if (bChecked) dr["FChecked"] = "Y";
                else dr["FChecked"] = "";
                DT_List02_E.Rows.Add(dr);
            }


            // Both ItemCheck handlers are detached while the lists are rebound and pre-ticked,
            // because SetItemChecked raises ItemCheck and the handlers would then mark each
            // pre-ticked row as changed. Ticks are set by list index, which equals the row index
            // in the bound table.
            chkATNUMBs01_F.ItemCheck -= chkATNUMBs01_F_ItemCheck;
            chkATNUMBs01_E.ItemCheck -= chkATNUMBs01_E_ItemCheck;
            chkATNUMBs01_F.DataSource = DT_List02_F;
            chkATNUMBs01_F.DisplayMember = "AA_ABNAME";
            for (int t = 0; t < DT_List02_F.Rows.Count; t++)
            {
                if (DT_List02_F.Rows[t]["Fchecked"].ToString() == "Y") chkATNUMBs01_F.SetItemChecked(t, true);
            }
            chkATNUMBs01_E.ItemCheck -= chkATNUMBs01_E_ItemCheck;
            chkATNUMBs01_E.DataSource = DT_List02_E;
            chkATNUMBs01_E.DisplayMember = "AA_ABNAME";
            for (int t = 0; t < DT_List02_E.Rows.Count; t++)
            {
                if (DT_List02_E.Rows[t]["Fchecked"].ToString() == "Y") chkATNUMBs01_E.SetItemChecked(t, true);
            }
            chkATNUMBs01_F.ItemCheck += chkATNUMBs01_F_ItemCheck;
            chkATNUMBs01_E.ItemCheck += chkATNUMBs01_E_ItemCheck;
        }
        private bool bExist_AU_F(DataTable pDT_AUNUMBs02_F, string sAANUMB, string sABNUMB)
        {
            for (int t = 0; t < pDT_AUNUMBs02_F.Rows.Count; t++)
            {
                if (pDT_AUNUMBs02_F.Rows[t]["AUAANB"].ToString() == sAANUMB && pDT_AUNUMBs02_F.Rows[t]["AUABNB"].ToString() == sABNUMB && pDT_AUNUMBs02_F.Rows[t]["FChecked"].ToString()=="Y") return true;
            }
            return false;
        }
        private bool bExist_AU_E(DataTable pDT_AUNUMBs02_E, string sAANUMB, string sABNUMB)
        {
            for (int t = 0; t < pDT_AUNUMBs02_E.Rows.Count; t++)
            {
                if (pDT_AUNUMBs02_E.Rows[t]["AUAANB"].ToString() == sAANUMB && pDT_AUNUMBs02_E.Rows[t]["AUABNB"].ToString() == sABNUMB && pDT_AUNUMBs02_E.Rows[t]["FChecked"].ToString() == "Y") return true;
            }
            return false;
        }
        private bool bExist_F(DataTable pDT_List02_F, string sAANUMB, string sABNUMB)
        {
            for (int t = 0; t < pDT_List02_F.Rows.Count; t++)
            {
                if (pDT_List02_F.Rows[t]["AANUMB"].ToString()== sAANUMB && pDT_List02_F.Rows[t]["ABNUMB"].ToString()== sABNUMB) return true;
            }
            return false;
        }
        private bool bExist_E(DataTable pDT_List02_E, string sAANUMB, string sABNUMB)
        {
            for (int t = 0; t < pDT_List02_E.Rows.Count; t++)
            {
                if (pDT_List02_E.Rows[t]["AANUMB"].ToString() == sAANUMB && pDT_List02_E.Rows[t]["ABNUMB"].ToString() == sABNUMB) return true;
            }
            return false;
        }

        /// <summary>
        /// Runs before the box changes, so e.NewValue is the state being applied. The list index is
        /// also the DT_List02_F row index. FROM decides whether an allocation row or a candidate
        /// row records the change, and the floor id comes from the Tag set when the floor was
        /// chosen.
        /// </summary>
        private void chkATNUMBs01_F_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            CheckState chkNewValue = e.NewValue;
            int iClbIndex = e.Index;
            string sAANUMB = DT_List02_F.Rows[iClbIndex]["AANUMB"].ToString();
            string sABNUMB = DT_List02_F.Rows[iClbIndex]["ABNUMB"].ToString();
            string sFrom = DT_List02_F.Rows[iClbIndex]["FROM"].ToString();

            int iATIDBB=(int)combFloors02.Tag;
            if (sFrom == "AU") upDate_dr_AU_F(iATIDBB, sAANUMB, sABNUMB, chkNewValue);
            else upDate_dr_F(iATIDBB, sAANUMB, sABNUMB, chkNewValue);
        }
        /// <summary>
        /// Same as the F handler, for the E list and tables.
        /// </summary>
        private void chkATNUMBs01_E_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            CheckState chkNewValue = e.NewValue;
            int iClbIndex = e.Index;
            string sAANUMB = DT_List02_E.Rows[iClbIndex]["AANUMB"].ToString();
            string sABNUMB = DT_List02_E.Rows[iClbIndex]["ABNUMB"].ToString();
            string sFrom = DT_List02_E.Rows[iClbIndex]["FROM"].ToString();

            int iATIDBB = (int)combFloors02.Tag;
            if (sFrom == "AU") upDate_dr_AU_E(iATIDBB, sAANUMB, sABNUMB, chkNewValue);
            else upDate_dr_E(iATIDBB, sAANUMB, sABNUMB, chkNewValue);
        }

        /// <summary>
        /// Records a tick change on the first F allocation row whose AUAANB and AUABNB match the
        /// pair, setting FChecked to 'Y' or empty and FChanged to 'Y' either way. Ticking a box
        /// back on still leaves FChanged 'Y', so SaveData02 rewrites that row with its loaded
        /// values.
        /// </summary>
        private void upDate_dr_AU_F(int piATIDBB, string psAANUMB, string psABNUMB, CheckState pchkNewValue)
        {
            for (int t = 0; t < DT_AUNUMBs02_F.Rows.Count; t++)
            {
                if (DT_AUNUMBs02_F.Rows[t]["AUAANB"].ToString() == psAANUMB && DT_AUNUMBs02_F.Rows[t]["AUABNB"].ToString() == psABNUMB)
                {
                    if (pchkNewValue == CheckState.Checked)
                    {
                        DT_AUNUMBs02_F.Rows[t]["FChecked"] = "Y";
                        DT_AUNUMBs02_F.Rows[t]["FChanged"] = "Y";
                    }
                    else
                    {
                        DT_AUNUMBs02_F.Rows[t]["FChecked"] = "";
                        DT_AUNUMBs02_F.Rows[t]["FChanged"] = "Y";
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Same as upDate_dr_AU_F, for the E allocation rows.
        /// </summary>
        private void upDate_dr_AU_E(int piATIDBB, string psAANUMB, string psABNUMB, CheckState pchkNewValue)
        {
            for (int t = 0; t < DT_AUNUMBs02_E.Rows.Count; t++)
            {
                if (DT_AUNUMBs02_E.Rows[t]["AUAANB"].ToString() == psAANUMB && DT_AUNUMBs02_E.Rows[t]["AUABNB"].ToString() == psABNUMB)
                {
                    if (pchkNewValue == CheckState.Checked)
                    {
                        DT_AUNUMBs02_E.Rows[t]["FChecked"] = "Y";
                        DT_AUNUMBs02_E.Rows[t]["FChanged"] = "Y";
                    }
                    else
                    {
                        DT_AUNUMBs02_E.Rows[t]["FChecked"] = "";
                        DT_AUNUMBs02_E.Rows[t]["FChanged"] = "Y";
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Records a pending new allocation on the first F candidate row with the pair. A tick
        /// stores the pair and the floor id, and an untick clears them to empty and 0. Both set
        /// FChanged, but SaveData02 inserts only rows with a non-empty FAANUMB, so a tick followed
        /// by an untick inserts nothing.
        /// </summary>
        private void upDate_dr_F(int piATIDBB, string psAANUMB, string psABNUMB, CheckState pchkNewValue)
        {
            for (int t = 0; t < DT_AA_ABs02_F.Rows.Count; t++)
            {
                if (DT_AA_ABs02_F.Rows[t]["AANUMB"].ToString() == psAANUMB && DT_AA_ABs02_F.Rows[t]["ABNUMB"].ToString() == psABNUMB)
                {
                    if (pchkNewValue==CheckState.Checked)
                    {
                        DT_AA_ABs02_F.Rows[t]["FAANUMB"] = psAANUMB;
                        DT_AA_ABs02_F.Rows[t]["FABNUMB"] = psABNUMB;
                        DT_AA_ABs02_F.Rows[t]["FATIDBB"] = piATIDBB;
                        DT_AA_ABs02_F.Rows[t]["FChanged"] = "Y";
                    }
                    else
                    {
                        DT_AA_ABs02_F.Rows[t]["FAANUMB"] = "";
                        DT_AA_ABs02_F.Rows[t]["FABNUMB"] = "";
                        DT_AA_ABs02_F.Rows[t]["FATIDBB"] = 0;
                        DT_AA_ABs02_F.Rows[t]["FChanged"] = "Y";
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Same as upDate_dr_F, for the E candidate rows.
        /// </summary>
        private void upDate_dr_E(int piATIDBB, string psAANUMB, string psABNUMB, CheckState pchkNewValue)
        {
            for (int t = 0; t < DT_AA_ABs02_E.Rows.Count; t++)
            {
                if (DT_AA_ABs02_E.Rows[t]["AANUMB"].ToString() == psAANUMB && DT_AA_ABs02_E.Rows[t]["ABNUMB"].ToString() == psABNUMB)
                {
                    if (pchkNewValue == CheckState.Checked)
                    {
                        DT_AA_ABs02_E.Rows[t]["FAANUMB"] = psAANUMB;
                        DT_AA_ABs02_E.Rows[t]["FABNUMB"] = psABNUMB;
                        DT_AA_ABs02_E.Rows[t]["FATIDBB"] = piATIDBB;
                        DT_AA_ABs02_E.Rows[t]["FChanged"] = "Y";
                    }
                    else
                    {
                        DT_AA_ABs02_E.Rows[t]["FAANUMB"] = "";
                        DT_AA_ABs02_E.Rows[t]["FABNUMB"] = "";
                        DT_AA_ABs02_E.Rows[t]["FATIDBB"] = 0;
                        DT_AA_ABs02_E.Rows[t]["FChanged"] = "Y";
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Saves the pending tick changes for all floors after confirmation, then returns to the
        /// list and reloads it, restoring scroll position and selection as butSave01_Click does.
        /// </summary>
        private void butSave02_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirm ? ", "Save Data", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            SaveData02();

            tbc.SelectedTab = tbc00;

            int iFDSR = DGV00.FirstDisplayedScrollingRowIndex;
            int iRow = -1;
            if (DGV00.CurrentRow != null) iRow = DGV00.CurrentRow.Index;
            Fill_Data00();
            if (iFDSR >= 0 && iFDSR < DGV00.Rows.Count) DGV00.FirstDisplayedScrollingRowIndex = iFDSR;
            if (iRow >= 0 && iRow < DGV00.Rows.Count) DGV00.CurrentCell = DGV00.Rows[iRow].Cells[0];

        }
        /// <summary>
        /// Writes pending changes in two stages on one connection and command. First, each changed
        /// allocation row is updated if still ticked, or deleted by AUIDBB if unticked. Then each
        /// changed candidate with a pending tick is inserted. New ids count up from the highest
        /// AUIDBB read at the start (or 0) across both languages: with a maximum of 40 and one F
        /// and one E insert, the F row gets 41 and the E row 42.
        /// </summary>
        private void SaveData02()
        {
            string sCon = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            OleDbConnection Con = new OleDbConnection(sCon);
            Con.Open();
            OleDbCommand Cmd = Con.CreateCommand();

            string sSQL = "SELECT TOP 1 AUIDBB FROM CSAUPT ORDER BY AUIDBB DESC";
            Cmd.CommandText = sSQL;
            object Obj = Cmd.ExecuteScalar();
            int iAUIDBB;
            if (Obj == null || Obj == DBNull.Value) iAUIDBB = 0;
            else iAUIDBB = (int)Obj;

            int iAUIDBBnb,iAUATIDnb;
            string sAUAANBnb,sAUABNBnb;

            // French
            for (int t = 0; t < DT_AUNUMBs02_F.Rows.Count; t++)
            {
                if (DT_AUNUMBs02_F.Rows[t]["FChanged"].ToString() != "Y") continue;

                iAUIDBBnb = cls_Static.IntValue(DT_AUNUMBs02_F.Rows[t]["AUIDBB"].ToString());
                if (DT_AUNUMBs02_F.Rows[t]["FChecked"].ToString() == "Y")
                {
                    iAUATIDnb = cls_Static.IntValue(DT_AUNUMBs02_F.Rows[t]["AUATID"].ToString());
                    sAUAANBnb = DT_AUNUMBs02_F.Rows[t]["AUAANB"].ToString();
                    sAUABNBnb = DT_AUNUMBs02_F.Rows[t]["AUABNB"].ToString();
                    // The update writes back the floor and pair loaded with the row, which this
                    // page never changes, so a ticked row keeps its stored values.
                    sSQL = "UPDATE CSAUPT SET AUATID=" + iAUATIDnb.ToString() + ",AUAANB=?,AUABNB=?" +
                           " WHERE AUIDBB=" + iAUIDBBnb.ToString();
                    Cmd.CommandText = sSQL;
                    Cmd.Parameters.AddWithValue("@AUAANB", sAUAANBnb);
                    Cmd.Parameters.AddWithValue("@AUABNB", sAUABNBnb);
                    Cmd.ExecuteNonQuery();
                    // Clearing after each use keeps the positional ? list matching the next
                    // statement; the DELETE branch adds no parameters.
                    Cmd.Parameters.Clear();
                }
                else
                {
                    sSQL = "DELETE FROM CSAUPT WHERE AUIDBB=" + iAUIDBBnb.ToString();
                    Cmd.CommandText = sSQL;
                    Cmd.ExecuteNonQuery();
                }
            }
            // English
            for (int t = 0; t < DT_AUNUMBs02_E.Rows.Count; t++)
            {
                if (DT_AUNUMBs02_E.Rows[t]["FChanged"].ToString() != "Y") continue;

                iAUIDBBnb = cls_Static.IntValue(DT_AUNUMBs02_E.Rows[t]["AUIDBB"].ToString());
                if (DT_AUNUMBs02_E.Rows[t]["FChecked"].ToString() == "Y")
                {
                    iAUATIDnb = cls_Static.IntValue(DT_AUNUMBs02_E.Rows[t]["AUATID"].ToString());
                    sAUAANBnb = DT_AUNUMBs02_E.Rows[t]["AUAANB"].ToString();
                    sAUABNBnb = DT_AUNUMBs02_E.Rows[t]["AUABNB"].ToString();
                    sSQL = "UPDATE CSAUPT SET AUATID=" + iAUATIDnb.ToString() + ",AUAANB=?,AUABNB=?" +
                           " WHERE AUIDBB=" + iAUIDBBnb.ToString();
                    Cmd.CommandText = sSQL;
                    Cmd.Parameters.AddWithValue("@AUAANB", sAUAANBnb);
                    Cmd.Parameters.AddWithValue("@AUABNB", sAUABNBnb);
                    Cmd.ExecuteNonQuery();
                    Cmd.Parameters.Clear();
                }
                else
                {
                    sSQL = "DELETE FROM CSAUPT WHERE AUIDBB=" + iAUIDBBnb.ToString();
                    Cmd.CommandText = sSQL;
                    Cmd.ExecuteNonQuery();
                }

            }

            int iFATIDBB;
            // French
            string sFAANUMB, sFABNUMB;
            for (int t = 0; t < DT_AA_ABs02_F.Rows.Count; t++)
            {
                if (DT_AA_ABs02_F.Rows[t]["FChanged"].ToString()!="Y") continue;

                sFAANUMB = DT_AA_ABs02_F.Rows[t]["FAANUMB"].ToString();
                // Unticked candidates were cleared to an empty FAANUMB and are skipped, so only
                // pending ticks are inserted.
                if(sFAANUMB.Length==0) continue;

                sFABNUMB = DT_AA_ABs02_F.Rows[t]["FABNUMB"].ToString();
                iFATIDBB = (int)DT_AA_ABs02_F.Rows[t]["FATIDBB"];

                iAUIDBB = iAUIDBB + 1;
                // The language is the literal 'F' here and 'E' in the next loop, matching the
                // source table. The floor id is the one stored when the box was ticked, not the
                // floor chosen now.
                sSQL = "INSERT INTO CSAUPT (AUIDBB,AUATID,AUELAN,AUAANB,AUABNB) VALUES(" + iAUIDBB.ToString() + "," + iFATIDBB.ToString() + ",'F',?,?)";
                Cmd.CommandText = sSQL;
                Cmd.Parameters.AddWithValue("@AUAANB", sFAANUMB);
                Cmd.Parameters.AddWithValue("@AUABNB", sFABNUMB);
                Cmd.ExecuteNonQuery();
                Cmd.Parameters.Clear();
            }
            // English
            for (int t = 0; t < DT_AA_ABs02_E.Rows.Count; t++)
            {
                if (DT_AA_ABs02_E.Rows[t]["FChanged"].ToString() != "Y") continue;

                sFAANUMB = DT_AA_ABs02_E.Rows[t]["FAANUMB"].ToString();
                if (sFAANUMB.Length == 0) continue;

                sFABNUMB = DT_AA_ABs02_E.Rows[t]["FABNUMB"].ToString();
                iFATIDBB = (int)DT_AA_ABs02_E.Rows[t]["FATIDBB"];

                iAUIDBB = iAUIDBB + 1;
                sSQL = "INSERT INTO CSAUPT (AUIDBB,AUATID,AUELAN,AUAANB,AUABNB) VALUES(" + iAUIDBB.ToString() + "," + iFATIDBB.ToString() + ",'E',?,?)";
                Cmd.CommandText = sSQL;
                Cmd.Parameters.AddWithValue("@AUAANB", sFAANUMB);
                Cmd.Parameters.AddWithValue("@AUABNB", sFABNUMB);
                Cmd.ExecuteNonQuery();
                Cmd.Parameters.Clear();
            }

            Cmd.Dispose();
            Con.Dispose();
        }

	    #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tbc;
        private System.Windows.Forms.TabPage tbc00;
        private System.Windows.Forms.TabPage tbc01;

        private System.Windows.Forms.Button butDown;
        private System.Windows.Forms.Button butUP;
        /// <summary>
        /// Read-only, full-row-select grid bound to DT00; its hidden sATIDBBs column supplies the
        /// id for the edit and delete code.
        /// </summary>
        private System.Windows.Forms.DataGridView DGV00;
        private System.Windows.Forms.Button butNew00;
        private System.Windows.Forms.Button butUpd00;
        private System.Windows.Forms.TextBox txtATNAME01;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button butCancel01;
        private System.Windows.Forms.Button butSave01;
        private System.Windows.Forms.Button butDel01;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the three tab pages and their controls and wires their events. Both
        /// Cancel buttons share butCancel01_Click, and the check lists tick on a single click. The
        /// ItemCheck and SelectedValueChanged handlers attached here are the ones the fill code
        /// detaches and reattaches.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.butAllocate00 = new System.Windows.Forms.Button();
            this.butUpd00 = new System.Windows.Forms.Button();
            this.butNew00 = new System.Windows.Forms.Button();
            this.butDown = new System.Windows.Forms.Button();
            this.butUP = new System.Windows.Forms.Button();
            this.DGV00 = new System.Windows.Forms.DataGridView();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.butDel01 = new System.Windows.Forms.Button();
            this.butCancel01 = new System.Windows.Forms.Button();
            this.butSave01 = new System.Windows.Forms.Button();
            this.txtATNAME01 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbc02 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkATNUMBs01_E = new System.Windows.Forms.CheckedListBox();
            this.chkATNUMBs01_F = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.combFloors02 = new System.Windows.Forms.ComboBox();
            this.butCancel02 = new System.Windows.Forms.Button();
            this.butSave02 = new System.Windows.Forms.Button();
            this.sATNAMEs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sATIDBBs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.tbc01.SuspendLayout();
            this.tbc02.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tbc00);
            this.tbc.Controls.Add(this.tbc01);
            this.tbc.Controls.Add(this.tbc02);
            this.tbc.Location = new System.Drawing.Point(13, 10);
            this.tbc.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbc.Name = "tbc";
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(554, 376);
            this.tbc.TabIndex = 0;
            // 
            // tbc00
            // 
            this.tbc00.Controls.Add(this.butAllocate00);
            this.tbc00.Controls.Add(this.butUpd00);
            this.tbc00.Controls.Add(this.butNew00);
            this.tbc00.Controls.Add(this.butDown);
            this.tbc00.Controls.Add(this.butUP);
            this.tbc00.Controls.Add(this.DGV00);
            this.tbc00.Location = new System.Drawing.Point(4, 22);
            this.tbc00.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbc00.Name = "tbc00";
            this.tbc00.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbc00.Size = new System.Drawing.Size(546, 350);
            this.tbc00.TabIndex = 0;
            this.tbc00.Text = "tabPage1";
            this.tbc00.UseVisualStyleBackColor = true;
            // 
            // butAllocate00
            // 
            this.butAllocate00.BackColor = System.Drawing.Color.White;
            this.butAllocate00.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.butAllocate00.Location = new System.Drawing.Point(62, 253);
            this.butAllocate00.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butAllocate00.Name = "butAllocate00";
            this.butAllocate00.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.butAllocate00.Size = new System.Drawing.Size(77, 62);
            this.butAllocate00.TabIndex = 12;
            this.butAllocate00.Text = "Allocate";
            this.butAllocate00.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.butAllocate00.UseVisualStyleBackColor = false;
            this.butAllocate00.Click += new System.EventHandler(this.butAllocate00_Click);
            // 
            // butUpd00
            // 
            this.butUpd00.BackColor = System.Drawing.Color.White;
            this.butUpd00.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.butUpd00.Location = new System.Drawing.Point(62, 149);
            this.butUpd00.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butUpd00.Name = "butUpd00";
            this.butUpd00.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.butUpd00.Size = new System.Drawing.Size(77, 62);
            this.butUpd00.TabIndex = 11;
            this.butUpd00.Text = "تعديل";
            this.butUpd00.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.butUpd00.UseVisualStyleBackColor = false;
            this.butUpd00.Click += new System.EventHandler(this.butUpd00_Click);
            // 
            // butNew00
            // 
            this.butNew00.BackColor = System.Drawing.Color.White;
            this.butNew00.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.butNew00.Location = new System.Drawing.Point(62, 61);
            this.butNew00.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butNew00.Name = "butNew00";
            this.butNew00.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.butNew00.Size = new System.Drawing.Size(77, 62);
            this.butNew00.TabIndex = 10;
            this.butNew00.Text = "New Floor";
            this.butNew00.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.butNew00.UseVisualStyleBackColor = false;
            this.butNew00.Click += new System.EventHandler(this.butNew00_Click);
            // 
            // butDown
            // 
            this.butDown.Location = new System.Drawing.Point(178, 306);
            this.butDown.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butDown.Name = "butDown";
            this.butDown.Size = new System.Drawing.Size(43, 19);
            this.butDown.TabIndex = 8;
            this.butDown.Text = "Down";
            this.butDown.UseVisualStyleBackColor = true;
            this.butDown.Click += new System.EventHandler(this.butDown_Click);
            // 
            // butUP
            // 
            this.butUP.Location = new System.Drawing.Point(178, 266);
            this.butUP.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butUP.Name = "butUP";
            this.butUP.Size = new System.Drawing.Size(43, 19);
            this.butUP.TabIndex = 7;
            this.butUP.Text = "UP";
            this.butUP.UseVisualStyleBackColor = true;
            this.butUP.Click += new System.EventHandler(this.butUP_Click);
            // 
            // DGV00
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DGV00.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV00.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV00.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGV00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sATNAMEs,
            this.sATIDBBs});
            this.DGV00.GridColor = System.Drawing.Color.Gainsboro;
            this.DGV00.Location = new System.Drawing.Point(235, 20);
            this.DGV00.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.DGV00.Name = "DGV00";
            this.DGV00.ReadOnly = true;
            this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.RowHeadersWidth = 51;
            this.DGV00.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV00.Size = new System.Drawing.Size(250, 314);
            this.DGV00.TabIndex = 6;
            // 
            // tbc01
            // 
            this.tbc01.Controls.Add(this.butDel01);
            this.tbc01.Controls.Add(this.butCancel01);
            this.tbc01.Controls.Add(this.butSave01);
            this.tbc01.Controls.Add(this.txtATNAME01);
            this.tbc01.Controls.Add(this.label1);
            this.tbc01.Location = new System.Drawing.Point(4, 22);
            this.tbc01.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbc01.Name = "tbc01";
            this.tbc01.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbc01.Size = new System.Drawing.Size(546, 350);
            this.tbc01.TabIndex = 1;
            this.tbc01.Text = "tabPage2";
            this.tbc01.UseVisualStyleBackColor = true;
            // 
            // butDel01
            // 
            this.butDel01.Location = new System.Drawing.Point(203, 237);
            this.butDel01.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butDel01.Name = "butDel01";
            this.butDel01.Size = new System.Drawing.Size(56, 28);
            this.butDel01.TabIndex = 4;
            this.butDel01.Text = "Delete";
            this.butDel01.UseVisualStyleBackColor = true;
            this.butDel01.Click += new System.EventHandler(this.butDel01_Click);
            // 
            // butCancel01
            // 
            this.butCancel01.Location = new System.Drawing.Point(112, 237);
            this.butCancel01.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butCancel01.Name = "butCancel01";
            this.butCancel01.Size = new System.Drawing.Size(56, 28);
            this.butCancel01.TabIndex = 3;
            this.butCancel01.Text = "Cancel";
            this.butCancel01.UseVisualStyleBackColor = true;
            this.butCancel01.Click += new System.EventHandler(this.butCancel01_Click);
            // 
            // butSave01
            // 
            this.butSave01.Location = new System.Drawing.Point(305, 237);
            this.butSave01.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butSave01.Name = "butSave01";
            this.butSave01.Size = new System.Drawing.Size(56, 28);
            this.butSave01.TabIndex = 2;
            this.butSave01.Text = "Save";
            this.butSave01.UseVisualStyleBackColor = true;
            this.butSave01.Click += new System.EventHandler(this.butSave01_Click);
            // 
            // txtATNAME01
            // 
            this.txtATNAME01.Location = new System.Drawing.Point(168, 119);
            this.txtATNAME01.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtATNAME01.Name = "txtATNAME01";
            this.txtATNAME01.Size = new System.Drawing.Size(169, 20);
            this.txtATNAME01.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(348, 118);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Floor:";
            // 
            // tbc02
            // 
            this.tbc02.Controls.Add(this.label4);
            this.tbc02.Controls.Add(this.label3);
            this.tbc02.Controls.Add(this.chkATNUMBs01_E);
            this.tbc02.Controls.Add(this.chkATNUMBs01_F);
            this.tbc02.Controls.Add(this.label2);
            this.tbc02.Controls.Add(this.combFloors02);
            this.tbc02.Controls.Add(this.butCancel02);
            this.tbc02.Controls.Add(this.butSave02);
            this.tbc02.Location = new System.Drawing.Point(4, 22);
            this.tbc02.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbc02.Name = "tbc02";
            this.tbc02.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbc02.Size = new System.Drawing.Size(546, 350);
            this.tbc02.TabIndex = 2;
            this.tbc02.Text = "tabPage1";
            this.tbc02.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(34, 16);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 19);
            this.label4.TabIndex = 11;
            this.label4.Text = "English";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(215, 16);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 19);
            this.label3.TabIndex = 10;
            this.label3.Text = "French";
            // 
            // chkATNUMBs01_E
            // 
            this.chkATNUMBs01_E.CheckOnClick = true;
            this.chkATNUMBs01_E.FormattingEnabled = true;
            this.chkATNUMBs01_E.Location = new System.Drawing.Point(4, 47);
            this.chkATNUMBs01_E.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkATNUMBs01_E.Name = "chkATNUMBs01_E";
            this.chkATNUMBs01_E.Size = new System.Drawing.Size(157, 274);
            this.chkATNUMBs01_E.TabIndex = 9;
            this.chkATNUMBs01_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkATNUMBs01_E_ItemCheck);
            // 
            // chkATNUMBs01_F
            // 
            this.chkATNUMBs01_F.CheckOnClick = true;
            this.chkATNUMBs01_F.FormattingEnabled = true;
            this.chkATNUMBs01_F.Location = new System.Drawing.Point(178, 47);
            this.chkATNUMBs01_F.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkATNUMBs01_F.Name = "chkATNUMBs01_F";
            this.chkATNUMBs01_F.Size = new System.Drawing.Size(157, 274);
            this.chkATNUMBs01_F.TabIndex = 8;
            this.chkATNUMBs01_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkATNUMBs01_F_ItemCheck);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(456, 59);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 19);
            this.label2.TabIndex = 7;
            this.label2.Text = "Floor:";
            // 
            // combFloors02
            // 
            this.combFloors02.FormattingEnabled = true;
            this.combFloors02.Location = new System.Drawing.Point(362, 80);
            this.combFloors02.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.combFloors02.Name = "combFloors02";
            this.combFloors02.Size = new System.Drawing.Size(170, 21);
            this.combFloors02.TabIndex = 6;
            this.combFloors02.SelectedValueChanged += new System.EventHandler(this.combFloors02_SelectedValueChanged);
            // 
            // butCancel02
            // 
            this.butCancel02.Location = new System.Drawing.Point(348, 299);
            this.butCancel02.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butCancel02.Name = "butCancel02";
            this.butCancel02.Size = new System.Drawing.Size(56, 28);
            this.butCancel02.TabIndex = 5;
            this.butCancel02.Text = "Cancel";
            this.butCancel02.UseVisualStyleBackColor = true;
            this.butCancel02.Click += new System.EventHandler(this.butCancel01_Click);
            // 
            // butSave02
            // 
            this.butSave02.Location = new System.Drawing.Point(467, 299);
            this.butSave02.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butSave02.Name = "butSave02";
            this.butSave02.Size = new System.Drawing.Size(56, 28);
            this.butSave02.TabIndex = 4;
            this.butSave02.Text = "Save";
            this.butSave02.UseVisualStyleBackColor = true;
            this.butSave02.Click += new System.EventHandler(this.butSave02_Click);
            // 
            // sATNAMEs
            // 
            this.sATNAMEs.DataPropertyName = "F00";
            this.sATNAMEs.HeaderText = "Floor";
            this.sATNAMEs.MinimumWidth = 6;
            this.sATNAMEs.Name = "sATNAMEs";
            this.sATNAMEs.ReadOnly = true;
            // 
            // sATIDBBs
            // 
            this.sATIDBBs.DataPropertyName = "F01";
            this.sATIDBBs.HeaderText = "ATIDBB";
            this.sATIDBBs.MinimumWidth = 6;
            this.sATIDBBs.Name = "sATIDBBs";
            this.sATIDBBs.ReadOnly = true;
            this.sATIDBBs.Visible = false;
            // 
            // frmFloors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 404);
            this.Controls.Add(this.tbc);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "frmFloors";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Floors";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFloors_FormClosing);
            this.Load += new System.EventHandler(this.frmFloors_Load);
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.tbc01.ResumeLayout(false);
            this.tbc01.PerformLayout();
            this.tbc02.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Grid columns bound by DataPropertyName to DT00's F00 and F01; their names are the keys
        /// for the Cells[...] lookups in the update, save and delete code.
        /// </summary>
        private DataGridViewTextBoxColumn sATNAMEs;
        private DataGridViewTextBoxColumn sATIDBBs;
        private Button butAllocate00;
        private TabPage tbc02;
        private Label label2;
        private Button butCancel02;
        private Button butSave02;
        /// <summary>
        /// Floor chooser on the allocation page; besides its selection it keeps the chosen floor id
        /// in Tag.
        /// </summary>
        private ComboBox combFloors02;
        /// <summary>
        /// Check lists for the chosen floor, bound to DT_List02_F and DT_List02_E.
        /// </summary>
        private CheckedListBox chkATNUMBs01_F;
        private CheckedListBox chkATNUMBs01_E;
        private Label label4;
        private Label label3;
    }
}
