/*
 * Lets the user pick teachers from a checked list and builds one of three weekly timetable reports
 * for them in a report viewer. The mode string given to the constructor sets the title on load and
 * chooses the report path when Print is clicked. On load, the teacher list and three filter combos
 * are filled from the OleDb database. The combos and the two certificate checkboxes then tick
 * matching teachers by querying CSAHPT once per list item. The shared bSel flag makes handlers
 * return early while code resets the other filter controls, so a reset does not start another
 * filter run. Each print path opens its own connection, reads rows per ticked teacher while
 * showing progress, and hands the built objects and ReportParameter array to a report form.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using VelleRix.Presenters;

using Microsoft.Reporting.WinForms;

namespace VelleRix
{
    public class frmTeachersSel : Form
    {
        /// <summary>
        /// psPF is kept in sPF00; Load and the Print handler compare it with "WSH" and "WSWH", and
        /// any other value gives an empty title and makes Print do nothing.
        /// </summary>
        public frmTeachersSel(string psPF)
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            // Stored before Initialize_User and before the form loads, because the Load handler
            // reads it to pick the title and which option controls to hide.
            sPF00 = psPF;

            // Must follow InitializeComponent, because it sets images and visibility on controls
            // that the designer code creates.
            Initialize_User();
        }
        /// <summary>
        /// Sets the background, button icons and panel images from embedded resources, hides the
        /// progress bar until a print run shows it, and creates an empty DT00 so the filter
        /// routines have a table before Load binds the real one.
        /// </summary>
        private void Initialize_User()
        {
            BackgroundImage = Properties.Resources.New_Pic01;

            butPrint00.Image = Properties.Resources.printer_icon;
            butCancel00.Image = Properties.Resources.icon_No;

            pnlBottom.BackgroundImage = Properties.Resources.frm_Bottom;

            pbarX1.Visible = false;

            // Starts unlocked; Load locks it only while it binds the filter combos.
            bSel = false;
            DT00 = new DataTable();
        }

        /// <summary>
        /// Order matters here: DT00 is bound to the teacher list before the filter combos are
        /// filled, because the filter routines read DT00 rows by list index.
        /// </summary>
        void frmTeachersSel_Load(object sender, EventArgs e)
        {
            // The title is set from the mode; an unknown mode leaves the caption empty.
            switch (sPF00)
            {
                case "WSH":
                    this.Text = "جدول ساعات الفراغ الاسبوعية للتعبئة";
                    break;
                case "WSWH":
                    this.Text = "جدول ساعات التعليم لكل استاذ";
                    break;
                default:
                    this.Text = "";
                    break;
            }
            // All database work in this form reads the connection string named sConString from the
            // application configuration.
            string connectionString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            using (OleDbConnection cn = new OleDbConnection(connectionString))
            {
                cn.Open();
                using (OleDbCommand cmd = cn.CreateCommand())
                {
                    // Get DataTable
                    VelleRix.Models.cls_Model_DT_ADs mAD00 = CSADPTPresenter.cModel_DT_ADs_All(cmd);
                    // DT00 becomes the list's data source, so item i of chk00_ADNUMBs and row i of
                    // DT00 are the same teacher; the Upd_ routines depend on this to map a list
                    // index back to the teacher key in column F01.
                    DT00 = mAD00.DT_ADs_ALL;
                    chk00_ADNUMBs.DataSource = DT00;
                    chk00_ADNUMBs.DisplayMember = "F00";
                    chk00_ADNUMBs.ValueMember = "F01";
                    // Fill Speciality Filter
                    VelleRix.Models.cls_Model_DT_ACs mAC00 = CSACPTPresenter.cModel_DT_ACs_NotIn(cmd);
                    // Each filter table gets a blank row inserted at index 0 with "" in both
                    // columns, so selecting the value "" shows an empty entry that means no
                    // filter.
                    DataTable dt = mAC00.DT_ACs_NotIn;
                    DataRow dr = dt.NewRow();
                    dr[0] = "";
                    dr[1] = "";
                    dt.Rows.InsertAt(dr, 0);
                    // Locked before binding, because setting DataSource and SelectedValue raises
                    // the combos' change events; with bSel true those handlers return at once
                    // instead of ticking teachers or refilling the class combo during load.
                    bSel = true;
                    comb00_AANUMBs.DataSource = dt;
                    comb00_AANUMBs.DisplayMember = "F00";
                    comb00_AANUMBs.ValueMember = "F01";
                    comb00_AANUMBs.SelectedValue = "";
                    // Fill Class Filter
                    string expression = "SWITCH(ACNOAB='Y','',true,SWITCH(ISNULL(ACABNM)=true OR ACABNM='',TRIM(ABNAME),true,TRIM(ACABNM)))";
                    // The SWITCH gives the class label: an empty string when ACNOAB is 'Y', else
                    // TRIM(ABNAME) when ACABNM is null or empty, else TRIM(ACABNM). For example
                    // ACNOAB 'N', ACABNM null and ABNAME ' 7B ' gives '7B'. DISTINCT and the join
                    // on ACABNB=ABNUMB list each class once, ordered by ABNUMB.
                    string sql = "SELECT DISTINCT TRIM(" + expression + ") AS F00,ACABNB AS F01,ABNUMB FROM CSACPT LEFT JOIN CSABPT ON CSACPT.ACABNB=CSABPT.ABNUMB ORDER BY ABNUMB";
                    cmd.CommandText = sql;
                    DataTable dtAB00 = new DataTable();
                    using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                    {
                        // Fill opens no second connection; it runs cmd on the connection already
                        // open, and the blank row is inserted after filling so it sits above every
                        // real class.
                        da.Fill(dtAB00);
                        dr = dtAB00.NewRow();
                        dr[0] = "";
                        dr[1] = "";
                        dtAB00.Rows.InsertAt(dr, 0);
                        comb00_ABNUMBs.DataSource = dtAB00;
                        comb00_ABNUMBs.DisplayMember = "F00";
                        comb00_ABNUMBs.ValueMember = "F01";
                        comb00_ABNUMBs.SelectedValue = "";
                        // Fill Subject Filter
                        sql="SELECT DISTINCT TRIM(AENAME) AS F00,AENUMB AS F01,AEPRIO FROM (((CSAHPT LEFT JOIN CSADPT ON CSAHPT.AHADNB=CSADPT.ADNUMB) LEFT JOIN CSAAPT ON CSAHPT.AHELAN=CSAAPT.AAELAN AND CSAHPT.AHAANB=CSAAPT.AANUMB) LEFT JOIN CSABPT ON CSAHPT.AHABNB=CSABPT.ABNUMB) LEFT JOIN CSAEPT ON CSAHPT.AHAENB=CSAEPT.AENUMB ORDER BY AEPRIO";
                        // The same command and adapter are reused for the subject query; the
                        // adapter runs whatever CommandText cmd holds when Fill is called.
                        cmd.CommandText = sql;

                        DataTable dtAE00 = new DataTable();
                        // Points the adapter at the command again before the second Fill; the
                        // subject rows come out ordered by AEPRIO, with the blank row then placed
                        // first.
                        da.SelectCommand = cmd;
                        da.Fill(dtAE00);
                        dr = dtAE00.NewRow();
                        dr[0] = "";
                        dr[1] = "";
                        dtAE00.Rows.InsertAt(dr, 0);
                        comb00_AENUMBs.DataSource = dtAE00;
                        comb00_AENUMBs.DisplayMember = "F00";
                        comb00_AENUMBs.ValueMember = "F01";
                        comb00_AENUMBs.SelectedValue = "";

                        // Unlocked only after all three combos are bound and set to "", so later
                        // user selections run the filter handlers.
                        bSel = false;

                    }
                }
            }
            // WSH mode hides the page-break option and the two report-version radios; every other
            // mode hides the include-Xs option, which only Print00_WSH reads.
            if (sPF00 == "WSH")
            {
                chkPageBreak00.Visible = false;
                rbNewRP.Visible = false;
                rbOldRP.Visible = false;
            }
            else chkInclXs00.Visible = false;
            // With English and French disabled, the Arabic radio checked in the designer stays
            // selected from the UI, so Print00_WSWH_N takes its Arabic branch.
            rbNewRP_Eng.Enabled = false;
            rbNewRP_FR.Enabled = false;
        }
        void ButCancel00_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Does nothing when no teacher is ticked. Otherwise it turns the two checkboxes into "Y"
        /// or "" flags and sends WSH to the spare-hours report and WSWH to the new or old
        /// work-hours report, depending on rbNewRP, which is checked by default.
        /// </summary>
        void ButPrint00_Click(object sender, EventArgs e)
        {
            if (chk00_ADNUMBs.CheckedItems.Count < 1) return;

            // Flags are passed as the strings "Y" or "" rather than bools, because the page-break
            // value goes straight into a report parameter.
            string sPageBreak = (chkPageBreak00.Checked) ? "Y" : "";
            string sInclXs = (chkInclXs00.Checked) ? "Y" : "";
            switch (sPF00)
            {
                case "WSH":
                    // WSH - Weekly Spare Hours for Substitution
                    Print00_WSH(sInclXs);
                    break;
                case "WSWH":
                    // WSWH - Weekly Work Hours for Teachers
                    if (rbNewRP.Checked) Print00_WSWH_N(sPageBreak);
                    else Print00_WSWH(sPageBreak);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Builds one Cls00_WSH_H per ticked teacher in list order and shows rptTeachersWSH with
        /// three parameters. When psInclXs is "Y", the teacher's CSANPT rows fill the day/hour
        /// grid; otherwise each teacher's entry carries only the key and name.
        /// </summary>
        private void Print00_WSH(string psInclXs)
        {
            pbarX1.Visible = true;

            // Create Reports Parameters
            ReportParameter[] parameters = new ReportParameter[3];
            // The school name, school year and the sFriday setting are stored encrypted in the
            // connection-strings section and pass through cls_Static.StrDecrypt before becoming
            // report parameters.
            string sEncrypted = ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString;
            parameters[0] = new ReportParameter("psSchoolName", cls_Static.StrDecrypt(sEncrypted));

            sEncrypted = ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString;
            string S = "العام الدراسي : " + cls_Static.StrDecrypt(sEncrypted);
            parameters[1] = new ReportParameter("psSchoolYear", S);

            sEncrypted = ConfigurationManager.ConnectionStrings["sFriday"].ConnectionString;
            parameters[2] = new ReportParameter("psFriday", cls_Static.StrDecrypt(sEncrypted));

            string connectionString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            using (OleDbConnection cn = new OleDbConnection(connectionString))
            {
                cn.Open();
                using (OleDbCommand cmd = cn.CreateCommand())
                {
                    OleDbDataReader dr = null;
                    string sql, sXSBB;
                    int iD, iH;

                    Cls00_WSH reportData = new Cls00_WSH();
                    Cls00_WSH_H oItem;

                    // max is at least 1 here because the Print handler returns on an empty
                    // selection, so the division below cannot be by zero.
                    int i = 0, max = chk00_ADNUMBs.CheckedItems.Count;
                    foreach (DataRowView drv in chk00_ADNUMBs.CheckedItems)
                    {
                        i++;
                        S = drv[chk00_ADNUMBs.DisplayMember].ToString().Trim();
                        pbarX1.Text = S;
                        // Integer percent of teachers done; for example the 3rd of 8 gives 300/8 =
                        // 37. DoEvents then lets the progress bar repaint inside this long loop on
                        // the UI thread.
                        pbarX1.Value = 100 * i / max;
                        Application.DoEvents();

                        // The key comes from the list's ValueMember column F01 and the display
                        // name from F00, each trimmed; the name is prefixed with an Arabic label
                        // for the report.
                        oItem = new Cls00_WSH_H()
                        {
                            StrADNUMB = drv[chk00_ADNUMBs.ValueMember].ToString().Trim(),
                            StrADNAME = "الاستاذ : " + S
                        };
                        if (psInclXs == "Y")
                        {
                            sql = "SELECT ANDAYB,ANHOUR,ANXSBB FROM CSANPT WHERE ANADNB=? ORDER BY ANDAYB,ANHOUR";
                            cmd.CommandText = sql;
                            // Parameters are cleared each pass because the same command object is
                            // reused for every teacher; OleDb binds the ? placeholders by
                            // position, not by the @ name.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ANADNB", oItem.StrADNUMB);
                            dr = cmd.ExecuteReader();

                            // ANDAYB,ANHOUR,ANXSBB
                            while (dr.Read())
                            {
                                S = dr.GetValue(dr.GetOrdinal("ANDAYB")).ToString().Trim();
                                // ANDAYB and ANHOUR are read as text and converted with
                                // cls_Static.IntValue, giving the day index iD and hour index iH
                                // used by the switches below.
                                iD = cls_Static.IntValue(S);
                                S = dr.GetValue(dr.GetOrdinal("ANHOUR")).ToString().Trim();
                                iH = cls_Static.IntValue(S);

                                sXSBB = dr.GetValue(dr.GetOrdinal("ANXSBB")).ToString().Trim();
                                // Empty ANXSBB values are skipped, so the matching grid cell keeps
                                // its default.
                                if (sXSBB.Length > 0)
                                {
                                    // Only days 0 to 4 and hours 0 to 7 have a property; a row
                                    // with any other day or hour matches no case and is dropped
                                    // without error.
                                    switch (iD)
                                    {
                                        case 0:
                                            switch (iH)
                                            {
                                                case 0: oItem.StrD0H0 = sXSBB; break;
                                                case 1: oItem.StrD0H1 = sXSBB; break;
                                                case 2: oItem.StrD0H2 = sXSBB; break;
                                                case 3: oItem.StrD0H3 = sXSBB; break;
                                                case 4: oItem.StrD0H4 = sXSBB; break;
                                                case 5: oItem.StrD0H5 = sXSBB; break;
                                                case 6: oItem.StrD0H6 = sXSBB; break;
                                                case 7: oItem.StrD0H7 = sXSBB; break;
                                            }
                                            break;
                                        case 1:
                                            switch (iH)
                                            {
                                                case 0: oItem.StrD1H0 = sXSBB; break;
                                                case 1: oItem.StrD1H1 = sXSBB; break;
                                                case 2: oItem.StrD1H2 = sXSBB; break;
                                                case 3: oItem.StrD1H3 = sXSBB; break;
                                                case 4: oItem.StrD1H4 = sXSBB; break;
                                                case 5: oItem.StrD1H5 = sXSBB; break;
                                                case 6: oItem.StrD1H6 = sXSBB; break;
                                                case 7: oItem.StrD1H7 = sXSBB; break;
                                            }
                                            break;
                                        case 2:
                                            switch (iH)
                                            {
                                                case 0: oItem.StrD2H0 = sXSBB; break;
                                                case 1: oItem.StrD2H1 = sXSBB; break;
                                                case 2: oItem.StrD2H2 = sXSBB; break;
                                                case 3: oItem.StrD2H3 = sXSBB; break;
                                                case 4: oItem.StrD2H4 = sXSBB; break;
                                                case 5: oItem.StrD2H5 = sXSBB; break;
                                                case 6: oItem.StrD2H6 = sXSBB; break;
                                                case 7: oItem.StrD2H7 = sXSBB; break;
                                            }
                                            break;
                                        case 3:
                                            switch (iH)
                                            {
                                                case 0: oItem.StrD3H0 = sXSBB; break;
                                                case 1: oItem.StrD3H1 = sXSBB; break;
                                                case 2: oItem.StrD3H2 = sXSBB; break;
                                                case 3: oItem.StrD3H3 = sXSBB; break;
                                                case 4: oItem.StrD3H4 = sXSBB; break;
                                                case 5: oItem.StrD3H5 = sXSBB; break;
                                                case 6: oItem.StrD3H6 = sXSBB; break;
                                                case 7: oItem.StrD3H7 = sXSBB; break;
                                            }
                                            break;
                                        case 4:
                                            switch (iH)
                                            {
                                                case 0: oItem.StrD4H0 = sXSBB; break;
                                                case 1: oItem.StrD4H1 = sXSBB; break;
                                                case 2: oItem.StrD4H2 = sXSBB; break;
                                                case 3: oItem.StrD4H3 = sXSBB; break;
                                                case 4: oItem.StrD4H4 = sXSBB; break;
                                                case 5: oItem.StrD4H5 = sXSBB; break;
                                                case 6: oItem.StrD4H6 = sXSBB; break;
                                                case 7: oItem.StrD4H7 = sXSBB; break;
                                            }
                                            break;
                                    }
                                }
                            }
                            // Each reader is closed before the next teacher's query, because the
                            // connection can have only one open reader at a time.
                            dr.Close();
                        }
                        reportData.Add(oItem);
                    }
                    // dr stays null when include-Xs is off, because no query runs; the null check
                    // covers that case.
                    if (dr != null) dr.Dispose();
                    pbarX1.Visible = false;
                    // frmReport receives the data-set name DataSet1, the embedded rdlc resource
                    // name, the collected items and the parameters; Show opens it without
                    // blocking, so this form stays usable.
                    frmReport f = new frmReport("DataSet1", "VelleRix.rptTeachersWSH.rdlc", reportData, parameters);
                    f.Show();
                }
            }
        }
        /// <summary>
        /// The older work-hours report: for each ticked teacher, one query marks the teacher's '#'
        /// and 'X' slots, then a second lists the teacher's lessons from CSAOPT with subject and
        /// class. The items go to rptTeachersWSWH_V2_AR along with four parameters.
        /// </summary>
        private void Print00_WSWH(string psPageBreak)
        {
            pbarX1.Visible = true;

            ReportParameter[] parameters = new ReportParameter[4];
            string sEncrypted = ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString;
            parameters[0] = new ReportParameter("psSchoolName", cls_Static.StrDecrypt(sEncrypted));

            sEncrypted = ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString;
            string S = "العام الدراسي : " + cls_Static.StrDecrypt(sEncrypted);
            parameters[1] = new ReportParameter("psSchoolYear", S);

            sEncrypted = ConfigurationManager.ConnectionStrings["sFriday"].ConnectionString;
            parameters[2] = new ReportParameter("psFriday", cls_Static.StrDecrypt(sEncrypted));

            // The fourth parameter passes the page-break flag, "Y" or "", from the Print handler.
            parameters[3] = new ReportParameter("psPageBreak", psPageBreak);

            string connectionString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            using (OleDbConnection cn = new OleDbConnection(connectionString))
            {
                cn.Open();
                using (OleDbCommand cmd = cn.CreateCommand())
                {
                    string sql, ELAN;
                    int iD, iH;
                    OleDbDataReader dr = null;
                    Cls00_WSWH reportData = new Cls00_WSWH();
                    Cls00_WSWH_H oItem;
                    int i = 0, max = chk00_ADNUMBs.CheckedItems.Count;
                    foreach (DataRowView drv in chk00_ADNUMBs.CheckedItems)
                    {
                        i++;
                        S = drv[chk00_ADNUMBs.DisplayMember].ToString().Trim();
                        pbarX1.Text = S;
                        pbarX1.Value = 100 * i / max;
                        Application.DoEvents();

                        oItem = new Cls00_WSWH_H()
                        {
                            StrFLAG = "001",
                            StrADNUMB = drv[chk00_ADNUMBs.ValueMember].ToString().Trim(),
                            StrADNAME = S
                        };
                        // ANDAYB,ANHOUR,ANXSBB
                        sql = "SELECT ANDAYB,ANHOUR,ANXSBB FROM CSANPT WHERE ANADNB=? ORDER BY ANDAYB,ANHOUR";
                        cmd.CommandText = sql;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ANADNB", oItem.StrADNUMB);
                        // First pass over CSANPT: only ANXSBB values exactly "#" or "X" are sent
                        // to Set_AENAME for that day and hour; other codes are ignored here.
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            S = dr.GetValue(dr.GetOrdinal("ANDAYB")).ToString().Trim();
                            iD = cls_Static.IntValue(S);
                            S = dr.GetValue(dr.GetOrdinal("ANHOUR")).ToString().Trim();
                            iH = cls_Static.IntValue(S);

                            ELAN = dr.GetValue(dr.GetOrdinal("ANXSBB")).ToString().Trim();
                            if (ELAN == "#" || ELAN == "X") oItem.Set_AENAME(iD, iH, ELAN);

                        }
                        dr.Close();
                        // AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOAENB,AENAME,AANSHO,ABNAME AS F00
                        sql = "SELECT AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOAENB,AENAME,AANSHO,ABNAME AS F00 " +
                                "FROM ((CSAOPT " +
                                "LEFT JOIN CSAEPT ON CSAOPT.AOAENB=CSAEPT.AENUMB) " +
                                "LEFT JOIN CSAAPT ON CSAOPT.AOAANB=CSAAPT.AANUMB) " +
                                "LEFT JOIN CSABPT ON CSAOPT.AOABNB=CSABPT.ABNUMB " +
                                "WHERE AOADNB=? ORDER BY AODAYB,AOHOUR";
                        cmd.CommandText = sql;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@AOADNB", oItem.StrADNUMB);
                        // Second pass, reading CSAOPT rows in day and hour order with subject,
                        // short class name and class name joined in. It runs after the marker
                        // pass, so for a slot that has both, the lesson's Set_AENAME call comes
                        // last.
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            ELAN = dr.GetValue(dr.GetOrdinal("AOELAN")).ToString().Trim();

                            S = dr.GetValue(dr.GetOrdinal("AODAYB")).ToString().Trim();
                            iD = cls_Static.IntValue(S);

                            S = dr.GetValue(dr.GetOrdinal("AOHOUR")).ToString().Trim();
                            iH = cls_Static.IntValue(S);

                            S = dr.GetValue(dr.GetOrdinal("AENAME")).ToString().Trim();
                            // Set_AENAME is called only when the subject name is non-empty, so a
                            // lesson row whose joined subject is missing leaves that cell's
                            // subject alone.
                            if (S.Length > 0) oItem.Set_AENAME(iD, iH, S);

                            // The slot label is AANSHO, a space and the class name, trimmed. For
                            // example "G7" and "B" with AOELAN "E" gives "G7 B" plus the first
                            // suffix; any AOELAN other than "E" gets the second suffix.
                            S = dr.GetValue(dr.GetOrdinal("AANSHO")).ToString().Trim() + " " + dr.GetValue(dr.GetOrdinal("F00")).ToString().Trim();
                            S = S.Trim();
                            if(ELAN=="E") S += " انكليزي";
                            else S += " فرنسي";

                            // A suffix has just been appended, so the label is never empty and
                            // Set_ADNAME runs for every lesson row.
                            if (S.Length > 0) oItem.Set_ADNAME(iD, iH, S);
                        }
                        dr.Close();
                        // Added only after both readers for this teacher are closed, so each item
                        // holds both markers and lessons.
                        reportData.Add(oItem);
                    }
                    if (dr != null) dr.Dispose();
                    pbarX1.Visible = false;

                    Application.DoEvents();
                    frmReport f = new frmReport("DataSet1", "VelleRix.rptTeachersWSWH_V2_AR.rdlc", reportData, parameters);
                    f.Show();
                }
            }
        }
        /// <summary>
        /// The new timetable report. First it fills seventeen parameters, with labels in the chosen
        /// language, image paths, note and flags. Next it reads the period table once into per-hour
        /// time and break arrays. Then, for each ticked teacher, it makes one header item plus one
        /// sub-item per hour slot, each holding five day cells filled in three passes. Both lists
        /// go to frmReportSub with an Arabic or a general rdlc.
        /// </summary>
        private void Print00_WSWH_N(string sPageBreak)
        {
            pbarX1.Visible = true;
            Application.DoEvents();

            // Seventeen slots: 0 to 12 and 14 to 16 are set before the teacher loop, and slot 13
            // (psCrs) is set after it, just before the report is created.
            ReportParameter[] parameters = new ReportParameter[17];

            string sEncrypted = ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString;
            parameters[0] = new ReportParameter("psSchoolName", cls_Static.StrDecrypt(sEncrypted));

            // English and French choose their literal weekday labels; the Arabic branch below is
            // the default when neither is checked.
            if (rbNewRP_Eng.Checked)
            {
                parameters[1] = new ReportParameter("psClasTeach", "Teacher");
                parameters[2] = new ReportParameter("psCrsMatiere", "Course");
                parameters[3] = new ReportParameter("psTime", "Time");
                parameters[4] = new ReportParameter("psTimeTable", "Timetable");
                parameters[5] = new ReportParameter("psMonday", "Monday");
                parameters[6] = new ReportParameter("psTuesday", "Tuesday");
                parameters[7] = new ReportParameter("psWednesday", "Wednesday");
                parameters[8] = new ReportParameter("psThursday", "Thursday");

                sEncrypted = ConfigurationManager.ConnectionStrings["sFriday"].ConnectionString;
                // For English and French, the sixth-day label is chosen by comparing the decrypted
                // sFriday value with "Y"; any other value gives the alternative day name.
                if (cls_Static.StrDecrypt(sEncrypted) == "Y") sEncrypted = "Friday";
                else sEncrypted = "ٍSaturday";
                parameters[9] = new ReportParameter("psFriday", sEncrypted);

                sEncrypted = ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString;
                parameters[10] = new ReportParameter("psSchoolYear", cls_Static.StrDecrypt(sEncrypted) + " Scholar Year ");
            }else if (rbNewRP_FR.Checked)
            {
                parameters[1] = new ReportParameter("psClasTeach", "Prof");
                parameters[2] = new ReportParameter("psCrsMatiere", "Matière");
                parameters[3] = new ReportParameter("psTime", "Temps");
                parameters[4] = new ReportParameter("psTimeTable", "Emploi du temps");
                parameters[5] = new ReportParameter("psMonday", "Lundi");
                parameters[6] = new ReportParameter("psTuesday", "Mardi");
                parameters[7] = new ReportParameter("psWednesday", "Mercredi");
                parameters[8] = new ReportParameter("psThursday", "Jeudi");

                sEncrypted = ConfigurationManager.ConnectionStrings["sFriday"].ConnectionString;
                if (cls_Static.StrDecrypt(sEncrypted) == "Y") sEncrypted = "Vendredi";
                else sEncrypted = "Samedi";
                parameters[9] = new ReportParameter("psFriday", sEncrypted);

                sEncrypted = ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString;
                parameters[10] = new ReportParameter("psSchoolYear", cls_Static.StrDecrypt(sEncrypted) + " Année Scolaire ");
            }
            else
            {
                parameters[1] = new ReportParameter("psClasTeach", "الإستاذ");
                parameters[2] = new ReportParameter("psCrsMatiere", "مادة التعليم");
                parameters[3] = new ReportParameter("psTime", "الوقت");
                parameters[4] = new ReportParameter("psTimeTable", "جدول ساعات العمل الاسبوعية");
                parameters[5] = new ReportParameter("psMonday", "الاثنين");
                parameters[6] = new ReportParameter("psTuesday", "الثلاثاء");
                parameters[7] = new ReportParameter("psWednesday", "الأربعاء");
                parameters[8] = new ReportParameter("psThursday", "الخميس");

                // The Arabic branch does not compare sFriday; it takes the day name as stored,
                // decrypted, in sFriday_NAME.
                sEncrypted = ConfigurationManager.ConnectionStrings["sFriday_NAME"].ConnectionString;
                parameters[9] = new ReportParameter("psFriday", cls_Static.StrDecrypt(sEncrypted));

                sEncrypted = ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString;
                parameters[10] = new ReportParameter("psSchoolYear", "العام الدراسي : " + cls_Static.StrDecrypt(sEncrypted));
            }
            parameters[11] = new ReportParameter("psImg_LB", string.Format("file:///{0}\\{1}\\{2}", cls_Static.GetAppPath(), "images", "lb.bmp"));
            parameters[12] = new ReportParameter("psImg_cedar", string.Format("file:///{0}\\{1}\\{2}", cls_Static.GetAppPath(), "images", "cedar.bmp"));

            parameters[14] = new ReportParameter("psPageBreak", sPageBreak);

            // psNote passes the note text box as typed; an empty box gives an empty parameter.
            parameters[15] = new ReportParameter("psNote", txtNote.Text);
            // iSN is decrypted from configuration and parsed with int.Parse, so a missing or
            // non-numeric value throws here before any data is read. It also selects the
            // class-label style in the lesson passes below.
            int iSN = int.Parse(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iSN"].ConnectionString));
            // psNoteHidden is "" only when iSN is 2060 and "T" for every other value.
            switch (iSN)
            {
                case 2060:
                    sEncrypted = "";
                    break;
                default:
                    sEncrypted = "T";
                    break;
            }
            parameters[16] = new ReportParameter("psNoteHidden", sEncrypted);

            // iMaxHour sets how many hour slots each teacher gets; every per-hour array and the n2
            // loop below use this bound, so any period index from the table must be below it.
            int iMaxHour = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));
            string[] ADTimeH_F = new string[iMaxHour];
            string[] ADTimeH_T = new string[iMaxHour];
            string[] ADTimeB_mm = new string[iMaxHour];
            string[] ADHiddenB = new string[iMaxHour];
            string[] ADDescB = new string[iMaxHour];
            // Defaults: empty times and descriptions, and "T" in ADHiddenB. A slot stays "T"
            // unless a break row with minutes clears it below.
            for (int i = 0; i < iMaxHour; i++)
            {
                ADTimeH_F[i] = "";
                ADTimeH_T[i] = "";
                ADTimeB_mm[i] = "";
                ADHiddenB[i] = "T";
                ADDescB[i] = "";
            }
            string connectionString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            using (OleDbConnection cn = new OleDbConnection(connectionString))
            {
                cn.Open();
                using (OleDbCommand cmd = cn.CreateCommand())
                {
                    // 1 - Create Time From, To, Break-Time 
                    VelleRix.Models.cls_Model_DT_APs mAP = CSAPPTPresenter.cModel_DT_APs_ALLs(cmd);
                    // Rows are walked in the order the presenter returns them. The times chain,
                    // with each period starting where the previous one ended, so the table must
                    // come in schedule order for the times to be right.
                    DataTable dtAP = mAP.DT_APs_ALLs;
                    string S, stType,sTIME, sTimeF="",sTimeT="";
                    int iMM, iHB,iB1B2=0;
                    // APTYPE "H" is a teaching period and "B" a break; APMMNU holds its length in
                    // minutes and APHBNU the slot index iHB. Rows of any other type are ignored.
                    for (int n = 0; n < dtAP.Rows.Count; n++)
                    {
                        stType = dtAP.Rows[n]["APTYPE"].ToString().Trim();
                        sTIME = dtAP.Rows[n]["APSTIM"].ToString().Trim();
                        S = dtAP.Rows[n]["APMMNU"].ToString().Trim();
                        iMM = cls_Static.IntValue(S);
                        S = dtAP.Rows[n]["APHBNU"].ToString().Trim();
                        iHB = cls_Static.IntValue(S);
                        if (stType == "H")
                        {
                            // The slot-0 period anchors the day: its start comes from APSTIM,
                            // which ParseExact requires as four digits such as "0800", and its end
                            // is start plus APMMNU. For example "0800" and 50 give slot 0 "8:00"
                            // to "8:50", and sTimeF becomes "0850".
                            if (iHB == 0)
                            {
                                sTimeF = DateTime.ParseExact(sTIME, "HHmm", null).ToString("HHmm");
                                sTimeT = DateTime.ParseExact(sTimeF, "HHmm", null).AddMinutes(iMM).ToString("HHmm");

                                ADTimeH_F[0] = DateTime.ParseExact(sTIME, "HHmm", null).ToString("H:mm");
                                ADTimeH_T[0] = DateTime.ParseExact(sTimeT, "HHmm", null).ToString("H:mm");
                                sTimeF = sTimeT;
                            }
                            else
                            {
                                // A later period starts at the running sTimeF. For example, with
                                // sTimeF "0850" and 50 minutes, slot iHB gets "8:50" to "9:40" and
                                // sTimeF moves to "0940".
                                ADTimeH_F[iHB] = DateTime.ParseExact(sTimeF, "HHmm", null).ToString("H:mm");

                                sTimeT = DateTime.ParseExact(sTimeF, "HHmm", null).AddMinutes(iMM).ToString("HHmm");
                                ADTimeH_T[iHB] = DateTime.ParseExact(sTimeT, "HHmm", null).ToString("H:mm");
                                sTimeF = sTimeT;
                            }
                        }
                        else if (stType == "B")
                        {
                            // A break of zero minutes is skipped. A positive break moves sTimeF
                            // forward without taking a slot time of its own; for example "0940"
                            // plus 15 makes the next period start at "9:55".
                            if (iMM > 0)
                            {
                                sTimeT = DateTime.ParseExact(sTimeF, "HHmm", null).AddMinutes(iMM).ToString("HHmm");
                                sTimeF = sTimeT;
                                // The break's length text and description are stored at the
                                // break's own APHBNU index, so the hour row with that index shows
                                // the break and its hidden flag is cleared.
                                if (rbNewRP_AR.Checked) ADTimeB_mm[iHB] = iMM.ToString() + " دقيقة ";
                                else ADTimeB_mm[iHB] = iMM.ToString() + " min";
                                ADHiddenB[iHB] = "";
                                // iB1B2 counts breaks with minutes in table order; the first gets
                                // the first-break wording, and every later one gets the
                                // second-break wording with its own count.
                                iB1B2++;
                                if (rbNewRP_Eng.Checked)
                                {
                                    if (iB1B2 == 1) ADDescB[iHB] = iB1B2.ToString() + "st Break";
                                    else ADDescB[iHB] = iB1B2.ToString() + "nd Break";
                                }
                                else if (rbNewRP_FR.Checked)
                                {
                                    if (iB1B2 == 1) ADDescB[iHB] = iB1B2.ToString() + "er Récréation";
                                    else ADDescB[iHB] = iB1B2.ToString() + "eme Récréation";
                                }
                                else
                                {
                                    if (iB1B2 == 1) ADDescB[iHB] = "إستراحة أولى";
                                    else ADDescB[iHB] = "إستراحة ثانية";
                                }
                            }
                        }
                    }

                    // reportData takes one header item per teacher and reportDataSub one row per
                    // hour slot per teacher. Rows are linked by the teacher key set in
                    // StrAA_ABNUMB on both.
                    cls_ClassSched reportData = new cls_ClassSched();
                    Cls_ClassSched_S reportDataSub = new Cls_ClassSched_S();
                    int n1 = 0, max = chk00_ADNUMBs.CheckedItems.Count;
                    string ADnumb, sql, NAM = "", FIL = "", AEname = "", AAname = "", ABname = "";

                    // iXSNumb holds the teacher's CSAOPT row count; the value from the last count
                    // query for this teacher goes into the header text after the hour loop.
                    int iXSNumb = 0;

                    // dtAw and dtAx collect the distinct class pairs (AANUMB, ABNUMB) that the
                    // teacher teaches: dtAx for rows whose language code is "E", dtAw for every
                    // other code. They are cleared for each teacher and later turned into the
                    // class summary.
                    DataTable dtAw = new DataTable();
                    DataTable dtAx = new DataTable();
                    dtAw.Columns.Add("AANUMB");
                    dtAw.Columns.Add("AANAME");
                    dtAw.Columns.Add("AAPRIO",typeof(int));
                    dtAw.Columns.Add("ABNUMB");
                    dtAw.Columns.Add("ABNAME");
                    dtAx.Columns.Add("AANUMB");
                    dtAx.Columns.Add("AANAME");
                    dtAx.Columns.Add("AAPRIO",typeof(int));
                    dtAx.Columns.Add("ABNUMB");
                    dtAx.Columns.Add("ABNAME");

                    OleDbDataReader dr = null;
                    cls_ClassSched_H oItem;
                    Cls_ClassSched_S_H oItemSub;

                    string sPRIO = "", ABNAMEs="",ANHF = "", ANHT = "", ADMM = "";
                    foreach (DataRowView drv in chk00_ADNUMBs.CheckedItems)
                    {
                        dtAw.Rows.Clear();
                        dtAx.Rows.Clear();

                        n1++;

                        // FIL is reset for each teacher; it keeps the first short subject name met
                        // in the lesson passes, scanned by hour then day, and is used as the
                        // header text.
                        FIL = "";

                        ADnumb = drv[chk00_ADNUMBs.ValueMember].ToString().Trim();
                        
                        S = drv[chk00_ADNUMBs.DisplayMember].ToString().Trim();

                        pbarX1.Text = S;
                        pbarX1.Value = 100 * n1 / max;
                        Application.DoEvents();

                        oItem = new cls_ClassSched_H();
                        oItem.StrAA_ABNUMB = ADnumb;
                        oItem.StrAA_ABNAME = S;
                        
                        // Tel
                        sql = "SELECT FORMAT(ADPHON,'00-000000'),ADNUMB FROM CSADPT WHERE ADNUMB=? ";
                        // The phone is formatted in the database with Access FORMAT and the
                        // pattern '00-000000'; NAM stays "" when the teacher row is not found.
                        cmd.CommandText = sql;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ADNUMB", ADnumb);
                        dr = cmd.ExecuteReader();
                        NAM = "";
                        if (dr.Read()) NAM = dr.GetValue(0).ToString();
                        dr.Close();

                        // One sub-item per hour slot from 0 to iMaxHour-1. Each slot's five day
                        // cells are filled in three passes in a fixed order (CSANPT codes, then
                        // CSAOPT lessons, then CSASPT entries), so a later pass overwrites an
                        // earlier one in the same cell.
                        for (int n2 = 0; n2 < iMaxHour; n2++)
                        {
                            oItemSub = new Cls_ClassSched_S_H();
                            oItemSub.StrAA_ABNUMB = ADnumb;
                            // XS
                            sql = "SELECT COUNT(AOAENB) FROM CSAOPT WHERE AOADNB=? ";
                            cmd.CommandText = sql;
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@AOADNB", ADnumb);
                            // Counts the teacher's CSAOPT rows in all days and hours; the query
                            // has no day or hour condition.
                            dr = cmd.ExecuteReader();
                            iXSNumb = 0;
                            if (dr.Read()) iXSNumb = cls_Static.IntValue(dr.GetValue(0).ToString());
                            dr.Close();

                            for (int i = 0; i < 5; i++)
                            {
                                // Days are 0 to 4 and the day and hour are bound as strings, in
                                // the same order as the ? placeholders. Only the first matching
                                // row is read.
                                sql = "SELECT ANDAYB,ANHOUR,ANXSBB FROM CSANPT WHERE ANADNB=? AND ANDAYB=? AND ANHOUR=?";
                                cmd.CommandText = sql;
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@ANADNB", oItem.StrAA_ABNUMB);
                                cmd.Parameters.AddWithValue("@ANDAYB", i.ToString());
                                cmd.Parameters.AddWithValue("@ANHOUR", n2.ToString());
                                dr = cmd.ExecuteReader();
                                if (dr.Read())
                                {
                                    S = dr.GetValue(dr.GetOrdinal("ANXSBB")).ToString().Trim();
                                    // The codes "A" and "M" are replaced with Arabic words; any
                                    // other ANXSBB value is shown as stored.
                                    if (S == "A") S = "أهل";
                                    else if (S == "M") S = "مناوبة";
                                    if (i == 0) oItemSub.StrAENAME00 = S;
                                    else if (i == 1) oItemSub.StrAENAME01 = S;
                                    else if (i == 2) oItemSub.StrAENAME02 = S;
                                    else if (i == 3) oItemSub.StrAENAME03 = S;
                                    else if (i == 4) oItemSub.StrAENAME04 = S;
                                }
                                dr.Close();
                            }
                            // The lesson pass: the subject cell gets the short subject name AESHRT
                            // and the class cell gets a class label, replacing any code set by the
                            // previous pass for that day.
                            for (int i = 0; i < 5; i++)
                            {
                                // ACABNM replaces ABNAME in F01 when it is neither null nor empty.
                                // CSACPT is joined on language, class and AANUMB, so F01 uses the
                                // name recorded for that exact combination.
                                sql = "SELECT AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOAENB,AENAME,AESHRT,AANSHO,ABNAME AS F00, TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM))) AS F01,AAPRIO FROM (((CSAOPT LEFT JOIN CSAEPT ON CSAOPT.AOAENB=CSAEPT.AENUMB) LEFT JOIN CSAAPT ON CSAOPT.AOELAN=CSAAPT.AAELAN AND CSAOPT.AOAANB=CSAAPT.AANUMB) LEFT JOIN CSABPT ON CSAOPT.AOABNB=CSABPT.ABNUMB) LEFT JOIN CSACPT ON CSAOPT.AOELAN=CSACPT.ACELAN AND CSAOPT.AOABNB=CSACPT.ACABNB AND CSAOPT.AOAANB=CSACPT.ACAANB " +
                                        "WHERE AOADNB=? AND AODAYB=? AND AOHOUR=?";
                                cmd.CommandText = sql;
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@AOADNB", ADnumb);
                                cmd.Parameters.AddWithValue("@AODAYB", i.ToString());
                                cmd.Parameters.AddWithValue("@AOHOUR", n2.ToString());
                                dr = cmd.ExecuteReader();
                                if (dr.Read())
                                {
                                    AEname = dr.GetValue(dr.GetOrdinal("AOELAN")).ToString().Trim();
                                    AAname = dr.GetValue(dr.GetOrdinal("AESHRT")).ToString().Trim();
                                    // FIL is taken from the first row met while FIL is empty; if
                                    // that row has an empty AESHRT, FIL stays empty and a later
                                    // row can still fill it.
                                    if (FIL.Length == 0) FIL = AAname;

                                    ANHT = dr.GetValue(dr.GetOrdinal("AOAANB")).ToString().Trim();
                                    ANHF = dr.GetValue(dr.GetOrdinal("AANSHO")).ToString().Trim();
                                    ADMM = dr.GetValue(dr.GetOrdinal("AOABNB")).ToString().Trim();
                                    sPRIO = dr.GetValue(dr.GetOrdinal("AAPRIO")).ToString().Trim();

                                    // BExist keeps each (AANUMB, ABNUMB) pair once per teacher,
                                    // however many slots the teacher has in that class. AAPRIO is
                                    // stored as an int for sorting.
                                    if (AEname == "E")
                                    {
                                        if (!BExist(dtAx, ANHT, ADMM))
                                        {
                                            DataRow dr4x = dtAx.NewRow();
                                            dr4x["AANUMB"] = ANHT;
                                            dr4x["AANAME"] = ANHF;
                                            dr4x["ABNUMB"] = ADMM;
                                            dr4x["ABNAME"] = dr.GetValue(dr.GetOrdinal("F00")).ToString().Trim();
                                            dr4x["AAPRIO"] = cls_Static.IntValue(sPRIO);
                                            dtAx.Rows.Add(dr4x);
                                        }
                                    }
                                    else
                                    {
                                        if (!BExist(dtAw, ANHT, ADMM))
                                        {
                                            DataRow dr4w = dtAw.NewRow();
                                            dr4w["AANUMB"] = ANHT;
                                            dr4w["AANAME"] = ANHF;
                                            dr4w["ABNUMB"] = ADMM;
                                            dr4w["ABNAME"] = dr.GetValue(dr.GetOrdinal("F00")).ToString().Trim();
                                            dr4w["AAPRIO"] = cls_Static.IntValue(sPRIO);
                                            dtAw.Rows.Add(dr4w);
                                        }
                                    }

                                    // When iSN is 2200 the label is the class name F01 alone.
                                    // Otherwise it is AANSHO, a space and ABNAME, with a language
                                    // suffix added only when cls_Static.bCANUMBs is true.
                                    if (iSN == 2200)
                                    {
                                        ABname = dr.GetValue(dr.GetOrdinal("F01")).ToString().Trim();
                                    }
                                    else
                                    {
                                        ABname = dr.GetValue(dr.GetOrdinal("AANSHO")).ToString().Trim() + " " + dr.GetValue(dr.GetOrdinal("F00")).ToString().Trim();
                                        if (cls_Static.bCANUMBs)
                                        {
                                            if (AEname == "E") ABname += " انكليزي";
                                            else ABname += " فرنسي";
                                        }
                                    }

                                    // Day index i picks which of the five cell pairs is written;
                                    // the index is always 0 to 4 here, so each branch is
                                    // reachable.
                                    if (i == 0)
                                    {
                                        oItemSub.StrAENAME00 = AAname;
                                        oItemSub.StrADNAME00 = ABname;
                                    }
                                    else if (i == 1)
                                    {
                                        oItemSub.StrAENAME01 = AAname;
                                        oItemSub.StrADNAME01 = ABname;
                                    }
                                    else if (i == 2)
                                    {
                                        oItemSub.StrAENAME02 = AAname;
                                        oItemSub.StrADNAME02 = ABname;
                                    }
                                    else if (i == 3)
                                    {
                                        oItemSub.StrAENAME03 = AAname;
                                        oItemSub.StrADNAME03 = ABname;
                                    }
                                    else if (i == 4)
                                    {
                                        oItemSub.StrAENAME04 = AAname;
                                        oItemSub.StrADNAME04 = ABname;
                                    }
                                }
                                dr.Close();
                            }
                            // The CSASPT pass uses the same joins and labels as the lesson pass,
                            // and also feeds the class summary and FIL.
                            for (int i = 0; i < 5; i++)
                            {
                                sql = "SELECT ASELAN,ASAANB,ASABNB,ASDAYB,ASHOUR,ASAENB,AENAME,AESHRT,AANSHO,ABNAME AS F00, TRIM(IIF(ISNULL(ACABNM)=true,ABNAME,IIF(ACABNM='',ABNAME,ACABNM))) AS F01,AAPRIO FROM (((CSASPT LEFT JOIN CSAEPT ON CSASPT.ASAENB=CSAEPT.AENUMB) LEFT JOIN CSAAPT ON CSASPT.ASELAN=CSAAPT.AAELAN AND CSASPT.ASAANB=CSAAPT.AANUMB) LEFT JOIN CSABPT ON CSASPT.ASABNB=CSABPT.ABNUMB) LEFT JOIN CSACPT ON CSASPT.ASELAN=CSACPT.ACELAN AND CSASPT.ASABNB=CSACPT.ACABNB AND CSASPT.ASAANB=CSACPT.ACAANB " +
                                        "WHERE ASADNB=? AND ASDAYB=? AND ASHOUR=?";
                                cmd.CommandText = sql;
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@ASADNB", ADnumb);
                                cmd.Parameters.AddWithValue("@ASDAYB", i.ToString());
                                cmd.Parameters.AddWithValue("@ASHOUR", n2.ToString());
                                dr = cmd.ExecuteReader();
                                if (dr.Read())
                                {
                                    AEname = dr.GetValue(dr.GetOrdinal("ASELAN")).ToString().Trim();
                                    AAname = dr.GetValue(dr.GetOrdinal("AESHRT")).ToString().Trim();
                                    if (FIL.Length == 0) FIL = AAname;

                                    ANHT = dr.GetValue(dr.GetOrdinal("ASAANB")).ToString().Trim();
                                    ANHF = dr.GetValue(dr.GetOrdinal("AANSHO")).ToString().Trim();
                                    ADMM = dr.GetValue(dr.GetOrdinal("ASABNB")).ToString().Trim();
                                    sPRIO = dr.GetValue(dr.GetOrdinal("AAPRIO")).ToString().Trim();

                                    if (AEname == "E")
                                    {
                                        if (!BExist(dtAx, ANHT, ADMM))
                                        {
                                            DataRow dr4x = dtAx.NewRow();
                                            dr4x["AANUMB"] = ANHT;
                                            dr4x["AANAME"] = ANHF;
                                            dr4x["ABNUMB"] = ADMM;
                                            dr4x["ABNAME"] = dr.GetValue(dr.GetOrdinal("F00")).ToString().Trim();
                                            dr4x["AAPRIO"] = cls_Static.IntValue(sPRIO);
                                            dtAx.Rows.Add(dr4x);
                                        }
                                    }
                                    else
                                    {
                                        if (!BExist(dtAw, ANHT, ADMM))
                                        {
                                            DataRow dr4w = dtAw.NewRow();
                                            dr4w["AANUMB"] = ANHT;
                                            dr4w["AANAME"] = ANHF;
                                            dr4w["ABNUMB"] = ADMM;
                                            dr4w["ABNAME"] = dr.GetValue(dr.GetOrdinal("F00")).ToString().Trim();
                                            dr4w["AAPRIO"] = cls_Static.IntValue(sPRIO);
                                            dtAw.Rows.Add(dr4w);
                                        }
                                    }

                                    if (iSN == 2200)
                                    {
                                        ABname = dr.GetValue(dr.GetOrdinal("F01")).ToString().Trim();
                                    }
                                    else
                                    {
                                        ABname = dr.GetValue(dr.GetOrdinal("AANSHO")).ToString().Trim() + " " + dr.GetValue(dr.GetOrdinal("F00")).ToString().Trim();
                                        if (cls_Static.bCANUMBs)
                                        {
                                            if (AEname == "E") ABname += " انكليزي";
                                            else ABname += " فرنسي";
                                        }
                                    }

                                    if (i == 0)
                                    {
                                        // Entries from this pass are wrapped in "**-  " and "
                                        // -**" so they stand apart from ordinary lessons. As the
                                        // last pass, they overwrite any lesson in the same cell;
                                        // for example subject "MATH" becomes "**-  MATH  -**".
                                        oItemSub.StrAENAME00 = "**-  " + AAname + "  -**";
                                        oItemSub.StrADNAME00 = ABname;
                                    }
                                    else if (i == 1)
                                    {
                                        oItemSub.StrAENAME01 = "**-  " + AAname + "  -**";
                                        oItemSub.StrADNAME01 = ABname;
                                    }
                                    else if (i == 2)
                                    {
                                        oItemSub.StrAENAME02 = "**-  " + AAname + "  -**";
                                        oItemSub.StrADNAME02 = ABname;
                                    }
                                    else if (i == 3)
                                    {
                                        oItemSub.StrAENAME03 = "**-  " + AAname + "  -**";
                                        oItemSub.StrADNAME03 = ABname;
                                    }
                                    else if (i == 4)
                                    {
                                        oItemSub.StrAENAME04 = "**-  " + AAname + "  -**";
                                        oItemSub.StrADNAME04 = ABname;
                                    }
                                }
                                dr.Close();
                            }

                            // StrTimeH_F holds the whole range, for example "8:00" and "8:50" give
                            // "8:00 - 8:50". For a slot with no period row both parts are empty
                            // and it shows " - ".
                            oItemSub.StrTimeH_F = ADTimeH_F[n2] + " - " + ADTimeH_T[n2];
                            oItemSub.StrTimeH_T = ADTimeH_T[n2];

                            oItemSub.StrTimeB_mm = ADTimeB_mm[n2];

                            oItemSub.StrHiddenB = ADHiddenB[n2];

                            oItemSub.StrDescB = ADDescB[n2];
                            // Every slot up to iMaxHour is added even when all five days are
                            // empty, so each teacher gets the same number of rows.
                            reportDataSub.Add(oItemSub);
                        }

                        // The header subject text is set only when some lesson or CSASPT row gave
                        // a short subject name; it is followed by a fixed Arabic label and the
                        // CSAOPT count.
                        if (FIL.Length > 0) oItem.StrAENAME = FIL + "     ساعات التعليم  " + iXSNumb.ToString();
                        oItem.StrADPHON = NAM;

                        // Prepare AA, AB 
                        if (dtAw.Rows.Count > 1) cls_Static.SortDataTable(dtAw, "AAPRIO,ABNUMB");
                        // Both tables are sorted by AAPRIO then ABNUMB when they have two or more
                        // rows. The loops below then group only consecutive rows that share an
                        // AANUMB.
                        if (dtAx.Rows.Count > 1) cls_Static.SortDataTable(dtAx, "AAPRIO,ABNUMB");
                        string sAA00 = "", sAX00 = "";
                        // Joins the pairs into one line: a new AANUMB starts with its short name,
                        // two spaces and the class name, and later classes with the same AANUMB
                        // follow after " , ". A change of AANUMB starts a new group after " ; ".
                        // For example (1,"G7","A"), (1,"G7","B"), (2,"G8","C") gives "G7  A , B ;
                        // G8  C".
                        for (int n2 = 0; n2 < dtAw.Rows.Count; n2++)
                        {
                            // get values
                            ANHT = dtAw.Rows[n2]["AANUMB"].ToString().Trim();
                            ANHF = dtAw.Rows[n2]["AANAME"].ToString().Trim();
                            ADMM = dtAw.Rows[n2]["ABNAME"].ToString().Trim();
                            // concat separators
                            if (n2 == 0) sAA00 = ANHF + "  " + ADMM;
                            else if (ANHT == dtAw.Rows[n2 - 1]["AANUMB"].ToString().Trim()) sAA00 = sAA00 + " , " + ADMM;
                            else sAA00 = sAA00 + " ; " + ANHF + "  " + ADMM;
                        }
                        for (int n2 = 0; n2 < dtAx.Rows.Count; n2++)
                        {
                            // get values
                            ANHT = dtAx.Rows[n2]["AANUMB"].ToString().Trim();
                            ANHF = dtAx.Rows[n2]["AANAME"].ToString().Trim();
                            ADMM = dtAx.Rows[n2]["ABNAME"].ToString().Trim();
                            // concat separators
                            if (n2 == 0) sAX00 = ANHF + "  " + ADMM;
                            else if (ANHT == dtAx.Rows[n2 - 1]["AANUMB"].ToString().Trim()) sAX00 = sAX00 + " , " + ADMM;
                            else sAX00 = sAX00 + " ; " + ANHF + "  " + ADMM;
                        }
                        // The non-"E" list gets a language label and the "E" list another, each
                        // followed by "  |  ". When both exist they are placed on two lines; when
                        // neither exists the summary is "".
                        if (sAX00.Length == 0 && sAA00.Length == 0) ABNAMEs = "";
                        else if (sAX00.Length == 0) ABNAMEs =" فرنسي   |  "+ sAA00;
                        else if (sAA00.Length == 0) ABNAMEs =" انكليزي  |  " + sAX00;
                        else ABNAMEs = " فرنسي   |  " + sAA00 + "\n انكليزي  |  " + sAX00;
                        oItem.StrAA_ABNAMEs = ABNAMEs;
                        reportData.Add(oItem);
                    }
                    // dr is assigned by the phone query for each teacher; the null check covers
                    // the case where no teacher was processed.
                    if (dr != null) dr.Dispose();
                    // Slot 13 is filled last, with an empty value, so the array has no null entry
                    // when it reaches the report form.
                    parameters[13] = new ReportParameter("psCrs", "");
                    if (dr != null) dr.Dispose();
                    pbarX1.Visible = false;
                    Application.DoEvents();

                    // frmReportSub receives two data-set names, DataSet1 for the headers and
                    // DataSet2 for the hour rows. The Arabic radio selects the _AR layout, and
                    // English or French selects the other.
                    if (this.rbNewRP_AR.Checked)
                    {
                        frmReportSub f = new frmReportSub("DataSet1", "DataSet2", "VelleRix.rptClassSched_V3_AR.rdlc", reportData, reportDataSub, parameters);
                        f.Show();
                    }else 
                    {
                        frmReportSub f = new frmReportSub("DataSet1", "DataSet2", "VelleRix.rptClassSched_V3.rdlc", reportData, reportDataSub, parameters);
                        f.Show();
                    }
                }
            }
        }
        /// <summary>
        /// Linear search that returns true on the first row whose trimmed AANUMB and ABNUMB both
        /// equal the given values, and false for an empty table. The given values are compared as
        /// passed, so callers trim them first.
        /// </summary>
        private bool BExist(DataTable pDT,string psAANUMB,string psABNUMB)
        {
            for (int n = 0; n < pDT.Rows.Count; n++)
                if (pDT.Rows[n]["AANUMB"].ToString().Trim() == psAANUMB 
                    && pDT.Rows[n]["ABNUMB"].ToString().Trim() == psABNUMB) return true;
            return false;
        }

        /// <summary>
        /// Ticks or unticks every item. No bSel guard is used, so filter handlers that set this box
        /// to false also untick all items through here when it was checked.
        /// </summary>
        void CbSelAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSelAll.Checked)
            {
                for (int i = 0; i < chk00_ADNUMBs.Items.Count; i++) chk00_ADNUMBs.SetItemChecked(i, true);
            }
            else
            {
                for (int i = 0; i < chk00_ADNUMBs.Items.Count; i++) chk00_ADNUMBs.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Certificate filter: under bSel it clears the other filters so their handlers return
        /// early. Then it unticks every teacher and ticks those who have at least one CSAHPT row
        /// whose AHAANB is in the fixed code list. When the box is cleared, the same teachers are
        /// set to unticked instead.
        /// </summary>
        void ChkCertificate_CheckedChanged(object sender, EventArgs e)
        {
            // Returns when another handler is already resetting controls, which happens when
            // ChkNotCertificate sets this box to false.
            if (bSel) return;
            bSel = true;
            cbSelAll.Checked = false;
            chkNotCertificate.Checked = false;
            comb00_AANUMBs.SelectedValue = "";
            comb00_ABNUMBs.SelectedValue = "";
            comb00_AENUMBs.SelectedValue = "";
            bSel = false;

            // Unticking everything first means only the teachers matched by the query below end up
            // ticked.
            for (int i = 0; i < chk00_ADNUMBs.Items.Count; i++) chk00_ADNUMBs.SetItemChecked(i, false);
            if (chkCertificate.Checked)
                Upd_chk00_ADNUMBs("'09','SV','SG','LH','SE'", true, true);
            else
                Upd_chk00_ADNUMBs("'09','SV','SG','LH','SE'", true, false);
        }

        /// <summary>
        /// Mirror of the certificate filter with pbIncl false: it acts on teachers with no CSAHPT
        /// row in the code list.
        /// </summary>
        void ChkNotCertificate_CheckedChanged(object sender, EventArgs e)
        {
            if (bSel) return;
            bSel = true;
            cbSelAll.Checked = false;
            chkCertificate.Checked = false;
            comb00_AANUMBs.SelectedValue = "";
            comb00_ABNUMBs.SelectedValue = "";
            comb00_AENUMBs.SelectedValue = "";
            bSel = false;

            for (int i = 0; i < chk00_ADNUMBs.Items.Count; i++) chk00_ADNUMBs.SetItemChecked(i, false);
            if (chkNotCertificate.Checked)
                Upd_chk00_ADNUMBs("'09','SV','SG','LH','SE'", false, true);
            else
                Upd_chk00_ADNUMBs("'09','SV','SG','LH','SE'", false, false);
        }
        /// <summary>
        /// For each list item, it looks up the teacher key in DT00 row i and checks whether any
        /// CSAHPT row links that teacher to an AHAANB in psAANUMBs. pbIncl true acts on teachers
        /// with a match and false on those without; pbChecked sets the new tick state. Teachers
        /// that are skipped keep their tick state.
        /// </summary>
        private void Upd_chk00_ADNUMBs(string psAANUMBs, bool pbIncl, bool pbChecked)
        {

            string connectionString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            using (OleDbConnection cn = new OleDbConnection(connectionString))
            {
                cn.Open();
                using (OleDbCommand cmd = cn.CreateCommand())
                {
                    OleDbDataReader dr = null;
                    string ADnumb, sql;
                    bool exist;
                    for (int i = 0; i < chk00_ADNUMBs.Items.Count; i++)
                    {
                        ADnumb = DT00.Rows[i]["F01"].ToString();
                        // psAANUMBs is placed into the IN list as text, so callers pass quoted,
                        // comma-separated codes such as the fixed list in the certificate
                        // handlers; only the teacher key is bound as a parameter.
                        sql = "SELECT TOP 1 AHAANB FROM CSAHPT WHERE AHADNB=? AND AHAANB IN (" + psAANUMBs + ")";
                        cmd.CommandText = sql;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@AHADNB", ADnumb);
                        dr = cmd.ExecuteReader();
                        // TOP 1 is enough: only whether a row exists is used, not its value.
                        exist = dr.Read();
                        dr.Close();
                        if (pbIncl)
                        {
                            if (!exist) continue;
                        }
                        else
                        {
                            if (exist) continue;
                        }
                        if (pbChecked) chk00_ADNUMBs.SetItemChecked(i, true);
                        else chk00_ADNUMBs.SetItemChecked(i, false);
                    }
                    if (dr != null) dr.Dispose();
                }
            }
        }
        /// <summary>
        /// Specialty combo changed: under bSel it clears the certificate boxes, select-all and the
        /// subject combo, and resets the class combo to "". It then reads both combo values,
        /// unticks all teachers and ticks those with a matching CSAHPT row.
        /// </summary>
        void Comb00_AANUMBs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bSel) return;
            bSel = true;
            cbSelAll.Checked = false;
            chkNotCertificate.Checked = false;
            chkCertificate.Checked = false;
            comb00_ABNUMBs.SelectedValue = "";
            comb00_AENUMBs.SelectedValue = "";
            bSel = false;

            // SelectedValue is read as a string; the blank first row makes "" the value for no
            // specialty.
            string sAANUMB = comb00_AANUMBs.SelectedValue.ToString();
            string sABNUMB = comb00_ABNUMBs.SelectedValue.ToString();

            for (int i = 0; i < chk00_ADNUMBs.Items.Count; i++) chk00_ADNUMBs.SetItemChecked(i, false);

            Upd_chk00_ADNUMBs(sAANUMB, sABNUMB);
        }

        /// <summary>
        /// Refills the class combo for the chosen specialty unless bSel is set, so resets made by
        /// the other handlers do not trigger a reload.
        /// </summary>
        void comb00_AANUMBs_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bSel) return ;
            Fill_ABNUMBs00();
        }
        /// <summary>
        /// Asks CSACPTPresenter for the classes of the selected specialty, adds a blank first row
        /// and rebinds the class combo with "" selected, in the same way Load builds it.
        /// </summary>
        void Fill_ABNUMBs00()
        {
            string connectionString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            using (OleDbConnection cn = new OleDbConnection(connectionString))
            {
                cn.Open();
                using (OleDbCommand cmd = cn.CreateCommand())
                {
                    // Fill Class Filter
                    string sAANUMB = comb00_AANUMBs.SelectedValue.ToString();

                    VelleRix.Models.cls_Model_DT_ACs mAC00 = CSACPTPresenter.cModel_DT_ACs_ABs(cmd, sAANUMB, "");
                    DataTable dt = mAC00.DT_ACs_ABs;
                    DataRow dr = dt.NewRow();
                    dr[0] = "";
                    dr[1] = "";
                    dt.Rows.InsertAt(dr, 0);
                    comb00_ABNUMBs.DataSource = dt;
                    comb00_ABNUMBs.DisplayMember = "F00";
                    comb00_ABNUMBs.ValueMember = "F01";
                    comb00_ABNUMBs.SelectedValue = "";
                }
            }
        }
        /// <summary>
        /// Class combo changed: the specialty choice is kept, so the teacher match below can
        /// require both specialty and class. Only the subject combo, the certificate boxes and
        /// select-all are reset.
        /// </summary>
        void Comb00_ABNUMBs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bSel) return;
            bSel = true;
            cbSelAll.Checked = false;
            chkNotCertificate.Checked = false;
            chkCertificate.Checked = false;
            comb00_AENUMBs.SelectedValue = "";
            bSel = false;

            string sAANUMB = comb00_AANUMBs.SelectedValue.ToString();
            string sABNUMB = comb00_ABNUMBs.SelectedValue.ToString();

            for (int i = 0; i < chk00_ADNUMBs.Items.Count; i++) chk00_ADNUMBs.SetItemChecked(i, false);

            Upd_chk00_ADNUMBs(sAANUMB,sABNUMB);
        }
        /// <summary>
        /// Subject combo changed: the specialty and class combos are reset to "" and the teachers
        /// who have the chosen AENUMB in CSAHPT are ticked.
        /// </summary>
        void Comb00_AENUMBs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bSel) return;
            bSel = true;
            cbSelAll.Checked = false;
            chkNotCertificate.Checked = false;
            chkCertificate.Checked = false;
            comb00_AANUMBs.SelectedValue = "";
            comb00_ABNUMBs.SelectedValue = "";
            bSel = false;

            string sAENUMB = comb00_AENUMBs.SelectedValue.ToString();

            for (int i = 0; i < chk00_ADNUMBs.Items.Count; i++) chk00_ADNUMBs.SetItemChecked(i, false);

            Upd_chk00_ADAEs(sAENUMB);
        }
        /// <summary>
        /// Ticks every teacher with at least one CSAHPT row that matches the given specialty and
        /// class. The conditions depend on which values are empty: a specialty only gives AHAANB=?,
        /// a class only gives AHABNB=?, and both give both. With both empty the query becomes
        /// AHAANB='' and matches only rows with an empty specialty. It only ticks, so callers
        /// untick first.
        /// </summary>
        private void Upd_chk00_ADNUMBs(string psAANUMBs, string psABNUMBs)
        {

            string connectionString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            using (OleDbConnection cn = new OleDbConnection(connectionString))
            {
                cn.Open();
                using (OleDbCommand cmd = cn.CreateCommand())
                {
                    OleDbDataReader dr = null;
                    string ADnumb, sql;
                    bool exist;
                    for (int i = 0; i < chk00_ADNUMBs.Items.Count; i++)
                    {
                        ADnumb = DT00.Rows[i]["F01"].ToString();
                        sql = "SELECT TOP 1 AHAANB FROM CSAHPT WHERE AHADNB=? ";
                        // The condition that adds each ? clause is repeated exactly when its
                        // parameter is added below, because OleDb fills placeholders by position;
                        // a clause and its value must be added together and in the same order.
                        if (psAANUMBs.Length > 0 || psABNUMBs.Length == 0) sql = sql + "AND AHAANB=? ";
                        if (psABNUMBs.Length > 0) sql = sql + "AND AHABNB=? ";
                        cmd.CommandText = sql;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@AHADNB", ADnumb);
                        if (psAANUMBs.Length > 0 || psABNUMBs.Length == 0) cmd.Parameters.AddWithValue("@AHAANB", psAANUMBs);
                        if (psABNUMBs.Length > 0) cmd.Parameters.AddWithValue("@AHABNB", psABNUMBs);
                        dr = cmd.ExecuteReader();
                        exist = dr.Read();
                        dr.Close();
                        if (!exist) continue;
                        chk00_ADNUMBs.SetItemChecked(i, true);
                    }
                    if (dr != null) dr.Dispose();
                }
            }
        }
        /// <summary>
        /// Ticks every teacher with at least one CSAHPT row whose AHAENB equals the chosen subject;
        /// it never unticks, so callers untick all first. An empty subject matches only rows whose
        /// AHAENB is "".
        /// </summary>
        private void Upd_chk00_ADAEs(string psAENUMBs)
        {

            string connectionString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            using (OleDbConnection cn = new OleDbConnection(connectionString))
            {
                cn.Open();
                using (OleDbCommand cmd = cn.CreateCommand())
                {
                    OleDbDataReader dr = null;
                    string ADnumb, sql;
                    bool exist;
                    for (int i = 0; i < chk00_ADNUMBs.Items.Count; i++)
                    {
                        ADnumb = DT00.Rows[i]["F01"].ToString();
                        sql = "SELECT TOP 1 AHAENB FROM CSAHPT WHERE AHADNB=? AND AHAENB=? ";
                        cmd.CommandText = sql;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@AHADNB", ADnumb);
                        cmd.Parameters.AddWithValue("@AHAENB", psAENUMBs);
                        dr = cmd.ExecuteReader();
                        if (dr.Read()) exist = true;
                        else exist = false;
                        dr.Close();
                        if (!exist) continue;
                        chk00_ADNUMBs.SetItemChecked(i, true);
                    }
                    if (dr != null) dr.Dispose();
                }
            }
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components container only when called from Dispose(), not
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 	Required method for Designer support - do not modify 
        /// 	the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTeachersSel));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.chkInclXs00 = new System.Windows.Forms.CheckBox();
            this.chkPageBreak00 = new System.Windows.Forms.CheckBox();
            this.butCancel00 = new System.Windows.Forms.Button();
            this.rbOldRP = new System.Windows.Forms.RadioButton();
            this.rbNewRP = new System.Windows.Forms.RadioButton();
            this.chk00_ADNUMBs = new System.Windows.Forms.CheckedListBox();
            this.butPrint00 = new System.Windows.Forms.Button();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.cbSelAll = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlNew_Lang = new System.Windows.Forms.Panel();
            this.rbNewRP_Eng = new System.Windows.Forms.RadioButton();
            this.rbNewRP_AR = new System.Windows.Forms.RadioButton();
            this.rbNewRP_FR = new System.Windows.Forms.RadioButton();
            this.pbarX1 = new cs_UserControls.ProgressBarEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.comb00_AENUMBs = new CSSControls.ComboBoxN();
            this.comb00_ABNUMBs = new CSSControls.ComboBoxN();
            this.comb00_AANUMBs = new CSSControls.ComboBoxN();
            this.chkNotCertificate = new System.Windows.Forms.CheckBox();
            this.chkCertificate = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlNew_Lang.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.chkInclXs00);
            this.pnlBottom.Controls.Add(this.chkPageBreak00);
            this.pnlBottom.Controls.Add(this.butCancel00);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 511);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(884, 50);
            this.pnlBottom.TabIndex = 0;
            // 
            // chkInclXs00
            // 
            this.chkInclXs00.AutoSize = true;
            this.chkInclXs00.BackColor = System.Drawing.Color.Transparent;
            this.chkInclXs00.Location = new System.Drawing.Point(161, 14);
            this.chkInclXs00.Name = "chkInclXs00";
            this.chkInclXs00.Size = new System.Drawing.Size(76, 17);
            this.chkInclXs00.TabIndex = 4;
            this.chkInclXs00.Text = "Include Xs";
            this.chkInclXs00.UseVisualStyleBackColor = false;
            // 
            // chkPageBreak00
            // 
            this.chkPageBreak00.AutoSize = true;
            this.chkPageBreak00.BackColor = System.Drawing.Color.Transparent;
            this.chkPageBreak00.Location = new System.Drawing.Point(65, 14);
            this.chkPageBreak00.Name = "chkPageBreak00";
            this.chkPageBreak00.Size = new System.Drawing.Size(89, 17);
            this.chkPageBreak00.TabIndex = 3;
            this.chkPageBreak00.Text = "one per page";
            this.chkPageBreak00.UseVisualStyleBackColor = false;
            // 
            // butCancel00
            // 
            this.butCancel00.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel00.Location = new System.Drawing.Point(399, 4);
            this.butCancel00.Name = "butCancel00";
            this.butCancel00.Size = new System.Drawing.Size(119, 36);
            this.butCancel00.TabIndex = 2;
            this.butCancel00.Text = "خروج";
            this.butCancel00.UseVisualStyleBackColor = false;
            this.butCancel00.Click += new System.EventHandler(this.ButCancel00_Click);
            // 
            // rbOldRP
            // 
            this.rbOldRP.AutoSize = true;
            this.rbOldRP.BackColor = System.Drawing.Color.Khaki;
            this.rbOldRP.Location = new System.Drawing.Point(159, 12);
            this.rbOldRP.Name = "rbOldRP";
            this.rbOldRP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbOldRP.Size = new System.Drawing.Size(60, 17);
            this.rbOldRP.TabIndex = 516;
            this.rbOldRP.Text = "التقرير I";
            this.rbOldRP.UseVisualStyleBackColor = false;
            // 
            // rbNewRP
            // 
            this.rbNewRP.AutoSize = true;
            this.rbNewRP.BackColor = System.Drawing.Color.Khaki;
            this.rbNewRP.Checked = true;
            this.rbNewRP.Location = new System.Drawing.Point(155, 33);
            this.rbNewRP.Name = "rbNewRP";
            this.rbNewRP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNewRP.Size = new System.Drawing.Size(63, 17);
            this.rbNewRP.TabIndex = 515;
            this.rbNewRP.TabStop = true;
            this.rbNewRP.Text = "التقرير II";
            this.rbNewRP.UseVisualStyleBackColor = false;
            // 
            // chk00_ADNUMBs
            // 
            this.chk00_ADNUMBs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chk00_ADNUMBs.CheckOnClick = true;
            this.chk00_ADNUMBs.FormattingEnabled = true;
            this.chk00_ADNUMBs.Location = new System.Drawing.Point(3, 22);
            this.chk00_ADNUMBs.Name = "chk00_ADNUMBs";
            this.chk00_ADNUMBs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk00_ADNUMBs.Size = new System.Drawing.Size(852, 424);
            this.chk00_ADNUMBs.TabIndex = 2;
            // 
            // butPrint00
            // 
            this.butPrint00.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butPrint00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrint00.Location = new System.Drawing.Point(524, 494);
            this.butPrint00.Name = "butPrint00";
            this.butPrint00.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butPrint00.Size = new System.Drawing.Size(90, 57);
            this.butPrint00.TabIndex = 1;
            this.butPrint00.Text = "طبع";
            this.butPrint00.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butPrint00.UseVisualStyleBackColor = false;
            this.butPrint00.Click += new System.EventHandler(this.ButPrint00_Click);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::VelleRix.Properties.Resources.CS_Schedule_B_48x48;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 495);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 513;
            this.picLogo.TabStop = false;
            // 
            // cbSelAll
            // 
            this.cbSelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSelAll.AutoSize = true;
            this.cbSelAll.Location = new System.Drawing.Point(837, 5);
            this.cbSelAll.Name = "cbSelAll";
            this.cbSelAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbSelAll.Size = new System.Drawing.Size(15, 14);
            this.cbSelAll.TabIndex = 514;
            this.cbSelAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbSelAll.UseVisualStyleBackColor = true;
            this.cbSelAll.CheckedChanged += new System.EventHandler(this.CbSelAll_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panel1.BackColor = System.Drawing.Color.Khaki;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pnlNew_Lang);
            this.panel1.Controls.Add(this.rbOldRP);
            this.panel1.Controls.Add(this.rbNewRP);
            this.panel1.Location = new System.Drawing.Point(637, 484);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(235, 64);
            this.panel1.TabIndex = 515;
            // 
            // pnlNew_Lang
            // 
            this.pnlNew_Lang.Controls.Add(this.rbNewRP_Eng);
            this.pnlNew_Lang.Controls.Add(this.rbNewRP_AR);
            this.pnlNew_Lang.Controls.Add(this.rbNewRP_FR);
            this.pnlNew_Lang.Location = new System.Drawing.Point(3, 3);
            this.pnlNew_Lang.Name = "pnlNew_Lang";
            this.pnlNew_Lang.Size = new System.Drawing.Size(146, 56);
            this.pnlNew_Lang.TabIndex = 517;
            // 
            // rbNewRP_Eng
            // 
            this.rbNewRP_Eng.AutoSize = true;
            this.rbNewRP_Eng.Location = new System.Drawing.Point(15, 21);
            this.rbNewRP_Eng.Name = "rbNewRP_Eng";
            this.rbNewRP_Eng.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNewRP_Eng.Size = new System.Drawing.Size(62, 17);
            this.rbNewRP_Eng.TabIndex = 348;
            this.rbNewRP_Eng.Text = "إنكليزي";
            this.rbNewRP_Eng.UseVisualStyleBackColor = true;
            // 
            // rbNewRP_AR
            // 
            this.rbNewRP_AR.AutoSize = true;
            this.rbNewRP_AR.Checked = true;
            this.rbNewRP_AR.Location = new System.Drawing.Point(92, 9);
            this.rbNewRP_AR.Name = "rbNewRP_AR";
            this.rbNewRP_AR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNewRP_AR.Size = new System.Drawing.Size(51, 17);
            this.rbNewRP_AR.TabIndex = 346;
            this.rbNewRP_AR.TabStop = true;
            this.rbNewRP_AR.Text = "عربي";
            this.rbNewRP_AR.UseVisualStyleBackColor = true;
            // 
            // rbNewRP_FR
            // 
            this.rbNewRP_FR.AutoSize = true;
            this.rbNewRP_FR.Location = new System.Drawing.Point(82, 32);
            this.rbNewRP_FR.Name = "rbNewRP_FR";
            this.rbNewRP_FR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNewRP_FR.Size = new System.Drawing.Size(59, 17);
            this.rbNewRP_FR.TabIndex = 347;
            this.rbNewRP_FR.Text = "فرنسي";
            this.rbNewRP_FR.UseVisualStyleBackColor = true;
            // 
            // pbarX1
            // 
            this.pbarX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbarX1.BackColor = System.Drawing.Color.Gainsboro;
            this.pbarX1.BorderColor = System.Drawing.Color.SteelBlue;
            this.pbarX1.GradiantPosition = cs_UserControls.ProgressBarEx.GradiantArea.Center;
            this.pbarX1.Image = null;
            this.pbarX1.Location = new System.Drawing.Point(65, 480);
            this.pbarX1.Name = "pbarX1";
            this.pbarX1.ProgressColor = System.Drawing.Color.Orange;
            this.pbarX1.Size = new System.Drawing.Size(408, 23);
            this.pbarX1.Text = "progressBarEx1";
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtNote);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.cbSelAll);
            this.panel2.Controls.Add(this.chk00_ADNUMBs);
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(860, 470);
            this.panel2.TabIndex = 516;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(802, 448);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 17);
            this.label1.TabIndex = 522;
            this.label1.Text = "ملاحظات";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNote.Location = new System.Drawing.Point(3, 445);
            this.txtNote.Name = "txtNote";
            this.txtNote.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNote.Size = new System.Drawing.Size(793, 20);
            this.txtNote.TabIndex = 521;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.comb00_AENUMBs);
            this.panel3.Controls.Add(this.comb00_ABNUMBs);
            this.panel3.Controls.Add(this.comb00_AANUMBs);
            this.panel3.Controls.Add(this.chkNotCertificate);
            this.panel3.Controls.Add(this.chkCertificate);
            this.panel3.Location = new System.Drawing.Point(3, -1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(801, 24);
            this.panel3.TabIndex = 520;
            // 
            // comb00_AENUMBs
            // 
            this.comb00_AENUMBs.BackColor = System.Drawing.Color.WhiteSmoke;
            this.comb00_AENUMBs.FormattingEnabled = true;
            this.comb00_AENUMBs.Location = new System.Drawing.Point(0, 2);
            this.comb00_AENUMBs.MaxDropDownItems = 16;
            this.comb00_AENUMBs.Name = "comb00_AENUMBs";
            this.comb00_AENUMBs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comb00_AENUMBs.Size = new System.Drawing.Size(142, 21);
            this.comb00_AENUMBs.TabIndex = 519;
            this.comb00_AENUMBs.SelectedIndexChanged += new System.EventHandler(this.Comb00_AENUMBs_SelectedIndexChanged);
            // 
            // comb00_ABNUMBs
            // 
            this.comb00_ABNUMBs.BackColor = System.Drawing.Color.WhiteSmoke;
            this.comb00_ABNUMBs.FormattingEnabled = true;
            this.comb00_ABNUMBs.Location = new System.Drawing.Point(173, 2);
            this.comb00_ABNUMBs.MaxDropDownItems = 16;
            this.comb00_ABNUMBs.Name = "comb00_ABNUMBs";
            this.comb00_ABNUMBs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comb00_ABNUMBs.Size = new System.Drawing.Size(54, 21);
            this.comb00_ABNUMBs.TabIndex = 518;
            this.comb00_ABNUMBs.SelectedIndexChanged += new System.EventHandler(this.Comb00_ABNUMBs_SelectedIndexChanged);
            // 
            // comb00_AANUMBs
            // 
            this.comb00_AANUMBs.BackColor = System.Drawing.Color.WhiteSmoke;
            this.comb00_AANUMBs.FormattingEnabled = true;
            this.comb00_AANUMBs.Location = new System.Drawing.Point(232, 2);
            this.comb00_AANUMBs.MaxDropDownItems = 16;
            this.comb00_AANUMBs.Name = "comb00_AANUMBs";
            this.comb00_AANUMBs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comb00_AANUMBs.Size = new System.Drawing.Size(176, 21);
            this.comb00_AANUMBs.TabIndex = 517;
            this.comb00_AANUMBs.SelectedIndexChanged += new System.EventHandler(this.Comb00_AANUMBs_SelectedIndexChanged);
            this.comb00_AANUMBs.SelectedValueChanged += new System.EventHandler(this.comb00_AANUMBs_SelectedValueChanged);
            // 
            // chkNotCertificate
            // 
            this.chkNotCertificate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkNotCertificate.AutoSize = true;
            this.chkNotCertificate.Location = new System.Drawing.Point(495, 5);
            this.chkNotCertificate.Name = "chkNotCertificate";
            this.chkNotCertificate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNotCertificate.Size = new System.Drawing.Size(152, 17);
            this.chkNotCertificate.TabIndex = 516;
            this.chkNotCertificate.Text = "اساتذة صفوف غير الشهادات";
            this.chkNotCertificate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNotCertificate.UseVisualStyleBackColor = true;
            this.chkNotCertificate.CheckedChanged += new System.EventHandler(this.ChkNotCertificate_CheckedChanged);
            // 
            // chkCertificate
            // 
            this.chkCertificate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCertificate.AutoSize = true;
            this.chkCertificate.Location = new System.Drawing.Point(677, 5);
            this.chkCertificate.Name = "chkCertificate";
            this.chkCertificate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCertificate.Size = new System.Drawing.Size(103, 17);
            this.chkCertificate.TabIndex = 515;
            this.chkCertificate.Text = "أساتذة الشهادات";
            this.chkCertificate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCertificate.UseVisualStyleBackColor = true;
            this.chkCertificate.CheckedChanged += new System.EventHandler(this.ChkCertificate_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.HotTrack;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(884, 2);
            this.panel4.TabIndex = 520;
            // 
            // frmTeachersSel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pbarX1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butPrint00);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmTeachersSel";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmTeachersSel";
            this.Load += new System.EventHandler(this.frmTeachersSel_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlNew_Lang.ResumeLayout(false);
            this.pnlNew_Lang.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Report mode from the constructor; "WSH" and "WSWH" are the values the form acts on.
        /// </summary>
        private readonly string sPF00;
        /// <summary>
        /// The teacher table bound to chk00_ADNUMBs: F00 is the display name and F01 the key. Row
        /// order must match the list items, because the Upd_ routines index it with the item index.
        /// </summary>
        private DataTable DT00;
        /// <summary>
        /// Re-entry lock for filter handlers: set while code changes filter controls, so their
        /// change events return at once.
        /// </summary>
        private bool bSel;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel00;
        private System.Windows.Forms.Button butPrint00;
        /// <summary>
        /// Teacher picker; only checked items are printed, in list order, and CheckOnClick toggles
        /// an item with a single click.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chk00_ADNUMBs;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.CheckBox cbSelAll;
        private System.Windows.Forms.CheckBox chkPageBreak00;
        private System.Windows.Forms.CheckBox chkInclXs00;
        private System.Windows.Forms.RadioButton rbNewRP;
        private System.Windows.Forms.RadioButton rbOldRP;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlNew_Lang;
        private System.Windows.Forms.RadioButton rbNewRP_AR;
        private System.Windows.Forms.RadioButton rbNewRP_FR;
        private System.Windows.Forms.RadioButton rbNewRP_Eng;
        /// <summary>
        /// Progress bar shown only during print runs; its Text shows the current teacher's name and
        /// its Value the percent done.
        /// </summary>
        private cs_UserControls.ProgressBarEx pbarX1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private CSSControls.ComboBoxN comb00_AENUMBs;
        private CSSControls.ComboBoxN comb00_ABNUMBs;
        private CSSControls.ComboBoxN comb00_AANUMBs;
        private System.Windows.Forms.CheckBox chkNotCertificate;
        private System.Windows.Forms.CheckBox chkCertificate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Designer-managed container released in Dispose; it stays null when the designer adds no
        /// components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
