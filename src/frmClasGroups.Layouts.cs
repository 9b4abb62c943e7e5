/*
 * Builds, on first demand, the tables behind the form's checked-list controls for each school
 * level and language, and switches the tab control to match the chosen level and language. Each
 * layout method gives every list its own table with columns F00 to F03 and reads one shared data
 * set over OLE DB. It decrypts one configured text, and every fetched row goes into the table of
 * each level code found in that text. It then binds each list to its table and calls the level's
 * fill method. The level click handlers pick the French or English tab from SwELAN and build a
 * tab's layout only while its bTL00 flag is false. The language handler replays the click of
 * whichever level is checked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Configuration;
using VelleRix.Models;
using VelleRix.Presenters;

namespace VelleRix
{
    public partial class frmClasGroups: Form
    {
        #region 00-HighSchool - French

        #region French Layout

        /// <summary>
        /// Builds the seven French high-school tables (SB, PH, PS, SV, SG, SE, LH), fills them from
        /// one query, binds them to their checked lists and hands both sets to Fill00_HS with "F".
        /// Each call replaces the tables the fields held before.
        /// </summary>
        void Layout00_HS_F()
        {
            // Fresh tables are made on every call, so a second run never adds rows to the tables
            // already bound.
            DT00_SB_F = new DataTable();
            DT00_PH_F = new DataTable();
            DT00_PS_F = new DataTable();
            DT00_SV_F = new DataTable();
            DT00_SG_F = new DataTable();
            DT00_SE_F = new DataTable();
            DT00_LH_F = new DataTable();

            DT00_SB_F.Columns.Add("F00");  // CheckItem text
            DT00_SB_F.Columns.Add("F01");  // CheckItem value
            // F02 and F03 are not bound to the list, and every row this method adds sets them to
            // an empty string.
            DT00_SB_F.Columns.Add("F02");
            DT00_SB_F.Columns.Add("F03");

            DT00_PH_F.Columns.Add("F00");
            DT00_PH_F.Columns.Add("F01");
            DT00_PH_F.Columns.Add("F02");
            DT00_PH_F.Columns.Add("F03");
            DT00_PS_F.Columns.Add("F00");
            DT00_PS_F.Columns.Add("F01");
            DT00_PS_F.Columns.Add("F02");
            DT00_PS_F.Columns.Add("F03");
            DT00_SV_F.Columns.Add("F00");
            DT00_SV_F.Columns.Add("F01");
            DT00_SV_F.Columns.Add("F02");
            DT00_SV_F.Columns.Add("F03");
            DT00_SG_F.Columns.Add("F00");
            DT00_SG_F.Columns.Add("F01");
            DT00_SG_F.Columns.Add("F02");
            DT00_SG_F.Columns.Add("F03");
            DT00_SE_F.Columns.Add("F00");
            DT00_SE_F.Columns.Add("F01");
            DT00_SE_F.Columns.Add("F02");
            DT00_SE_F.Columns.Add("F03");
            DT00_LH_F.Columns.Add("F00");
            DT00_LH_F.Columns.Add("F01");
            DT00_LH_F.Columns.Add("F02");
            DT00_LH_F.Columns.Add("F03");

            // The flag stays true from here until every list is bound below. If the connection,
            // the query or the decryption throws, the method leaves with the flag still true.
            bNACT00 = true;

            DataTable DT;
            // If no connection string has this name, the indexer returns null and reading
            // ConnectionString throws before any table gets rows.
            string sCon = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            // The using blocks dispose the command and connection as soon as the data set is
            // taken. DT is used after they close, because a DataTable keeps its rows in memory and
            // needs no open connection.
            using (OleDbConnection oConection = new OleDbConnection(sCon))
            {
                oConection.Open();
                using (OleDbCommand cmd = oConection.CreateCommand())
                {
                    // The presenter runs the query through the command it is given, so the query
                    // runs only while this connection is open.
                    cls_Model_DT_ABs cModel_Db = CSABPTPresenter.cModel_DT_ABs_All(cmd);
                    DT = cModel_Db.DT_ABs_ALL;
                }
            }

            DataRow DR;
            string S, S2;
            // The configured value is decrypted once per call and only searched for substrings.
            // The text itself is never shown or stored.
            S2 = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sClasses"].ConnectionString);
            // With no rows in DT the loop never runs, and every table stays empty but still has
            // its four columns.
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                // Only column F00 of each fetched row is read. Its string form becomes the list
                // text of every row built from it.
                S = DT.Rows[i]["F00"].ToString();
                // This test looks only at the decrypted text, never at the current row, so its
                // result is the same on every pass. For example, with 3 fetched rows and a text
                // that holds "SB" and "PH" but no other code, the SB and PH tables get 3 rows each
                // and the other five get none.
                if (S2.IndexOf("SB") >= 0)
                {
                    DR = DT00_SB_F.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "SB";
                    // Rows are added with an empty F02 and F03, and none of these tables allows
                    // nulls to be set here.
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_SB_F.Rows.Add(DR);
                }
                // The tests are separate ifs, not else-ifs, so one fetched row can go into several
                // tables when the text holds several codes.
                if (S2.IndexOf("PH") >= 0)
                {
                    DR = DT00_PH_F.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "PH";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_PH_F.Rows.Add(DR);
                }
                if (S2.IndexOf("PS") >= 0)
                {
                    DR = DT00_PS_F.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "PS";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_PS_F.Rows.Add(DR);
                }
                if (S2.IndexOf("SV") >= 0)
                {
                    DR = DT00_SV_F.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "SV";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_SV_F.Rows.Add(DR);
                }
                if (S2.IndexOf("SG") >= 0)
                {
                    DR = DT00_SG_F.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "SG";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_SG_F.Rows.Add(DR);
                }
                if (S2.IndexOf("SE") >= 0)
                {
                    DR = DT00_SE_F.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "SE";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_SE_F.Rows.Add(DR);
                }
                // The code searched for is the same one written into F01, so every row of a table
                // carries that table's own code as its value.
                if (S2.IndexOf("LH") >= 0)
                {
                    DR = DT00_LH_F.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "LH";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_LH_F.Rows.Add(DR);
                }
            }

            // Each list is bound only after its table is full. The lists then show F00 as the item
            // text and return F01 as the item value.
            chklst_SB_F.DataSource = DT00_SB_F;
            chklst_SB_F.DisplayMember = "F00";
            // The value is the same for all items of one list, for example "SB" for every item in
            // chklst_SB_F. Items are told apart by their text.
            chklst_SB_F.ValueMember = "F01";

            chklst_PH_F.DataSource = DT00_PH_F;
            chklst_PH_F.DisplayMember = "F00";
            chklst_PH_F.ValueMember = "F01";

            chklst_PS_F.DataSource = DT00_PS_F;
            chklst_PS_F.DisplayMember = "F00";
            chklst_PS_F.ValueMember = "F01";

            chklst_SV_F.DataSource = DT00_SV_F;
            chklst_SV_F.DisplayMember = "F00";
            chklst_SV_F.ValueMember = "F01";

            chklst_SG_F.DataSource = DT00_SG_F;
            chklst_SG_F.DisplayMember = "F00";
            chklst_SG_F.ValueMember = "F01";

            chklst_SE_F.DataSource = DT00_SE_F;
            chklst_SE_F.DisplayMember = "F00";
            chklst_SE_F.ValueMember = "F01";

            chklst_LH_F.DataSource = DT00_LH_F;
            chklst_LH_F.DisplayMember = "F00";
            chklst_LH_F.ValueMember = "F01";

            // This is reset only after the seventh list is bound, so the flag covers every
            // DataSource change in this method.
            bNACT00 = false;

            // Setting the flag before the fill call means a throw from Fill00_HS still marks the
            // tab as built, and Rb00_HS_Click will not run this method again.
            bTL00_HS_F = true;
            // "F" tells the shared high-school fill method which language set it gets. The lists
            // and tables are passed in matching order, SB through LH.
            Fill00_HS("F",
              chklst_SB_F, chklst_PH_F, chklst_PS_F, chklst_SV_F, chklst_SG_F, chklst_SE_F, chklst_LH_F,
              DT00_SB_F, DT00_PH_F, DT00_PS_F, DT00_SV_F, DT00_SG_F, DT00_SE_F, DT00_LH_F);
        }

        #endregion

        #endregion

        #region 00-PreSchool - English

        #region English Layout

        /// <summary>
        /// Builds the three English pre-school tables (NUR, KG1, KG2) the same way as the
        /// high-school layout, then calls Fill00_Pre with "E".
        /// </summary>
        void Layout00_Pre_E()
        {
            // New tables replace any held before, so calling the method again leaves no old rows
            // behind.
            DT00_NUR_E = new DataTable();
            DT00_KG1_E = new DataTable();
            DT00_KG2_E = new DataTable();

            DT00_NUR_E.Columns.Add("F00");
            DT00_NUR_E.Columns.Add("F01");
            DT00_NUR_E.Columns.Add("F02");
            DT00_NUR_E.Columns.Add("F03");
            DT00_KG1_E.Columns.Add("F00");
            DT00_KG1_E.Columns.Add("F01");
            DT00_KG1_E.Columns.Add("F02");
            DT00_KG1_E.Columns.Add("F03");
            DT00_KG2_E.Columns.Add("F00");
            DT00_KG2_E.Columns.Add("F01");
            DT00_KG2_E.Columns.Add("F02");
            DT00_KG2_E.Columns.Add("F03");
            
            // The flag spans loading and binding, as in the other layouts, and is left true if the
            // query throws.
            bNACT00 = true;

            DataTable DT;
            string sCon = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection oConection = new OleDbConnection(sCon))
            {
                oConection.Open();
                using (OleDbCommand cmd = oConection.CreateCommand())
                {
                    cls_Model_DT_ABs cModel_Db = CSABPTPresenter.cModel_DT_ABs_All(cmd);
                    DT = cModel_Db.DT_ABs_ALL;
                }
            }

            DataRow DR;
            string S, S2;
            // Only the presence of each code in this decrypted text decides which of the three
            // tables receive rows.
            S2 = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sClasses"].ConnectionString);
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                S = DT.Rows[i]["F00"].ToString();
                // As in the other layouts, the test does not use the current row: if "NUR"
                // appears, every fetched row is copied into the NUR table.
                if (S2.IndexOf("NUR") >= 0)
                {
                    DR = DT00_NUR_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "NUR";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_NUR_E.Rows.Add(DR);
                }
                if (S2.IndexOf("KG1") >= 0)
                {
                    DR = DT00_KG1_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "KG1";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_KG1_E.Rows.Add(DR);
                }
                if (S2.IndexOf("KG2") >= 0)
                {
                    DR = DT00_KG2_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "KG2";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_KG2_E.Rows.Add(DR);
                }

            }

            // Binding happens after all rows are added. Each item shows F00 and has as its value
            // the code of its table.
            chklst_NUR_E.DataSource = DT00_NUR_E;
            chklst_NUR_E.DisplayMember = "F00";
            chklst_NUR_E.ValueMember = "F01";

            chklst_KG1_E.DataSource = DT00_KG1_E;
            chklst_KG1_E.DisplayMember = "F00";
            chklst_KG1_E.ValueMember = "F01";

            chklst_KG2_E.DataSource = DT00_KG2_E;
            chklst_KG2_E.DisplayMember = "F00";
            chklst_KG2_E.ValueMember = "F01";

            // This is cleared only once all three lists are bound.
            bNACT00 = false;

            // The flag is set before filling, so Rb00_Pre_Click will not rebuild this tab even if
            // Fill00_Pre fails.
            bTL00_Pre_E = true;
            // The lists and tables go in the order NUR, KG1, KG2, so Fill00_Pre receives each list
            // next to the table it is bound to.
            Fill00_Pre("E", chklst_NUR_E, chklst_KG1_E, chklst_KG2_E, DT00_NUR_E, DT00_KG1_E, DT00_KG2_E);
        }

        #endregion

        #endregion

        #region 00-PrimarySchool

        #region English Layout

        /// <summary>
        /// Builds six English primary tables keyed by the two-digit codes "01" to "06", binds them
        /// to chklst_01_E to chklst_06_E and calls Fill00_Pri with "E".
        /// </summary>
        void Layout00_Pri_E()
        {
            DT00_01_E = new DataTable();
            DT00_02_E = new DataTable();
            DT00_03_E = new DataTable();
            DT00_04_E = new DataTable();
            DT00_05_E = new DataTable();
            DT00_06_E = new DataTable();

            DT00_01_E.Columns.Add("F00");
            DT00_01_E.Columns.Add("F01");
            DT00_01_E.Columns.Add("F02");
            DT00_01_E.Columns.Add("F03");
            DT00_02_E.Columns.Add("F00");
            DT00_02_E.Columns.Add("F01");
            DT00_02_E.Columns.Add("F02");
            DT00_02_E.Columns.Add("F03");
            DT00_03_E.Columns.Add("F00");
            DT00_03_E.Columns.Add("F01");
            DT00_03_E.Columns.Add("F02");
            DT00_03_E.Columns.Add("F03");
            DT00_04_E.Columns.Add("F00");
            DT00_04_E.Columns.Add("F01");
            DT00_04_E.Columns.Add("F02");
            DT00_04_E.Columns.Add("F03");
            DT00_05_E.Columns.Add("F00");
            DT00_05_E.Columns.Add("F01");
            DT00_05_E.Columns.Add("F02");
            DT00_05_E.Columns.Add("F03");
            DT00_06_E.Columns.Add("F00");
            DT00_06_E.Columns.Add("F01");
            DT00_06_E.Columns.Add("F02");
            DT00_06_E.Columns.Add("F03");

            // The flag is held true for the whole load and bind, as in the other layouts.
            bNACT00 = true;

            DataTable DT;
            string sCon = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection oConection = new OleDbConnection(sCon))
            {
                oConection.Open();
                using (OleDbCommand cmd = oConection.CreateCommand())
                {
                    cls_Model_DT_ABs cModel_Db = CSABPTPresenter.cModel_DT_ABs_All(cmd);
                    DT = cModel_Db.DT_ABs_ALL;
                }
            }

            DataRow DR;
            string S, S2;

            // The same configured text is decrypted again here, because each layout method reads
            // it for itself and keeps nothing between calls.
            S2 = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sClasses"].ConnectionString);
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                S = DT.Rows[i]["F00"].ToString();
                // The two-digit code counts as found if it appears anywhere in the decrypted text.
                // The match is not tied to a separator or a position.
                if (S2.IndexOf("01") >= 0)
                {
                    DR = DT00_01_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "01";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_01_E.Rows.Add(DR);
                }
                if (S2.IndexOf("02") >= 0)
                {
                    DR = DT00_02_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "02";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_02_E.Rows.Add(DR);
                }
                if (S2.IndexOf("03") >= 0)
                {
                    DR = DT00_03_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "03";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_03_E.Rows.Add(DR);
                }
                if (S2.IndexOf("04") >= 0)
                {
                    DR = DT00_04_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "04";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_04_E.Rows.Add(DR);
                }
                if (S2.IndexOf("05") >= 0)
                {
                    DR = DT00_05_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "05";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_05_E.Rows.Add(DR);
                }
                if (S2.IndexOf("06") >= 0)
                {
                    DR = DT00_06_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "06";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_06_E.Rows.Add(DR);
                }
            }

            // Each of the six lists shows F00 and has its table's two-digit code as the value of
            // every item.
            chklst_01_E.DataSource = DT00_01_E;
            chklst_01_E.DisplayMember = "F00";
            chklst_01_E.ValueMember = "F01";

            chklst_02_E.DataSource = DT00_02_E;
            chklst_02_E.DisplayMember = "F00";
            chklst_02_E.ValueMember = "F01";

            chklst_03_E.DataSource = DT00_03_E;
            chklst_03_E.DisplayMember = "F00";
            chklst_03_E.ValueMember = "F01";

            chklst_04_E.DataSource = DT00_04_E;
            chklst_04_E.DisplayMember = "F00";
            chklst_04_E.ValueMember = "F01";

            chklst_05_E.DataSource = DT00_05_E;
            chklst_05_E.DisplayMember = "F00";
            chklst_05_E.ValueMember = "F01";

            chklst_06_E.DataSource = DT00_06_E;
            chklst_06_E.DisplayMember = "F00";
            chklst_06_E.ValueMember = "F01";

            // This is cleared once the sixth list is bound.
            bNACT00 = false;

            // The built flag for this tab is set before the fill call runs.
            bTL00_Pri_E = true;
            // The lists and tables are passed in the order 01 to 06, so each list sits at the same
            // position as its table.
            Fill00_Pri("E", chklst_01_E, chklst_02_E, chklst_03_E, chklst_04_E, chklst_05_E, chklst_06_E, 
                DT00_01_E, DT00_02_E, DT00_03_E, DT00_04_E, DT00_05_E, DT00_06_E);
        }

        #endregion

        #endregion

        #region 00-SecondarySchool

        #region English Layout

        /// <summary>
        /// Builds the English secondary tables for codes "07", "08" and "09", binds them to their
        /// lists and calls Fill00_Sec with "E".
        /// </summary>
        void Layout00_Sec_E()
        {
            DT00_07_E = new DataTable();
            DT00_08_E = new DataTable();
            DT00_09_E = new DataTable();

            DT00_07_E.Columns.Add("F00");
            DT00_07_E.Columns.Add("F01");
            DT00_07_E.Columns.Add("F02");
            DT00_07_E.Columns.Add("F03");
            DT00_08_E.Columns.Add("F00");
            DT00_08_E.Columns.Add("F01");
            DT00_08_E.Columns.Add("F02");
            DT00_08_E.Columns.Add("F03");
            DT00_09_E.Columns.Add("F00");
            DT00_09_E.Columns.Add("F01");
            DT00_09_E.Columns.Add("F02");
            DT00_09_E.Columns.Add("F03");

            // The flag is held true while the tables load and the lists are bound.
            bNACT00 = true;

            DataTable DT;
            string sCon = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection oConection = new OleDbConnection(sCon))
            {
                oConection.Open();
                using (OleDbCommand cmd = oConection.CreateCommand())
                {
                    cls_Model_DT_ABs cModel_Db = CSABPTPresenter.cModel_DT_ABs_All(cmd);
                    DT = cModel_Db.DT_ABs_ALL;
                }
            }

            DataRow DR;
            string S, S2;

            // The decrypted text decides which of the three tables get rows. A code it lacks
            // leaves that table empty.
            S2 = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sClasses"].ConnectionString);
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                S = DT.Rows[i]["F00"].ToString();
                // When the text contains "07", each fetched row is added to the 07 table with "07"
                // as its value.
                if (S2.IndexOf("07") >= 0)
                {
                    DR = DT00_07_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "07";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_07_E.Rows.Add(DR);
                }
                if (S2.IndexOf("08") >= 0)
                {
                    DR = DT00_08_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "08";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_08_E.Rows.Add(DR);
                }
                if (S2.IndexOf("09") >= 0)
                {
                    DR = DT00_09_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "09";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_09_E.Rows.Add(DR);
                }
            }

            // The lists are bound after the loop, each showing F00 and returning its table's code.
            chklst_07_E.DataSource = DT00_07_E;
            chklst_07_E.DisplayMember = "F00";
            chklst_07_E.ValueMember = "F01";

            chklst_08_E.DataSource = DT00_08_E;
            chklst_08_E.DisplayMember = "F00";
            chklst_08_E.ValueMember = "F01";

            chklst_09_E.DataSource = DT00_09_E;
            chklst_09_E.DisplayMember = "F00";
            chklst_09_E.ValueMember = "F01";

            bNACT00 = false;

            // Marks the English secondary tab as built before Fill00_Sec runs.
            bTL00_Sec_E = true;
            // Passes the three lists and their tables in the order 07, 08, 09.
            Fill00_Sec("E", chklst_07_E, chklst_08_E, chklst_09_E, 
                DT00_07_E, DT00_08_E, DT00_09_E);
        }

        #endregion

        #endregion

        #region 00-HighSchool - English

        #region English Layout

        /// <summary>
        /// Builds the English high-school tables the same way as Layout00_HS_F, but on the _E
        /// fields and lists, and passes "E" to the shared Fill00_HS.
        /// </summary>
        void Layout00_HS_E()
        {
            DT00_SB_E = new DataTable();
            DT00_PH_E = new DataTable();
            DT00_PS_E = new DataTable();
            DT00_SV_E = new DataTable();
            DT00_SG_E = new DataTable();
            DT00_SE_E = new DataTable();
            DT00_LH_E = new DataTable();

            // The English tables have the same four-column shape as the French ones, so Fill00_HS
            // can work on either set.
            DT00_SB_E.Columns.Add("F00");  // CheckItem text
            DT00_SB_E.Columns.Add("F01");  // CheckItem value
            DT00_SB_E.Columns.Add("F02");
            DT00_SB_E.Columns.Add("F03");

            DT00_PH_E.Columns.Add("F00");
            DT00_PH_E.Columns.Add("F01");
            DT00_PH_E.Columns.Add("F02");
            DT00_PH_E.Columns.Add("F03");
            DT00_PS_E.Columns.Add("F00");
            DT00_PS_E.Columns.Add("F01");
            DT00_PS_E.Columns.Add("F02");
            DT00_PS_E.Columns.Add("F03");
            DT00_SV_E.Columns.Add("F00");
            DT00_SV_E.Columns.Add("F01");
            DT00_SV_E.Columns.Add("F02");
            DT00_SV_E.Columns.Add("F03");
            DT00_SG_E.Columns.Add("F00");
            DT00_SG_E.Columns.Add("F01");
            DT00_SG_E.Columns.Add("F02");
            DT00_SG_E.Columns.Add("F03");
            DT00_SE_E.Columns.Add("F00");
            DT00_SE_E.Columns.Add("F01");
            DT00_SE_E.Columns.Add("F02");
            DT00_SE_E.Columns.Add("F03");
            DT00_LH_E.Columns.Add("F00");
            DT00_LH_E.Columns.Add("F01");
            DT00_LH_E.Columns.Add("F02");
            DT00_LH_E.Columns.Add("F03");

            // The flag is held true from here until the seventh English list is bound.
            bNACT00 = true;

            DataTable DT;
            string sCon = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection oConection = new OleDbConnection(sCon))
            {
                oConection.Open();
                using (OleDbCommand cmd = oConection.CreateCommand())
                {
                    cls_Model_DT_ABs cModel_Db = CSABPTPresenter.cModel_DT_ABs_All(cmd);
                    DT = cModel_Db.DT_ABs_ALL;
                }
            }

            DataRow DR;
            string S, S2;
            // The same configured text serves both languages. Both high-school layouts search it
            // for the same seven codes.
            S2 = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sClasses"].ConnectionString);
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                S = DT.Rows[i]["F00"].ToString();
                // As in the French layout, the test does not use the current row, so each code
                // found puts every fetched row into that code's table.
                if (S2.IndexOf("SB") >= 0)
                {
                    DR = DT00_SB_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "SB";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_SB_E.Rows.Add(DR);
                }
                if (S2.IndexOf("PH") >= 0)
                {
                    DR = DT00_PH_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "PH";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_PH_E.Rows.Add(DR);
                }
                if (S2.IndexOf("PS") >= 0)
                {
                    DR = DT00_PS_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "PS";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_PS_E.Rows.Add(DR);
                }
                if (S2.IndexOf("SV") >= 0)
                {
                    DR = DT00_SV_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "SV";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_SV_E.Rows.Add(DR);
                }
                if (S2.IndexOf("SG") >= 0)
                {
                    DR = DT00_SG_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "SG";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_SG_E.Rows.Add(DR);
                }
                if (S2.IndexOf("SE") >= 0)
                {
                    DR = DT00_SE_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "SE";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_SE_E.Rows.Add(DR);
                }
                if (S2.IndexOf("LH") >= 0)
                {
                    DR = DT00_LH_E.NewRow();
                    DR["F00"] = S;
                    DR["F01"] = "LH";
                    DR["F02"] = "";
                    DR["F03"] = "";
                    DT00_LH_E.Rows.Add(DR);
                }
            }

            // The English lists get the same display and value columns as the French ones.
            chklst_SB_E.DataSource = DT00_SB_E;
            chklst_SB_E.DisplayMember = "F00";
            chklst_SB_E.ValueMember = "F01";

            chklst_PH_E.DataSource = DT00_PH_E;
            chklst_PH_E.DisplayMember = "F00";
            chklst_PH_E.ValueMember = "F01";

            chklst_PS_E.DataSource = DT00_PS_E;
            chklst_PS_E.DisplayMember = "F00";
            chklst_PS_E.ValueMember = "F01";

            chklst_SV_E.DataSource = DT00_SV_E;
            chklst_SV_E.DisplayMember = "F00";
            chklst_SV_E.ValueMember = "F01";

            chklst_SG_E.DataSource = DT00_SG_E;
            chklst_SG_E.DisplayMember = "F00";
            chklst_SG_E.ValueMember = "F01";

            chklst_SE_E.DataSource = DT00_SE_E;
            chklst_SE_E.DisplayMember = "F00";
            chklst_SE_E.ValueMember = "F01";

            chklst_LH_E.DataSource = DT00_LH_E;
            chklst_LH_E.DisplayMember = "F00";
            chklst_LH_E.ValueMember = "F01";

            bNACT00 = false;

            // This flag is separate from bTL00_HS_F, so each language's high-school tab is built
            // once, on its own.
            bTL00_HS_E = true;
            // "E" selects the English set. The argument order matches the French call.
            Fill00_HS("E",
              chklst_SB_E, chklst_PH_E, chklst_PS_E, chklst_SV_E, chklst_SG_E, chklst_SE_E, chklst_LH_E,
              DT00_SB_E, DT00_PH_E, DT00_PS_E, DT00_SV_E, DT00_SG_E, DT00_SE_E, DT00_LH_E);
        }


        #endregion

        #endregion

        #region RadioBtn 00 - CheckedChanged

        /// <summary>
        /// Replays the click of whichever level button is checked, so a language change moves the
        /// tab control to the same level in the other language. If no level is checked, nothing
        /// happens.
        /// </summary>
        private void RbELAN_F_CheckedChanged(object sender, EventArgs e)
        {
            // The click handlers are called with null sender and args, which they never read. Each
            // one reads SwELAN and its own flags.
            if (rb00_Pre.Checked) Rb00_Pre_Click(null, null);
            else if (rb00_Pri.Checked) Rb00_Pri_Click(null, null);
            else if (rb00_Sec.Checked) Rb00_Sec_Click(null, null);
            else if (rb00_HS.Checked) Rb00_HS_Click(null, null);
        }

        #endregion

        #region Radio Button Sel - 00 - Click

        /// <summary>
        /// A checked SwELAN selects the French pre-school tab and an unchecked one the English tab.
        /// The layout runs only while that tab's built flag is false.
        /// </summary>
        private void Rb00_Pre_Click(object sender, EventArgs e)
        {
            // The switch picks the language, and the rest of this handler follows it.
            if (SwELAN.Checked)
            {
                tbc.SelectedTab = tbcPre_F;
                // Selecting the tab comes first. The layout then builds and fills the lists on the
                // tab already in view, and only on the first visit.
                if (!bTL00_Pre_F) Layout00_Pre_F();
            }
            else
            {
                tbc.SelectedTab = tbcPre_E;
                if (!bTL00_Pre_E) Layout00_Pre_E();
            }
        }

        /// <summary>
        /// Same pattern for the primary tabs: select the tab for the current language, then build
        /// its layout if bTL00_Pri for that language is still false.
        /// </summary>
        private void Rb00_Pri_Click(object sender, EventArgs e)
        {
            if (SwELAN.Checked)
            {
                tbc.SelectedTab = tbcPri_F;
                if (!bTL00_Pri_F) Layout00_Pri_F();
            }
            else
            {
                tbc.SelectedTab = tbcPri_E;
                if (!bTL00_Pri_E) Layout00_Pri_E();
            }
        }

        /// <summary>
        /// Same pattern for the secondary tabs, using the bTL00_Sec flags.
        /// </summary>
        private void Rb00_Sec_Click(object sender, EventArgs e)
        {
            if (SwELAN.Checked)
            {
                tbc.SelectedTab = tbcSec_F;
                if (!bTL00_Sec_F) Layout00_Sec_F();
            }
            else
            {
                tbc.SelectedTab = tbcSec_E;
                if (!bTL00_Sec_E) Layout00_Sec_E();
            }
        }

        /// <summary>
        /// Same pattern for the high-school tabs. Layout00_HS_F and Layout00_HS_E each set their
        /// own flag, so later clicks only switch tabs.
        /// </summary>
        private void Rb00_HS_Click(object sender, EventArgs e)
        {
            if (SwELAN.Checked)
            {
                tbc.SelectedTab = tbcHS_F;
                // On later visits the tables and lists kept from the first build are shown again
                // as they are.
                if (!bTL00_HS_F) Layout00_HS_F();
            }
            else
            {
                tbc.SelectedTab = tbcHS_E;
                // Checks the English flag and builds that tab's layout only if it is still false.
                if (!bTL00_HS_E) Layout00_HS_E();
            }
        }

        #endregion
    }
}
