using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using VelleRix.Presenters;

namespace VelleRix
{
    /// <summary>
    /// Teachers' hours per section (CSAHPT): for the chosen teacher and stream, one row per class
    /// section and one column per subject of the teacher, holding the hours the teacher gives that
    /// subject in that section. Every timetable form reads these rows.
    /// </summary>
    public partial class frmTeacherHrs : Form
    {
        /// <summary>While true, the teacher and stream handlers skip loading data.</summary>
        bool bNACT_SwELAN;

        public frmTeacherHrs()
        {
            InitializeComponent();
        }

        private void frmTeacherHrs_Load(object sender, EventArgs e)
        {
            butCancel.Image = VelleRix.Properties.Resources.icon_No;
            butSave.Image = VelleRix.Properties.Resources.accept_icon;
            pnlBottom.BackgroundImage = VelleRix.Properties.Resources.frm_Bottom;

            // With the switch hidden, the stream stays at the designer default Checked = true,
            // that is "F".
            SwELAN.Visible = cls_Static.bCANUMBs;

            bNACT_SwELAN = true;
            string sConString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection oCONN = new OleDbConnection(sConString))
            {
                oCONN.Open();
                using (OleDbCommand oCMD00 = oCONN.CreateCommand())
                {
                    // The active teachers: F00 the full name, F01 ADNUMB.
                    combADNUMB.DataSource = CSADPTPresenter.cModel_DT_ADs_AENUMBs(oCMD00, "").DT_ADs_AENUMBs;
                    combADNUMB.DisplayMember = "F00";
                    combADNUMB.ValueMember = "F01";
                }
            }
            bNACT_SwELAN = false;

            Fill_Data00();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SwELAN_CheckedChanged(object sender, EventArgs e)
        {
            if (bNACT_SwELAN) return;

            Fill_Data00();
        }

        private void CombADNUMB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bNACT_SwELAN) return;

