using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using VelleRix.Models;
using VelleRix.Presenters;



namespace VelleRix
{
    public partial class frmDistrHrs : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the weekly class schedule report for one language stream. It writes one
        /// cls00_ClasSched_H per class and section row returned for psELAN, filling its day and
        /// hour cells from CSAOPT.
        /// </summary>
        private void Print00(string psELAN)
        {
            // The size must match the six parameters filled below (indexes 0 to 5) and those the
            // report definition expects.
            ReportParameter[] RptParameters = new ReportParameter[6];

            string str = ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString;
            RptParameters[0] = new ReportParameter("psSchoolName", cls_Static.StrDecrypt(str));

            str = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString);
            // The label "Academic year : " is put in front of the decrypted year.
            str = "العام الدراسي : " + str;
            RptParameters[1] = new ReportParameter("psSchoolYear", str);

            str = ConfigurationManager.ConnectionStrings["sFriday_NAME"].ConnectionString;
            RptParameters[2] = new ReportParameter("psFriday", cls_Static.StrDecrypt(str));

            // The file URL points to the images folder under the application path. The report
            // loads the logos from this path when it renders.
            RptParameters[3] = new ReportParameter("psImg_LB",
                string.Format("file:///{0}\\{1}\\{2}", cls_Static.GetAppPath(), "images", "lb.bmp"));

            RptParameters[4] = new ReportParameter("psImg_cedar",
                string.Format("file:///{0}\\{1}\\{2}", cls_Static.GetAppPath(), "images", "cedar.bmp"));

            // The language label is shown only when bCANUMBs is set. "E" gives Arabic-English and
            // any other value gives Arabic-French.
            if (cls_Static.bCANUMBs)
            {
                if (psELAN == "E") str = "عربي - انكليزي"; else str = "عربي - فرنسي";
            }
            else str = "";
            RptParameters[5] = new ReportParameter("psELAN_D", str);

            string strCon = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            OleDbConnection p_conn = new OleDbConnection(strCon);
            p_conn.Open();

            OleDbCommand p_cmd = p_conn.CreateCommand();
            // Runs on p_cmd before the loop reuses the same command for each schedule query.
            cls_Model_DT_ACs p_modl_CS = CSACPTPresenter.cModel_DT_ACs_sELANs(p_cmd, psELAN);
            DataTable p_dt_CS = p_modl_CS.DT_ACs_sELANs;

            OleDbDataReader p_dr;
            cls00_ClasSched cReport = new cls00_ClasSched();
            cls00_ClasSched_H CReport_H;
            string w_AANUMB;
            string w_ABNUMB;
            string w_ADNAME;
            string w_AENAME;
            int w_AODAYB;
            int w_AOHOUR;
            string w_SqlStmt;

