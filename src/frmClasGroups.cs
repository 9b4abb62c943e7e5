/*
 * A WinForms dialog that shows checked lists in groups, one group per radio button, where every
 * list holds each row returned by the presenter's all-rows query, tagged with a fixed code. On
 * Load it decrypts the sClasses connection string and hides each radio button whose codes never
 * occur in that text. It then checks the first remaining button in the order Pre, Pri, Sec, HS and
 * calls that button's click handler directly. Each Layout00_ method builds its _F tables, binds
 * them to its lists, and passes both lists and tables to the matching Fill00_ method. The flags
 * and tables are static, so every instance of the form shares them, and Load resets the flags
 * first.
 */
using System;
using System.Data;
using System.Configuration;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;

namespace VelleRix
{
    public partial class frmClasGroups : Form
    {
        //============================
        static bool bTL00_Pre_F;
        /// <summary>
        /// These flags, together with bTL00_Pre_F above, record which groups have been laid out.
        /// Each Layout00_ method sets its own _F flag to true just before calling Fill00_, and Load
        /// clears all eight flags.
        /// </summary>
        static bool bTL00_Pri_F;
        static bool bTL00_Sec_F;
        static bool bTL00_HS_F;
        static bool bTL00_Pre_E;
        static bool bTL00_Pri_E;
        static bool bTL00_Sec_E;
        static bool bTL00_HS_E;
        /// <summary>
        /// Each Layout00_ method raises this flag before it fetches data and binds lists, and
        /// lowers it before its Fill00_ call. It is therefore true only while tables are being
        /// built and attached as data sources. Load also clears it.
        /// </summary>
        static bool bNACT00;

        /// <summary>
        /// These are the backing tables for the _F lists, one per code, each with string columns
        /// F00 to F03. Each Layout00_ call creates new instances rather than clearing the old ones,
        /// so the old tables are dropped when each list's DataSource is reassigned.
        /// </summary>
        static DataTable DT00_NUR_F;
        static DataTable DT00_KG1_F;
        static DataTable DT00_KG2_F;
        static DataTable DT00_01_F;
        static DataTable DT00_02_F;
        static DataTable DT00_03_F;
        static DataTable DT00_04_F;
        static DataTable DT00_05_F;
        static DataTable DT00_06_F;
        static DataTable DT00_07_F;
        static DataTable DT00_08_F;
        static DataTable DT00_09_F;
        static DataTable DT00_SB_F;
        static DataTable DT00_PH_F;
        static DataTable DT00_PS_F;
        static DataTable DT00_SV_F;
        static DataTable DT00_SG_F;
        static DataTable DT00_SE_F;
        static DataTable DT00_LH_F;
        
        static DataTable DT00_NUR_E;
        static DataTable DT00_KG1_E;
        static DataTable DT00_KG2_E;
        static DataTable DT00_01_E;
        static DataTable DT00_02_E;
        static DataTable DT00_03_E;
        static DataTable DT00_04_E;
        static DataTable DT00_05_E;
        static DataTable DT00_06_E;
        static DataTable DT00_07_E;
        static DataTable DT00_08_E;
        static DataTable DT00_09_E;
        static DataTable DT00_SB_E;
        static DataTable DT00_PH_E;
        static DataTable DT00_PS_E;
        static DataTable DT00_SV_E;
        static DataTable DT00_SG_E;
        static DataTable DT00_SE_E;
        static DataTable DT00_LH_E;


