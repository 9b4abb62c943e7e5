/*
 * Shows a reports form whose buttons open report viewers or other forms, and fills two linked
 * selection lists from the database. On load, the first combo is bound to a group table with a
 * blank row inserted at the top. Each selection change in it rebinds the second combo to the
 * matching sections, and the bNACT00 flag blocks that handler while a fill is running. The
 * distribution-hours button either hands off to Print_ClassSched or runs PrintDistrHrs.
 * PrintDistrHrs builds six report parameters, reads each class's weekly slots into a day-by-hour
 * object, collects the objects in a list and shows them through an rdlc report.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data.OleDb;
using System.Configuration;

namespace VelleRix
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// Re-entrancy flag: set true only for the span of Fill_ABNUMBs00, and while it is true
        /// Comb00_AANUMBs_SelectedValueChanged returns at once without refilling.
        /// </summary>
        bool bNACT00;
        private Button butPrintDistrHrs;
        private Button butPrintWSHrs;
        private Button butPrint;
        private Panel pnlBottom;
        private Button butCancel;
        private Panel panel1;
        private PictureBox picLogo;
        private Button butPrintSchedule;
        private Button butPrintWSHrsInput;
        private RadioButton rbWithoutXs;
        private RadioButton rbWithXs;
        private GroupBox grpPrintWTeachAttend;
        private GroupBox groupBox2;
        private RadioButton rbNewRP;
        private RadioButton rbOldRP;
        private RadioButton rbNewRP_AR;
        private RadioButton rbNewRP_FR;
        private Panel pnlNew_Lang;
        private RadioButton rbNewRP_Eng;
        private Panel panel2;
        private CheckBox chkPageBreak00;
        private Button butPrintHandlingMarks;
        /// <summary>
        /// Progress bar kept hidden except while PrintDistrHrs loops over classes; its Text shows
        /// the current class name and its Value the percentage done.
        /// </summary>
        private cs_UserControls.ProgressBarEx pbarX1;
        private Panel panel3;
        private cs_UserControls.ButtonExS butPrintWTeachAttend02;
        private Label label3;
        private cs_UserControls.LineSeparator lineSeparator2;
        private cs_UserControls.ButtonExS butPrintWTeachAttend;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button butPrintTeachersPresence;
        private Button butPrintTeachersPresence_Hourly;
        private Panel panel4;
        /// <summary>
        /// Section combo, rebound by Fill_ABNUMBs00 each time the group selection in comb00_AANUMBs
        /// changes.
        /// </summary>
        private CSSControls.ComboBoxN comb00_ABNUMBs;
        /// <summary>
        /// Group combo, bound once in frmReports_Load with a blank first entry; its selected value
        /// is the key passed when loading sections.
        /// </summary>
        private CSSControls.ComboBoxN comb00_AANUMBs;
        private cs_UserControls.ButtonExS butTeachersInClass;
        private Label label1;
        private cs_UserControls.LineSeparator lineSeparator1;
        private Panel pnlADPHON;
        private Label label7;
        private cs_UserControls.ButtonExS butPrintADPHON;
        private cs_UserControls.LineSeparator lineSeparator3;
        private Panel pnlGuardian;
        private Label label4;
        private cs_UserControls.ButtonExS butGuardian;
        private cs_UserControls.LineSeparator lineSeparator4;
        private Panel pnlTTLHrs;
        private Label label2;
        private cs_UserControls.ButtonExS butDirasetAwda3;
        private cs_UserControls.LineSeparator lineSeparator5;
        private Panel panel5;
        private Label label5;
        private cs_UserControls.ButtonExS butExtractTeachAA_AE;
        private cs_UserControls.LineSeparator lineSeparator6;
        private Panel panel6;
        /// <summary>
        /// Language toggle: checked yields the code "F", unchecked yields "E". The code filters the
        /// section list and the schedule query, and picks the language caption on the report.
        /// </summary>
        private JCS.ToggleSwitch SwELAN;
        /// <summary>
        /// Designer component container, left null here and filled by the designer-generated code
        /// when components need disposal.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmReports()
        {
            // InitializeComponent must run first because Initialize_User assigns images and
            // visibility to controls that only exist after it creates them.
            InitializeComponent();
            Initialize_User();

            // The flag starts cleared so the first user change in the group combo triggers a
            // section refill.
            bNACT00 = false;
        }

        /// <summary>
        /// Applies resource images and role-based visibility that the designer does not set,
        /// reading switches held on cls_Static.
        /// </summary>
        void Initialize_User()
        {
            this.BackgroundImage = Properties.Resources.New_Pic01;

            butPrint.Image = Properties.Resources.printer_icon;
            butCancel.Image = Properties.Resources.icon_Del;
            pnlBottom.BackgroundImage = Properties.Resources.frm_Bottom;
            butPrintWSHrs.Image = Properties.Resources.preferences_contact_list_48;
            butPrintDistrHrs.Image = Properties.Resources.preferences_system_time_48;
            butPrintWTeachAttend.Image = Properties.Resources.x_office_spreadsheet_template_48;
            butPrintSchedule.Image = Properties.Resources.application_vnd_ms_excel_48;
            butPrintWSHrsInput.Image = Properties.Resources.System_Puma_icon48x48;

            // When cls_Static.bCANUMBs is false the toggle is hidden, so SwELAN.Checked keeps its
            // designer default and every language code computed from it stays fixed.
            if (!cls_Static.bCANUMBs) SwELAN.Visible = false;

            pnlADPHON.Visible = cls_Static.bVis_Rep_PrintADPHON;
            // Chained assignment: both the guardian panel and the total-hours panel take the
            // single cls_Static.bVis_Rep_pnlGuardian value.
            pnlGuardian.Visible = pnlTTLHrs.Visible = cls_Static.bVis_Rep_pnlGuardian;

            // Hidden until PrintDistrHrs shows it for the duration of its loop.
            pbarX1.Visible = false;
        }

        /// <summary>
        /// Binds the group combo when the form loads. If the selection-changed handler is wired,
        /// setting DataSource and SelectedValue here raises it while bNACT00 is false, so the
        /// section combo is filled too.
        /// </summary>
        private void frmReports_Load(object sender, EventArgs e)
        {
            // ConfigurationManager returns null for a missing connection-string name, so a config
            // file without "sConString" makes this line throw before any connection opens.
            string sConStr = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            using (var oOleDbConnection_DB = new OleDbConnection(sConStr))
            {
                oOleDbConnection_DB.Open();

                using (var oOleDbCommand_DB = oOleDbConnection_DB.CreateCommand())
                {
                    // The presenter runs its query on the supplied command, with "F" as its second
                    // argument, and returns a model exposing the group table.
                    Models.cls_Model_DT_ACs oMOD =
                          Presenters.CSACPTPresenter.cModel_DT_ACs_Grp(oOleDbCommand_DB, "F");
                    System.Data.DataTable DT00 = oMOD.DT_ACs_Grp;
                    // A blank row is built from the table's own schema and inserted at index 0, so
                    // the list opens on an empty "no group" entry; only columns 0 and 1 are set,
                    // both to "".
                    System.Data.DataRow DR00 = DT00.NewRow();
                    DR00[0] = "";
                    DR00[1] = "";
                    DT00.Rows.InsertAt(DR00, 0);

                    // Items show column F00 and carry column F01 as their value; setting
                    // SelectedValue to "" then selects the blank row inserted above.
                    comb00_AANUMBs.DataSource = DT00;
                    comb00_AANUMBs.DisplayMember = "F00";
                    comb00_AANUMBs.ValueMember = "F01";
                    comb00_AANUMBs.SelectedValue = "";
                }//using (var oOleDbCommand_DB = oOleDbConnection_DB.CreateCommand())
            }//using (var oOleDbConnection_DB = new OleDbConnection(sConStr))
        }

        /// <summary>
        /// Closes only this form; report or selection windows opened from it with Show are separate
        /// and stay open.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Opens the teacher-selection form modeless with the mode string "WSWH", so this form
        /// remains usable alongside it.
        /// </summary>
        private void ButPrintWSHrs_Click(object sender, EventArgs e)
        {
            frmTeachersSel oFrm = new frmTeachersSel("WSWH");
            oFrm.Show();
        }

        /// <summary>
        /// Reads the page-break and language options, then dispatches to the class-schedule report
        /// when rbNewRP is checked and to PrintDistrHrs otherwise.
        /// </summary>
        private void ButPrintDistrHrs_Click(object sender, EventArgs e)
        {
            // Page break is passed as "Y" when the box is checked and as an empty string when it
            // is not.
            string sPageBreak = chkPageBreak00.Checked ? "Y" : "";
            // Language code mapping, shared with Fill_ABNUMBs00: checked gives "F", unchecked
            // gives "E". Only the schedule branch receives the page-break value; PrintDistrHrs
            // takes the language code alone.
            string psELAN = SwELAN.Checked ? "F" : "E";
            //====================================================
            if (rbNewRP.Checked) Print_ClassSched(psELAN, sPageBreak);
            else PrintDistrHrs(psELAN);
        }

        /// <summary>
        /// Rebinds the section combo for the group currently selected in comb00_AANUMBs, using the
        /// language code from the toggle. It uses its own short-lived connection.
        /// </summary>
        void Fill_ABNUMBs00()
        {
            string psELAN = SwELAN.Checked ? "F" : "E";
            // Raised before any binding so that selection-change events raised during the rebind
            // do not call back into this method.
            bNACT00 = true;
            string sConStr = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (var oOleDbConnection_DB = new OleDbConnection(sConStr))
            {
                oOleDbConnection_DB.Open();

                using (var oOleDbCommand_DB = oOleDbConnection_DB.CreateCommand())
                {
                    // Reads the selected group key; for the blank top row this is "", which is
                    // passed unchanged to the section query.
                    string sAANUMB = comb00_AANUMBs.SelectedValue.ToString();
                    var oMOD =
                          Presenters.CSACPTPresenter.cModel_DT_ACs_ABs(oOleDbCommand_DB, sAANUMB, psELAN);
                    // Same blank-first pattern as the group combo: a new row with "" in columns 0
                    // and 1 is inserted at index 0, so the list always starts with an empty
                    // choice.
                    System.Data.DataTable DT00 = oMOD.DT_ACs_ABs;
                    System.Data.DataRow DR00 = DT00.NewRow();
                    DR00[0] = "";
                    DR00[1] = "";
                    DT00.Rows.InsertAt(DR00, 0);

                    // Display column F00 and value column F01 match the group combo; SelectedValue
                    // "" leaves the blank entry selected after each rebind.
                    comb00_ABNUMBs.DataSource = DT00;
                    comb00_ABNUMBs.DisplayMember = "F00";
                    comb00_ABNUMBs.ValueMember = "F01";
                    comb00_ABNUMBs.SelectedValue = "";
                }//using (var oOleDbCommand_DB = oOleDbConnection_DB.CreateCommand())
            }//using (var oOleDbConnection_DB = new OleDbConnection(sConStr))
            // Cleared after the bindings are done, re-enabling refills on the next user change of
            // the group.
            bNACT00 = false;
        }
        /// <summary>
        /// Refills sections on each group change unless a fill is already under way, as signalled
        /// by bNACT00.
        /// </summary>
        private void Comb00_AANUMBs_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Fill_ABNUMBs00();
        }
        /// <summary>
        /// Builds the class distribution report: sets six named report parameters, then for every
        /// class row fetches its schedule and fills one cls00_ClasSched_H per class before opening
        /// the report viewer.
        /// </summary>
        void PrintDistrHrs(string psELAN)
        {
            // The bar is made visible and DoEvents lets the form repaint it before the blocking
            // database work begins.
            pbarX1.Visible = true;
            Application.DoEvents();
            //===================================================
            ReportParameter[] parameters = new ReportParameter[6];

            // School name, school year and the Friday name come from connection-string entries and
            // are each passed through cls_Static.StrDecrypt before use.
            string sStr = ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString;
            parameters[0] = new ReportParameter("psSchoolName",
                cls_Static.StrDecrypt(sStr));

            sStr = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString);
            // A fixed Arabic caption is prefixed to the decrypted year before it becomes
            // psSchoolYear.
            sStr = "العام الدراسي : " + sStr;
            parameters[1] = new ReportParameter("psSchoolYear", sStr);

            sStr = ConfigurationManager.ConnectionStrings["sFriday_NAME"].ConnectionString;
            parameters[2] = new ReportParameter("psFriday", cls_Static.StrDecrypt(sStr));

            parameters[3] = new ReportParameter("psImg_LB",
            string.Format(@"file:///{0}\{1}\{2}", cls_Static.GetAppPath(), @"images", "lb.bmp"));
            parameters[4] = new ReportParameter("psImg_cedar",
            string.Format(@"file:///{0}\{1}\{2}", cls_Static.GetAppPath(), @"images", "cedar.bmp"));


            // psELAN_D carries one of two fixed Arabic captions: "E" selects the first, and any
            // other code, including "F", selects the second.
            sStr = (psELAN == "E") ? "عربي - انكليزي" : "عربي - فرنسي";
            parameters[5] = new ReportParameter("psELAN_D", sStr);
            //===================================================
            string sConStr = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            using (var oOleDbConnection_DB = new OleDbConnection(sConStr))
            {
                oOleDbConnection_DB.Open();

                using (var oOleDbCommand_DB = oOleDbConnection_DB.CreateCommand())
                {
                    //-----------------------------------
                    var oMOD_AA_AB = Presenters.CSACPTPresenter.cModel_DT_ACs_AA_ABs_ALL(oOleDbCommand_DB);
                    // Every class row in this table carries F00 (display name), F01 (group key)
                    // and F02 (section key); the loop below produces exactly one schedule object
                    // per row.
                    System.Data.DataTable DT00 = oMOD_AA_AB.DT_ACs_AA_ABs_ALL;
                    //-----------------------------------
                    cls00_ClasSched lCls00_ClasSched = new cls00_ClasSched();
                    //-----------------------------------
                    cls00_ClasSched_H oHH;
                    string sStr00;
                    string sAANUMB, sABNUMB, sADNAME, sAENAME, sSQL;
                    int iDay, iHour;
                    //-----------------------------------
                    int iCountFor = 0;
                    // Total used for the percentage; with zero rows the loop body never runs, so
                    // the division is never reached and the report receives an empty list.
                    int pBarMax = DT00.Rows.Count;
                    // Declared outside the loop so the last reader can be disposed after it.
                    OleDbDataReader oRD = null;
                    //-----------------------------------
                    for (int ii = 0; ii < DT00.Rows.Count; ii++)
                    {
                        //----------------------------------
                        iCountFor = iCountFor + 1;
                        sStr00 = DT00.Rows[ii]["F00"].ToString();
                        pbarX1.Text = sStr00;
                        // Integer percent of rows done: with 3 rows the bar reads 33, 66, then
                        // 100. DoEvents after it lets the bar and label repaint during the loop.
                        pbarX1.Value = (100 * iCountFor) / pBarMax;
                        Application.DoEvents();
                        //----------------------------------
                        oHH = new cls00_ClasSched_H();
                        //----------------------------
                        sAANUMB = DT00.Rows[ii]["F01"].ToString();
                        // Group and section keys are read as strings; the combined key below is
                        // their plain concatenation, so group "3" and section "2" give "32".
                        sABNUMB= DT00.Rows[ii]["F02"].ToString(); 
                        //----------------------------
                        oHH.StrAA_ABNUMB = sAANUMB + sABNUMB;
                        // The object's name is the same F00 text shown on the progress bar.
                        oHH.StrAA_ABNAME = DT00.Rows[ii]["F00"].ToString(); ;
                        //----------------------------
                        sSQL = "SELECT  AODAYB,AOHOUR,AOADNB,AOAENB," +
                            "ADNAME+' '+ADLAST AS sADNAME," +
                            "AENAME FROM " +
                            "(CSAOPT LEFT JOIN CSADPT ON CSAOPT.AOADNB=CSADPT.ADNUMB) " +
                            " LEFT JOIN CSAEPT ON CSAOPT.AOAENB=CSAEPT.AENUMB " +
                            "WHERE AOELAN=? AND " +
                            "AOAANB=? AND AOABNB=?" +
                            " ORDER BY AODAYB,AOHOUR";
                        // OLE DB binds ? placeholders by position, not by name, so the three
                        // AddWithValue calls must stay in the order AOELAN, AOAANB, AOABNB. The
                        // left joins keep slots without a matching teacher or subject, and DBNull
                        // values turn into "" through ToString.
                        oOleDbCommand_DB.CommandText = sSQL;
                        // The same command object is reused for every class, so old parameters are
                        // cleared first; otherwise each pass would append three more.
                        oOleDbCommand_DB.Parameters.Clear();
                        oOleDbCommand_DB.Parameters.AddWithValue("@AOELAN", psELAN);
                        oOleDbCommand_DB.Parameters.AddWithValue("@AOAANB", sAANUMB);
                        oOleDbCommand_DB.Parameters.AddWithValue("@AOABNB", sABNUMB);

                        // Rows arrive ordered by day then hour; if two rows share a slot, the
                        // later one overwrites the earlier in the assignments below.
                        oRD = oOleDbCommand_DB.ExecuteReader();
                        while (oRD.Read())
                        {
                            sStr00 = oRD.GetValue(oRD.GetOrdinal("AODAYB")).ToString().Trim();
                            // Day and hour are parsed through cls_Static.IntValue; only days 0 to
                            // 4 and hours 0 to 7 match a case below, and any other pair is dropped
                            // without error.
                            iDay = cls_Static.IntValue(sStr00);
                            sStr00 = oRD.GetValue(oRD.GetOrdinal("AOHOUR")).ToString().Trim();
                            iHour = cls_Static.IntValue(sStr00);
                            // Teacher name is the query's concatenated first and last name, and
                            // subject name is AENAME; both are trimmed.
                            sADNAME = oRD.GetValue(oRD.GetOrdinal("sADNAME")).ToString().Trim();
                            sAENAME = oRD.GetValue(oRD.GetOrdinal("AENAME")).ToString().Trim();

                            // Nested switch maps each slot to its named property pair: day 2, hour
                            // 5 sets StrADNAME_D2H5 and StrAENAME_D2H5.
                            switch (iDay)
                            {
                                case 0:
                                    switch (iHour)
                                    {
                                        case 0:
                                            oHH.StrADNAME_D0H0 = sADNAME;
                                            oHH.StrAENAME_D0H0 = sAENAME;
                                            break;
                                        case 1:
                                            oHH.StrADNAME_D0H1 = sADNAME;
                                            oHH.StrAENAME_D0H1 = sAENAME;
                                            break;
                                        case 2:
                                            oHH.StrADNAME_D0H2 = sADNAME;
                                            oHH.StrAENAME_D0H2 = sAENAME;
                                            break;
                                        case 3:
                                            oHH.StrADNAME_D0H3 = sADNAME;
                                            oHH.StrAENAME_D0H3 = sAENAME;
                                            break;
                                        case 4:
                                            oHH.StrADNAME_D0H4 = sADNAME;
                                            oHH.StrAENAME_D0H4 = sAENAME;
                                            break;
                                        case 5:
                                            oHH.StrADNAME_D0H5 = sADNAME;
                                            oHH.StrAENAME_D0H5 = sAENAME;
                                            break;
                                        case 6:
                                            oHH.StrADNAME_D0H6 = sADNAME;
                                            oHH.StrAENAME_D0H6 = sAENAME;
                                            break;
                                        case 7:
                                            oHH.StrADNAME_D0H7 = sADNAME;
                                            oHH.StrAENAME_D0H7 = sAENAME;
                                            break;
                                    }
                                    break;
                                case 1:
                                    switch (iHour)
                                    {
                                        case 0:
                                            oHH.StrADNAME_D1H0 = sADNAME;
                                            oHH.StrAENAME_D1H0 = sAENAME;
                                            break;
                                        case 1:
                                            oHH.StrADNAME_D1H1 = sADNAME;
                                            oHH.StrAENAME_D1H1 = sAENAME;
                                            break;
                                        case 2:
                                            oHH.StrADNAME_D1H2 = sADNAME;
                                            oHH.StrAENAME_D1H2 = sAENAME;
                                            break;
                                        case 3:
                                            oHH.StrADNAME_D1H3 = sADNAME;
                                            oHH.StrAENAME_D1H3 = sAENAME;
                                            break;
                                        case 4:
                                            oHH.StrADNAME_D1H4 = sADNAME;
                                            oHH.StrAENAME_D1H4 = sAENAME;
                                            break;
                                        case 5:
                                            oHH.StrADNAME_D1H5 = sADNAME;
                                            oHH.StrAENAME_D1H5 = sAENAME;
                                            break;
                                        case 6:
                                            oHH.StrADNAME_D1H6 = sADNAME;
                                            oHH.StrAENAME_D1H6 = sAENAME;
                                            break;
                                        case 7:
                                            oHH.StrADNAME_D1H7 = sADNAME;
                                            oHH.StrAENAME_D1H7 = sAENAME;
                                            break;
                                    }
                                    break;
                                case 2:
                                    switch (iHour)
                                    {
                                        case 0:
                                            oHH.StrADNAME_D2H0 = sADNAME;
                                            oHH.StrAENAME_D2H0 = sAENAME;
                                            break;
                                        case 1:
                                            oHH.StrADNAME_D2H1 = sADNAME;
                                            oHH.StrAENAME_D2H1 = sAENAME;
                                            break;
                                        case 2:
                                            oHH.StrADNAME_D2H2 = sADNAME;
                                            oHH.StrAENAME_D2H2 = sAENAME;
                                            break;
                                        case 3:
                                            oHH.StrADNAME_D2H3 = sADNAME;
                                            oHH.StrAENAME_D2H3 = sAENAME;
                                            break;
                                        case 4:
                                            oHH.StrADNAME_D2H4 = sADNAME;
                                            oHH.StrAENAME_D2H4 = sAENAME;
                                            break;
                                        case 5:
                                            oHH.StrADNAME_D2H5 = sADNAME;
                                            oHH.StrAENAME_D2H5 = sAENAME;
                                            break;
                                        case 6:
                                            oHH.StrADNAME_D2H6 = sADNAME;
                                            oHH.StrAENAME_D2H6 = sAENAME;
                                            break;
                                        case 7:
                                            oHH.StrADNAME_D2H7 = sADNAME;
                                            oHH.StrAENAME_D2H7 = sAENAME;
                                            break;
                                    }
                                    break;
                                case 3:
                                    switch (iHour)
                                    {
                                        case 0:
                                            oHH.StrADNAME_D3H0 = sADNAME;
                                            oHH.StrAENAME_D3H0 = sAENAME;
                                            break;
                                        case 1:
                                            oHH.StrADNAME_D3H1 = sADNAME;
                                            oHH.StrAENAME_D3H1 = sAENAME;
                                            break;
                                        case 2:
                                            oHH.StrADNAME_D3H2 = sADNAME;
                                            oHH.StrAENAME_D3H2 = sAENAME;
                                            break;
                                        case 3:
                                            oHH.StrADNAME_D3H3 = sADNAME;
                                            oHH.StrAENAME_D3H3 = sAENAME;
                                            break;
                                        case 4:
                                            oHH.StrADNAME_D3H4 = sADNAME;
                                            oHH.StrAENAME_D3H4 = sAENAME;
                                            break;
                                        case 5:
                                            oHH.StrADNAME_D3H5 = sADNAME;
                                            oHH.StrAENAME_D3H5 = sAENAME;
                                            break;
                                        case 6:
                                            oHH.StrADNAME_D3H6 = sADNAME;
                                            oHH.StrAENAME_D3H6 = sAENAME;
                                            break;
                                        case 7:
                                            oHH.StrADNAME_D3H7 = sADNAME;
                                            oHH.StrAENAME_D3H7 = sAENAME;
                                            break;
                                    }
                                    break;
                                case 4:
                                    switch (iHour)
                                    {
                                        case 0:
                                            oHH.StrADNAME_D4H0 = sADNAME;
                                            oHH.StrAENAME_D4H0 = sAENAME;
                                            break;
                                        case 1:
                                            oHH.StrADNAME_D4H1 = sADNAME;
                                            oHH.StrAENAME_D4H1 = sAENAME;
                                            break;
                                        case 2:
                                            oHH.StrADNAME_D4H2 = sADNAME;
                                            oHH.StrAENAME_D4H2 = sAENAME;
                                            break;
                                        case 3:
                                            oHH.StrADNAME_D4H3 = sADNAME;
                                            oHH.StrAENAME_D4H3 = sAENAME;
                                            break;
                                        case 4:
                                            oHH.StrADNAME_D4H4 = sADNAME;
                                            oHH.StrAENAME_D4H4 = sAENAME;
                                            break;
                                        case 5:
                                            oHH.StrADNAME_D4H5 = sADNAME;
                                            oHH.StrAENAME_D4H5 = sAENAME;
                                            break;
                                        case 6:
                                            oHH.StrADNAME_D4H6 = sADNAME;
                                            oHH.StrAENAME_D4H6 = sAENAME;
                                            break;
                                        case 7:
                                            oHH.StrADNAME_D4H7 = sADNAME;
                                            oHH.StrAENAME_D4H7 = sAENAME;
                                            break;
                                    }
                                    break;
                            }//switch (iDay)
                        }//while (oRD.Read())
                        // The reader is closed before the next pass so the shared command and
                        // connection can execute the next class's query.
                        oRD.Close();

                        // The object is added even when the query returned no rows, so every class
                        // appears in the report, with empty slots where nothing matched.
                        lCls00_ClasSched.Add(oHH);
                    }//for (int ii = 0; ii < DT00.Rows.Count; ii++)

                    //----------------------------------
                    if (oRD != null) oRD.Dispose();
                    // Hidden once all classes are read, before the viewer opens.
                    pbarX1.Visible = false;
                    //----------------------------------

                    var oFRPT = new frmReport("DataSet1", "VelleRix.rptClasSched.rdlc",
                                               lCls00_ClasSched, parameters);
                    // The viewer gets dataset name "DataSet1", the embedded rdlc resource name,
                    // the filled list and the six parameters. Show returns at once, and the
                    // connection is disposed after this while the viewer keeps the in-memory list.
                    oFRPT.Show();
                    //-----------------------------------
                }//using (var oOleDbCommand_DB = oOleDbConnection_DB.CreateCommand())
            }//using (var oOleDbConnection_DB = new OleDbConnection(sConStr))
        }
    }
}
