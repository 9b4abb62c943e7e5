/*
 * Edits, deletes and steps through the teacher records listed in the grid DGV00, writing directly
 * to the database through OleDb with a connection string read from configuration. Upd_Data01
 * checks the phone number, saves the form fields to CSADPT, then brings the CSAJPT link rows in
 * line with the check list that Fill_combAENUMBs01 loaded into DT01_AENUMBs, clearing CSAHPT and
 * CSAOPT rows tied to a dropped or changed ADAENB value. The shared flag bNACT01 stops
 * ChklstAENUMBs01_ItemCheck from marking rows as touched while the list is being filled, so
 * Fill_combAENUMBs01 has to run before the user changes checks and before Upd_Data01 saves them.
 * Del_Data01 removes a teacher's rows from five tables, and the remaining handlers toggle control
 * visibility, move between rows and place search boxes over grid columns.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using VelleRix.Models;
using VelleRix.Presenters;

namespace VelleRix
{
    public partial class frmTeacher_V2 : Form
    {
        /// <summary>
        /// Saves the teacher at grid row piRow. The statements run one after another on one open
        /// connection without a transaction, so each one is committed as soon as it runs.
        /// </summary>
        private void Upd_Data01(int piRow)
        {
            // Validation runs first; when it fails, focus returns to the phone box and nothing is
            // written.
            if (Validate_txtADPHON01() == false)
            {
                txtADPHON01.Focus();
                txtADPHON01.Select();
                return;
            }
            // With no combo selection T is null and ADAENB is saved as an empty string.
            DataRowView T = (DataRowView)combADNUMBs01.SelectedItem;
            string F_ADAENB = T == null ? "" : T[combADNUMBs01.ValueMember].ToString();
            // Flags are stored as "Y" or empty; gender falls back to "F" whenever the switch is
            // off.
            string F_ADNACT = chkAFNACT01.Checked == true ? "Y" : "";
            string F_ADTYPE = combType.Text;
            string F_ADGEND = sbADGEND01.Checked == false ? "F" : "M";
            // Dates are stored as eight-character yyyyMMdd text, e.g. 5 March 2001 becomes
            // "20010305", or as an empty string when the matching check box is clear.
            string F_ADBDAT = chkADBDAT01.Checked == true ? dtpADBDAT01.Value.ToString("yyyyMMdd") : "";
            string F_ADAPDA = chkADAPDA01.Checked == true ? dtpADAPDA01.Value.ToString("yyyyMMdd") : "";
            // Takes the first checked of the four fixed radio buttons; when none of them is
            // checked ADMARS is empty.
            string F_ADMARS = rbADMARS01_S.Checked == true ? "S" : rbADMARS01_M.Checked == true ? "M" : rbADMARS01_D.Checked == true ? "D" : rbADMARS01_W.Checked == true ? "W" : "";
            // ADMARO keeps the free text only when none of S, M, D or W is checked, so leftover
            // text in the hidden box is not saved alongside a fixed status.
            string F_ADMARO = rbADMARS01_S.Checked == true ? "" : rbADMARS01_M.Checked == true ? "" : rbADMARS01_D.Checked == true ? "" : rbADMARS01_W.Checked == true ? "" : txtADMARO01.Text;

            string sConString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection ConDB = new OleDbConnection(sConString))
            {
                ConDB.Open();
                using (OleDbCommand ComDB = ConDB.CreateCommand())
                {
                    // The ?. passes null to cls_Static.StrDecrypt when the sBBUSER entry is
                    // absent, and ?? turns a null result into an empty string.
                    string sBBUSER =
                        cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sBBUSER"]?.ConnectionString) ?? "";
                    // The key is read from the grid, not from the form, so piRow must point at the
                    // record currently loaded in the edit tab.
                    string F_ADNUMB = DGV00.Rows[piRow].Cells["sADNUMBs"].Value.ToString();
                    // Only digits are kept, e.g. "03-555 666" becomes "03555666", matching the
                    // stripping in Validate_txtADPHON01.
                    string sADPHON01 = Regex.Replace(txtADPHON01.Text, @"[^0-9]", "");
                    // The stored ADAENB is read before the UPDATE and compared with the value from
                    // the combo.
                    string mStrSQL = "SELECT ADAENB FROM CSADPT WHERE ADNUMB=?";
                    ComDB.CommandText = mStrSQL;
                    ComDB.Parameters.Clear();
                    ComDB.Parameters.AddWithValue("@ADNUMB", F_ADNUMB);
                    // Stays empty when no CSADPT row matches the key.
                    string mADAENB = "";
                    using (OleDbDataReader rDB = ComDB.ExecuteReader())
                    {
                        if (rDB.Read()) mADAENB = rDB.GetValue(rDB.GetOrdinal("ADAENB")).ToString().Trim();
                        rDB.Close();
                    }
                    // OleDb binds ? placeholders by position, not by name, so the AddWithValue
                    // calls below must follow this exact column order with ADNUMB last.
                    mStrSQL = "UPDATE CSADPT SET ADMALY=?,ADNAME=?,ADFATH=?,ADLAST=?";
                    mStrSQL += ",ADSHRT=?,ADAENB=?,ADNACT=?,ADTYPE=?,ADGEND=?,ADPHON=?,ADEMAI=?,ADAILY=?,ADBDAT=?";
                    mStrSQL += ",ADBPLA=?,ADMARS=?,ADMARO=?,ADNCHI=?,ADIDNB=?,ADIDAD=?,ADAPNB=?,ADTAAN=?,ADIBAN=?";
                    mStrSQL += ",ADAPDA=?,ADUPDU=?,ADUPDD=? WHERE ADNUMB=?";
                    ComDB.CommandText = mStrSQL;
                    ComDB.Parameters.Clear();
                    ComDB.Parameters.AddWithValue("@ADMALY", txtADMALY01.Text);
                    ComDB.Parameters.AddWithValue("@ADNAME", txtADNAME01.Text);
                    ComDB.Parameters.AddWithValue("@ADFATH", txtADFATH01.Text);
                    ComDB.Parameters.AddWithValue("@ADLAST", txtADLAST01.Text);
                    ComDB.Parameters.AddWithValue("@ADSHRT", txtADSHRT01.Text);
                    ComDB.Parameters.AddWithValue("@ADAENB", F_ADAENB);
                    ComDB.Parameters.AddWithValue("@ADNACT", F_ADNACT);
                    ComDB.Parameters.AddWithValue("@ADTYPE", F_ADTYPE);
                    ComDB.Parameters.AddWithValue("@ADGEND", F_ADGEND);
                    ComDB.Parameters.AddWithValue("@ADPHON", sADPHON01);
                    ComDB.Parameters.AddWithValue("@ADEMAI", txtADEMAI01.Text);
                    ComDB.Parameters.AddWithValue("@ADAILY", txtADAILY01.Text);
                    ComDB.Parameters.AddWithValue("@ADBDAT", F_ADBDAT);
                    ComDB.Parameters.AddWithValue("@ADBPLA", txtADBPLA01.Text);
                    ComDB.Parameters.AddWithValue("@ADMARS", F_ADMARS);
                    ComDB.Parameters.AddWithValue("@ADMARO", F_ADMARO);
                    ComDB.Parameters.AddWithValue("@ADNCHI", txtADNCHI01.Text);
                    ComDB.Parameters.AddWithValue("@ADIDNB", txtADIDNB01.Text);
                    ComDB.Parameters.AddWithValue("@ADIDAD", txtADIDAD01.Text);
                    ComDB.Parameters.AddWithValue("@ADAPNB", txtADAPNB01.Text);
                    ComDB.Parameters.AddWithValue("@ADTAAN", txtADTAAN01.Text);
                    ComDB.Parameters.AddWithValue("@ADIBAN", txtADIBAN01.Text);
                    ComDB.Parameters.AddWithValue("@ADAPDA", F_ADAPDA);
                    ComDB.Parameters.AddWithValue("@ADUPDU", sBBUSER);
                    // The update stamp is the local date in yyyyMMdd form.
                    ComDB.Parameters.AddWithValue("@ADUPDD", DateTime.Now.ToString("yyyyMMdd"));
                    ComDB.Parameters.AddWithValue("@ADNUMB", F_ADNUMB);
                    ComDB.ExecuteNonQuery();

                    // When they differ, CSAHPT and CSAOPT rows for this teacher under the
                    // former value are removed.
                    if (F_ADAENB != mADAENB)
                    {
                        mStrSQL = "DELETE FROM CSAHPT WHERE AHADNB=? AND AHAENB=?";
                        ComDB.CommandText = mStrSQL;
                        ComDB.Parameters.Clear();
                        ComDB.Parameters.AddWithValue("@AHADNB", F_ADNUMB);
                        ComDB.Parameters.AddWithValue("@AHAENB", mADAENB);
                        ComDB.ExecuteNonQuery();
                        mStrSQL = "DELETE FROM CSAOPT WHERE AOADNB=? AND AOAENB=?";
                        ComDB.CommandText = mStrSQL;
                        ComDB.Parameters.Clear();
                        ComDB.Parameters.AddWithValue("@AOADNB", F_ADNUMB);
                        ComDB.Parameters.AddWithValue("@AOAENB", mADAENB);
                        ComDB.ExecuteNonQuery();
                    }

                    // Walks the check list by index alongside the rows of DT01_AENUMBs, which
                    // works because the list is bound to that table in the same order. F03 = "1"
                    // marks a row the user touched, F02 holds the value already linked (empty if
                    // not linked), and F01 is the value to link.
                    for (int iC = 0; iC < chklstAENUMBs01.Items.Count; iC++)
                    {
                        string sAENAME = DT01_AENUMBs.Rows[iC]["F03"].ToString();
                        // Rows the user never touched are skipped.
                        if (sAENAME.Length == 0) continue;
                        bool bChk = chklstAENUMBs01.GetItemChecked(iC);
                        string F_AJAENB = DT01_AENUMBs.Rows[iC]["F02"].ToString();
                        // Checked and already linked, or unchecked and not linked, needs no
                        // change; e.g. a row loaded linked with F02 = "7", unchecked and checked
                        // again, has F03 = "1" but is skipped here.
                        if (bChk && F_AJAENB.Length > 0) continue;
                        if (!bChk && F_AJAENB.Length == 0) continue;
                        string F_AENUMB = DT01_AENUMBs.Rows[iC]["F01"].ToString();
                        if (F_AENUMB.Length == 0) continue;
                        // Unchecking removes the CSAJPT link and the CSAHPT and CSAOPT rows that
                        // carry the same F02 value for this teacher.
                        if (!bChk)
                        {
                            mStrSQL = "DELETE FROM CSAJPT WHERE AJADNB=? AND AJAENB=?";
                            ComDB.CommandText = mStrSQL;
                            ComDB.Parameters.Clear();
                            ComDB.Parameters.AddWithValue("@AJADNB", F_ADNUMB);
                            ComDB.Parameters.AddWithValue("@AJAENB", F_AJAENB);
                            ComDB.ExecuteNonQuery();
                            mStrSQL = "DELETE FROM CSAHPT WHERE AHADNB=? AND AHAENB=?";
                            ComDB.CommandText = mStrSQL;
                            ComDB.Parameters.Clear();
                            ComDB.Parameters.AddWithValue("@AHADNB", F_ADNUMB);
                            ComDB.Parameters.AddWithValue("@AHAENB", F_AJAENB);
                            ComDB.ExecuteNonQuery();
                            mStrSQL = "DELETE FROM CSAOPT WHERE AOADNB=? AND AOAENB=?";
                            ComDB.CommandText = mStrSQL;
                            ComDB.Parameters.Clear();
                            ComDB.Parameters.AddWithValue("@AOADNB", F_ADNUMB);
                            ComDB.Parameters.AddWithValue("@AOAENB", F_AJAENB);
                            ComDB.ExecuteNonQuery();
                        }
                        else
                        {
                            // A newly checked row gets a CSAJPT link with empty update fields and
                            // the current user and date as creator.
                            mStrSQL = "INSERT INTO CSAJPT (AJADNB,AJAENB,AJUPDU,AJUPDD,AJCRTU,AJCRTD) VALUES(?,?,'','',?,?)";
                            ComDB.CommandText = mStrSQL;
                            ComDB.Parameters.Clear();
                            ComDB.Parameters.AddWithValue("@AJADNB", F_ADNUMB);
                            ComDB.Parameters.AddWithValue("@AJAENB", F_AENUMB);
                            ComDB.Parameters.AddWithValue("@AJCRTU", sBBUSER);
                            ComDB.Parameters.AddWithValue("@AJCRTD", DateTime.Now.ToString("yyyyMMdd"));
                            ComDB.ExecuteNonQuery();
                        }
                    }
                    // With the ADNACT box checked, every CSAHPT, CSAJPT and CSAOPT row for the
                    // teacher is deleted, which also removes links the loop above just inserted.
                    if (chkAFNACT01.Checked)
                    {
                        mStrSQL = "DELETE FROM CSAHPT WHERE AHADNB=? ";
                        ComDB.CommandText = mStrSQL;
                        ComDB.Parameters.Clear();
                        ComDB.Parameters.AddWithValue("@AHADNB", F_ADNUMB);
                        ComDB.ExecuteNonQuery();
                        mStrSQL = "DELETE FROM CSAJPT WHERE AJADNB=? ";
                        ComDB.CommandText = mStrSQL;
                        ComDB.Parameters.Clear();
                        ComDB.Parameters.AddWithValue("@AJADNB", F_ADNUMB);
                        ComDB.ExecuteNonQuery();
                        mStrSQL = "DELETE FROM CSAOPT WHERE AOADNB=?";
                        ComDB.CommandText = mStrSQL;
                        ComDB.Parameters.Clear();
                        ComDB.Parameters.AddWithValue("@AOADNB", F_ADNUMB);
                        ComDB.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds DT01_AENUMBs and binds it to the check list. An empty psADNUMB lists every
        /// CSAEPT row unchecked; otherwise the teacher's CSAJPT links come first and are checked,
        /// followed by the CSAEPT rows not yet linked. bNACT01 stays true throughout so binding and
        /// SetItemChecked do not set F03.
        /// </summary>
        private void Fill_combAENUMBs01(string psADNUMB)
        {
            bNACT01 = true;
            // Rows.Clear keeps the existing columns, so every Fill below appends rows with the
            // same F00 to F03 shape.
            DT01_AENUMBs.Rows.Clear();
            string sConString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection ConDB = new OleDbConnection(sConString))
            {
                ConDB.Open();
                using (OleDbCommand ComDB = ConDB.CreateCommand())
                {
                    string mStrSQL;
                    int iCheck;
                    if (psADNUMB.Length == 0)
                    {
                        // F02 and F03 start empty: no existing link and not touched.
                        mStrSQL = "SELECT RTRIM(AENAME) AS F00,AENUMB AS F01,'' AS F02,''AS F03,AEPRIO FROM CSAEPT ORDER BY AEPRIO";
                        ComDB.CommandText = mStrSQL;
                        using (OleDbDataAdapter rsDB = new OleDbDataAdapter(ComDB))
                        {
                            rsDB.Fill(DT01_AENUMBs);
                        }

                        iCheck = 0;
                    }
                    else
                    {
                        // Linked rows carry AJAENB in both F01 and F02; the LEFT JOIN keeps a link
                        // even when no CSAEPT row matches, leaving F00 null for it.
                        mStrSQL = "SELECT RTRIM(AENAME) AS F00,AJAENB AS F01,AJAENB AS F02,'' AS F03,AEPRIO FROM CSAJPT LEFT JOIN CSAEPT ON CSAJPT.AJAENB=CSAEPT.AENUMB WHERE AJADNB=? ORDER BY AEPRIO";
                        ComDB.CommandText = mStrSQL;
                        ComDB.Parameters.Clear();
                        ComDB.Parameters.AddWithValue("@AJADNB", psADNUMB);
                        using (OleDbDataAdapter rsDB = new OleDbDataAdapter(ComDB))
                        {
                            rsDB.Fill(DT01_AENUMBs);
                            // Counted before the second Fill, so the linked rows occupy indexes 0
                            // to iCheck-1.
                            iCheck = DT01_AENUMBs.Rows.Count;
                            // Reuses the same command and its @AJADNB parameter, which the
                            // subquery needs to exclude this teacher's links.
                            mStrSQL = "SELECT RTRIM(AENAME) AS F00,AENUMB AS F01,'' AS F02,''AS F03,AEPRIO FROM CSAEPT WHERE AENUMB NOT IN (SELECT AJAENB FROM CSAJPT WHERE AJADNB=?) ORDER BY AEPRIO";
                            ComDB.CommandText = mStrSQL;
                            rsDB.SelectCommand = ComDB;
                            rsDB.Fill(DT01_AENUMBs);
                        }
                    }

                    chklstAENUMBs01.DataSource = DT01_AENUMBs;
                    chklstAENUMBs01.DisplayMember = "F00";
                    chklstAENUMBs01.ValueMember = "F01";
                    // Checks only the leading linked items; e.g. with 3 links, items 0, 1 and 2
                    // are checked and the rest stay unchecked.
                    for (int iC = 0; iC < iCheck; iC++) chklstAENUMBs01.SetItemChecked(iC, true);
                }
            }

            // Cleared so that later user clicks mark rows through F03.
            bNACT01 = false;
        }


        /// <summary>
        /// Returns int_ADs_TOP_1 from the model that CSADPTPresenter.cModel_int_ADs_Next_ADs builds
        /// with the given command; the connection stays open only for that call.
        /// </summary>
        private int IGet_ADNUMB()
        {
            string sConString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection ConDB = new OleDbConnection(sConString))
            {
                ConDB.Open();
                using (OleDbCommand ComDB = ConDB.CreateCommand())
                {
                    cls_Model_int_ADs ADs = CSADPTPresenter.cModel_int_ADs_Next_ADs(ComDB);
                    int F_ADNUMB = ADs.int_ADs_TOP_1;
                    return F_ADNUMB;
                }
            }
        }

        /// <summary>
        /// Deletes after OK confirmation, clears the edit tab, returns to the list tab and reloads
        /// the grid, keeping the cursor at the same index or on the last row when the list got
        /// shorter. E.g. deleting the row at index 9 out of 10 leaves 9 rows, so the cursor moves
        /// to index 8.
        /// </summary>
        private void ButDel01_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult = MessageBox.Show("Confirm ? ", "Delete Teacher", MessageBoxButtons.OKCancel);
            if (dlgResult != DialogResult.OK) return;

            int iRow = DGV00.CurrentRow.Index;
            if (iRow < 0) return;

            Del_Data01(iRow);
            Tbc01_Clear();
            tbc.SelectedTab = tbc00;

            // Read before Fill_Data00 reloads the grid, so the old position can be restored
            // afterwards.
            int iR = DGV00.CurrentRow.Index;
            Fill_Data00();
            if (iR < DGV00.Rows.Count)
            {
                DGV00.FirstDisplayedScrollingRowIndex = iR;
                DGV00.CurrentCell = DGV00.Rows[iR].Cells[0];
            }
            else if (DGV00.Rows.Count > 0)
            {
                DGV00.FirstDisplayedScrollingRowIndex = DGV00.Rows.Count - 1;
                DGV00.CurrentCell = DGV00.Rows[DGV00.Rows.Count - 1].Cells[0];
            }
        }

        /// <summary>
        /// A single parameter is added once and reused by all five DELETE statements, since each
        /// has one ? for the teacher key. The CSADPT row goes first, then the rows in CSAJPT,
        /// CSAHPT, CSANPT and CSAOPT.
        /// </summary>
        private void Del_Data01(int piRow)
        {
            string sConString = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection ConDB = new OleDbConnection(sConString))
            {
                ConDB.Open();
                using (OleDbCommand ComDB = ConDB.CreateCommand())
                {
                    string F_ADNUMB = DGV00.Rows[piRow].Cells["sADNUMBs"].Value.ToString();
                    ComDB.Parameters.AddWithValue("@ADNUMB", F_ADNUMB);
                    string mStrSQL = "DELETE FROM CSADPT WHERE ADNUMB=?";
                    ComDB.CommandText = mStrSQL;
                    ComDB.ExecuteNonQuery();
                    mStrSQL = "DELETE FROM CSAJPT WHERE AJADNB=?";
                    ComDB.CommandText = mStrSQL;
                    ComDB.ExecuteNonQuery();
                    mStrSQL = "DELETE FROM CSAHPT WHERE AHADNB=?";
                    ComDB.CommandText = mStrSQL;
                    ComDB.ExecuteNonQuery();
                    mStrSQL = "DELETE FROM CSANPT WHERE ANADNB=?";
                    ComDB.CommandText = mStrSQL;
                    ComDB.ExecuteNonQuery();
                    mStrSQL = "DELETE FROM CSAOPT WHERE AOADNB=?";
                    ComDB.CommandText = mStrSQL;
                    ComDB.ExecuteNonQuery();
                }
            }
        }


        /// <summary>
        /// ItemCheck fires before the check state changes, so only the touched flag is stored here
        /// and Upd_Data01 reads the final state later with GetItemChecked.
        /// </summary>
        private void ChklstAENUMBs01_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (bNACT01) return;
            DT01_AENUMBs.Rows[e.Index]["F03"] = "1";
        }

        /// <summary>
        /// The picker is shown only while the date is set to be saved.
        /// </summary>
        private void ChkADBDAT01_CheckedChanged(object sender, EventArgs e)
        {
            dtpADBDAT01.Visible = chkADBDAT01.Checked;
        }

        private void ChkADAPDA01_CheckedChanged(object sender, EventArgs e)
        {
            dtpADAPDA01.Visible = chkADAPDA01.Checked;
        }

        private void RbADMARS01_O_CheckedChanged(object sender, EventArgs e)
        {
            txtADMARO01.Visible = rbADMARS01_O.Checked;
        }

        /// <summary>
        /// The ADMALY box and its label appear only for the entry at index 1 of combType;
        /// Upd_Data01 saves txtADMALY01 whether it is visible or not.
        /// </summary>
        private void CombType_SelectedValueChanged(object sender, EventArgs e)
        {
            txtADMALY01.Visible = combType.SelectedIndex == 1;
            lblADMALY01.Visible = combType.SelectedIndex == 1;
        }

        /// <summary>
        /// Moves to the next grid row and loads it into the edit tab; Tbc01_Clear runs before
        /// Fill_Data01 so the old values do not carry over.
        /// </summary>
        private void ButPG01_Click(object sender, EventArgs e)
        {

            int iRow = DGV00.CurrentRow.Index;
            iRow++;
            DGV00.CurrentCell = DGV00.Rows[iRow].Cells[0];
            DGV00.Rows[iRow].Selected = true;
            Tbc01_Clear();
            Fill_Data01(iRow);
        }

        /// <summary>
        /// Same as ButPG01_Click, moving to the previous row.
        /// </summary>
        private void ButPP01_Click(object sender, EventArgs e)
        {
            int iRow = DGV00.CurrentRow.Index;
            iRow--;
            DGV00.CurrentCell = DGV00.Rows[iRow].Cells[0];
            DGV00.Rows[iRow].Selected = true;
            Tbc01_Clear();
            Fill_Data01(iRow);
        }

        /// <summary>
        /// Accepts an empty number or exactly eight digits once non-digits are stripped; e.g. "03
        /// 555 666" has eight digits and passes, while "0355566" has seven and shows a message with
        /// two eight-digit samples.
        /// </summary>
        private bool Validate_txtADPHON01()
        {
            string sADPHON01 = Regex.Replace(txtADPHON01.Text, @"[^0-9]", "");
            if (sADPHON01.Length > 0 && (sADPHON01.Length != 8))
            {
                MessageBox.Show("يجب هن يكون رقم الهاتف على الشكل التالي \n 03555666 \n 76555666");
                return false;
            }

            return true;
        }
        private void ButPrintADPHON_Click(object sender, EventArgs e)
        {
            Extract_ADPHON();
        }

        /// <summary>
        /// Pressing Enter ('\r') in the search box reloads the grid.
        /// </summary>
        private void sbADAILY00_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') Fill_Data00();
        }

        private void sbADAILY00_ButtonClick(object sender, EventArgs e)
        {
            Fill_Data00();
        }

        /// <summary>
        /// Places the search boxes over grid columns. Each Left is measured from the grid's right
        /// edge by subtracting the widths of the columns up to and including the target, which
        /// suits columns laid out right to left. Each box takes 90% of its column's width, e.g. a
        /// 200-pixel column gives a 180-pixel box.
        /// </summary>
        private void DGV00_SizeChanged(object sender, EventArgs e)
        {
            sbADAILY00.Width = DGV00.Columns[1].Width * 9 / 10;
            sbADAILY00.Left = DGV00.Left + DGV00.Width -
                              DGV00.Columns[0].Width -
                              DGV00.Columns[1].Width;
            sbADMALY00.Width = DGV00.Columns[2].Width * 9 / 10;
            sbADMALY00.Left = DGV00.Left + DGV00.Width -
                               DGV00.Columns[0].Width -
                               DGV00.Columns[1].Width -
                               DGV00.Columns[2].Width;
            sbADNAME00.Width = DGV00.Columns[3].Width * 9 / 10;
            sbADNAME00.Left = DGV00.Left + DGV00.Width -
                               DGV00.Columns[0].Width -
                               DGV00.Columns[1].Width -
                               DGV00.Columns[2].Width -
                               DGV00.Columns[3].Width;

            // Column 4 is included in the offset but has no search box of its own.
            sbADLAST00.Width = DGV00.Columns[5].Width * 9 / 10;
            sbADLAST00.Left = DGV00.Left + DGV00.Width -
                              DGV00.Columns[0].Width -
                              DGV00.Columns[1].Width -
                              DGV00.Columns[2].Width -
                              DGV00.Columns[3].Width -
                              DGV00.Columns[4].Width -
                              DGV00.Columns[5].Width;

            // The offset subtracts columns 0 to 4, 6 and 7 but not 5, then adds 4 pixels, so it
            // depends on the current column order.
            sbAENAME00.Width = DGV00.Columns["sAOAENBs"].Width * 9 / 10;
            sbAENAME00.Left = DGV00.Left + DGV00.Width -
                              DGV00.Columns[0].Width -
                              DGV00.Columns[1].Width -
                              DGV00.Columns[2].Width -
                              DGV00.Columns[3].Width -
                              DGV00.Columns[4].Width -
                              DGV00.Columns[6].Width -
                              DGV00.Columns[7].Width + 4;
            // Same pattern as sbAENAME00, continuing the subtraction through column 11 with the
            // same 4-pixel adjustment.
            sbADTYPE00.Width = DGV00.Columns["sADTYPEs"].Width * 9 / 10;
            sbADTYPE00.Left = DGV00.Left + DGV00.Width -
                              DGV00.Columns[0].Width -
                              DGV00.Columns[1].Width -
                              DGV00.Columns[2].Width -
                              DGV00.Columns[3].Width -
                              DGV00.Columns[4].Width -
                              DGV00.Columns[6].Width -
                              DGV00.Columns[7].Width -
                              DGV00.Columns[8].Width -
                              DGV00.Columns[9].Width -
                              DGV00.Columns[10].Width -
                              DGV00.Columns[11].Width + 4;
        }
    }
}