            Fill_Data00();
        }

        private string sGet_ADNUMB()
        {
            return combADNUMB.SelectedValue == null ? "" : combADNUMB.SelectedValue.ToString();
        }

        private void Set_Params(OleDbCommand poCMD, params string[] psValues)
        {
            // OleDb parameters are positional, so values must follow the order of the "?" marks.
            poCMD.Parameters.Clear();
            foreach (string sValue in psValues) poCMD.Parameters.AddWithValue("?", sValue ?? "");
        }

        private void Run_Stmt(OleDbCommand poCMD, string psSQL, params string[] psValues)
        {
            poCMD.CommandText = psSQL;
            Set_Params(poCMD, psValues);
            poCMD.ExecuteNonQuery();
        }

        /// <summary>
        /// Grid columns are 0 = grade name, 1 = section name, 2 = ACAANB, 3 = ACABNB, then one
        /// digits-only column per subject, named by its AENUMB. A stored hours cell keeps the
        /// stored value in its Tag; a cell without a CSAHPT row has no Tag.
        /// </summary>
        private void Fill_Data00()
        {
            string sAHELAN = SwELAN.Checked ? "F" : "E";
            string sAHADNB = sGet_ADNUMB();

            DGV.Rows.Clear();
            while (DGV.Columns.Count > 4) DGV.Columns.RemoveAt(4);
            if (sAHADNB.Length == 0) return;

            string sConString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection oCONN = new OleDbConnection(sConString))
            {
                oCONN.Open();
                using (OleDbCommand oCMD00 = oCONN.CreateCommand())
                {
                    // The teacher's subjects: the main one (ADAENB), the linked ones (CSAJPT) and
                    // any that already has hours.
                    oCMD00.CommandText = "SELECT RTRIM(AENAME) AS F00,AENUMB AS F01 FROM CSAEPT WHERE AENUMB IN (SELECT ADAENB FROM CSADPT WHERE ADNUMB=?)" +
                        " OR AENUMB IN (SELECT AJAENB FROM CSAJPT WHERE AJADNB=?) OR AENUMB IN (SELECT AHAENB FROM CSAHPT WHERE AHADNB=?) ORDER BY AEPRIO";
                    Set_Params(oCMD00, sAHADNB, sAHADNB, sAHADNB);
                    DataTable DTAEs = new DataTable();
                    using (OleDbDataAdapter oDTP00 = new OleDbDataAdapter(oCMD00)) oDTP00.Fill(DTAEs);
                    foreach (DataRow dr in DTAEs.Rows)
                        DGV.Columns.Add(new CSSControls.DGVN.ColumnNNumeric { Name = dr["F01"].ToString().Trim(), HeaderText = dr["F00"].ToString(), MaxInputLength = 2 });

                    foreach (DataRow dr in CSACPTPresenter.cModel_DT_ACs_AA_ABs(oCMD00, sAHELAN).DT_ACs_AA_ABs.Rows)
                        DGV.Rows.Add(dr["F00"], dr["F01"], dr["ACAANB"].ToString().Trim(), dr["ACABNB"].ToString().Trim());

                    oCMD00.CommandText = "SELECT AHAANB,AHABNB,AHAENB,AHHRSB FROM CSAHPT WHERE AHELAN=? AND AHADNB=?";
                    Set_Params(oCMD00, sAHELAN, sAHADNB);
                    using (OleDbDataReader oDR00 = oCMD00.ExecuteReader())
                    {
                        while (oDR00.Read())
                        {
                            DataGridViewColumn oCol = DGV.Columns[oDR00.GetValue(2).ToString().Trim()];
                            if (oCol == null) continue;
                            foreach (DataGridViewRow oRow in DGV.Rows)
                            {
                                if (DGV.sGet_CellValue(oRow.Index, 2) != oDR00.GetValue(0).ToString().Trim() ||
                                    DGV.sGet_CellValue(oRow.Index, 3) != oDR00.GetValue(1).ToString().Trim()) continue;
                                oRow.Cells[oCol.Index].Value = oDR00.GetValue(3).ToString().Trim();
                                oRow.Cells[oCol.Index].Tag = oRow.Cells[oCol.Index].Value;
                            }
                        }
                    }
                }
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Cancel leaves the database unchanged.
            if (MessageBox.Show("Confirm ? ", "Save Data", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            DGV.EndEdit();
            Save_Data();
            // Reloaded so that the Tags hold what is now stored.
            Fill_Data00();
        }

        /// <summary>
        /// Hours on a cell without a row insert one; changed hours update it; cleared (or zero)
        /// hours delete the row and the teacher's lessons of that subject in that section.
        /// </summary>
        private void Save_Data()
        {
            string sAHELAN = SwELAN.Checked ? "F" : "E";
            string sAHADNB = sGet_ADNUMB();
            string sBBUSER = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sBBUSER"]?.ConnectionString);
            string sToday = DateTime.Now.ToString("yyyyMMdd");

            string sConString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection oCONN = new OleDbConnection(sConString))
            {
                oCONN.Open();
                using (OleDbCommand oCMD00 = oCONN.CreateCommand())
                {
                    for (int i = 0; i < DGV.Rows.Count; i++)
                    {
                        string sAHAANB = DGV.sGet_CellValue(i, 2);
                        string sAHABNB = DGV.sGet_CellValue(i, 3);
                        for (int iC = 4; iC < DGV.Columns.Count; iC++)
                        {
                            object oStored = DGV.Rows[i].Cells[iC].Tag;
                            int iAHHRSB = cls_Static.IntValue(DGV.sGet_CellValue(i, iC));
                            string sAHAENB = DGV.Columns[iC].Name;

                            if (oStored == null)
                            {
                                if (iAHHRSB == 0) continue;
                                Run_Stmt(oCMD00, "INSERT INTO CSAHPT (AHELAN,AHADNB,AHAANB,AHABNB,AHAENB,AHHRSB,AHUPDU,AHUPDD,AHCRTU,AHCRTD) VALUES(?,?,?,?,?,?,'','',?,?)",
                                    sAHELAN, sAHADNB, sAHAANB, sAHABNB, sAHAENB, iAHHRSB.ToString(), sBBUSER, sToday);
                            }
                            else if (iAHHRSB == 0)
                            {
                                Run_Stmt(oCMD00, "DELETE FROM CSAHPT WHERE AHELAN=? AND AHADNB=? AND AHAANB=? AND AHABNB=? AND AHAENB=?",
                                    sAHELAN, sAHADNB, sAHAANB, sAHABNB, sAHAENB);
                                Run_Stmt(oCMD00, "DELETE FROM CSAOPT WHERE AOELAN=? AND AOADNB=? AND AOAANB=? AND AOABNB=? AND AOAENB=?",
                                    sAHELAN, sAHADNB, sAHAANB, sAHABNB, sAHAENB);
                            }
                            else if (iAHHRSB != cls_Static.IntValue(oStored.ToString()))
                            {
                                Run_Stmt(oCMD00, "UPDATE CSAHPT SET AHHRSB=?,AHUPDU=?,AHUPDD=? WHERE AHELAN=? AND AHADNB=? AND AHAANB=? AND AHABNB=? AND AHAENB=?",
                                    iAHHRSB.ToString(), sBBUSER, sToday, sAHELAN, sAHADNB, sAHAANB, sAHABNB, sAHAENB);
                            }
                        }
                    }
                }
            }
        }
    }
}
