using System;
using System.Data;
using System.Windows.Forms;
using System.Configuration;
using System.Data.OleDb;
using System.Reflection;
using VelleRix.Presenters;
using VelleRix.Models;

namespace VelleRix
{
    /// <summary>
    /// The login dialog. The name and password are checked against CSBBPT of the main database;
    /// on success the name becomes the current user (the encrypted "sBBUSER" entry) and the
    /// dialog returns OK, which opens the main window.
    /// </summary>
    public partial class frmPass_V2 : Form
    {
        public frmPass_V2()
        {
            InitializeComponent();
        }
        //
        private void ButOK_Click(object sender, EventArgs e)
        {
            string sBBUSER = txtBBUSER.Text.Trim();
            string sBBNUMB = "";
            string[] sYear = null;
            cls_CSBBPTModel cModel_CSBBPT = null;
            string sConnectionString = ConfigurationManager.ConnectionStrings["sMainConString"].ConnectionString;
            using (OleDbConnection dbConn = new OleDbConnection(sConnectionString))
            {
                dbConn.Open();
                using (OleDbCommand dbComd = dbConn.CreateCommand())
                {
                    // F00 is the user name and F03 its key; names compare without case, as in
                    // the database.
                    foreach (DataRow dr in CSBBPTPresenter.cModel_DT_BBs(dbComd).DT_BBs.Rows)
                        if (string.Equals(dr["F00"].ToString(), sBBUSER, StringComparison.OrdinalIgnoreCase))
                            sBBNUMB = dr["F03"].ToString().Trim();
                    if (sBBNUMB.Length > 0)
                        cModel_CSBBPT = CSBBPTPresenter.cBBs_Models(dbComd, sBBNUMB);
                    // The open year: the newest one that frmNewYear has not marked done.
                    dbComd.Parameters.Clear();
                    dbComd.CommandText = "SELECT TOP 1 ABNUMB,ABYEA1,ABYEA2 FROM CSABPT WHERE ABDONE IS NULL OR ABDONE<>? ORDER BY ABNUMB DESC";
                    dbComd.Parameters.AddWithValue("?", "Y");
                    using (OleDbDataReader dr = dbComd.ExecuteReader())
                        if (dr.Read())
                            sYear = new string[] { dr.GetValue(0).ToString().Trim(), dr.GetValue(1).ToString().Trim(), dr.GetValue(2).ToString().Trim() };
                }
            }
            // The password is stored encrypted, as frmUsers_V2 saves it.
            if (cModel_CSBBPT == null || cls_Static.StrDecrypt(cModel_CSBBPT.BBPASW) != txtBBPASW.Text.Trim())
            {
                MessageBox.Show("Wrong User Name or Password");
                txtBBPASW.Focus();
                return;
            }
            if (cModel_CSBBPT.BBNACT == "Y")
            {
                MessageBox.Show("User Not Active");
                return;
            }
            // Every form stamps StrDecrypt(sBBUSER) as the current user and works in the open
            // year's database; the refresh lets them read the new values.
            AppSetting cSetting = new AppSetting();
            cSetting.SaveConnectionString("sBBUSER", cls_Static.StrEncrypt(cModel_CSBBPT.BBUSER));
            if (sYear != null)
            {
                cSetting.SaveConnectionString("sConString", "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + sYear[1] + "_" + sYear[2] + @"\DB_Schedule_B.accdb;Persist Security Info=False");
                cSetting.SaveConnectionString("sSchoolYear", cls_Static.StrEncrypt(sYear[1] + " - " + sYear[2]));
                cSetting.SaveConnectionString("sBAYEA2", cls_Static.StrEncrypt(sYear[2]));
                cSetting.SaveConnectionString("sBANUMB", cls_Static.StrEncrypt(sYear[0]));
            }
            ConfigurationManager.RefreshSection("connectionStrings");
            // Mono's RefreshSection reloads nothing: its cached settings are dropped instead, so
            // that the next read takes the file as saved (on .NET the field does not exist).
            object oConfigSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic)?.GetValue(null);
            oConfigSystem?.GetType().GetField("cfg", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(oConfigSystem, null);
            DialogResult = DialogResult.OK;
        }
        //
        private void ButCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