            for (int i = 0; i < p_dt_CS.Rows.Count; i++)
            {
                CReport_H = new cls00_ClasSched_H();

                w_AANUMB = p_dt_CS.Rows[i]["F01"].ToString();
                w_ABNUMB = p_dt_CS.Rows[i]["F02"].ToString();
                // The key is plain string concatenation with no separator, e.g. "1" + "12" and
                // "11" + "2" both give "112".
                CReport_H.StrAA_ABNUMB = w_AANUMB + w_ABNUMB;
                CReport_H.StrAA_ABNAME = p_dt_CS.Rows[i]["F00"].ToString();

                // Ordering by day and then hour fixes which row wins when two share a slot.
                w_SqlStmt = "SELECT  "
                    + " AODAYB,AOHOUR,"
                    + " AOADNB,AOAENB,"
                    + " ADNAME,ADLAST,"
                    + " AENAME"
                    + " FROM (CSAOPT "
                    + " LEFT JOIN CSADPT ON CSAOPT.AOADNB=CSADPT.ADNUMB)"
                    + " LEFT JOIN CSAEPT ON CSAOPT.AOAENB=CSAEPT.AENUMB"
                    + " WHERE "
                    + "AOELAN=?"
                    + " AND AOAANB=?"
                    + " AND AOABNB=?"
                    + " ORDER BY AODAYB,AOHOUR";
                p_cmd.CommandText = w_SqlStmt;
                p_cmd.Parameters.Clear();
                // OleDb binds the ? markers by position, not by name, so these three Add calls
                // must stay in the same order as AOELAN, AOAANB and AOABNB in the WHERE clause. A
                // null language is sent as an empty string.
                p_cmd.Parameters.AddWithValue("@AOELAN", psELAN ?? "");
                p_cmd.Parameters.AddWithValue("@AOAANB", w_AANUMB);
                p_cmd.Parameters.AddWithValue("@AOABNB", w_ABNUMB);

                // Only one reader may be open on the connection at a time, so this reader must be
                // closed before the next class row reuses p_cmd.
                p_dr = p_cmd.ExecuteReader();
                while (p_dr.Read())
                {
                    str = p_dr.GetValue(p_dr.GetOrdinal("AODAYB")).ToString().Trim();
                    w_AODAYB = cls_Static.IntValue(str);
                    str = p_dr.GetValue(p_dr.GetOrdinal("AOHOUR")).ToString().Trim();
                    w_AOHOUR = cls_Static.IntValue(str);

                    // Teacher first and last name are joined with one space. Both parts are
                    // trimmed, so a missing last name leaves a trailing space.
                    w_ADNAME = p_dr.GetValue(p_dr.GetOrdinal("ADNAME")).ToString().Trim()
                        + " " + p_dr.GetValue(p_dr.GetOrdinal("ADLAST")).ToString().Trim();
                    w_AENAME = p_dr.GetValue(p_dr.GetOrdinal("AENAME")).ToString().Trim();

                    // Only days 0 to 4 and hours 0 to 7 have a cell in the grid; rows outside that
                    // range are read but dropped. If two rows share a day and hour, the later one
                    // overwrites the earlier.
                    switch (w_AODAYB)
                    {
                        case 0:
                            switch (w_AOHOUR)
                            {
                                case 0:
                                    CReport_H.StrADNAME_D0H0 = w_ADNAME;
                                    CReport_H.StrAENAME_D0H0 = w_AENAME;
                                    break;
                                case 1:
                                    CReport_H.StrADNAME_D0H1 = w_ADNAME;
                                    CReport_H.StrAENAME_D0H1 = w_AENAME;
                                    break;
                                case 2:
                                    CReport_H.StrADNAME_D0H2 = w_ADNAME;
                                    CReport_H.StrAENAME_D0H2 = w_AENAME;
                                    break;
                                case 3:
                                    CReport_H.StrADNAME_D0H3 = w_ADNAME;
                                    CReport_H.StrAENAME_D0H3 = w_AENAME;
                                    break;
                                case 4:
                                    CReport_H.StrADNAME_D0H4 = w_ADNAME;
                                    CReport_H.StrAENAME_D0H4 = w_AENAME;
                                    break;
                                case 5:
                                    CReport_H.StrADNAME_D0H5 = w_ADNAME;
                                    CReport_H.StrAENAME_D0H5 = w_AENAME;
                                    break;
                                case 6:
                                    CReport_H.StrADNAME_D0H6 = w_ADNAME;
                                    CReport_H.StrAENAME_D0H6 = w_AENAME;
                                    break;
                                case 7:
                                    CReport_H.StrADNAME_D0H7 = w_ADNAME;
                                    CReport_H.StrAENAME_D0H7 = w_AENAME;
                                    break;
                            }
                            break;
                        case 1:
                            switch (w_AOHOUR)
                            {
                                case 0:
                                    CReport_H.StrADNAME_D1H0 = w_ADNAME;
                                    CReport_H.StrAENAME_D1H0 = w_AENAME;
                                    break;
                                case 1:
                                    CReport_H.StrADNAME_D1H1 = w_ADNAME;
                                    CReport_H.StrAENAME_D1H1 = w_AENAME;
                                    break;
                                case 2:
                                    CReport_H.StrADNAME_D1H2 = w_ADNAME;
                                    CReport_H.StrAENAME_D1H2 = w_AENAME;
                                    break;
                                case 3:
                                    CReport_H.StrADNAME_D1H3 = w_ADNAME;
                                    CReport_H.StrAENAME_D1H3 = w_AENAME;
                                    break;
                                case 4:
                                    CReport_H.StrADNAME_D1H4 = w_ADNAME;
                                    CReport_H.StrAENAME_D1H4 = w_AENAME;
                                    break;
                                case 5:
                                    CReport_H.StrADNAME_D1H5 = w_ADNAME;
                                    CReport_H.StrAENAME_D1H5 = w_AENAME;
                                    break;
                                case 6:
                                    CReport_H.StrADNAME_D1H6 = w_ADNAME;
                                    CReport_H.StrAENAME_D1H6 = w_AENAME;
                                    break;
                                case 7:
                                    CReport_H.StrADNAME_D1H7 = w_ADNAME;
                                    CReport_H.StrAENAME_D1H7 = w_AENAME;
                                    break;
                            }
                            break;
                        case 2:
                            switch (w_AOHOUR)
                            {
                                case 0:
                                    CReport_H.StrADNAME_D2H0 = w_ADNAME;
                                    CReport_H.StrAENAME_D2H0 = w_AENAME;
                                    break;
                                case 1:
                                    CReport_H.StrADNAME_D2H1 = w_ADNAME;
                                    CReport_H.StrAENAME_D2H1 = w_AENAME;
                                    break;
                                case 2:
                                    CReport_H.StrADNAME_D2H2 = w_ADNAME;
                                    CReport_H.StrAENAME_D2H2 = w_AENAME;
                                    break;
                                case 3:
                                    CReport_H.StrADNAME_D2H3 = w_ADNAME;
                                    CReport_H.StrAENAME_D2H3 = w_AENAME;
                                    break;
                                case 4:
                                    CReport_H.StrADNAME_D2H4 = w_ADNAME;
                                    CReport_H.StrAENAME_D2H4 = w_AENAME;
                                    break;
                                case 5:
                                    CReport_H.StrADNAME_D2H5 = w_ADNAME;
                                    CReport_H.StrAENAME_D2H5 = w_AENAME;
                                    break;
                                case 6:
                                    CReport_H.StrADNAME_D2H6 = w_ADNAME;
                                    CReport_H.StrAENAME_D2H6 = w_AENAME;
                                    break;
                                case 7:
                                    CReport_H.StrADNAME_D2H7 = w_ADNAME;
                                    CReport_H.StrAENAME_D2H7 = w_AENAME;
                                    break;
                            }
                            break;
                        case 3:
                            switch (w_AOHOUR)
                            {
                                case 0:
                                    CReport_H.StrADNAME_D3H0 = w_ADNAME;
                                    CReport_H.StrAENAME_D3H0 = w_AENAME;
                                    break;
                                case 1:
                                    CReport_H.StrADNAME_D3H1 = w_ADNAME;
                                    CReport_H.StrAENAME_D3H1 = w_AENAME;
                                    break;
                                case 2:
                                    CReport_H.StrADNAME_D3H2 = w_ADNAME;
                                    CReport_H.StrAENAME_D3H2 = w_AENAME;
                                    break;
                                case 3:
                                    CReport_H.StrADNAME_D3H3 = w_ADNAME;
                                    CReport_H.StrAENAME_D3H3 = w_AENAME;
                                    break;
                                case 4:
                                    CReport_H.StrADNAME_D3H4 = w_ADNAME;
                                    CReport_H.StrAENAME_D3H4 = w_AENAME;
                                    break;
                                case 5:
                                    CReport_H.StrADNAME_D3H5 = w_ADNAME;
                                    CReport_H.StrAENAME_D3H5 = w_AENAME;
                                    break;
                                case 6:
                                    CReport_H.StrADNAME_D3H6 = w_ADNAME;
                                    CReport_H.StrAENAME_D3H6 = w_AENAME;
                                    break;
                                case 7:
                                    CReport_H.StrADNAME_D3H7 = w_ADNAME;
                                    CReport_H.StrAENAME_D3H7 = w_AENAME;
                                    break;
                            }
                            break;
                        case 4:
                            switch (w_AOHOUR)
                            {
                                case 0:
                                    CReport_H.StrADNAME_D4H0 = w_ADNAME;
                                    CReport_H.StrAENAME_D4H0 = w_AENAME;
                                    break;
                                case 1:
                                    CReport_H.StrADNAME_D4H1 = w_ADNAME;
                                    CReport_H.StrAENAME_D4H1 = w_AENAME;
                                    break;
                                case 2:
                                    CReport_H.StrADNAME_D4H2 = w_ADNAME;
                                    CReport_H.StrAENAME_D4H2 = w_AENAME;
                                    break;
                                case 3:
                                    CReport_H.StrADNAME_D4H3 = w_ADNAME;
                                    CReport_H.StrAENAME_D4H3 = w_AENAME;
                                    break;
                                case 4:
                                    CReport_H.StrADNAME_D4H4 = w_ADNAME;
                                    CReport_H.StrAENAME_D4H4 = w_AENAME;
                                    break;
                                case 5:
                                    CReport_H.StrADNAME_D4H5 = w_ADNAME;
                                    CReport_H.StrAENAME_D4H5 = w_AENAME;
                                    break;
                                case 6:
                                    CReport_H.StrADNAME_D4H6 = w_ADNAME;
                                    CReport_H.StrAENAME_D4H6 = w_AENAME;
                                    break;
                                case 7:
                                    CReport_H.StrADNAME_D4H7 = w_ADNAME;
                                    CReport_H.StrAENAME_D4H7 = w_AENAME;
                                    break;
                            }
                            break;
                    }// End_Select

                }//End_While
                // The row is added even when the query returned nothing, so every class and
                // section still gets a line with empty cells.
                p_dr.Close();

                cReport.Add(CReport_H);

            }//End_For i

