/*
 * Writes the checkbox selections of the class-group form back to the database when the user saves.
 * ButSave_Click picks the save routine for the visible tab and passes it a one-letter code plus
 * that tab's CheckedListBox controls and the DataTables behind them. Save00_Pre, Save00_Pri and
 * Save00_Sec each open their own OleDb connection and walk each list item by item, comparing its
 * tick with the F02 flag in the row at the same index. A newly ticked item becomes a CSACPT
 * insert, a newly unticked one triggers deletes in CSACPT, CSAHPT and CSAOPT, and an unchanged
 * item is skipped. RunStmt runs every statement with positional parameters on one shared command.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VelleRix
{
    public partial class frmClasGroups : Form
    {
        /// <summary>
        /// Only the tab currently selected in tbc is written, so ticks changed on other tabs are
        /// not saved by this click. If no branch matches the selected tab, nothing happens.
        /// </summary>
        private void ButSave_Click(object sender, EventArgs e)
        {
            // Any answer other than OK, including closing the box, leaves the database untouched.
            if (MessageBox.Show("Confirm ? ", "Save Data", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            // The first four branches pass the code F and the last four pass E. That code goes
            // into the first key column of every row written or deleted, so the two sets of tabs
            // keep separate rows for the same group and index.
            if (tbc.SelectedTab == tbcPre_F)
            {
                // Save runs before Fill with the same controls and tables, so Fill works on the
                // database state just written. If Save throws, Fill is not reached.
                Save00_Pre("F", chklst_NUR_F, chklst_KG1_F, chklst_KG2_F, DT00_NUR_F, DT00_KG1_F, DT00_KG2_F);
                Fill00_Pre("F", chklst_NUR_F, chklst_KG1_F, chklst_KG2_F, DT00_NUR_F, DT00_KG1_F, DT00_KG2_F);

            } else if (tbc.SelectedTab == tbcPri_F)
            {
                // The six lists and six tables are passed in matching order. Save00_Pri pairs the
                // nth list with the nth table, so swapping two arguments would compare one list's
                // ticks with another list's row flags.
                Save00_Pri("F", chklst_01_F, chklst_02_F, chklst_03_F, chklst_04_F, chklst_05_F, chklst_06_F, DT00_01_F, DT00_02_F, DT00_03_F, DT00_04_F, DT00_05_F, DT00_06_F);
                Fill00_Pri("F", chklst_01_F, chklst_02_F, chklst_03_F, chklst_04_F, chklst_05_F, chklst_06_F, DT00_01_F, DT00_02_F, DT00_03_F, DT00_04_F, DT00_05_F, DT00_06_F);

            } else if (tbc.SelectedTab == tbcSec_F)
            {
                // Lists 07 to 09 follow the same pairing rule as the other branches.
                Save00_Sec("F", chklst_07_F, chklst_08_F, chklst_09_F, DT00_07_F, DT00_08_F, DT00_09_F);
                Fill00_Sec("F", chklst_07_F, chklst_08_F, chklst_09_F, DT00_07_F, DT00_08_F, DT00_09_F);

            } else if (tbc.SelectedTab == tbcHS_F)
            {
                // Seven lists and seven tables, again paired by argument position.
                Save00_HS("F", chklst_SB_F, chklst_PH_F, chklst_PS_F, chklst_SV_F, chklst_SG_F, chklst_SE_F, chklst_LH_F, DT00_SB_F, DT00_PH_F, DT00_PS_F, DT00_SV_F, DT00_SG_F, DT00_SE_F, DT00_LH_F);
                Fill00_HS("F", chklst_SB_F, chklst_PH_F, chklst_PS_F, chklst_SV_F, chklst_SG_F, chklst_SE_F, chklst_LH_F, DT00_SB_F, DT00_PH_F, DT00_PS_F, DT00_SV_F, DT00_SG_F, DT00_SE_F, DT00_LH_F);

            } else if (tbc.SelectedTab == tbcPre_E)
            {
                // Same routine as the first branch, but with the E controls and code, so rows
                // keyed under F are not touched.
                Save00_Pre("E", chklst_NUR_E, chklst_KG1_E, chklst_KG2_E, DT00_NUR_E, DT00_KG1_E, DT00_KG2_E);
                Fill00_Pre("E", chklst_NUR_E, chklst_KG1_E, chklst_KG2_E, DT00_NUR_E, DT00_KG1_E, DT00_KG2_E);

            } else if (tbc.SelectedTab == tbcPri_E)
            {
                Save00_Pri("E", chklst_01_E, chklst_02_E, chklst_03_E, chklst_04_E, chklst_05_E, chklst_06_E, DT00_01_E, DT00_02_E, DT00_03_E, DT00_04_E, DT00_05_E, DT00_06_E);
                Fill00_Pri("E", chklst_01_E, chklst_02_E, chklst_03_E, chklst_04_E, chklst_05_E, chklst_06_E, DT00_01_E, DT00_02_E, DT00_03_E, DT00_04_E, DT00_05_E, DT00_06_E);

            } else if (tbc.SelectedTab == tbcSec_E)
            {
                Save00_Sec("E", chklst_07_E, chklst_08_E, chklst_09_E, DT00_07_E, DT00_08_E, DT00_09_E);
                Fill00_Sec("E", chklst_07_E, chklst_08_E, chklst_09_E, DT00_07_E, DT00_08_E, DT00_09_E);

            } else if (tbc.SelectedTab == tbcHS_E)
            {
                Save00_HS("E", chklst_SB_E, chklst_PH_E, chklst_PS_E, chklst_SV_E, chklst_SG_E, chklst_SE_E, chklst_LH_E, DT00_SB_E, DT00_PH_E, DT00_PS_E, DT00_SV_E, DT00_SG_E, DT00_SE_E, DT00_LH_E);
                Fill00_HS("E", chklst_SB_E, chklst_PH_E, chklst_PS_E, chklst_SV_E, chklst_SG_E, chklst_SE_E, chklst_LH_E, DT00_SB_E, DT00_PH_E, DT00_PS_E, DT00_SV_E, DT00_SG_E, DT00_SE_E, DT00_LH_E);

            }
        }

        /// <summary>
        /// Syncs three checklists into CSACPT under the group codes NUR, KG1 and KG2. For item
        /// index i it reads row i of the paired table, so each table needs at least as many rows as
        /// its list has items or Rows[i] throws. F02 is only read here, and the tables are not
        /// changed by this routine.
        /// </summary>
        private void Save00_Pre(string psACELAN, System.Windows.Forms.CheckedListBox pchklst_NUR, System.Windows.Forms.CheckedListBox pchklst_KG1, System.Windows.Forms.CheckedListBox pchklst_KG2, System.Data.DataTable pDT00_NUR, System.Data.DataTable pDT00_KG1, System.Data.DataTable pDT00_KG2)
        {

            // A missing sConString entry makes the indexer return null, and this line throws
            // NullReferenceException before any connection is made.
            string L_Conn = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            // The using block closes the connection on every exit, including an exception from any
            // statement below. No transaction wraps the statements, so the ones already executed
            // stay applied.
            using (OleDbConnection conn = new OleDbConnection(L_Conn))
            {
                conn.Open();

                // One command object is reused for every statement; RunStmt replaces its text and
                // parameters each time.
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    string L_STMT;
                    // The null-conditional means a missing sBBUSER entry passes null into
                    // cls_Static.StrDecrypt. The result is computed once per save and written into
                    // ACCRTU by every insert below.
                    string L_ACBUDU = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sBBUSER"]?.ConnectionString);

                    // These are reused across the three loops, and each iteration assigns all
                    // three before using them.
                    string L_ALAANB; string L_ID; string L_IDD;

                    // -- NUR
                    for (int i = 0; i < pchklst_NUR.Items.Count; ++i)
                    {
                        // A row with an empty F03 is ignored whether ticked or not, so no insert
                        // or delete is ever issued for it. A DBNull F03 also becomes an empty
                        // string through ToString and is skipped. Beyond this emptiness test, F03
                        // is not used.
                        L_ID = pDT00_NUR.Rows[i]["F03"].ToString(); if (L_ID.Length == 0) continue;
                        // F02 tells whether the database already holds a row for this item. Only
                        // the exact text Y means present; an empty or DBNull value, a lowercase y
                        // or anything else counts as absent.
                        L_ALAANB = pDT00_NUR.Rows[i]["F02"].ToString();
                        // The list position, not F03, becomes the ACABNB key: i = 4 gives 04, and
                        // from i = 100 the text has three digits. The stored key therefore depends
                        // on item order in the list and row order in the table.
                        L_IDD = i.ToString("00");

                        // Checked
                        if (pchklst_NUR.GetItemChecked(i))
                        {
                            // Already stored and still ticked, so there is nothing to write.
                            if (L_ALAANB == "Y") continue;
                            // ACAANB is fixed to NUR in the SQL text. The four ? markers receive,
                            // in order, psACELAN, the index text, the decrypted value and the
                            // date, while ACUPDU and ACUPDD start as empty strings.
                            L_STMT = "INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(?,'NUR',?,'','',?,?)";
                            // The date is an eight-character year, month, day string taken from
                            // the local clock at each insert.
                            RunStmt(cmd, L_STMT, psACELAN, L_IDD, L_ACBUDU, DateTime.Now.ToString("yyyyMMdd"));
                        }
                        else
                        {
                            // This branch reads F02 from the row again instead of using L_ALAANB.
                            // Both hold the same value, so the test matches the ones in the KG1
                            // and KG2 loops.
                            if (pDT00_NUR.Rows[i]["F02"].ToString() != "Y") continue;
                            // Unticking a stored item removes its key from CSACPT, then CSAHPT,
                            // then CSAOPT, each matched on code, group and index. A delete that
                            // matches no rows is not an error, so an item missing from some of the
                            // tables still completes.
                            L_STMT = "DELETE FROM CSACPT WHERE ACELAN=? AND ACAANB='NUR' AND ACABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAHPT WHERE AHELAN=? AND AHAANB='NUR' AND AHABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAOPT WHERE AOELAN=? AND AOAANB='NUR' AND AOABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                        }
                    }
                    // -- KG1
                    for (int i = 0; i < pchklst_KG1.Items.Count; ++i)
                    {
                        // The KG1 loop keeps the same rules as the NUR loop, using the KG1 list
                        // and table and the literal KG1.
                        L_ID = pDT00_KG1.Rows[i]["F03"].ToString(); if (L_ID.Length == 0) continue;
                        L_ALAANB = pDT00_KG1.Rows[i]["F02"].ToString();
                        L_IDD = i.ToString("00");

                        // Checked
                        if (pchklst_KG1.GetItemChecked(i))
                        {
                            // Unlike the NUR loop, both branches here test the cached L_ALAANB.
                            if (L_ALAANB == "Y") continue;
                            L_STMT = "INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(?,'KG1',?,'','',?,?)";
                            RunStmt(cmd, L_STMT, psACELAN, L_IDD, L_ACBUDU, DateTime.Now.ToString("yyyyMMdd"));
                        }
                        else
                        {
                            if (L_ALAANB != "Y") continue;
                            L_STMT = "DELETE FROM CSACPT WHERE ACELAN=? AND ACAANB='KG1' AND ACABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAHPT WHERE AHELAN=? AND AHAANB='KG1' AND AHABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAOPT WHERE AOELAN=? AND AOAANB='KG1' AND AOABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                        }
                    }
                    // -- KG2
                    for (int i = 0; i < pchklst_KG2.Items.Count; ++i)
                    {
                        // The KG2 loop has the same structure. A change to the sync rules has to
                        // be repeated in each of these loops.
                        L_ID = pDT00_KG2.Rows[i]["F03"].ToString(); if (L_ID.Length == 0) continue;
                        L_ALAANB = pDT00_KG2.Rows[i]["F02"].ToString();
                        L_IDD = i.ToString("00");

                        // Checked
                        if (pchklst_KG2.GetItemChecked(i))
                        {
                            if (L_ALAANB == "Y") continue;
                            L_STMT = "INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(?,'KG2',?,'','',?,?)";
                            RunStmt(cmd, L_STMT, psACELAN, L_IDD, L_ACBUDU, DateTime.Now.ToString("yyyyMMdd"));
                        }
                        else
                        {
                            if (L_ALAANB != "Y") continue;
                            L_STMT = "DELETE FROM CSACPT WHERE ACELAN=? AND ACAANB='KG2' AND ACABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAHPT WHERE AHELAN=? AND AHAANB='KG2' AND AHABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAOPT WHERE AOELAN=? AND AOAANB='KG2' AND AOABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same synchronisation as Save00_Pre for six lists with group codes 01 to 06,
        /// each paired with the table in the same argument position. The group goes in ACAANB and
        /// the item index in ACABNB, both as text. For example, item 2 of list 03 with code F is
        /// keyed F, 03, 02.
        /// </summary>
        private void Save00_Pri(string psACELAN, System.Windows.Forms.CheckedListBox pchklst_01, System.Windows.Forms.CheckedListBox pchklst_02, System.Windows.Forms.CheckedListBox pchklst_03, System.Windows.Forms.CheckedListBox pchklst_04, System.Windows.Forms.CheckedListBox pchklst_05, System.Windows.Forms.CheckedListBox pchklst_06, System.Data.DataTable pDT00_01, System.Data.DataTable pDT00_02, System.Data.DataTable pDT00_03, System.Data.DataTable pDT00_04, System.Data.DataTable pDT00_05, System.Data.DataTable pDT00_06)
        {

            // Each save call opens its own connection, holds it for all six loops and closes it
            // when the outer using block ends.
            string L_Conn = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection conn = new OleDbConnection(L_Conn))
            {
                conn.Open();

                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    // Decrypted once and shared by every insert in the six loops.
                    string L_ACBUDU = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sBBUSER"]?.ConnectionString);
                    string L_STMT;
                    string L_ALAANB; string L_ID; string L_IDD;

                    // -- 01
                    for (int i = 0; i < pchklst_01.Items.Count; ++i)
                    {
                        // Rows are looked up by list index. If a list holds more items than its
                        // table has rows, IndexOutOfRangeException is thrown midway, after earlier
                        // items have already been written.
                        L_ID = pDT00_01.Rows[i]["F03"].ToString(); if (L_ID.Length == 0) continue;
                        L_ALAANB = pDT00_01.Rows[i]["F02"].ToString();
                        L_IDD = i.ToString("00");

                        // Checked
                        if (pchklst_01.GetItemChecked(i))
                        {
                            // Ticked with F02 Y means the row exists; skipping here avoids
                            // inserting the same key a second time.
                            if (L_ALAANB == "Y") continue;
                            L_STMT = "INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(?,'01',?,'','',?,?)";
                            RunStmt(cmd, L_STMT, psACELAN, L_IDD, L_ACBUDU, DateTime.Now.ToString("yyyyMMdd"));
                        }
                        else
                        {
                            // Not ticked and not stored, so there is nothing to delete.
                            if (L_ALAANB != "Y") continue;
                            // The three deletes share the same two parameters, psACELAN then the
                            // index text, filling the two ? markers in that order.
                            L_STMT = "DELETE FROM CSACPT WHERE ACELAN=? AND ACAANB='01' AND ACABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAHPT WHERE AHELAN=? AND AHAANB='01' AND AHABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAOPT WHERE AOELAN=? AND AOAANB='01' AND AOABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                        }
                    }
                    // -- 02
                    for (int i = 0; i < pchklst_02.Items.Count; ++i)
                    {
                        // Loop 02 differs from loop 01 only in its list, its table and the group
                        // literal in the SQL.
                        L_ID = pDT00_02.Rows[i]["F03"].ToString(); if (L_ID.Length == 0) continue;
                        L_ALAANB = pDT00_02.Rows[i]["F02"].ToString();
                        L_IDD = i.ToString("00");

                        // Checked
                        if (pchklst_02.GetItemChecked(i))
                        {
                            if (L_ALAANB == "Y") continue;
                            L_STMT = "INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(?,'02',?,'','',?,?)";
                            RunStmt(cmd, L_STMT, psACELAN, L_IDD, L_ACBUDU, DateTime.Now.ToString("yyyyMMdd"));
                        }
                        else
                        {
                            if (L_ALAANB != "Y") continue;
                            L_STMT = "DELETE FROM CSACPT WHERE ACELAN=? AND ACAANB='02' AND ACABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAHPT WHERE AHELAN=? AND AHAANB='02' AND AHABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAOPT WHERE AOELAN=? AND AOAANB='02' AND AOABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                        }
                    }
                    // -- 03
                    for (int i = 0; i < pchklst_03.Items.Count; ++i)
                    {
                        L_ID = pDT00_03.Rows[i]["F03"].ToString(); if (L_ID.Length == 0) continue;
                        L_ALAANB = pDT00_03.Rows[i]["F02"].ToString();
                        L_IDD = i.ToString("00");

                        // Checked
                        if (pchklst_03.GetItemChecked(i))
                        {
                            if (L_ALAANB == "Y") continue;
                            // The parameter order stays psACELAN, index, decrypted value, date; it
                            // must match the column order of the ? markers in the INSERT.
                            L_STMT = "INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(?,'03',?,'','',?,?)";
                            RunStmt(cmd, L_STMT, psACELAN, L_IDD, L_ACBUDU, DateTime.Now.ToString("yyyyMMdd"));
                        }
                        else
                        {
                            if (L_ALAANB != "Y") continue;
                            L_STMT = "DELETE FROM CSACPT WHERE ACELAN=? AND ACAANB='03' AND ACABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAHPT WHERE AHELAN=? AND AHAANB='03' AND AHABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAOPT WHERE AOELAN=? AND AOAANB='03' AND AOABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                        }
                    }
                    // -- 04
                    for (int i = 0; i < pchklst_04.Items.Count; ++i)
                    {
                        // Loops 04 to 06 repeat the same comparison against their own tables.
                        L_ID = pDT00_04.Rows[i]["F03"].ToString(); if (L_ID.Length == 0) continue;
                        L_ALAANB = pDT00_04.Rows[i]["F02"].ToString();
                        L_IDD = i.ToString("00");

                        // Checked
                        if (pchklst_04.GetItemChecked(i))
                        {
                            if (L_ALAANB == "Y") continue;
                            L_STMT = "INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(?,'04',?,'','',?,?)";
                            RunStmt(cmd, L_STMT, psACELAN, L_IDD, L_ACBUDU, DateTime.Now.ToString("yyyyMMdd"));
                        }
                        else
                        {
                            if (L_ALAANB != "Y") continue;
                            L_STMT = "DELETE FROM CSACPT WHERE ACELAN=? AND ACAANB='04' AND ACABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAHPT WHERE AHELAN=? AND AHAANB='04' AND AHABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAOPT WHERE AOELAN=? AND AOAANB='04' AND AOABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                        }
                    }
                    // -- 05
                    for (int i = 0; i < pchklst_05.Items.Count; ++i)
                    {
                        L_ID = pDT00_05.Rows[i]["F03"].ToString(); if (L_ID.Length == 0) continue;
                        L_ALAANB = pDT00_05.Rows[i]["F02"].ToString();
                        L_IDD = i.ToString("00");

                        // Checked
                        if (pchklst_05.GetItemChecked(i))
                        {
                            if (L_ALAANB == "Y") continue;
                            L_STMT = "INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(?,'05',?,'','',?,?)";
                            RunStmt(cmd, L_STMT, psACELAN, L_IDD, L_ACBUDU, DateTime.Now.ToString("yyyyMMdd"));
                        }
                        else
                        {
                            if (L_ALAANB != "Y") continue;
                            L_STMT = "DELETE FROM CSACPT WHERE ACELAN=? AND ACAANB='05' AND ACABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAHPT WHERE AHELAN=? AND AHAANB='05' AND AHABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAOPT WHERE AOELAN=? AND AOAANB='05' AND AOABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                        }
                    }
                    // -- 06
                    for (int i = 0; i < pchklst_06.Items.Count; ++i)
                    {
                        L_ID = pDT00_06.Rows[i]["F03"].ToString(); if (L_ID.Length == 0) continue;
                        L_ALAANB = pDT00_06.Rows[i]["F02"].ToString();
                        L_IDD = i.ToString("00");

                        // Checked
                        if (pchklst_06.GetItemChecked(i))
                        {
                            if (L_ALAANB == "Y") continue;
                            L_STMT = "INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(?,'06',?,'','',?,?)";
                            RunStmt(cmd, L_STMT, psACELAN, L_IDD, L_ACBUDU, DateTime.Now.ToString("yyyyMMdd"));
                        }
                        else
                        {
                            if (L_ALAANB != "Y") continue;
                            // After this loop the command is left holding the last statement run;
                            // it is disposed when the using block ends.
                            L_STMT = "DELETE FROM CSACPT WHERE ACELAN=? AND ACAANB='06' AND ACABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAHPT WHERE AHELAN=? AND AHAANB='06' AND AHABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAOPT WHERE AOELAN=? AND AOAANB='06' AND AOABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Applies the same tick-versus-F02 comparison to lists 07, 08 and 09, using group codes of
        /// the same text. For example, with psACELAN E, unticking item 5 of list 08 whose F02 is Y
        /// runs three deletes keyed E, 08, 05.
        /// </summary>
        private void Save00_Sec(string psACELAN, System.Windows.Forms.CheckedListBox pchklst_07, System.Windows.Forms.CheckedListBox pchklst_08, System.Windows.Forms.CheckedListBox pchklst_09, System.Data.DataTable pDT00_07, System.Data.DataTable pDT00_08, System.Data.DataTable pDT00_09)
        {

            // As in the other save routines, a missing sConString entry throws here.
            string L_Conn = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection conn = new OleDbConnection(L_Conn))
            {
                conn.Open();

                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    // A null from the null-conditional reaches StrDecrypt unchanged; any null it
                    // returns is sent as an empty string by RunStmt.
                    string L_ACBUDU = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sBBUSER"]?.ConnectionString);
                    string L_STMT;
                    string L_ALAANB; string L_ID; string L_IDD;

                    // -- 07
                    for (int i = 0; i < pchklst_07.Items.Count; ++i)
                    {
                        // The index written to ACABNB is the loop counter, so items skipped for an
                        // empty F03 leave gaps in the stored numbers rather than renumbering the
                        // rest.
                        L_ID = pDT00_07.Rows[i]["F03"].ToString(); if (L_ID.Length == 0) continue;
                        L_ALAANB = pDT00_07.Rows[i]["F02"].ToString();
                        L_IDD = i.ToString("00");

                        // Checked
                        if (pchklst_07.GetItemChecked(i))
                        {
                            // The insert path runs only when the item is ticked and F02 is
                            // anything other than Y.
                            if (L_ALAANB == "Y") continue;
                            L_STMT = "INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(?,'07',?,'','',?,?)";
                            RunStmt(cmd, L_STMT, psACELAN, L_IDD, L_ACBUDU, DateTime.Now.ToString("yyyyMMdd"));
                        }
                        else
                        {
                            // The delete path runs only when the item is unticked and F02 is
                            // exactly Y.
                            if (L_ALAANB != "Y") continue;
                            L_STMT = "DELETE FROM CSACPT WHERE ACELAN=? AND ACAANB='07' AND ACABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAHPT WHERE AHELAN=? AND AHAANB='07' AND AHABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAOPT WHERE AOELAN=? AND AOAANB='07' AND AOABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                        }
                    }
                    // -- 08
                    for (int i = 0; i < pchklst_08.Items.Count; ++i)
                    {
                        L_ID = pDT00_08.Rows[i]["F03"].ToString(); if (L_ID.Length == 0) continue;
                        L_ALAANB = pDT00_08.Rows[i]["F02"].ToString();
                        L_IDD = i.ToString("00");

                        // Checked
                        if (pchklst_08.GetItemChecked(i))
                        {
                            if (L_ALAANB == "Y") continue;
                            L_STMT = "INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(?,'08',?,'','',?,?)";
                            RunStmt(cmd, L_STMT, psACELAN, L_IDD, L_ACBUDU, DateTime.Now.ToString("yyyyMMdd"));
                        }
                        else
                        {
                            if (L_ALAANB != "Y") continue;
                            L_STMT = "DELETE FROM CSACPT WHERE ACELAN=? AND ACAANB='08' AND ACABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAHPT WHERE AHELAN=? AND AHAANB='08' AND AHABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAOPT WHERE AOELAN=? AND AOAANB='08' AND AOABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                        }
                    }
                    // -- 09
                    for (int i = 0; i < pchklst_09.Items.Count; ++i)
                    {
                        // List 09 is the last group handled by this routine.
                        L_ID = pDT00_09.Rows[i]["F03"].ToString(); if (L_ID.Length == 0) continue;
                        L_ALAANB = pDT00_09.Rows[i]["F02"].ToString();
                        L_IDD = i.ToString("00");

                        // Checked
                        if (pchklst_09.GetItemChecked(i))
                        {
                            if (L_ALAANB == "Y") continue;
                            L_STMT = "INSERT INTO CSACPT (ACELAN,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(?,'09',?,'','',?,?)";
                            RunStmt(cmd, L_STMT, psACELAN, L_IDD, L_ACBUDU, DateTime.Now.ToString("yyyyMMdd"));
                        }
                        else
                        {
                            if (L_ALAANB != "Y") continue;
                            L_STMT = "DELETE FROM CSACPT WHERE ACELAN=? AND ACAANB='09' AND ACABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAHPT WHERE AHELAN=? AND AHAANB='09' AND AHABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                            L_STMT = "DELETE FROM CSAOPT WHERE AOELAN=? AND AOAANB='09' AND AOABNB=?"; RunStmt(cmd, L_STMT, psACELAN, L_IDD);
                        }
                    }
                }
            }
        }

        private static void RunStmt(OleDbCommand pCmd, string psStmt, params string[] psValues)
        {
            pCmd.CommandText = psStmt;
            // Clearing is required because the command is reused; otherwise the previous
            // statement's parameters would stay bound and shift the positions.
            pCmd.Parameters.Clear();
            // A null value is sent as an empty string, so no parameter here is ever DBNull.
            // AddWithValue gives each parameter a string type because every value passed is a
            // string.
            for (int i = 0; i < psValues.Length; ++i) pCmd.Parameters.AddWithValue("@P" + i, psValues[i] ?? "");
            // The affected-row count is discarded. A provider error propagates to the calling save
            // routine and on out of the click handler.
            pCmd.ExecuteNonQuery();
        }
    }
}
