/*
 * Copies one school year's scheduling data from a local Access database to an online SQL Server
 * database, for the account number stored encrypted in the iSN connection string. On load the form
 * lists the years from CSABPT in DB_Main_B.accdb. The Upload button works out the chosen year's
 * folder, checks that the account exists in AspNetUsers and asks for confirmation. It then calls
 * Check_TableBAOnline, ClearOnline and Upload_data in that order: the first sets iBAIDBB00, the
 * online year id, which the other two use to scope their deletes and to tag every inserted row.
 * Upload_data reads the year's DB_Schedule_B.accdb, whose path ButUpload_Click stores in
 * sConStr00, and reports progress through lblMsg.
 */
using System;
using System.Data;
using System.Configuration;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;

namespace VelleRix
{
    public partial class frmUpload : Form
    {
        /// <summary>
        /// Online identity of this account's year row in TTB_CSBAPT. It stays 0 until
        /// Check_TableBAOnline sets it, and ClearOnline and Upload_data write it into every BAID
        /// column, so they must run after that call.
        /// </summary>
        int iBAIDBB00 = 0;
        /// <summary>
        /// OLE DB connection string for the selected year's DB_Schedule_B.accdb. ButUpload_Click
        /// builds it, and only Upload_data reads it.
        /// </summary>
        string sConStr00 = "";
        /// <summary>
        /// SQL Server connection string taken from the sConStrOnline configuration entry.
        /// ButUpload_Click sets it before the three upload steps, each of which opens its own
        /// connection with it.
        /// </summary>
        string sConStrOnline00 = "";