            // The report data is already copied into cReport, so the connection can be released
            // before the report window opens.
            p_cmd.Dispose();
            p_conn.Dispose();
            frmReport frmX = new frmReport("DataSet1", "VelleRix.rptClasSched.rdlc", cReport, RptParameters);
            frmX.Show();
        }
        private void ButFreeze00_Click(object sender, EventArgs e)
        {
            int i;
            // Tag "Y" marks the page as frozen, and each click toggles between the two states. Tag
            // must not be null when the button is first clicked.
            if (butFreeze00.Tag.ToString() == "Y")
            {
                butFreeze00.Tag = "";
                butFreeze00.Text = "تجميد الصفحة";
                // The loop counts 19 and 10 must not exceed the lengths of arAANUMBs00 and
                // arABNUMBs00.
                for (i = 0; i < 19; i++) arAANUMBs00[i].AutoCheck = true;
                for (i = 0; i < 10; i++) arABNUMBs00[i].AutoCheck = true;
                DGV00_CT.Enabled = true;
                pnlMain.BackColor = butFreeze00.BackColor = Color.White;
            }
            else
            {
                butFreeze00.Tag = "Y";
                butFreeze00.Text = "إزالت التجميد";
                // With AutoCheck off, the class and section boxes ignore clicks, so the selection
                // cannot change while the page is frozen.
                for (i = 0; i < 19; i++) arAANUMBs00[i].AutoCheck = false;
                for (i = 0; i < 10; i++) arABNUMBs00[i].AutoCheck = false;
                DGV00_CT.Enabled = false;
                // The salmon background is the visible sign that the page is frozen. The white in
                // the other branch restores the normal look.
                pnlMain.BackColor = butFreeze00.BackColor = Color.LightSalmon;
            }
        }
        /// <summary>
        /// Clears the teacher and subject from the grid cell under the context menu, and gives one
        /// allocated hour back to that teacher.
        /// </summary>
        private void CMenu00_CWH_B_Remove_Click(object sender, EventArgs e)
        {
            Cls00_AA_ABNUMB AA_ABNUMB;
            // "E" selects the English-stream lookup. Any other language value goes to the French
            // one.
            if (sAAELAN00_O == "E")
                AA_ABNUMB = c00_SCH.ClsGet_cAA_ABNUMB_E(sAANUMB00_O, sABNUMB00_O);
            else
                AA_ABNUMB = c00_SCH.CGet_cAA_ABNUMB_F(sAANUMB00_O, sABNUMB00_O);

            if (AA_ABNUMB == null) return;

            Cls00_Hour C_Hour = AA_ABNUMB.CGet_Hour(iMCol00_CWH, iMRow00_CWH);
            // An empty teacher number means the cell is already free, so nothing is decremented.
            if (C_Hour.StrADNUMB.Length == 0) return;

            int I = AA_ABNUMB.IGet_TeacherCGIndx(C_Hour.StrADNUMB, C_Hour.StrAENUMB);
            Cls00_TeacherCG cTCG = AA_ABNUMB.CGet_TeacherCG(I);
            // This must run before the cell is cleared, because the index is found from the cell's
            // teacher and subject numbers.
            cTCG.DecHrsAllocated--;

            // These are kept because the refresh below needs the numbers that the next lines
            // erase.
            string w_ADNUMB = C_Hour.StrADNUMB;
            string w_AENUMB = C_Hour.StrAENUMB;

            C_Hour.StrADNUMB = ""; C_Hour.StrADNAME = "";
            C_Hour.StrAENUMB = ""; C_Hour.StrAENAME = "";
            // Unlocking makes the freed cell available for a new assignment.
            C_Hour.BoLocked = false;

            DGV00_CWH_Refresh(w_ADNUMB, w_AENUMB);
        }
        private void PbarX1_VisibleChanged(object sender, EventArgs e)
        {
            // The progress bar text is cleared each time it is shown or hidden, so old text does
            // not carry over.
            pbarX1.Text = "";
        }
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