        Panel pan00_L;
        internal Label lblH02;
        internal CheckedListBox chklst_KG2_F;
        internal Label lblH01;
        internal CheckedListBox chklst_KG1_F;
        internal Label lblH00;
        internal CheckedListBox chklst_NUR_F;
        internal CheckedListBox chklst_SE_F;
        internal Label lblH18;
        internal Label lblH17;
        internal CheckedListBox chklst_LH_F;
        internal CheckedListBox chklst_SG_F;
        internal CheckedListBox chklst_SV_F;
        internal Label lblH16;
        internal Label lblH15;
        internal CheckedListBox chklst_PH_F;
        internal CheckedListBox chklst_PS_F;
        internal CheckedListBox chklst_SB_F;
        internal Label lblH12;
        internal Label lblH13;
        internal Label lblH14;
        internal CheckedListBox chklst_09_F;
        internal CheckedListBox chklst_08_F;
        internal CheckedListBox chklst_07_F;
        internal Label lblH11;
        internal Label lblH10;
        internal CheckedListBox chklst_06_F;
        internal Label lblH09;
        internal Label lblH08;
        internal CheckedListBox chklst_04_F;
        internal CheckedListBox chklst_05_F;
        internal Label lblH03;
        internal Label lblH04;
        internal CheckedListBox chklst_03_F;
        internal Label lblH05;
        internal CheckedListBox chklst_02_F;
        internal Label lblH06;
        internal CheckedListBox chklst_01_F;
        internal Label lblH07;
        private Button butSave;
        private Panel pnlBottom;
        private Button butCancel;
        private Panel panel8;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private RadioButton rb00_HS;
        private RadioButton rb00_Sec;
        private RadioButton rb00_Pri;
        private RadioButton rb00_Pre;
        private PictureBox picLogo;
        private System.Windows.Forms.TabControl tbc;
        //=============================
        private System.Windows.Forms.TabPage tbcPre_F;
        private System.Windows.Forms.TabPage tbcPri_F;
        private System.Windows.Forms.TabPage tbcSec_F;
        private System.Windows.Forms.TabPage tbcHS_F;
        private System.Windows.Forms.TabPage tbcPre_E;
        private System.Windows.Forms.TabPage tbcPri_E;
        private System.Windows.Forms.TabPage tbcSec_E;
        private System.Windows.Forms.TabPage tbcHS_E;
        internal Label label5;
        internal Label label6;
        private Label label7;
        internal Label label8;
        internal CheckedListBox chklst_NUR_E;
        internal CheckedListBox chklst_KG2_E;
        internal CheckedListBox chklst_KG1_E;
        internal Label label9;
        private Label label10;
        internal CheckedListBox chklst_02_E;
        internal Label label11;
        internal CheckedListBox chklst_04_E;
        internal Label label12;
        internal CheckedListBox chklst_06_E;
        internal CheckedListBox chklst_05_E;
        internal Label label13;
        internal Label label14;
        internal CheckedListBox chklst_01_E;
        internal Label label15;
        internal CheckedListBox chklst_03_E;
        internal CheckedListBox chklst_07_E;
        private Label label16;
        internal CheckedListBox chklst_09_E;
        internal Label label17;
        internal CheckedListBox chklst_08_E;
        internal Label label18;
        internal Label label19;
        internal Label label20;
        internal Label label21;
        private Label label22;
        internal CheckedListBox chklst_SG_E;
        internal Label label23;
        internal CheckedListBox chklst_SE_E;
        internal CheckedListBox chklst_PH_E;
        internal CheckedListBox chklst_LH_E;
        internal CheckedListBox chklst_SV_E;
        internal CheckedListBox chklst_PS_E;
        internal Label label24;
        internal Label label25;
        internal Label label26;
        internal CheckedListBox chklst_SB_E;
        internal Label label27;
        private Panel panel2;
        private JCS.ToggleSwitch SwELAN;
        private System.ComponentModel.IContainer components = null;