        public frmUpload()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the form's controls exist when its background
            // image is replaced with the New_Pic01 resource.
            Initialize_User();
        }
        void Initialize_User()
        {
            this.BackgroundImage = VelleRix.Properties.Resources.New_Pic01;
        }
        private void frmUpload_Load(object sender, EventArgs e)
        {
            // Cleared so the designer text "Local...." does not show until an upload reports
            // progress.
            lblMsg.Text = "";
            // The path is built from the process's current working directory, not the executable's
            // folder, so starting the program from another directory points at a different
            // DB_Main_B.accdb.
            string sConStr = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" +
                                Directory.GetCurrentDirectory() + "\\DB_Main_B.accdb;Persist Security Info=False";

            DataTable dt = new DataTable();
            OleDbConnection sqlCon = new OleDbConnection(sConStr); sqlCon.Open();
            OleDbCommand sqlCom = sqlCon.CreateCommand();
            // Each year of CSABPT, as frmNewYear writes them, is shown as "ABYEA1 - ABYEA2" with
            // ABNUMB as its value. The descending sort compares these as text.
            string sSQL = "SELECT ABYEA1+' - '+ABYEA2 AS F00,ABNUMB AS F01 FROM CSABPT ORDER BY ABYEA1+' - '+ABYEA2 DESC";
            sqlCom.CommandText = sSQL;
            OleDbDataAdapter adapter = new OleDbDataAdapter(sqlCom);
            dt.Rows.Clear(); adapter.Fill(dt);
            // DataSource is assigned before DisplayMember and ValueMember. F00 supplies the shown
            // text, and F01 (ABNUMB) supplies the value that ButUpload_Click reads back from the
            // selected DataRowView.
            combBANUMBs00.DataSource = dt;
            combBANUMBs00.DisplayMember = "F00";
            combBANUMBs00.ValueMember = "F01";

            // The iSN connection-string entry holds an encrypted account number. Whatever
            // cls_Static.StrDecrypt returns must parse as an int, or int.Parse throws here and
            // loading stops.
            int iSN = int.Parse(cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["iSN"].ConnectionString));
            // label2, the heading above the year selector, is overwritten with the account number,
            // replacing its designer text "Local".
            label2.Text = iSN.ToString();
            // The DataTable stays bound as the combo's DataSource after the adapter, command and
            // connection are disposed, because Fill has already loaded the rows into it.
            adapter.Dispose(); sqlCom.Dispose(); sqlCon.Dispose();
        }
        /// <summary>
        /// Closes the form. button1 also carries DialogResult.Cancel, which matters when the form
        /// is shown modally.
        /// </summary>
        private void ButCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Gatekeeper for the upload. Each check below returns silently on failure, so nothing is
        /// written online unless five things hold: a year is selected, the account number is
        /// non-zero, the year row exists locally, the account exists online, and the user clicks
        /// OK.
        /// </summary>
        private void ButUpload_Click(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)combBANUMBs00.SelectedItem;
            // SelectedItem is a DataRowView over the combo's DataTable. Reading it by ValueMember
            // gives ABNUMB as text, or "" when nothing is selected, which the next line turns into
            // an early return.
            string sBANUMB = drv == null ? "" : drv[combBANUMBs00.ValueMember].ToString();
            if (sBANUMB.Length == 0) return;

            // Decrypted again from configuration rather than read back from label2. An account
            // number of 0 stops the upload.
            int iSN = int.Parse(cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["iSN"].ConnectionString));
            if (iSN == 0) return;

            string sABYEA1 = "", sABYEA2 = "", sABDONE = "", sSQL = "";
            string sConStr = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" +
                                Directory.GetCurrentDirectory() + "\\DB_Main_B.accdb;Persist Security Info=False";
            OleDbConnection sqlCon = new OleDbConnection(sConStr); sqlCon.Open();
            OleDbCommand sqlCom = sqlCon.CreateCommand();
            // Quotes in ABNUMB are doubled before it goes into the literal. The aliases BAYEA1,
            // BAYEA2 and BADONE are the names the reader looks up below.
            sSQL = "SELECT ABYEA1 AS BAYEA1,ABYEA2 AS BAYEA2,ABDONE AS BADONE FROM CSABPT WHERE ABNUMB='" + sBANUMB.Replace("'", "''") + "'";
            sqlCom.CommandText = sSQL;
            OleDbDataReader dr = sqlCom.ExecuteReader();
            if (dr.Read())
            {
                sABYEA1 = dr.GetValue(dr.GetOrdinal("BAYEA1")).ToString().Trim();
                sABYEA2 = dr.GetValue(dr.GetOrdinal("BAYEA2")).ToString().Trim();
                sABDONE = dr.GetValue(dr.GetOrdinal("BADONE")).ToString().Trim();
            }
            else
            {
                sABYEA1 = sABYEA2 = sABDONE = "";
            }
            dr.Close(); dr.Dispose();
            sqlCom.Dispose(); sqlCon.Dispose();
            // An empty ABYEA1 comes either from a missing row or from a blank start year. Both end
            // the upload, because the folder path below is built from it.
            if (sABYEA1.Length == 0) return;

            // Each year's schedule lives in a subfolder named from both year parts joined by an
            // underscore. For ABYEA1 "X" and ABYEA2 "Y" the file is current
            // directory\X_Y\DB_Schedule_B.accdb.
            sConStr00 = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" +
                            Directory.GetCurrentDirectory() + "\\" + sABYEA1 + "_" + sABYEA2 + "\\DB_Schedule_B.accdb;Persist Security Info=False";
            sConStrOnline00 = System.Configuration.ConfigurationManager.ConnectionStrings["sConStrOnline"].ConnectionString;

            SqlConnection sqlConOnline = new SqlConnection(sConStrOnline00);
            sqlConOnline.Open();
            SqlCommand sqlComOnline = sqlConOnline.CreateCommand();
            // The account number is numeric, so it goes into the SQL unquoted. TOP 1 keeps the
            // result to a single row for ExecuteScalar.
            sSQL = "SELECT TOP 1 iSN FROM AspNetUsers WHERE iSN=" + iSN.ToString();
            sqlComOnline.CommandText = sSQL;
            object o = sqlComOnline.ExecuteScalar();
            sqlComOnline.Dispose(); sqlConOnline.Dispose();
            // No AspNetUsers row for this number, or a NULL value, ends the upload before anything
            // online is changed.
            if (o == null || o == DBNull.Value) return;
            // The unboxing cast needs the iSN column to come back as a 32-bit int. A stored 0 is
            // treated the same as a missing account.
            if ((int)o == 0) return;

            // The confirmation comes after every check, so the user is asked only when the upload
            // can actually start. Cancel leaves both databases unchanged.
            if (MessageBox.Show("Confirm ?", "Upload", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            // Order matters here. ClearOnline and Upload_data both read iBAIDBB00, which only this
            // call sets. Clearing before uploading stops a repeated upload of the same year from
            // adding a second copy of each row.
            Check_TableBAOnline(sABYEA1, sABYEA2, sABDONE);
            ClearOnline();
            Upload_data();

            MessageBox.Show("Data Uploaded Successfully");
        }
        /// <summary>
        /// Finds or creates the online year row for this account and stores its identity in
        /// iBAIDBB00. The lookup matches only on account number and start year ABYEA1, so ABYEA2
        /// and ABDONE are written only when the row is first created.
        /// </summary>
        void Check_TableBAOnline(string psABYEA1, string psABYEA2, string psABDONE)
        {
            SqlConnection sqlCon = new SqlConnection(sConStrOnline00);
            sqlCon.Open();
            SqlCommand sqlCom = sqlCon.CreateCommand();
            int iSN = int.Parse(cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["iSN"].ConnectionString));
            // Quotes in the year text are doubled. The account number is numeric and goes in
            // unquoted.
            string sSQL = "SELECT BAIDBB FROM TTB_CSBAPT WHERE BAISNB=" + iSN.ToString() + " AND BAYEA1='" + psABYEA1.Replace("'", "''") + "'";
            sqlCom.CommandText = sSQL;
            object o = sqlCom.ExecuteScalar();
            if (o == null || o == DBNull.Value)
            {
                // SCOPE_IDENTITY returns the identity inserted in the same batch, so the query
                // goes with the INSERT. It is a numeric type, so CONVERT to int is what lets the
                // (int) cast succeed.
                sSQL = "INSERT INTO TTB_CSBAPT (BAISNB,BAYEAR,BAYEA1,BAYEA2,BADONE) " +
                        "VALUES(" + iSN.ToString() + ",'','" + psABYEA1.Replace("'", "''") + "','" + psABYEA2.Replace("'", "''") + "','" + psABDONE.Replace("'", "''") + "');" +
                        "select CONVERT(int,SCOPE_IDENTITY()) from TTB_CSBAPT";
                sqlCom.CommandText = sSQL;
                o = sqlCom.ExecuteScalar();
                // Because the appended SELECT has a FROM clause, it returns the same identity once
                // for each row of TTB_CSBAPT. ExecuteScalar takes the first of these, and the
                // table holds at least the row just inserted.
                iBAIDBB00 = (int)o;
            }
            else
                iBAIDBB00 = (int)o;
        }
        /// <summary>
        /// Deletes every online row this account holds for the current year id, across the TTB_
        /// tables below. Each table is filtered on its own xxISNB and xxBAID columns, so rows of
        /// other accounts and other years stay. The upload that follows therefore starts from an
        /// empty slice for this year.
        /// </summary>
        void ClearOnline()
        {
            SqlConnection sqlCon = new SqlConnection(sConStrOnline00);
            sqlCon.Open();
            SqlCommand sqlCom = sqlCon.CreateCommand();
            int iSN = int.Parse(cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["iSN"].ConnectionString));
            string sSQL = "DELETE FROM TTB_CSAAPT WHERE AAISNB=" + iSN.ToString() + " AND AABAID=" + iBAIDBB00.ToString();
            sqlCom.CommandText = sSQL;
            // Everything here runs on the UI thread. Setting the label and calling
            // Application.DoEvents lets the form repaint between deletes; without it nothing would
            // redraw until the click handler returns.
            lblMsg.Text = "Delete Data 1 of 15...";
            Application.DoEvents();
            sqlCom.ExecuteNonQuery();

            sSQL = "DELETE FROM TTB_CSABPT WHERE ABISNB=" + iSN.ToString() + " AND ABBAID=" + iBAIDBB00.ToString();
            sqlCom.CommandText = sSQL;
            lblMsg.Text = "Delete Data 2 of 15...";
            Application.DoEvents();
            sqlCom.ExecuteNonQuery();

            sSQL = "DELETE FROM TTB_CSACPT WHERE ACISNB=" + iSN.ToString() + " AND ACBAID=" + iBAIDBB00.ToString();
            sqlCom.CommandText = sSQL;
            lblMsg.Text = "Delete Data 3 of 15...";
            Application.DoEvents();
            sqlCom.ExecuteNonQuery();

            sSQL = "DELETE FROM TTB_CSARPT WHERE ARISNB=" + iSN.ToString() + " AND ARBAID=" + iBAIDBB00.ToString();
            sqlCom.CommandText = sSQL;
            lblMsg.Text = "Delete Data 4 of 15...";
            Application.DoEvents();
            sqlCom.ExecuteNonQuery();

            sSQL = "DELETE FROM TTB_CSAEPT WHERE AEISNB=" + iSN.ToString() + " AND AEBAID=" + iBAIDBB00.ToString();
            sqlCom.CommandText = sSQL;
            lblMsg.Text = "Delete Data 5 of 15...";
            Application.DoEvents();
            sqlCom.ExecuteNonQuery();

            sSQL = "DELETE FROM TTB_CSADPT WHERE ADISNB=" + iSN.ToString() + " AND ADBAID=" + iBAIDBB00.ToString();
            sqlCom.CommandText = sSQL;
            lblMsg.Text = "Delete Data 6 of 15...";
            Application.DoEvents();
            sqlCom.ExecuteNonQuery();

            sSQL = "DELETE FROM TTB_CSAFPT WHERE AFISNB=" + iSN.ToString() + " AND AFBAID=" + iBAIDBB00.ToString();
            sqlCom.CommandText = sSQL;
            lblMsg.Text = "Delete Data 7 of 15...";
            Application.DoEvents();
            sqlCom.ExecuteNonQuery();

            sSQL = "DELETE FROM TTB_CSAHPT WHERE AHISNB=" + iSN.ToString() + " AND AHBAID=" + iBAIDBB00.ToString();
            sqlCom.CommandText = sSQL;
            lblMsg.Text = "Delete Data 8 of 15...";
            Application.DoEvents();
            sqlCom.ExecuteNonQuery();

            sSQL = "DELETE FROM TTB_CSAIPT WHERE AIISNB=" + iSN.ToString() + " AND AIBAID=" + iBAIDBB00.ToString();
            sqlCom.CommandText = sSQL;
            lblMsg.Text = "Delete Data 9 of 15...";
            Application.DoEvents();
            sqlCom.ExecuteNonQuery();

            sSQL = "DELETE FROM TTB_CSAJPT WHERE AJISNB=" + iSN.ToString() + " AND AJBAID=" + iBAIDBB00.ToString();
            sqlCom.CommandText = sSQL;
            lblMsg.Text = "Delete Data 10 of 15...";
            Application.DoEvents();
            sqlCom.ExecuteNonQuery();

            sSQL = "DELETE FROM TTB_CSAMPT WHERE AMISNB=" + iSN.ToString() + " AND AMBAID=" + iBAIDBB00.ToString();
            sqlCom.CommandText = sSQL;
            lblMsg.Text = "Delete Data 11 of 15...";
            Application.DoEvents();
            sqlCom.ExecuteNonQuery();

            sSQL = "DELETE FROM TTB_CSANPT WHERE ANISNB=" + iSN.ToString() + " AND ANBAID=" + iBAIDBB00.ToString();
            sqlCom.CommandText = sSQL;
            lblMsg.Text = "Delete Data 12 of 15...";
            Application.DoEvents();
            sqlCom.ExecuteNonQuery();

            sSQL = "DELETE FROM TTB_CSAOPT WHERE AOISNB=" + iSN.ToString() + " AND AOBAID=" + iBAIDBB00.ToString();
            sqlCom.CommandText = sSQL;
            lblMsg.Text = "Delete Data 13 of 15...";
            Application.DoEvents();
            sqlCom.ExecuteNonQuery();

            sSQL = "DELETE FROM TTB_CSAPPT WHERE APISNB=" + iSN.ToString() + " AND APBAID=" + iBAIDBB00.ToString();
            sqlCom.CommandText = sSQL;
            lblMsg.Text = "Delete Data 14 of 15...";
            Application.DoEvents();
            sqlCom.ExecuteNonQuery();

            sSQL = "DELETE FROM TTB_CSAQPT WHERE AQISNB=" + iSN.ToString() + " AND AQBAID=" + iBAIDBB00.ToString();
            sqlCom.CommandText = sSQL;
            lblMsg.Text = "Delete Data 15 of 15...";
            Application.DoEvents();
            sqlCom.ExecuteNonQuery();

            sSQL = "DELETE FROM TTB_CSASPT WHERE ASISNB=" + iSN.ToString() + " AND ASBAID=" + iBAIDBB00.ToString();
            sqlCom.CommandText = sSQL;
            sqlCom.ExecuteNonQuery();

            sqlCom.Dispose();
            sqlCon.Dispose();
            

            // The label is emptied, and DoEvents repaints it, before Upload_data writes its own
            // step messages.
            lblMsg.Text = "";
            Application.DoEvents();
        }
        /// <summary>
        /// Copies ten local tables into their TTB_ counterparts, one INSERT per row, tagging each
        /// row with iBAIDBB00 and the account number. The CSARPT, CSAEPT and CSADPT steps store
        /// each new online identity in the xxIDBB column of their DataTable. Later steps swap local
        /// numbers for those ids through Get_XXIDBB, so each of those three steps must run before
        /// the steps that look it up.
        /// </summary>
        void Upload_data()
        {
            SqlConnection sqlCon = new SqlConnection(sConStrOnline00);
            sqlCon.Open();
            SqlCommand sqlCom = sqlCon.CreateCommand();

            // Both connections stay open for the whole copy: the OLE DB one to the year's schedule
            // file in sConStr00, and the SQL one to the online database.
            OleDbConnection sqlConOLE = new OleDbConnection(sConStr00);
            sqlConOLE.Open();
            OleDbCommand sqlComOLE = sqlConOLE.CreateCommand();
            string sSQL = "", sLine = "";
            // iSteps is the fixed count of table steps below. It is used only in progress text
            // such as "Upload Data 3 of 10".
            int iStep = 1, iSteps = 10;
            // CSAAPT
            sSQL = "SELECT AAELAN,AANUMB,AANAME,AACODE,AAPRIO,AASHRT,AANSHO FROM CSAAPT ORDER BY AAELAN,AANUMB";
            sqlComOLE.CommandText = sSQL;
            DataTable dt = new DataTable();
            OleDbDataAdapter adapterOLE = new OleDbDataAdapter(sqlComOLE);
            // One adapter serves every step. Later steps change the command text and reassign
            // SelectCommand before filling a fresh DataTable.
            adapterOLE.Fill(dt);
            sLine = "Upload Data " + iStep.ToString() + " of " + iSteps.ToString();
            lblMsg.Text = sLine;
            Application.DoEvents();
            // Decrypted once here and reused by every INSERT of the upload.
            int iSN = int.Parse(cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["iSN"].ConnectionString));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Text columns are built as literals with quotes doubled. Those written as N'...'
                // are sent as Unicode, so names outside the server's code page survive. AAPRIO
                // goes as a parameter, so its local type is kept instead of being turned into
                // text.
                sSQL = "INSERT INTO TTB_CSAAPT(AABAID,AAISNB,AANUMB,AANAME,AAELAN,AACODE,AAPRIO,AASHRT,AANSHO) " +
                        "VALUES(" + iBAIDBB00.ToString() + "," + iSN.ToString() + ",'" + dt.Rows[i]["AANUMB"].ToString().Replace("'", "''") + "',N'" + dt.Rows[i]["AANAME"].ToString().Replace("'", "''") + "','" +
                            dt.Rows[i]["AAELAN"].ToString().Replace("'", "''") + "','" + dt.Rows[i]["AACODE"].ToString().Replace("'", "''") + "',@AAPRIO,N'" +
                            dt.Rows[i]["AASHRT"].ToString().Replace("'", "''") + "',N'" + dt.Rows[i]["AANSHO"].ToString().Replace("'", "''") + "')";
                // The same SqlCommand is reused for every row, so clearing first keeps @AAPRIO
                // from being added a second time on the next row.
                sqlCom.Parameters.Clear();
                sqlCom.Parameters.AddWithValue("@AAPRIO", dt.Rows[i]["AAPRIO"]);
                sqlCom.CommandText = sSQL;
                sqlCom.ExecuteNonQuery();
                // DoEvents after each row keeps the label repainting while the row-by-row inserts
                // run.
                lblMsg.Text += "."; Application.DoEvents();
                // Each row adds a dot, and once the tenth dot makes the text equal the step line
                // plus ten dots, it resets to the bare line. The label therefore cycles through
                // zero to nine dots: for 25 rows it resets after rows 10 and 20 and ends showing
                // five dots.
                if (lblMsg.Text == "Upload Data " + iStep.ToString() + " of " + iSteps.ToString() + "..........")
                    lblMsg.Text = sLine;
            }
            iStep++;
            // CSABPT
            sSQL = "SELECT ABNUMB,ABNAME,ABNAFR FROM CSABPT ORDER BY ABNUMB";
            sqlComOLE.CommandText = sSQL;
            DataTable dt_B = new DataTable();
            // Reassigning SelectCommand points the adapter at the command whose text was just
            // changed, so Fill runs the new query.
            adapterOLE.SelectCommand = sqlComOLE;
            adapterOLE.Fill(dt_B);
            sLine = "Upload Data " + iStep.ToString() + " of " + iSteps.ToString();
            lblMsg.Text = sLine;
            Application.DoEvents();
            for (int i = 0; i < dt_B.Rows.Count; i++)
            {
                // ABNAFR is sent as a non-Unicode literal, unlike ABNAME.
                sSQL = "INSERT INTO TTB_CSABPT(ABBAID,ABISNB,ABNUMB,ABNAME,ABNAFR) " +
                        "VALUES(" + iBAIDBB00.ToString() + "," + iSN.ToString() + ",'" + dt_B.Rows[i]["ABNUMB"].ToString().Replace("'", "''") + "',N'" + dt_B.Rows[i]["ABNAME"].ToString().Replace("'", "''") + "','" +
                            dt_B.Rows[i]["ABNAFR"].ToString().Replace("'", "''") + "')";
                sqlCom.CommandText = sSQL;
                sqlCom.ExecuteNonQuery();
                lblMsg.Text += "."; Application.DoEvents();
                if (lblMsg.Text == "Upload Data " + iStep.ToString() + " of " + iSteps.ToString() + "..........")
                    lblMsg.Text = sLine;
            }
            iStep++;
            // CSACPT
            sSQL = "SELECT ACELAN,ACAANB,ACABNB,ACABNM,ACNOAB,ACCNAM FROM CSACPT ORDER BY ACELAN,ACAANB,ACABNB";
            sqlComOLE.CommandText = sSQL;
            DataTable dt_C = new DataTable();
            adapterOLE.SelectCommand = sqlComOLE;
            adapterOLE.Fill(dt_C);
            sLine = "Upload Data " + iStep.ToString() + " of " + iSteps.ToString();
            lblMsg.Text = sLine;
            Application.DoEvents();
            for (int i = 0; i < dt_C.Rows.Count; i++)
            {
                sSQL = "INSERT INTO TTB_CSACPT(ACBAID,ACISNB,ACELAN,ACAANB,ACABNB,ACABNM,ACNOAB,ACCNAM) " +
                        "VALUES(" + iBAIDBB00.ToString() + "," + iSN.ToString() + ",'" + dt_C.Rows[i]["ACELAN"].ToString().Replace("'", "''") + "','" + dt_C.Rows[i]["ACAANB"].ToString().Replace("'", "''") + "','" + dt_C.Rows[i]["ACABNB"].ToString().Replace("'", "''") + "',N'" +
                            dt_C.Rows[i]["ACABNM"].ToString().Replace("'", "''") + "','" + dt_C.Rows[i]["ACNOAB"].ToString().Replace("'", "''") + "',N'" + dt_C.Rows[i]["ACCNAM"].ToString().Replace("'", "''") + "')";
                sqlCom.CommandText = sSQL;
                sqlCom.ExecuteNonQuery();
                lblMsg.Text += "."; Application.DoEvents();
                if (lblMsg.Text == "Upload Data " + iStep.ToString() + " of " + iSteps.ToString() + "..........")
                    lblMsg.Text = sLine;
            }
            iStep++;
            // CSARPT
            sSQL = "SELECT ARNUMB,ARCOTY,ARTINT,0 AS ARIDBB FROM CSARPT ORDER BY ARNUMB";
            sqlComOLE.CommandText = sSQL;
            DataTable dt_R = new DataTable();
            adapterOLE.SelectCommand = sqlComOLE;
            adapterOLE.Fill(dt_R);
            sLine = "Upload Data " + iStep.ToString() + " of " + iSteps.ToString();
            lblMsg.Text = sLine;
            Application.DoEvents();
            for (int i = 0; i < dt_R.Rows.Count; i++)
            {
                // ARCOTY and ARTINT both go as quoted text. ARNUMB is not sent; it stays only in
                // dt_R, where it maps the local number to the new online id.
                sSQL = "INSERT INTO TTB_CSARPT(ARBAID,ARISNB,ARCOTY,ARTINT) " +
                        "VALUES(" + iBAIDBB00.ToString() + "," + iSN.ToString() + ",'" + dt_R.Rows[i]["ARCOTY"].ToString().Replace("'", "''") + "','" + dt_R.Rows[i]["ARTINT"].ToString().Replace("'", "''") + "')";
                // The INSERT and its SCOPE_IDENTITY() go in one batch: a command with parameters
                // (those left from CSAAPT too) runs in a scope of its own, which the next command's
                // SCOPE_IDENTITY() does not see.
                sSQL = sSQL + ";SELECT CONVERT(int,SCOPE_IDENTITY()) FROM TTB_CSARPT";
                sqlCom.CommandText = sSQL;
                // The identity from the appended SELECT goes into the row's ARIDBB column, which
                // the query created as a 0 placeholder. For example, if local ARNUMB "4" gets
                // identity 120, every CSAEPT row with AEARNB "4" is uploaded with 120.
                dt_R.Rows[i]["ARIDBB"] = (int)sqlCom.ExecuteScalar();

                lblMsg.Text += "."; Application.DoEvents();
                if (lblMsg.Text == "Upload Data " + iStep.ToString() + " of " + iSteps.ToString() + "..........")
                    lblMsg.Text = sLine;
            }
            iStep++;
            // CSAEPT
            sSQL = "SELECT AENUMB,AEARNB,AENAME,AESHRT,AEPRIO,AENAFR,AEPRI2,0 AS AEIDBB FROM CSAEPT ORDER BY AENUMB";
            sqlComOLE.CommandText = sSQL;
            DataTable dt_E = new DataTable();
            adapterOLE.SelectCommand = sqlComOLE;
            adapterOLE.Fill(dt_E);
            sLine = "Upload Data " + iStep.ToString() + " of " + iSteps.ToString();
            lblMsg.Text = sLine;
            Application.DoEvents();
            for (int i = 0; i < dt_E.Rows.Count; i++)
            {
                // AEARNB is sent as the online id of its CSARPT row, found through dt_R, not as
                // the local number. AEPRI2 goes through cls_Static.IntValue and is written
                // unquoted.
                sSQL = "INSERT INTO TTB_CSAEPT(AEBAID,AEISNB,AEARNB,AENAME,AESHRT,AEPRIO,AENAFR,AEPRI2) " +
                        "VALUES(" + iBAIDBB00.ToString() + "," + iSN.ToString() + "," + Get_XXIDBB(dt_R, "ARNUMB", dt_E.Rows[i]["AEARNB"].ToString(), "ARIDBB").ToString() + ",N'" + dt_E.Rows[i]["AENAME"].ToString().Replace("'", "''") + "',N'" +
                            dt_E.Rows[i]["AESHRT"].ToString().Replace("'", "''") + "',@AEPRIO,'" + dt_E.Rows[i]["AENAFR"].ToString().Replace("'", "''") + "'," + cls_Static.IntValue(dt_E.Rows[i]["AEPRI2"].ToString()).ToString() + ")";
                // Clearing drops the parameters left over from earlier steps before @AEPRIO is
                // added.
                sqlCom.Parameters.Clear();
                sqlCom.Parameters.AddWithValue("@AEPRIO", dt_E.Rows[i]["AEPRIO"]);
                sSQL = sSQL + ";SELECT CONVERT(int,SCOPE_IDENTITY()) FROM TTB_CSAEPT";
                sqlCom.CommandText = sSQL;
                // As in the CSARPT step, the new id is kept in AEIDBB for the CSADPT, CSAOPT and
                // CSASPT steps.
                dt_E.Rows[i]["AEIDBB"] = (int)sqlCom.ExecuteScalar();

                lblMsg.Text += "."; Application.DoEvents();
                if (lblMsg.Text == "Upload Data " + iStep.ToString() + " of " + iSteps.ToString() + "..........")
                    lblMsg.Text = sLine;
            }
            iStep++;
            // CSADPT
            string sF_ADTYPE  = "SWITCH(ADTYPE='ملاك','1',TRUE,SWITCH(ADTYPE='متعاقد','2',TRUE,SWITCH(ADTYPE='أستاذ متمرن','3',TRUE, SWITCH(ADTYPE='متعاقد داخلي' ,'4',TRUE, SWITCH(ADTYPE='مواد اجرائية','5',TRUE, SWITCH(ADTYPE='مستعان بهم','6',TRUE,'0')))))) ";
            // The nested Access SWITCH calls are tested in order and turn six specific ADTYPE
            // texts into the codes '1' to '6'. The TRUE branch at the end gives '0' for any other
            // text. The WHERE clause draws on CSAOPT, CSASPT and ADNACT to choose which rows are
            // uploaded.
            sSQL = "SELECT ADNUMB,ADAENB,ADNAME,ADFATH,ADLAST,ADSHRT,ADNACT," + sF_ADTYPE + " AS F_ADTYPE,ADAPNB,ADAPDA,0 AS ADIDBB FROM CSADPT " +
                "WHERE ADNUMB IN (SELECT AOADNB FROM CSAOPT) OR ADNUMB IN (SELECT ASADNB FROM CSASPT) AND ADNACT<>'Y'ORDER BY ADNUMB";
            sqlComOLE.CommandText = sSQL;
            DataTable dt_D = new DataTable();
            adapterOLE.SelectCommand = sqlComOLE;
            adapterOLE.Fill(dt_D);
            sLine = "Upload Data " + iStep.ToString() + " of " + iSteps.ToString();
            lblMsg.Text = sLine;
            Application.DoEvents();
            for (int i = 0; i < dt_D.Rows.Count; i++)
            {
                // ADAENB is replaced by the online CSAEPT id from dt_E. ADTYPE receives the
                // F_ADTYPE code, not the raw local text.
                sSQL = "INSERT INTO TTB_CSADPT(ADBAID,ADISNB,ADAEID,ADNAME,ADFATH,ADLAST,ADSHRT,ADNACT,ADTYPE " +
                        ") VALUES(" + iBAIDBB00.ToString() + "," + iSN.ToString() + "," + Get_XXIDBB(dt_E, "AENUMB", dt_D.Rows[i]["ADAENB"].ToString(), "AEIDBB").ToString() + ",N'" +
                            dt_D.Rows[i]["ADNAME"].ToString().Replace("'", "''") + "',N'" +
                            dt_D.Rows[i]["ADFATH"].ToString().Replace("'", "''") + "',N'" +
                            dt_D.Rows[i]["ADLAST"].ToString().Replace("'", "''") + "',N'" +
                            dt_D.Rows[i]["ADSHRT"].ToString().Replace("'", "''") + "','" +
                            dt_D.Rows[i]["ADNACT"].ToString().Replace("'", "''") + "','" +
                            dt_D.Rows[i]["F_ADTYPE"].ToString().Replace("'", "''") + "'" +
                            ")";
                sSQL = sSQL + ";SELECT CONVERT(int,SCOPE_IDENTITY()) FROM TTB_CSADPT";
                sqlCom.CommandText = sSQL;
                // The new id goes into ADIDBB, which the CSANPT, CSAOPT and CSASPT steps look up
                // by ADNUMB.
                dt_D.Rows[i]["ADIDBB"] = (int)sqlCom.ExecuteScalar();
                
                lblMsg.Text += "."; Application.DoEvents();
                if (lblMsg.Text == "Upload Data " + iStep.ToString() + " of " + iSteps.ToString() + "..........")
                    lblMsg.Text = sLine;
            }
            iStep++;
            // CSANPT
            sSQL = "SELECT ANADNB,ANDAYB,ANHOUR,ANXSBB FROM CSANPT LEFT JOIN CSADPT ON CSANPT.ANADNB=CSADPT.ADNUMB WHERE ADNACT<>'Y' ORDER BY ANADNB,ANDAYB,ANHOUR";
            // The LEFT JOIN brings in ADNACT for the filter. A row with no matching CSADPT row has
            // a NULL ADNACT, which fails ADNACT<>'Y', so it is left out along with the rows marked
            // 'Y'.
            sqlComOLE.CommandText = sSQL;
            DataTable dt_n = new DataTable();
            adapterOLE.SelectCommand = sqlComOLE;
            adapterOLE.Fill(dt_n);
            sLine = "Upload Data " + iStep.ToString() + " of " + iSteps.ToString();
            lblMsg.Text = sLine;
            Application.DoEvents();
            for (int i = 0; i < dt_n.Rows.Count; i++)
            {
                // ANADNB is replaced by the online CSADPT id. ANDAYB and ANHOUR go as parameters
                // with their local types.
                sSQL = "INSERT INTO TTB_CSANPT(ANBAID,ANISNB,ANADID,ANDAYB,ANHOUR,ANXSBB) " +
                        "VALUES(" + iBAIDBB00.ToString() + "," + iSN.ToString() + "," + Get_XXIDBB(dt_D, "ADNUMB", dt_n.Rows[i]["ANADNB"].ToString(), "ADIDBB").ToString() + ",@ANDAYB," +
                            "@ANHOUR,'" + dt_n.Rows[i]["ANXSBB"].ToString().Replace("'", "''") + "'" +
                            ")";
                sqlCom.Parameters.Clear();
                sqlCom.Parameters.AddWithValue("@ANDAYB", dt_n.Rows[i]["ANDAYB"]);
                sqlCom.Parameters.AddWithValue("@ANHOUR", dt_n.Rows[i]["ANHOUR"]);
                sqlCom.CommandText = sSQL;
                sqlCom.ExecuteNonQuery();

                lblMsg.Text += "."; Application.DoEvents();
                if (lblMsg.Text == "Upload Data " + iStep.ToString() + " of " + iSteps.ToString() + "..........")
                    lblMsg.Text = sLine;
            }
            iStep++;
            // CSAOPT
            sSQL = "SELECT AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB,AOLOCK,ADNUMB,ADTYPE FROM CSAOPT LEFT JOIN CSADPT ON CSAOPT.AOADNB=CSADPT.ADNUMB WHERE ADNACT<>'Y' " +
                "ORDER BY AOELAN,AOAANB,AOABNB,AODAYB,AOHOUR,AOADNB,AOAENB";
            // The join and the ADNACT<>'Y' filter work as in the CSANPT step.
            sqlComOLE.CommandText = sSQL;
            DataTable dt_O = new DataTable();
            adapterOLE.SelectCommand = sqlComOLE;
            adapterOLE.Fill(dt_O);
            sLine = "Upload Data " + iStep.ToString() + " of " + iSteps.ToString();
            lblMsg.Text = sLine;
            Application.DoEvents();
            for (int i = 0; i < dt_O.Rows.Count; i++)
            {
                // Each row needs two lookups: the teacher id from dt_D by AOADNB, and the CSAEPT
                // id from dt_E by AOAENB. AODAYB and AOHOUR go as parameters.
                sSQL = "INSERT INTO TTB_CSAOPT(AOBAID,AOISNB,AOADID,AOAEID,AOAANB,AOABNB,AOELAN,AODAYB,AOHOUR,AOLOCK) " +
                        "VALUES(" + iBAIDBB00.ToString() + "," + iSN.ToString() + "," + Get_XXIDBB(dt_D, "ADNUMB", dt_O.Rows[i]["AOADNB"].ToString(), "ADIDBB").ToString() + "," + 
                            Get_XXIDBB(dt_E, "AENUMB", dt_O.Rows[i]["AOAENB"].ToString(), "AEIDBB").ToString() + ",'" +
                            dt_O.Rows[i]["AOAANB"].ToString().Replace("'", "''") + "','" + 
                            dt_O.Rows[i]["AOABNB"].ToString().Replace("'", "''") + "','" +
                            dt_O.Rows[i]["AOELAN"].ToString().Replace("'", "''") + "'," +
                            "@AODAYB," +
                            "@AOHOUR,'" +
                            dt_O.Rows[i]["AOLOCK"].ToString().Replace("'", "''") + "'" +
                            ")";
                sqlCom.Parameters.Clear();
                sqlCom.Parameters.AddWithValue("@AODAYB", dt_O.Rows[i]["AODAYB"]);
                sqlCom.Parameters.AddWithValue("@AOHOUR", dt_O.Rows[i]["AOHOUR"]);
                sqlCom.CommandText = sSQL;
                sqlCom.ExecuteNonQuery();

                lblMsg.Text += "."; Application.DoEvents();
                if (lblMsg.Text == "Upload Data " + iStep.ToString() + " of " + iSteps.ToString() + "..........")
                    lblMsg.Text = sLine;
            }
            iStep++;
            // CSAPPT
            sSQL = "SELECT APNUMB,APTYPE,APHBNU,APSTIM,APMMNU FROM CSAPPT ORDER BY APNUMB";
            // CSAPPT rows refer to no id uploaded earlier, so this step does no Get_XXIDBB
            // lookups.
            sqlComOLE.CommandText = sSQL;
            DataTable dt_P = new DataTable();
            adapterOLE.SelectCommand = sqlComOLE;
            adapterOLE.Fill(dt_P);
            sLine = "Upload Data " + iStep.ToString() + " of " + iSteps.ToString();
            lblMsg.Text = sLine;
            Application.DoEvents();
            for (int i = 0; i < dt_P.Rows.Count; i++)
            {
                // APHBNU and APMMNU pass through cls_Static.IntValue and go in unquoted. APNUMB,
                // APTYPE and APSTIM go as quoted text.
                sSQL = "INSERT INTO TTB_CSAPPT(APBAID,APISNB,APNUMB,APTYPE,APHBNU,APSTIM,APMMNU) " +
                        "VALUES(" + iBAIDBB00.ToString() + "," + iSN.ToString() + ",'" + dt_P.Rows[i]["APNUMB"].ToString().Replace("'", "''") + "','" + dt_P.Rows[i]["APTYPE"].ToString().Replace("'", "''") + "'," +
                            cls_Static.IntValue(dt_P.Rows[i]["APHBNU"].ToString()).ToString() + ",'" + dt_P.Rows[i]["APSTIM"].ToString().Replace("'", "''") + "'," +
                            cls_Static.IntValue(dt_P.Rows[i]["APMMNU"].ToString()).ToString() +
                            ")";
                sqlCom.CommandText = sSQL;
                sqlCom.ExecuteNonQuery();
                
                lblMsg.Text += "."; Application.DoEvents();
                if (lblMsg.Text == "Upload Data " + iStep.ToString() + " of " + iSteps.ToString() + "..........")
                    lblMsg.Text = sLine;
            }
            iStep++;
            // CSASPT
            sSQL = "SELECT ASELAN,ASAANB,ASABNB,ASDAYB,ASHOUR,ASADNB,ASAENB,ASLOCK,ADNUMB,ADTYPE FROM CSASPT LEFT JOIN CSADPT ON CSASPT.ASADNB=CSADPT.ADNUMB WHERE ADNACT<>'Y' " +
                "ORDER BY ASELAN,ASAANB,ASABNB,ASDAYB,ASHOUR,ASADNB,ASAENB";
            // Same shape as the CSAOPT step, filtered the same way, but reading CSASPT.
            sqlComOLE.CommandText = sSQL;
            DataTable dt_S = new DataTable();
            adapterOLE.SelectCommand = sqlComOLE;
            adapterOLE.Fill(dt_S);
            sLine = "Upload Data " + iStep.ToString() + " of " + iSteps.ToString();
            lblMsg.Text = sLine;
            Application.DoEvents();
            for (int i = 0; i < dt_S.Rows.Count; i++)
            {
                // Mirrors the CSAOPT insert, with ASADNB mapped through dt_D and ASAENB through
                // dt_E.
                sSQL = "INSERT INTO TTB_CSASPT(ASBAID,ASISNB,ASADID,ASAEID,ASAANB,ASABNB,ASELAN,ASDAYB,ASHOUR,ASLOCK) " +
                        "VALUES(" + iBAIDBB00.ToString() + "," + iSN.ToString() + "," + Get_XXIDBB(dt_D, "ADNUMB", dt_S.Rows[i]["ASADNB"].ToString(), "ADIDBB").ToString() + "," + 
                            Get_XXIDBB(dt_E, "AENUMB", dt_S.Rows[i]["ASAENB"].ToString(), "AEIDBB").ToString() + ",'" +
                            dt_S.Rows[i]["ASAANB"].ToString().Replace("'", "''") + "','" + 
                            dt_S.Rows[i]["ASABNB"].ToString().Replace("'", "''") + "','" +
                            dt_S.Rows[i]["ASELAN"].ToString().Replace("'", "''") + "'," +
                            "@ASDAYB," +
                            "@ASHOUR,'" +
                            dt_S.Rows[i]["ASLOCK"].ToString().Replace("'", "''") + "'" +
                            ")";
                sqlCom.Parameters.Clear();
                sqlCom.Parameters.AddWithValue("@ASDAYB", dt_S.Rows[i]["ASDAYB"]);
                sqlCom.Parameters.AddWithValue("@ASHOUR", dt_S.Rows[i]["ASHOUR"]);
                sqlCom.CommandText = sSQL;
                sqlCom.ExecuteNonQuery();

                lblMsg.Text += "."; Application.DoEvents();
                if (lblMsg.Text == "Upload Data " + iStep.ToString() + " of " + iSteps.ToString() + "..........")
                    lblMsg.Text = sLine;
            }

            // The label is cleared before ButUpload_Click shows its completion message. The
            // adapter, both commands and both connections are disposed once every step has run.
            lblMsg.Text = "";
            adapterOLE.Dispose();
            sqlComOLE.Dispose();
            sqlConOLE.Dispose();
            sqlCom.Dispose();
            sqlCon.Dispose();
        }
        /// <summary>
        /// Linear search of pdtData for the first row whose psF_XXNUMB column, as text, equals
        /// psXXNUMB; it returns that row's psF_XXIDBB value. Get_XXIDBB(dt_R, "ARNUMB", "4",
        /// "ARIDBB") returns the ARIDBB stored for ARNUMB "4". Every call scans from the top, so n
        /// rows looked up in a table of m rows take up to n times m comparisons.
        /// </summary>
        int Get_XXIDBB(DataTable pdtData, string psF_XXNUMB, string psXXNUMB, string psF_XXIDBB)
        {
            for (int i = 0; i < pdtData.Rows.Count; i++)
            {
                // Both sides are compared as strings, so "4" and "04" do not match. With duplicate
                // keys, the first row in the table's sort order wins.
                if (pdtData.Rows[i][psF_XXNUMB].ToString() == psXXNUMB)
                    return (int)pdtData.Rows[i][psF_XXIDBB];
            }
            // When no row matches, 0 is returned, and that 0 is the value the calling INSERT
            // writes as the foreign id.
            return 0;
        }
    }
}
