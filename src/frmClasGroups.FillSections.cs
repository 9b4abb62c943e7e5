/*
 * Loads stored check marks into groups of checked list boxes and keeps each box ordered when the
 * user changes it. Each Fill00_ method raises bNACT00, opens one OleDb connection and reads a
 * decrypted class list from configuration. For each class code found in that list, it resets F02
 * and F03 in the matching DataTable, fetches that code's rows through CSACPTPresenter, and checks
 * the item at each returned ACABNB index, setting F02 to "Y". The ItemCheck handlers return early
 * while bNACT00 is set, so loading never triggers them. On a user click they write "1" to F03 and
 * cascade the change along the same list.
 */
using System;

namespace VelleRix
{
    public partial class frmClasGroups : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the three lists and tables for the NUR, KG1 and KG2 codes. The list and the table
        /// passed for one code must line up item by item, because the same integer index addresses
        /// both. A code missing from the configured class list leaves its list and table untouched,
        /// including their existing F02 and F03 values.
        /// </summary>
        private void Fill00_Pre(string psACELAN, System.Windows.Forms.CheckedListBox pchklst_NUR, System.Windows.Forms.CheckedListBox pchklst_KG1, System.Windows.Forms.CheckedListBox pchklst_KG2, System.Data.DataTable pDT00_NUR, System.Data.DataTable pDT00_KG1, System.Data.DataTable pDT00_KG2)
        {
            // Raised before any SetItemChecked call so that ItemCheck handlers testing bNACT00
            // return at once instead of cascading or writing F03 while stored state is being
            // loaded.
            bNACT00 = true;
            // One connection and one command serve every code below; the presenter call reuses
            // objCommand, so all queries in this method run over the same open connection.
            string sConString = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (System.Data.OleDb.OleDbConnection objConnection = new System.Data.OleDb.OleDbConnection(sConString))
            {
                // Must be open before objCommand is handed to the presenter, since the command is
                // created from this connection and has no other connection to use.
                objConnection.Open();
                using (System.Data.OleDb.OleDbCommand objCommand = objConnection.CreateCommand())
                {
                    // Starts as an empty local table. The Rows.Clear calls in later blocks act on
                    // whatever this variable holds at that moment, so when the first block is
                    // skipped they clear nothing.
                    System.Data.DataTable DT00_ANames = new System.Data.DataTable();
                    string sACABNB;
                    int iACABNB;
                    // The stored value is passed through cls_Static.StrDecrypt before use. Only
                    // its plain-text form is searched below, for the codes that decide which
                    // blocks run.
                    string sClasses = cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["sClasses"].ConnectionString);
                    // IndexOf is a substring test, so the block runs whenever "NUR" appears
                    // anywhere in sClasses, regardless of separators or position; a result of -1
                    // skips the block entirely.
                    if ((sClasses.IndexOf("NUR") >= 0))
                    {
                        // Clears F02 and F03 on every row before loading, so a row keeps F02 = "Y"
                        // only if the query below returns its index again. F03 starts empty until
                        // a user change marks it.
                        for (int m = 0; (m < pDT00_NUR.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_NUR.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        // Asks the presenter for the rows of this code and language. Only the
                        // ACABNB column of the returned DT_ACs_ABNUMBs table is read here.
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "NUR");
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        // An empty result leaves every item of this list as it was and every F02
                        // in this table empty after the reset above.
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            // ACABNB is turned into a zero-based position. For example, a row
                            // holding "2" checks the third item and marks the third table row. A
                            // value outside 0 to Items.Count - 1 makes SetItemChecked throw
                            // ArgumentOutOfRangeException, and a value outside the table's row
                            // range makes Rows throw.
                            iACABNB = cls_Static.IntValue(sACABNB);
                            // Raises ItemCheck, which a handler guarded by bNACT00 ignores. A
                            // duplicate ACABNB simply checks the same item again and rewrites the
                            // same "Y".
                            pchklst_NUR.SetItemChecked(iACABNB, true);
                            // F02 = "Y" records in the table that this position was returned by
                            // the stored query, so the table mirrors the freshly loaded check
                            // marks.
                            pDT00_NUR.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                    // Same steps as the NUR block, applied to the KG1 list and table with the
                    // "KG1" code.
                    if ((sClasses.IndexOf("KG1") >= 0))
                    {
                        for (int m = 0; (m < pDT00_KG1.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_KG1.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "KG1");
                        // Empties the table left from the previous code before the variable is
                        // pointed at the new result. If the NUR block did not run, this is still
                        // the empty local table and nothing is cleared.
                        DT00_ANames.Rows.Clear();
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            iACABNB = cls_Static.IntValue(sACABNB);
                            pchklst_KG1.SetItemChecked(iACABNB, true);
                            pDT00_KG1.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                    // Same steps for KG2, the last of the three codes this method handles.
                    if ((sClasses.IndexOf("KG2") >= 0))
                    {
                        for (int m = 0; (m < pDT00_KG2.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_KG2.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "KG2");
                        // Empties whichever table the variable last held: the KG1 result, the NUR
                        // result if KG1 was skipped, or the empty local table.
                        DT00_ANames.Rows.Clear();
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            iACABNB = cls_Static.IntValue(sACABNB);
                            pchklst_KG2.SetItemChecked(iACABNB, true);
                            pDT00_KG2.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                }
            }
            // Lowered only after all three codes are processed, so user clicks that arrive
            // afterwards reach the ItemCheck handlers normally.
            bNACT00 = false;
        }

        /// <summary>
        /// Fills six lists and tables for the codes "01" through "06". Each block is independent:
        /// it resets its own table, queries its own code, and checks positions in its own list.
        /// Every list must have at least as many items as its table has rows that ACABNB values can
        /// point to, and the reverse.
        /// </summary>
        private void Fill00_Pri(string psACELAN, System.Windows.Forms.CheckedListBox pchklst_01, System.Windows.Forms.CheckedListBox pchklst_02, System.Windows.Forms.CheckedListBox pchklst_03, System.Windows.Forms.CheckedListBox pchklst_04, System.Windows.Forms.CheckedListBox pchklst_05, System.Windows.Forms.CheckedListBox pchklst_06, System.Data.DataTable pDT00_01, System.Data.DataTable pDT00_02, System.Data.DataTable pDT00_03, System.Data.DataTable pDT00_04, System.Data.DataTable pDT00_05, System.Data.DataTable pDT00_06)
        {
            // Keeps guarded ItemCheck handlers, such as those for lists 01 to 04 below, from
            // treating the programmatic checks in this method as user clicks.
            bNACT00 = true;
            string sConString = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (System.Data.OleDb.OleDbConnection objConnection = new System.Data.OleDb.OleDbConnection(sConString))
            {
                objConnection.Open();
                using (System.Data.OleDb.OleDbCommand objCommand = objConnection.CreateCommand())
                {
                    System.Data.DataTable DT00_ANames = new System.Data.DataTable();
                    string sACABNB;
                    int iACABNB;
                    // The same decrypted class list drives all six blocks. A code such as "01"
                    // matches wherever those two characters occur in it, including inside a longer
                    // token.
                    string sClasses = cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["sClasses"].ConnectionString);
                    // First of the six blocks. Because the variable still holds the empty local
                    // table at this point, no Rows.Clear precedes the fetch.
                    if ((sClasses.IndexOf("01") >= 0))
                    {
                        for (int m = 0; (m < pDT00_01.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_01.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        // The third argument selects the code, so each block below differs only in
                        // this value and in which list and table it writes.
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "01");
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            iACABNB = cls_Static.IntValue(sACABNB);
                            pchklst_01.SetItemChecked(iACABNB, true);
                            pDT00_01.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                    // Runs only when "02" is present. Its reset touches pDT00_02 alone, so a
                    // skipped block elsewhere never affects this table.
                    if ((sClasses.IndexOf("02") >= 0))
                    {
                        for (int m = 0; (m < pDT00_02.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_02.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "02");
                        // Clears the previously assigned result table before replacing the
                        // reference. When every earlier block was skipped, this clears the empty
                        // local table.
                        DT00_ANames.Rows.Clear();
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            iACABNB = cls_Static.IntValue(sACABNB);
                            pchklst_02.SetItemChecked(iACABNB, true);
                            pDT00_02.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                    if ((sClasses.IndexOf("03") >= 0))
                    {
                        for (int m = 0; (m < pDT00_03.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_03.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "03");
                        DT00_ANames.Rows.Clear();
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            iACABNB = cls_Static.IntValue(sACABNB);
                            pchklst_03.SetItemChecked(iACABNB, true);
                            pDT00_03.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                    if ((sClasses.IndexOf("04") >= 0))
                    {
                        for (int m = 0; (m < pDT00_04.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_04.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "04");
                        DT00_ANames.Rows.Clear();
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            iACABNB = cls_Static.IntValue(sACABNB);
                            pchklst_04.SetItemChecked(iACABNB, true);
                            pDT00_04.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                    if ((sClasses.IndexOf("05") >= 0))
                    {
                        for (int m = 0; (m < pDT00_05.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_05.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "05");
                        DT00_ANames.Rows.Clear();
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            iACABNB = cls_Static.IntValue(sACABNB);
                            pchklst_05.SetItemChecked(iACABNB, true);
                            pDT00_05.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                    // Last block of this method. The loading pattern is the same: reset F02 and
                    // F03, fetch by code, then check the item and set F02 = "Y" at each ACABNB
                    // index.
                    if ((sClasses.IndexOf("06") >= 0))
                    {
                        for (int m = 0; (m < pDT00_06.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_06.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "06");
                        DT00_ANames.Rows.Clear();
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            iACABNB = cls_Static.IntValue(sACABNB);
                            pchklst_06.SetItemChecked(iACABNB, true);
                            pDT00_06.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                }
            }
            // Lowered after every block. An exception escaping earlier would leave it unchanged.
            bNACT00 = false;
        }

        /// <summary>
        /// Fills three lists and tables for the codes "07", "08" and "09", following the same load
        /// sequence as the other Fill00_ methods. ACABNB values must be valid zero-based positions
        /// in both the list and the table of their code.
        /// </summary>
        private void Fill00_Sec(string psACELAN, System.Windows.Forms.CheckedListBox pchklst_07, System.Windows.Forms.CheckedListBox pchklst_08, System.Windows.Forms.CheckedListBox pchklst_09, System.Data.DataTable pDT00_07, System.Data.DataTable pDT00_08, System.Data.DataTable pDT00_09)
        {
            bNACT00 = true;
            string sConString = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (System.Data.OleDb.OleDbConnection objConnection = new System.Data.OleDb.OleDbConnection(sConString))
            {
                objConnection.Open();
                using (System.Data.OleDb.OleDbCommand objCommand = objConnection.CreateCommand())
                {
                    System.Data.DataTable DT00_ANames = new System.Data.DataTable();
                    string sACABNB;
                    int iACABNB;
                    // Decrypted once here and searched three times. A code absent from the result
                    // leaves its list's existing check marks in place.
                    string sClasses = cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["sClasses"].ConnectionString);
                    if ((sClasses.IndexOf("07") >= 0))
                    {
                        for (int m = 0; (m < pDT00_07.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_07.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "07");
                        // The first fetch assigns straight to the local variable. Blocks for "08"
                        // and "09" clear the prior result before reassigning.
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            iACABNB = cls_Static.IntValue(sACABNB);
                            pchklst_07.SetItemChecked(iACABNB, true);
                            pDT00_07.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                    if ((sClasses.IndexOf("08") >= 0))
                    {
                        for (int m = 0; (m < pDT00_08.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_08.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "08");
                        // When the "07" block ran, this empties the table returned for "07". That
                        // table has already been fully read by this point.
                        DT00_ANames.Rows.Clear();
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            iACABNB = cls_Static.IntValue(sACABNB);
                            pchklst_08.SetItemChecked(iACABNB, true);
                            pDT00_08.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                    if ((sClasses.IndexOf("09") >= 0))
                    {
                        for (int m = 0; (m < pDT00_09.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_09.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "09");
                        DT00_ANames.Rows.Clear();
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            iACABNB = cls_Static.IntValue(sACABNB);
                            pchklst_09.SetItemChecked(iACABNB, true);
                            // The position comes from the database through cls_Static.IntValue.
                            // Row and item at that position are both updated, which keeps F02 and
                            // the check state in step.
                            pDT00_09.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                }
            }
            bNACT00 = false;
        }

        /// <summary>
        /// Fills seven lists and tables for the codes "SB", "PH", "PS", "SV", "SG", "SE" and "LH".
        /// Each code has its own list and table pair and is processed only when the decrypted class
        /// list contains it. All blocks share one connection and one command, and bNACT00 stays
        /// raised for the whole run.
        /// </summary>
        private void Fill00_HS(string psACELAN, System.Windows.Forms.CheckedListBox pchklst_SB, System.Windows.Forms.CheckedListBox pchklst_PH, System.Windows.Forms.CheckedListBox pchklst_PS, System.Windows.Forms.CheckedListBox pchklst_SV, System.Windows.Forms.CheckedListBox pchklst_SG, System.Windows.Forms.CheckedListBox pchklst_SE, System.Windows.Forms.CheckedListBox pchklst_LH, System.Data.DataTable pDT00_SB, System.Data.DataTable pDT00_PH, System.Data.DataTable pDT00_PS, System.Data.DataTable pDT00_SV, System.Data.DataTable pDT00_SG, System.Data.DataTable pDT00_SE, System.Data.DataTable pDT00_LH)
        {
            bNACT00 = true;
            string sConString = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (System.Data.OleDb.OleDbConnection objConnection = new System.Data.OleDb.OleDbConnection(sConString))
            {
                objConnection.Open();
                using (System.Data.OleDb.OleDbCommand objCommand = objConnection.CreateCommand())
                {
                    System.Data.DataTable DT00_ANames = new System.Data.DataTable();
                    string sACABNB;
                    int iACABNB;
                    string sClasses = cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["sClasses"].ConnectionString);
                    // Substring test on the decrypted list. Two-letter codes can also match across
                    // the boundary of neighbouring tokens if the list's format allows it.
                    if ((sClasses.IndexOf("SB") >= 0))
                    {
                        for (int m = 0; (m < pDT00_SB.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_SB.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "SB");
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            iACABNB = cls_Static.IntValue(sACABNB);
                            // Checking here raises ItemCheck for pchklst_SB. Any handler on that
                            // list that tests bNACT00 returns immediately, so no cascade or F03
                            // mark results.
                            pchklst_SB.SetItemChecked(iACABNB, true);
                            pDT00_SB.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                    if ((sClasses.IndexOf("PH") >= 0))
                    {
                        for (int m = 0; (m < pDT00_PH.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_PH.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "PH");
                        // Discards the rows of the previous result before the next fetch is
                        // assigned. Later blocks in this method repeat the step for whichever
                        // table was assigned last.
                        DT00_ANames.Rows.Clear();
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            iACABNB = cls_Static.IntValue(sACABNB);
                            pchklst_PH.SetItemChecked(iACABNB, true);
                            pDT00_PH.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                    if ((sClasses.IndexOf("PS") >= 0))
                    {
                        for (int m = 0; (m < pDT00_PS.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_PS.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "PS");
                        DT00_ANames.Rows.Clear();
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            iACABNB = cls_Static.IntValue(sACABNB);
                            pchklst_PS.SetItemChecked(iACABNB, true);
                            pDT00_PS.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                    if ((sClasses.IndexOf("SV") >= 0))
                    {
                        for (int m = 0; (m < pDT00_SV.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_SV.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "SV");
                        DT00_ANames.Rows.Clear();
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            iACABNB = cls_Static.IntValue(sACABNB);
                            pchklst_SV.SetItemChecked(iACABNB, true);
                            pDT00_SV.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                    if ((sClasses.IndexOf("SG") >= 0))
                    {
                        for (int m = 0; (m < pDT00_SG.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_SG.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "SG");
                        DT00_ANames.Rows.Clear();
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            iACABNB = cls_Static.IntValue(sACABNB);
                            pchklst_SG.SetItemChecked(iACABNB, true);
                            pDT00_SG.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                    if ((sClasses.IndexOf("SE") >= 0))
                    {
                        for (int m = 0; (m < pDT00_SE.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_SE.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "SE");
                        DT00_ANames.Rows.Clear();
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            iACABNB = cls_Static.IntValue(sACABNB);
                            pchklst_SE.SetItemChecked(iACABNB, true);
                            pDT00_SE.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                    // Seventh and last block. After it, every selected list shows exactly the
                    // positions returned for its code and has F03 empty on every row.
                    if ((sClasses.IndexOf("LH") >= 0))
                    {
                        for (int m = 0; (m < pDT00_LH.Rows.Count); m++)
                        {
                            System.Data.DataRow var_currentRow = pDT00_LH.Rows[m];
                            var_currentRow["F02"] = "";
                            var_currentRow["F03"] = "";
                        }
                        VelleRix.Models.cls_Model_DT_ACs cModel_DT_ACs = VelleRix.Presenters.CSACPTPresenter.cModel_DT_ACs_ABNUMBs(objCommand, psACELAN, "LH");
                        DT00_ANames.Rows.Clear();
                        DT00_ANames = cModel_DT_ACs.DT_ACs_ABNUMBs;
                        for (int i = 0; (i < DT00_ANames.Rows.Count); i++)
                        {
                            sACABNB = DT00_ANames.Rows[i]["ACABNB"].ToString();
                            iACABNB = cls_Static.IntValue(sACABNB);
                            pchklst_LH.SetItemChecked(iACABNB, true);
                            pDT00_LH.Rows[iACABNB]["F02"] = "Y";
                        }
                    }
                }
            }
            // Lowered once the seven codes are done, after the connection has been closed by the
            // using blocks.
            bNACT00 = false;
        }

        /// <summary>
        /// Keeps chklst_NUR_F ordered after a user change and records changed rows in
        /// DT00_NUR_F.F03. Checking item k also checks every unchecked item above it (indexes k-1
        /// down to 0). Unchecking item k also unchecks every checked item below it (k+1 to the
        /// end). For example, with items 0 and 1 checked in a list of five, checking item 3 also
        /// checks item 2 and marks rows 3 and 2. Unchecking item 1 then clears items 2 and 3 and
        /// marks rows 1, 2 and 3. Item 0 stays checked.
        /// </summary>
        private void Chklst_NUR_F_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            // Set during Fill00_ loading and during this handler's own cascade. In both cases the
            // event comes from code and is ignored, so cascades never recurse.
            if (bNACT00)
            {
                return;
            }
            // A negative index has no item or table row to act on.
            if ((e.Index < 0))
            {
                return;
            }
            // Marks the clicked row before the cascade. ItemCheck fires before the new state is
            // applied, so this row is marked whatever the cascade does.
            DT00_NUR_F.Rows[e.Index]["F03"] = "1";
            // Raised before the loops because each SetItemChecked below raises ItemCheck on this
            // same list. Without the flag, each of those calls would re-enter this handler.
            bNACT00 = true;
            // Only Checked takes this branch. Unchecked, and any Indeterminate value, take the
            // else branch and cascade downward.
            if ((e.NewValue == System.Windows.Forms.CheckState.Checked))
            {
                // Walks upward from the item just above the clicked one. Items already checked are
                // left alone and their F03 is not touched.
                for (int i = (e.Index - 1); (i >= 0); i--)
                {
                    // Only items whose state actually changes are set and marked. F03 therefore
                    // records the clicked row plus exactly the rows the cascade flipped.
                    if ((this.chklst_NUR_F.GetItemChecked(i) == false))
                    {
                        this.chklst_NUR_F.SetItemChecked(i, true);
                        DT00_NUR_F.Rows[i]["F03"] = "1";
                    }
                }
            }
            else
            {
                // Walks downward from the item just below the clicked one to the last item. Only
                // items still checked are cleared and marked. The clicked item itself is excluded
                // because its new state is applied after this handler returns.
                for (int i = (e.Index + 1); (i < this.chklst_NUR_F.Items.Count); i++)
                {
                    if (this.chklst_NUR_F.GetItemChecked(i))
                    {
                        this.chklst_NUR_F.SetItemChecked(i, false);
                        DT00_NUR_F.Rows[i]["F03"] = "1";
                    }
                }
            }
            // Lowered so the next user click is handled; events from Fill00_ calls made while it
            // was raised were already skipped.
            bNACT00 = false;
        }

        /// <summary>
        /// Applies the same upward-check and downward-uncheck rule to chklst_KG1_F, recording every
        /// changed row in DT00_KG1_F.F03. DT00_KG1_F must have a row for each list item, since
        /// e.Index and the loop counters address both.
        /// </summary>
        private void Chklst_KG1_F_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (bNACT00)
            {
                return;
            }
            if ((e.Index < 0))
            {
                return;
            }
            // The row for the clicked item is marked even when the cascade changes nothing else,
            // for example when checking item 0.
            DT00_KG1_F.Rows[e.Index]["F03"] = "1";
            bNACT00 = true;
            // For a check at index k, every index from k-1 down to 0 ends up checked.
            if ((e.NewValue == System.Windows.Forms.CheckState.Checked))
            {
                for (int i = (e.Index - 1); (i >= 0); i--)
                {
                    if ((this.chklst_KG1_F.GetItemChecked(i) == false))
                    {
                        this.chklst_KG1_F.SetItemChecked(i, true);
                        DT00_KG1_F.Rows[i]["F03"] = "1";
                    }
                }
            }
            else
            {
                // For an uncheck at index k, every index above k ends up unchecked. Unchecking the
                // last item cascades nothing.
                for (int i = (e.Index + 1); (i < this.chklst_KG1_F.Items.Count); i++)
                {
                    if (this.chklst_KG1_F.GetItemChecked(i))
                    {
                        this.chklst_KG1_F.SetItemChecked(i, false);
                        DT00_KG1_F.Rows[i]["F03"] = "1";
                    }
                }
            }
            bNACT00 = false;
        }

        /// <summary>
        /// Cascade handler for chklst_KG2_F, writing "1" to F03 of DT00_KG2_F for the clicked row
        /// and every row the cascade flips. It follows the same rule as the NUR and KG1 handlers.
        /// </summary>
        private void Chklst_KG2_F_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (bNACT00)
            {
                return;
            }
            if ((e.Index < 0))
            {
                return;
            }
            // Written before bNACT00 is raised. The early return for a raised flag has already
            // passed at this point, so only user clicks reach this line.
            DT00_KG2_F.Rows[e.Index]["F03"] = "1";
            bNACT00 = true;
            if ((e.NewValue == System.Windows.Forms.CheckState.Checked))
            {
                for (int i = (e.Index - 1); (i >= 0); i--)
                {
                    if ((this.chklst_KG2_F.GetItemChecked(i) == false))
                    {
                        this.chklst_KG2_F.SetItemChecked(i, true);
                        DT00_KG2_F.Rows[i]["F03"] = "1";
                    }
                }
            }
            else
            {
                // With five items and only items 0 to 3 checked, unchecking item 1 clears items 2
                // and 3 and marks rows 2 and 3 here, in addition to the row marked above.
                for (int i = (e.Index + 1); (i < this.chklst_KG2_F.Items.Count); i++)
                {
                    if (this.chklst_KG2_F.GetItemChecked(i))
                    {
                        this.chklst_KG2_F.SetItemChecked(i, false);
                        DT00_KG2_F.Rows[i]["F03"] = "1";
                    }
                }
            }
            bNACT00 = false;
        }

        /// <summary>
        /// Cascade handler for chklst_01_F backed by DT00_01_F. Any user change first marks the
        /// clicked row, then raises bNACT00, propagates in one direction, and lowers the flag.
        /// </summary>
        private void Chklst_01_F_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (bNACT00)
            {
                return;
            }
            if ((e.Index < 0))
            {
                return;
            }
            // The mark uses the same index as the list, so DT00_01_F must not hold fewer rows than
            // chklst_01_F has items.
            DT00_01_F.Rows[e.Index]["F03"] = "1";
            bNACT00 = true;
            if ((e.NewValue == System.Windows.Forms.CheckState.Checked))
            {
                // Checking item 2 when items 0 and 1 are both unchecked checks item 1 and then
                // item 0, marking both rows.
                for (int i = (e.Index - 1); (i >= 0); i--)
                {
                    if ((this.chklst_01_F.GetItemChecked(i) == false))
                    {
                        this.chklst_01_F.SetItemChecked(i, true);
                        DT00_01_F.Rows[i]["F03"] = "1";
                    }
                }
            }
            else
            {
                for (int i = (e.Index + 1); (i < this.chklst_01_F.Items.Count); i++)
                {
                    if (this.chklst_01_F.GetItemChecked(i))
                    {
                        this.chklst_01_F.SetItemChecked(i, false);
                        DT00_01_F.Rows[i]["F03"] = "1";
                    }
                }
            }
            bNACT00 = false;
        }

        /// <summary>
        /// Cascade handler for chklst_02_F and DT00_02_F. Nested ItemCheck events raised by its own
        /// SetItemChecked calls are absorbed by the bNACT00 test at the top.
        /// </summary>
        private void Chklst_02_F_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (bNACT00)
            {
                return;
            }
            if ((e.Index < 0))
            {
                return;
            }
            DT00_02_F.Rows[e.Index]["F03"] = "1";
            bNACT00 = true;
            // A check never touches items below the clicked one, and an uncheck never touches
            // items above it.
            if ((e.NewValue == System.Windows.Forms.CheckState.Checked))
            {
                for (int i = (e.Index - 1); (i >= 0); i--)
                {
                    if ((this.chklst_02_F.GetItemChecked(i) == false))
                    {
                        this.chklst_02_F.SetItemChecked(i, true);
                        DT00_02_F.Rows[i]["F03"] = "1";
                    }
                }
            }
            else
            {
                // The upper bound is read from Items.Count on each pass. The loop assumes
                // DT00_02_F has a row at every index it visits.
                for (int i = (e.Index + 1); (i < this.chklst_02_F.Items.Count); i++)
                {
                    if (this.chklst_02_F.GetItemChecked(i))
                    {
                        this.chklst_02_F.SetItemChecked(i, false);
                        DT00_02_F.Rows[i]["F03"] = "1";
                    }
                }
            }
            bNACT00 = false;
        }

        /// <summary>
        /// Cascade handler for chklst_03_F and DT00_03_F, keeping checks contiguous in the
        /// direction of the change.
        /// </summary>
        private void Chklst_03_F_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (bNACT00)
            {
                return;
            }
            if ((e.Index < 0))
            {
                return;
            }
            DT00_03_F.Rows[e.Index]["F03"] = "1";
            bNACT00 = true;
            if ((e.NewValue == System.Windows.Forms.CheckState.Checked))
            {
                for (int i = (e.Index - 1); (i >= 0); i--)
                {
                    if ((this.chklst_03_F.GetItemChecked(i) == false))
                    {
                        // Changing the item programmatically fires ItemCheck again, but the raised
                        // flag makes that nested call return before it reaches the table.
                        this.chklst_03_F.SetItemChecked(i, true);
                        DT00_03_F.Rows[i]["F03"] = "1";
                    }
                }
            }
            else
            {
                for (int i = (e.Index + 1); (i < this.chklst_03_F.Items.Count); i++)
                {
                    if (this.chklst_03_F.GetItemChecked(i))
                    {
                        // Each item cleared here has its row marked. Rows already unchecked below
                        // the clicked item keep their existing F03 value.
                        this.chklst_03_F.SetItemChecked(i, false);
                        DT00_03_F.Rows[i]["F03"] = "1";
                    }
                }
            }
            bNACT00 = false;
        }

        /// <summary>
        /// Cascade handler for chklst_04_F and DT00_04_F, the last list in this group with such a
        /// handler. It shares bNACT00 with every other handler and Fill00_ method, so loading any
        /// group silences this one too.
        /// </summary>
        private void Chklst_04_F_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (bNACT00)
            {
                return;
            }
            if ((e.Index < 0))
            {
                return;
            }
            // "1" is written even if the user returns the item to its loaded state. F03 records
            // that the row was touched, not whether its value now differs from F02.
            DT00_04_F.Rows[e.Index]["F03"] = "1";
            bNACT00 = true;
            if ((e.NewValue == System.Windows.Forms.CheckState.Checked))
            {
                for (int i = (e.Index - 1); (i >= 0); i--)
                {
                    if ((this.chklst_04_F.GetItemChecked(i) == false))
                    {
                        this.chklst_04_F.SetItemChecked(i, true);
                        DT00_04_F.Rows[i]["F03"] = "1";
                    }
                }
            }
            else
            {
                // Unchecking item 0 clears every other checked item in the list.
                for (int i = (e.Index + 1); (i < this.chklst_04_F.Items.Count); i++)
                {
                    if (this.chklst_04_F.GetItemChecked(i))
                    {
                        this.chklst_04_F.SetItemChecked(i, false);
                        DT00_04_F.Rows[i]["F03"] = "1";
                    }
                }
            }
            // Restored only on the normal path through the handler, after both the clicked row and
            // every cascaded row have been marked.
            bNACT00 = false;
        }
    }
}