        public frmClasGroups()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the background image is set on a fully built form.
            // All data loading waits for the Load event.
            Initialize_User();
        }
        private void Initialize_User()
        {
            this.BackgroundImage = global::VelleRix.Properties.Resources.New_Pic01;
        }
        private void frmClasGroups_Load(object sender, EventArgs e)
        {
            // FlatButtons with a fixed item size of zero width and one pixel height shrinks the
            // tab strip until its headers are effectively invisible. Pages can then be changed
            // only from code, not by clicking tabs.
            tbc.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;

            butCancel.Image = global::VelleRix.Properties.Resources.icon_No;
            butSave.Image = global::VelleRix.Properties.Resources.accept_icon;
            pnlBottom.BackgroundImage = global::VelleRix.Properties.Resources.frm_Bottom;
            // The toggle switch stays visible only when cls_Static.bCANUMBs is true.
            if (!cls_Static.bCANUMBs) SwELAN.Visible = false;

            // Moving pan00_L to the back of the z-order keeps any controls that overlap it drawn
            // on top.
            pan00_L.SendToBack();

            // Because these flags are static, values left by an earlier instance of this form
            // would survive. Clearing them here makes every opening start with no group marked as
            // laid out.
            bTL00_Pri_F = bTL00_Sec_F = bTL00_HS_F = bTL00_Pre_F = false;
            bTL00_Pri_E = bTL00_Sec_E = bTL00_HS_E = bTL00_Pre_E = false;
            bNACT00 = false;

            // The decrypted sClasses text acts as the set of enabled codes and is tested only by
            // substring search. A radio button is hidden when none of its group's codes occurs
            // anywhere in that text.
            string S00 = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sClasses"].ConnectionString);
            if (S00.IndexOf("NUR") < 0 && S00.IndexOf("KG1") < 0 && S00.IndexOf("KG2") < 0)
                this.rb00_Pre.Visible = false;
            if (S00.IndexOf("01") < 0 && S00.IndexOf("02") < 0 && S00.IndexOf("03") < 0 && S00.IndexOf("04") < 0 && S00.IndexOf("05") < 0 && S00.IndexOf("06") < 0)
                this.rb00_Pri.Visible = false;
            // For example, if the decrypted text contained only 07 and 09, the Pre and Pri checks
            // above and the HS check below would find nothing. rb00_Sec would then be the only
            // visible button.
            if (S00.IndexOf("07") < 0 && S00.IndexOf("08") < 0 && S00.IndexOf("09") < 0)
                this.rb00_Sec.Visible = false;
            if (S00.IndexOf("SB") < 0 && S00.IndexOf("PH") < 0 && S00.IndexOf("PS") < 0 && S00.IndexOf("SV") < 0 && S00.IndexOf("SG") < 0 && S00.IndexOf("SE") < 0 && S00.IndexOf("LH") < 0)
                this.rb00_HS.Visible = false;

            // One visible button is checked, chosen in the fixed order Pre, Pri, Sec, HS. Setting
            // Checked raises CheckedChanged but not Click, so the click handler is called
            // explicitly and receives null for both arguments. If all four buttons are hidden, no
            // branch runs and no group is loaded.
            if (rb00_Pre.Visible)
            {
                rb00_Pre.Checked = true;
                Rb00_Pre_Click(null, null);
            }
            else if (rb00_Pri.Visible)
            {
                rb00_Pri.Checked = true;
                Rb00_Pri_Click(null, null);
            }
            else if (rb00_Sec.Visible)
            {
                rb00_Sec.Checked = true;
                Rb00_Sec_Click(null, null);
            }
            else if (rb00_HS.Visible)
            {
                rb00_HS.Checked = true;
                Rb00_HS_Click(null, null);
            }
           
        }
        /// <summary>
        /// Rebuilds the three _F tables from one database read in this order: create the tables,
        /// raise bNACT00, fetch the data, add rows, bind the lists, lower bNACT00, set bTL00_Pre_F,
        /// then call Fill00_Pre with the lists and tables.
        /// </summary>
        private void Layout00_Pre_F()
        {
            DT00_NUR_F = new DataTable();
            DT00_KG1_F = new DataTable();
            DT00_KG2_F = new DataTable();
            // The columns are added without a type, so they hold strings. F00 is the text shown in
            // each list, F01 becomes the item value, and F02 and F03 start empty in every row.
            DT00_NUR_F.Columns.Add("F00");
            DT00_NUR_F.Columns.Add("F01");
            DT00_NUR_F.Columns.Add("F02");
            DT00_NUR_F.Columns.Add("F03");
            DT00_KG1_F.Columns.Add("F00");
            DT00_KG1_F.Columns.Add("F01");
            DT00_KG1_F.Columns.Add("F02");
            DT00_KG1_F.Columns.Add("F03");
            DT00_KG2_F.Columns.Add("F00");
            DT00_KG2_F.Columns.Add("F01");
            DT00_KG2_F.Columns.Add("F02");
            DT00_KG2_F.Columns.Add("F03");
            bNACT00 = true;
            DataTable DTABs;
            // Unlike sClasses, sConString is used as stored, without decryption.
            string S00 =
                ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            // The connection and command are disposed as soon as the presenter returns. The loop
            // below works only on the in-memory DataTable that the presenter produced.
            using (OleDbConnection con00 = new OleDbConnection(S00))
            {
                con00.Open();
                using (OleDbCommand Com00 = con00.CreateCommand())
                {
                    DTABs =
                        Presenters.CSABPTPresenter.cModel_DT_ABs_All(Com00).DT_ABs_ALL;
                }
            }
            DataRow dr;
            string S01;
            string S00_AB;
            // Decrypted again here rather than reused from Load, where the decrypted text was a
            // local variable. It is decrypted once per call and then tested for every row.
            S00_AB = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sClasses"].ConnectionString);
            // Each fetched row adds one item to every list whose code occurs in the decrypted
            // text. For example, with 4 fetched rows and a text containing NUR and KG2 but not
            // KG1, the NUR and KG2 tables each get 4 rows, while the KG1 table stays empty and its
            // list shows nothing.
            for (int i = 0; i < DTABs.Rows.Count; i++ )
            {
                S01 = DTABs.Rows[i]["F00"].ToString();

                if (S00_AB.IndexOf("NUR") >= 0)
                {
                    dr = DT00_NUR_F.NewRow();
                    // Every row in this table carries the same F01 code, so an item's value
                    // identifies its table rather than the item itself. Only F00 differs from row
                    // to row.
                    dr["F00"] = S01; dr["F01"] =  "NUR"; dr["F02"] = ""; dr["F03"] = "";
                    DT00_NUR_F.Rows.Add(dr);
                }
                if (S00_AB.IndexOf("KG1") >= 0)
                {
                    dr = DT00_KG1_F.NewRow();
                    dr["F00"] = S01; dr["F01"] = "KG1"; dr["F02"] = ""; dr["F03"] = "";
                    DT00_KG1_F.Rows.Add(dr);
                }
                if (S00_AB.IndexOf("KG2") >= 0)
                {
                    dr = DT00_KG2_F.NewRow();
                    dr["F00"] = S01; dr["F01"] = "KG2"; dr["F02"] = ""; dr["F03"] = "";
                    DT00_KG2_F.Rows.Add(dr);
                }
            }
            // DataSource is assigned before DisplayMember and ValueMember. Each list then shows
            // the F00 text and reports F01 as the selected value.
            chklst_NUR_F.DataSource = DT00_NUR_F;
            chklst_NUR_F.DisplayMember = "F00";
            chklst_NUR_F.ValueMember = "F01";

            chklst_KG1_F.DataSource = DT00_KG1_F;
            chklst_KG1_F.DisplayMember = "F00";
            chklst_KG1_F.ValueMember = "F01";

            chklst_KG2_F.DataSource = DT00_KG2_F;
            chklst_KG2_F.DisplayMember = "F00";
            chklst_KG2_F.ValueMember = "F01";
            // The flag is lowered only after all three lists are bound. bTL00_Pre_F is set before
            // Fill00_Pre runs, so it is already true during that call.
            bNACT00 = false;
            bTL00_Pre_F = true;
            Fill00_Pre("F", chklst_NUR_F, chklst_KG1_F, chklst_KG2_F, DT00_NUR_F, DT00_KG1_F, DT00_KG2_F);
        }
        /// <summary>
        /// Follows the same sequence as Layout00_Pre_F, but for the six codes 01 to 06, with six
        /// tables and six lists passed to Fill00_Pri.
        /// </summary>
        private void Layout00_Pri_F()
        {
            DT00_01_F = new DataTable();
            DT00_02_F = new DataTable();
            DT00_03_F = new DataTable();
            DT00_04_F = new DataTable();
            DT00_05_F = new DataTable();
            DT00_06_F = new DataTable();
            DT00_01_F.Columns.Add("F00");
            DT00_01_F.Columns.Add("F01");
            DT00_01_F.Columns.Add("F02");
            DT00_01_F.Columns.Add("F03");
            DT00_02_F.Columns.Add("F00");
            DT00_02_F.Columns.Add("F01");
            DT00_02_F.Columns.Add("F02");
            DT00_02_F.Columns.Add("F03");
            DT00_03_F.Columns.Add("F00");
            DT00_03_F.Columns.Add("F01");
            DT00_03_F.Columns.Add("F02");
            DT00_03_F.Columns.Add("F03");
            DT00_04_F.Columns.Add("F00");
            DT00_04_F.Columns.Add("F01");
            DT00_04_F.Columns.Add("F02");
            DT00_04_F.Columns.Add("F03");
            DT00_05_F.Columns.Add("F00");
            DT00_05_F.Columns.Add("F01");
            DT00_05_F.Columns.Add("F02");
            DT00_05_F.Columns.Add("F03");
            DT00_06_F.Columns.Add("F00");
            DT00_06_F.Columns.Add("F01");
            DT00_06_F.Columns.Add("F02");
            DT00_06_F.Columns.Add("F03");
            bNACT00 = true;
            DataTable DTABs;
            string S00 =
                ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection con00 = new OleDbConnection(S00))
            {
                con00.Open();
                using (OleDbCommand Com00 = con00.CreateCommand())
                {
                    DTABs =
                        Presenters.CSABPTPresenter.cModel_DT_ABs_All(Com00).DT_ABs_ALL;
                }
            }
            DataRow dr;
            string S01;
            string S00_AB;
            S00_AB = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sClasses"].ConnectionString);
            // Up to six rows are added per fetched row, one for each code from 01 to 06 found in
            // the decrypted text. For example, 3 fetched rows with only 01 and 02 present produce
            // two tables of 3 rows each and four empty tables.
            for (int i = 0; i < DTABs.Rows.Count; i++)
            {
                S01 = DTABs.Rows[i]["F00"].ToString();

                if (S00_AB.IndexOf("01") >= 0)
                {
                    dr = DT00_01_F.NewRow();
                    dr["F00"] = S01; dr["F01"] = "01"; dr["F02"] = ""; dr["F03"] = "";
                    DT00_01_F.Rows.Add(dr);
                }
                if (S00_AB.IndexOf("02") >= 0)
                {
                    dr = DT00_02_F.NewRow();
                    dr["F00"] = S01; dr["F01"] = "02"; dr["F02"] = ""; dr["F03"] = "";
                    DT00_02_F.Rows.Add(dr);
                }
                if (S00_AB.IndexOf("03") >= 0)
                {
                    dr = DT00_03_F.NewRow();
                    dr["F00"] = S01; dr["F01"] = "03"; dr["F02"] = ""; dr["F03"] = "";
                    DT00_03_F.Rows.Add(dr);
                }
                if (S00_AB.IndexOf("04") >= 0)
                {
                    dr = DT00_04_F.NewRow();
                    dr["F00"] = S01; dr["F01"] = "04"; dr["F02"] = ""; dr["F03"] = "";
                    DT00_04_F.Rows.Add(dr);
                }
                if (S00_AB.IndexOf("05") >= 0)
                {
                    dr = DT00_05_F.NewRow();
                    dr["F00"] = S01; dr["F01"] = "05"; dr["F02"] = ""; dr["F03"] = "";
                    DT00_05_F.Rows.Add(dr);
                }
                if (S00_AB.IndexOf("06") >= 0)
                {
                    dr = DT00_06_F.NewRow();
                    dr["F00"] = S01; dr["F01"] = "06"; dr["F02"] = ""; dr["F03"] = "";
                    DT00_06_F.Rows.Add(dr);
                }
            }
            // Each list is bound to the table with the same code, showing F00 and returning F01 as
            // its value, as in the Pre group.
            chklst_01_F.DataSource = DT00_01_F;
            chklst_01_F.DisplayMember = "F00";
            chklst_01_F.ValueMember = "F01";

            chklst_02_F.DataSource = DT00_02_F;
            chklst_02_F.DisplayMember = "F00";
            chklst_02_F.ValueMember = "F01";

            chklst_03_F.DataSource = DT00_03_F;
            chklst_03_F.DisplayMember = "F00";
            chklst_03_F.ValueMember = "F01";

            chklst_04_F.DataSource = DT00_04_F;
            chklst_04_F.DisplayMember = "F00";
            chklst_04_F.ValueMember = "F01";

            chklst_05_F.DataSource = DT00_05_F;
            chklst_05_F.DisplayMember = "F00";
            chklst_05_F.ValueMember = "F01";

            chklst_06_F.DataSource = DT00_06_F;
            chklst_06_F.DisplayMember = "F00";
            chklst_06_F.ValueMember = "F01";
            // As in the other Layout00_ methods, bNACT00 drops and the group flag is set only
            // after all six lists are bound.
            bNACT00 = false;
            bTL00_Pri_F = true;
            // Lists are passed first and tables second, each in code order from 01 to 06. The n-th
            // list therefore corresponds to the n-th table, and changing the order on one side
            // would pair a list with another code's table.
            Fill00_Pri("F", chklst_01_F, chklst_02_F, chklst_03_F, chklst_04_F, chklst_05_F, chklst_06_F, DT00_01_F, DT00_02_F, DT00_03_F, DT00_04_F, DT00_05_F, DT00_06_F);
        }
        /// <summary>
        /// Follows the same sequence as Layout00_Pre_F, but for codes 07, 08 and 09, and ends in
        /// Fill00_Sec.
        /// </summary>
        private void Layout00_Sec_F()
        {
            DT00_07_F = new DataTable();
            DT00_08_F = new DataTable();
            DT00_09_F = new DataTable();
            DT00_07_F.Columns.Add("F00");
            DT00_07_F.Columns.Add("F01");
            DT00_07_F.Columns.Add("F02");
            DT00_07_F.Columns.Add("F03");
            DT00_08_F.Columns.Add("F00");
            DT00_08_F.Columns.Add("F01");
            DT00_08_F.Columns.Add("F02");
            DT00_08_F.Columns.Add("F03");
            DT00_09_F.Columns.Add("F00");
            DT00_09_F.Columns.Add("F01");
            DT00_09_F.Columns.Add("F02");
            DT00_09_F.Columns.Add("F03");
            bNACT00 = true;
            DataTable DTABs;
            string S00 =
                ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection con00 = new OleDbConnection(S00))
            {
                con00.Open();
                using (OleDbCommand Com00 = con00.CreateCommand())
                {
                    DTABs =
                        Presenters.CSABPTPresenter.cModel_DT_ABs_All(Com00).DT_ABs_ALL;
                }
            }
            DataRow dr;
            string S01;
            string S00_AB;
            S00_AB = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sClasses"].ConnectionString);
            // Each code that is present adds one row per fetched row to its own table. An absent
            // code leaves its table with columns but no rows, and that table still binds to an
            // empty list.
            for (int i = 0; i < DTABs.Rows.Count; i++)
            {
                S01 = DTABs.Rows[i]["F00"].ToString();

                if (S00_AB.IndexOf("07") >= 0)
                {
                    dr = DT00_07_F.NewRow();
                    dr["F00"] = S01; dr["F01"] = "07"; dr["F02"] = ""; dr["F03"] = "";
                    DT00_07_F.Rows.Add(dr);
                }
                if (S00_AB.IndexOf("08") >= 0)
                {
                    dr = DT00_08_F.NewRow();
                    dr["F00"] = S01; dr["F01"] = "08"; dr["F02"] = ""; dr["F03"] = "";
                    DT00_08_F.Rows.Add(dr);
                }
                if (S00_AB.IndexOf("09") >= 0)
                {
                    dr = DT00_09_F.NewRow();
                    dr["F00"] = S01; dr["F01"] = "09"; dr["F02"] = ""; dr["F03"] = "";
                    DT00_09_F.Rows.Add(dr);
                }
            }
            // The three lists are bound in code order, each showing F00 and returning F01 as its
            // value.
            chklst_07_F.DataSource = DT00_07_F;
            chklst_07_F.DisplayMember = "F00";
            chklst_07_F.ValueMember = "F01";

            chklst_08_F.DataSource = DT00_08_F;
            chklst_08_F.DisplayMember = "F00";
            chklst_08_F.ValueMember = "F01";

            chklst_09_F.DataSource = DT00_09_F;
            chklst_09_F.DisplayMember = "F00";
            chklst_09_F.ValueMember = "F01";
            bNACT00 = false;
            // bTL00_Sec_F is set before Fill00_Sec, so it is already true while that call runs.
            bTL00_Sec_F = true;
            Fill00_Sec("F", chklst_07_F, chklst_08_F, chklst_09_F, DT00_07_F, DT00_08_F, DT00_09_F);
        }
    }
}
