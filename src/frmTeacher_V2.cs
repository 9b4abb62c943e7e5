/*
 * Lists teacher-style personnel records in a grid on one tab and edits a single record on a second
 * tab, reading and writing an OLE DB database named by the "sConString" connection string.
 * Fill_Data00 binds search results from CSADPTPresenter to DGV00, and ButNew00_Click or
 * ButUpd00_Click switch to the edit tab. They first run Tbc01_LayOut once, then Tbc01_Clear, and
 * for an existing row Fill_Data01. ButSave01_Click inserts or updates depending on the save
 * button's label, which Fill_Data01 and Tbc01_Clear set. The bChg00 flag records a save so that
 * returning to the list through FormClosing reloads the grid, and bTL01 makes the edit-tab layout
 * run only once.
 */
using VelleRix.Models;
using VelleRix.Presenters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace VelleRix
{
    public partial class frmTeacher_V2 : Form
    {
        /// <summary>
        /// Initialize_User must run after InitializeComponent because it sets properties on the
        /// controls that InitializeComponent creates.
        /// </summary>
        public frmTeacher_V2()
        {
            InitializeComponent();
            Initialize_User();
        }

        private void Initialize_User()
        {
            // Flat-button appearance with a fixed item size one pixel high collapses the tab
            // strip, so the user cannot switch tabs by clicking; the code switches pages only by
            // assigning tbc.SelectedTab.
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            // The phone-print panel is shown or hidden for the whole life of the form from a
            // static flag read once at construction.
            pnlADPHON00.Visible = cls_Static.bVis_Rep_PrintADPHON;

            bNACT01 = bChg00 = bTL01 = false;
            // With auto-generation off, the grid shows only its designer columns, and Fill_Data00
            // looks those columns up by name, so the bound table must supply their data
            // properties.
            DGV00.AutoGenerateColumns = false;

            // Each entry's ID equals its list index, and Fill_Data01 tests combType.SelectedIndex
            // == 1 to decide whether the ADMALY field is shown. The second entry must therefore
            // stay at index 1, and index 0 is the blank entry that Tbc01_Clear selects.
            var lstType = new List<Status>
            {
                new Status(0,""), new Status(1,"ملاك"),new Status(2,"متعاقد"),
                new Status(3,"أستاذ متمرن"), new Status(4,"متعاقد داخلي"),
                new Status(5,"مواد اجرائية"), new Status(6,"مستعان بهم")
            };
            combType.BeginUpdate();
            combType.DataSource = lstType;
            combType.DisplayMember = "Name";
            combType.ValueMember = "ID";
            combType.EndUpdate();

            // This is a separate list instance on purpose. Two combo boxes bound to the same list
            // would share one CurrencyManager and change selection together. Its order follows the
            // filters of Extract_ADPHON and Extract_ADIBAN: index 2 is every type but "ملاك".
            var cmbADPHON00_Data = new List<Status>
            {
                new Status(0,""), new Status(1,"ملاك"),new Status(2,"غير ملاك"),new Status(3,"متعاقد"),
                new Status(4,"أستاذ متمرن"), new Status(5,"متعاقد داخلي"),
                new Status(6,"مواد اجرائية"), new Status(7,"مستعان بهم")
            };
            combADPHON00.BeginUpdate();
            combADPHON00.DataSource = cmbADPHON00_Data;
            combADPHON00.DisplayMember = "Name";
            combADPHON00.ValueMember = "ID";
            combADPHON00.EndUpdate();
        }

        /// <summary>
        /// The grid is filled only after the images are set, and combADPHON00 is then put on its
        /// blank first entry, index 0.
        /// </summary>
        private void frmTeacher_Load(object sender, EventArgs e)
        {
            BackgroundImage = Properties.Resources.New_Pic01;

            butCancel.Image = Properties.Resources.icon_No;
            butSave.Image = Properties.Resources.accept_icon;

            pnlBottom.BackgroundImage = Properties.Resources.frm_Bottom;

            butSearch00.Image = Properties.Resources.Search;
            butDel.Image = Properties.Resources.Delete_icon_32;
            butNew00.Image = Properties.Resources.contact_new_48;
            butUpd00.Image = Properties.Resources.gtk_execute_48;

            Fill_Data00();

            combADPHON00.SelectedIndex = 0;
        }

        /// <summary>
        /// While the edit tab is showing, a close request only returns to the list tab, and
        /// e.Cancel keeps the form open. The form really closes only when the list tab is already
        /// selected, which is also how ButCancel01_Click, which calls Close, works as a "back"
        /// button on the edit tab.
        /// </summary>
        private void frmTeacher_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (tbc.SelectedTab != tbc00)
            {
                tbc.SelectedTab = tbc00;
                butSave.Enabled = false; butSave.Text = "حفظ";
                butDel.Enabled = false;
                // The list is reloaded only after a save attempt. The scroll position and current
                // row are captured first and restored only if they still fit the new row count;
                // for example, a saved row index of 12 is dropped if the reload returns 10 rows.
                if (bChg00)
                {
                    int iFRow = DGV00.FirstDisplayedScrollingRowIndex;
                    int iSRow = -1;
                    if (DGV00.CurrentRow != null)
                        iSRow = DGV00.CurrentRow.Index;

                    Fill_Data00();

                    if (iFRow >= 0 && iFRow < DGV00.Rows.Count)
                        DGV00.FirstDisplayedScrollingRowIndex = iFRow;

                    if (iSRow >= 0 && iSRow < DGV00.Rows.Count)
                        DGV00.CurrentCell = DGV00.Rows[iSRow].Cells[0];
                }

                e.Cancel = true;
            }
        }

        /// <summary>
        /// bChg00 is set by ButSave01_Click and cleared whenever the edit tab is opened. bTL01
        /// turns true once Tbc01_LayOut has bound the material combo.
        /// </summary>
        private bool bChg00;
        private bool bTL01;
        private DataTable DT01_AENUMBs;
        /// <summary>
        /// This runs once per form instance and is guarded by bTL01, so the one-pixel widening of
        /// the three text boxes happens only once. The combo's list comes from the presenter's
        /// table, with a blank row inserted at position 0.
        /// </summary>
        private void Tbc01_LayOut()
        {
            // Tbc01_Clear uses this table's row count as the number of checked-list items to
            // uncheck.
            DT01_AENUMBs = new System.Data.DataTable();

            string sCon = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            OleDbConnection Con = new OleDbConnection(sCon);
            Con.Open();

            OleDbCommand cmd00 = Con.CreateCommand();

            cls_Model_DT_AEs Model = CSAEPTPresenter.cModel_DT_AEs(cmd00);
            DataTable DT01 = Model.DT_AEs;

            // The inserted blank row sets columns 0 and 1 to empty strings, so the table needs at
            // least two columns. Its empty value is what Tbc01_Clear selects and what BOK00
            // rejects as "no material".
            DataRow nRow = DT01.NewRow();
            nRow[0] = "";
            nRow[1] = "";
            DT01.Rows.InsertAt(nRow, 0);

            combADNUMBs01.DataSource = DT01;
            combADNUMBs01.DisplayMember = "F00";
            combADNUMBs01.ValueMember = "F01";

            cmd00.Dispose();
            Con.Dispose();

            txtADPHON01.Width += 1;
            txtADEMAI01.Width += 1;
            txtADAILY01.Width += 1;

            bTL01 = true;
        }

        /// <summary>
        /// bNACT01 is true only while Tbc01_Clear is running, and it is false at every other time.
        /// </summary>
        private bool bNACT01;
        private bool alreadyFocused;
        /// <summary>
        /// This puts the edit tab in new-record state. It needs Tbc01_LayOut to have run first,
        /// because selecting the empty value depends on the blank row that Tbc01_LayOut inserts;
        /// both callers call Tbc01_LayOut before this when bTL01 is false.
        /// </summary>
        private void Tbc01_Clear()
        {
            bNACT01 = true;

            txtADNAME01.Text =
                txtADFATH01.Text =
                    txtADLAST01.Text =
                        txtADSHRT01.Text =
                            HD_ADNAME_01.Text =
                                txtADPHON01.Text =
                                    txtADEMAI01.Text =
                                        txtADAILY01.Text =
                                            txtADMALY01.Text =
                                                txtADBPLA01.Text =
                                                    txtADMARO01.Text =
                                                        txtADNCHI01.Text =
                                                            txtADIDNB01.Text =
                                                                txtADIDAD01.Text =
                                                                    txtADAPNB01.Text =
                                                                        txtADTAAN01.Text =
                                                                            txtADIBAN01.Text = "";

            // Both date checkboxes are unchecked, so Fill_Data01 re-checks a date only when the
            // stored value is a full 8-character date.
            chkADBDAT01.Checked = chkADAPDA01.Checked = false;

            txtADMARO01.Visible = dtpADBDAT01.Visible = dtpADAPDA01.Visible = false;

            rbADMARS01_S.Checked = true;
            sbADGEND01.Checked = false;
            chkAFNACT01.Checked = false;

            // The empty string matches the blank row inserted by Tbc01_LayOut, which leaves the
            // material unselected.
            combADNUMBs01.SelectedValue = "";
            for (int i = 0; i < DT01_AENUMBs.Rows.Count; i++)
                chklstAENUMBs01.SetItemChecked(i, false);

            // This label is the marker ButSave01_Click tests. Any text other than the update label
            // that Fill_Data01 sets leads to an insert.
            butSave.Text = "حفظ";

            combType.SelectedIndex = 0;

            butPP01.Visible = butPG01.Visible = false;

            butDel.Enabled = false;

            bNACT01 = false;
        }


        #region تبويب عرض البيانات تبويب
        private void ButSearch00_Click(object sender, EventArgs e)
        {
            Fill_Data00();
        }
        private void ChkIncNotActive00_CheckedChanged(object sender, EventArgs e)
        {
            Fill_Data00();
        }
        /// <summary>
        /// The texts of the six search boxes and the include-inactive flag go to the presenter in
        /// this order, and the returned table replaces the grid's data source. The connection and
        /// command are disposed before the grid is post-processed.
        /// </summary>
        private void Fill_Data00()
        {
            string sCon = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection Con = new OleDbConnection(sCon))
            {
                Con.Open();
                using (OleDbCommand Cmd00 = Con.CreateCommand())
                {
                    cls_Model_DT_ADs Model = CSADPTPresenter.cModel_DT_ADs_WHEREs(Cmd00,
                                                                    sbADNAME00.Text,
                                                                    sbADLAST00.Text,
                                                                    sbAENAME00.Text,
                                                                    sbADMALY00.Text,
                                                                    sbADAILY00.Text,
                                                                    sbADTYPE00.Text,
                                                                    chkIncNotActive00.Checked);

                    DataTable DT00 = new System.Data.DataTable();

                    DT00 = Model.DT_ADs_WHEREs;
                    DGV00.DataSource = DT00;
                }
            }

            // The row-number column is not filled from data, so it is numbered after binding, 1 to
            // n in display order; three rows get 1, 2 and 3.
            int iRow = 0;
            foreach (DataGridViewRow dRow in DGV00.Rows)
            {
                iRow++;
                dRow.Cells["sAutos"].Value = iRow;
            }

            lblStudCnt.Text = DGV00.RowCount.ToString();

            DGV00.Columns["sAutos"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DGV00.Columns["sADAILYs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DGV00.Columns["sADMALYs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DGV00.Columns["sAutos"].Width = 45;
            DGV00.Columns["sADAILYs"].Width = 120;
            DGV00.Columns["sADMALYs"].Width = 120;
            DGV00.Columns[3].Width = 120;
            DGV00.Columns[4].Width = 120;
            DGV00.Columns[5].Width = 120;

            DGV00.Columns["sAOAENBs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DGV00.Columns["sADPHONs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DGV00.Columns["sADEMAIs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGV00.Columns["sADEMAIs"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            DGV00.Columns["sADTYPEs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DGV00.Columns["sADNACTs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;


            // The size handler is called directly with null sender and null args to reapply sizing
            // after the rebind, so that handler must not depend on either argument.
            DGV00_SizeChanged(null, null);
        }
        /// <summary>
        /// piRow must be a valid grid row whose sADNUMBs cell is not null, since its value is the
        /// key passed to the presenter. If no model is found, the method returns early, leaving the
        /// cleared form and the button states as they were.
        /// </summary>
        private void Fill_Data01(int piRow)
        {
            string sADNUMB = DGV00.Rows[piRow].Cells["sADNUMBs"].Value.ToString();

            string sCon = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection Con = new OleDbConnection(sCon))
            {
                using (OleDbCommand cmd00 = Con.CreateCommand())
                {
                    Con.Open();

                    cls_CSADPTModel Model = CSADPTPresenter.cCSADPTModels(cmd00, sADNUMB);
                    if (Model == null)
                    {
                        cmd00.Dispose();
                        Con.Dispose();
                        return;
                    }

                    // The type is set by its display text first, because the following
                    // SelectedIndex test depends on it; only index 1 shows the ADMALY field and
                    // label.
                    combType.Text = Model.ADTYPE;
                    txtADAILY01.Text = Model.ADAILY;
                    if (combType.SelectedIndex == 1)
                    {
                        txtADMALY01.Text = Model.ADMALY;
                        txtADMALY01.Visible = true;
                        lblADMALY01.Visible = true;
                    }
                    else
                    {
                        txtADMALY01.Text = "";
                        txtADMALY01.Visible = false;
                        lblADMALY01.Visible = false;
                    }

                    txtADNAME01.Text = Model.ADNAME;
                    txtADFATH01.Text = Model.ADFATH;
                    txtADLAST01.Text = Model.ADLAST;
                    // The header repeats the three name parts after five leading spaces, separated
                    // by single spaces.
                    HD_ADNAME_01.Text = "     " + txtADNAME01.Text + " " + txtADFATH01.Text + " " + txtADLAST01.Text;

                    txtADSHRT01.Text = Model.ADSHRT;

                    combADNUMBs01.SelectedValue = Model.ADAENB;

                    // Any stored value other than "F", including an empty one, leaves the switch
                    // checked, which Save_Data01 writes back as "M".
                    sbADGEND01.Checked = Model.ADGEND != "F";

                    // Non-digits are stripped and the rest is formatted through Int64. For
                    // example, "03 123 456" becomes 3123456 and then "(03) 123-456", with the
                    // leading zero restored by the 0 placeholder. An empty result stays empty, and
                    // a digit string beyond the Int64 range makes Convert.ToInt64 throw.
                    string sPhon = Model.ADPHON;
                    sPhon = System.Text.RegularExpressions.Regex.Replace(sPhon, "[^0-9]", "");
                    if (sPhon.Length > 0)
                        sPhon = Convert.ToInt64(sPhon).ToString("(0#) ###-###");

                    txtADPHON01.Text = sPhon;
                    txtADEMAI01.Text = Model.ADEMAI;

                    // sPhon is reused for other fields. A date is applied only when the value is
                    // exactly 8 characters long, and it is parsed as yyyyMMdd, so 8 characters
                    // that are not a valid date throw.
                    sPhon = Model.ADBDAT;
                    if (sPhon.Length == 8)
                    {
                        chkADBDAT01.Checked = true;
                        dtpADBDAT01.Value = DateTime.ParseExact(sPhon, "yyyyMMdd", null);
                    }

                    txtADBPLA01.Text = Model.ADBPLA;

                    // Codes S, M, D and W select their radio buttons. Any other value, including
                    // an empty one, selects the "other" button and loads ADMARO, which mirrors how
                    // Save_Data01 writes an empty ADMARS together with the free text.
                    sPhon = Model.ADMARS;
                    switch (sPhon)
                    {
                        case "S": rbADMARS01_S.Checked = true; break;
                        case "M": rbADMARS01_M.Checked = true; break;
                        case "D": rbADMARS01_D.Checked = true; break;
                        case "W": rbADMARS01_W.Checked = true; break;
                        default:
                            rbADMARS01_O.Checked = true;
                            txtADMARO01.Text = Model.ADMARO;
                            break;
                    }

                    txtADNCHI01.Text = Model.ADNCHI;
                    txtADIDNB01.Text = Model.ADIDNB;
                    txtADIDAD01.Text = Model.ADIDAD;
                    txtADAPNB01.Text = Model.ADAPNB;
                    txtADTAAN01.Text = Model.ADTAAN;
                    txtADIBAN01.Text = Model.ADIBAN;

                    sPhon = Model.ADAPDA;
                    if (sPhon.Length == 8)
                    {
                        chkADAPDA01.Checked = true;
                        dtpADAPDA01.Value = DateTime.ParseExact(sPhon, "yyyyMMdd", null);
                    }

                    // Only "Y" marks the record inactive, matching the "Y" or "" that Save_Data01
                    // writes.
                    sPhon = Model.ADNACT;
                    if (sPhon == "Y")
                        chkAFNACT01.Checked = true;
                }
            }

            Fill_combAENUMBs01(sADNUMB);

            // Switching the label puts ButSave01_Click into update mode for this record.
            butSave.Text = "تعديل";
            butSave.Enabled = true;
            butDel.Enabled = true;

            // Both navigation buttons depend on DGV00.CurrentRow rather than piRow. They agree
            // because both callers pass CurrentRow.Index; for example, with 5 rows and index 4,
            // next is hidden and previous is shown.
            if (Is_PG01())
                butPG01.Visible = true;
            else
                butPG01.Visible = false;

            if (Is_PP01())
                butPP01.Visible = true;
            else
                butPP01.Visible = false;
        }
        /// <summary>
        /// Clearing bChg00 here means that only a save made after this point triggers the reload
        /// when the user returns to the list.
        /// </summary>
        private void ButNew00_Click(object sender, EventArgs e)
        {
            bChg00 = false;

            tbc.SelectedTab = tbc01;
            butSave.Enabled = true;

            if (!bTL01) Tbc01_LayOut();

            Tbc01_Clear();

            Fill_combAENUMBs01("");
        }
        /// <summary>
        /// Double-clicking a cell acts on the grid's current row, the same as the update button.
        /// </summary>
        private void DGV00_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ButUpd00_Click(null, null);
        }
        /// <summary>
        /// The order is fixed: lay out once, then clear, then load, because Tbc01_Clear depends on
        /// the layout and Fill_Data01 only fills fields and does not reset them.
        /// </summary>
        private void ButUpd00_Click(object sender, EventArgs e)
        {
            if (DGV00.CurrentRow == null) return;

            int i = DGV00.CurrentRow.Index;

            if (i < 0) return;

            bChg00 = false;

            tbc.SelectedTab = tbc01;

            if (!bTL01) Tbc01_LayOut();

            Tbc01_Clear();
            Fill_Data01(i);
        }


        #endregion

        #region تبويب عرض وتعديل البيانات

        private void ButCancel01_Click(object sender, EventArgs e)
            => Close();


        /// <summary>
        /// Both checks read DGV00.CurrentRow.Index, so a current row must exist when they are
        /// called.
        /// </summary>
        private bool Is_PG01()
        {
            int i = DGV00.CurrentRow.Index;
            return i + 1 < DGV00.Rows.Count;
        }
        private bool Is_PP01()
        {
            int i = DGV00.CurrentRow.Index;
            return i > 0;
        }
        /// <summary>
        /// BOK00 runs before the mode is chosen. bChg00 is set before the confirmation dialog, so
        /// even a cancelled confirmation causes a reload on return to the list.
        /// </summary>
        private void ButSave01_Click(object sender, EventArgs e)
        {
            if (!BOK00()) return;

            bChg00 = true;

            if (butSave.Text == "تعديل")
            {
                if (DGV00.CurrentRow == null) return;

                DialogResult Dr = MessageBox.Show("Confirm ? ", "Update Data", MessageBoxButtons.OKCancel);
                if (Dr != System.Windows.Forms.DialogResult.OK)
                    return;

                int i = DGV00.CurrentRow.Index;
                if (i < 0) return;
                if (!Validate_txtADPHON01()) { txtADPHON01.Focus(); return; }

                // After the update, the form is cleared and the same row is reloaded from the
                // database so it shows the stored values. The grid itself is refreshed only on
                // return to the list.
                Upd_Data01(i);

                Tbc01_Clear();
                Fill_Data01(i);
            }
            else
            {
                DialogResult Dr = MessageBox.Show("Confirm ? ", "Save Data", MessageBoxButtons.OKCancel);
                if (Dr != System.Windows.Forms.DialogResult.OK)
                    return;

                if (!Validate_txtADPHON01()) { txtADPHON01.Focus(); return; }

                // After an insert, the form is cleared and keeps the save label, ready for another
                // new record.
                Save_Data01();

                Tbc01_Clear();
            }
        }
        /// <summary>
        /// The name must be non-blank after trimming, so "   " fails. The material combo's value
        /// must be non-empty, so the blank row inserted by Tbc01_LayOut fails.
        /// </summary>
        private bool BOK00()
        {
            if (txtADNAME01.Text.Trim().Length == 0)
            {
                MessageBox.Show("Name need to be entered");
                txtADNAME01.Focus();
                return false;
            }

            // SelectedItem is cast to DataRowView because the combo is bound to a DataTable, and a
            // null selection counts as empty.
            DataRowView row = (DataRowView)combADNUMBs01.SelectedItem;
            string sAENB = row == null ? "" : (row[combADNUMBs01.ValueMember].ToString());
            if (sAENB.Length == 0)
            {
                MessageBox.Show("Material need to be selected");
                combADNUMBs01.Focus();
                return false;
            }

            return true;
        }
        /// <summary>
        /// Form values are converted to their stored codes: gender is M or F, dates are yyyyMMdd or
        /// empty, and the inactive flag is Y or empty.
        /// </summary>
        private void Save_Data01()
        {

            if (!Validate_txtADPHON01()) { txtADPHON01.Focus(); return; }

            DataRowView row = (DataRowView)combADNUMBs01.SelectedItem;
            string sAENB = row == null ? "" : (row[combADNUMBs01.ValueMember].ToString());

            string sNACT = chkAFNACT01.Checked ? "Y" : "";
            string sTYPE = combType.Text;
            string sGEND = sbADGEND01.Checked ? "M" : "F";
            string sBDAT = chkADBDAT01.Checked ? dtpADBDAT01.Value.ToString("yyyyMMdd") : "";
            string sAPDA = chkADAPDA01.Checked ? dtpADAPDA01.Value.ToString("yyyyMMdd") : "";

            // ADMARS and ADMARO are mutually exclusive. A standard status gives its letter and an
            // empty ADMARO, while "other" gives an empty ADMARS and the free text.
            string sMARS = rbADMARS01_S.Checked ? "S" :
                           rbADMARS01_M.Checked ? "M" :
                           rbADMARS01_D.Checked ? "D" :
                           rbADMARS01_W.Checked ? "W" : "";

            string sMARO = rbADMARS01_S.Checked ? "" :
                           rbADMARS01_M.Checked ? "" :
                           rbADMARS01_D.Checked ? "" :
                           rbADMARS01_W.Checked ? "" : txtADMARO01.Text;


            string sCon = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection Con = new OleDbConnection(sCon))
            {
                Con.Open();
                using (OleDbCommand Cmd00 = Con.CreateCommand())
                {

                    // The creating user comes from the "sBBUSER" connection-string entry run
                    // through StrDecrypt, and a null result is stored as an empty string.
                    var sBBUSER = cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["sBBUSER"]?.ConnectionString);
                    // The new key is zero-padded to ten digits, so 42 becomes "0000000042". The
                    // same key is written to every link row below.
                    string sADNUMB = IGet_ADNUMB().ToString("0000000000");
                    // The phone is stored as digits only, so the displayed "(03) 123-456" is saved
                    // as "03123456".
                    string sPhon = System.Text.RegularExpressions.Regex.Replace(txtADPHON01.Text, "[^0-9]", "");
                    string sToday = DateTime.Now.ToString("yyyyMMdd");

                    // OLE DB uses positional ? markers, so the parameter names are ignored and the
                    // AddWithValue calls must follow the column order. There are 28 columns and 26
                    // parameters, because ADUPDU and ADUPDD are written as literal empty strings
                    // on insert.
                    string sStr = "INSERT INTO CSADPT (ADMALY,ADNUMB,ADNAME,ADFATH,ADLAST,ADSHRT,ADAENB," +
                                                      "ADNACT,ADTYPE,ADGEND,ADPHON,ADEMAI,ADAILY,ADBDAT, " +
                                                      "ADBPLA,ADMARS,ADMARO,ADNCHI,ADIDNB,ADIDAD,ADAPNB," +
                                                      "ADTAAN,ADIBAN,ADAPDA,ADUPDU,ADUPDD,ADCRTU,ADCRTD) " +

                                                 "VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,'','',?,?)";

                    Cmd00.CommandText = sStr;
                    Cmd00.Parameters.AddWithValue("@ADMALY", txtADMALY01.Text);
                    Cmd00.Parameters.AddWithValue("@ADNUMB", sADNUMB);
                    Cmd00.Parameters.AddWithValue("@ADNAME", txtADNAME01.Text);
                    Cmd00.Parameters.AddWithValue("@ADFATH", txtADFATH01.Text);
                    Cmd00.Parameters.AddWithValue("@ADLAST", txtADLAST01.Text);
                    Cmd00.Parameters.AddWithValue("@ADSHRT", txtADSHRT01.Text);
                    Cmd00.Parameters.AddWithValue("@ADAENB", sAENB);
                    Cmd00.Parameters.AddWithValue("@ADNACT", sNACT);
                    Cmd00.Parameters.AddWithValue("@ADTYPE", sTYPE);
                    Cmd00.Parameters.AddWithValue("@ADGEND", sGEND);
                    Cmd00.Parameters.AddWithValue("@ADPHON", sPhon);
                    Cmd00.Parameters.AddWithValue("@ADEMAI", txtADEMAI01.Text);
                    Cmd00.Parameters.AddWithValue("@ADAILY", txtADAILY01.Text);
                    Cmd00.Parameters.AddWithValue("@ADBDAT", sBDAT);
                    Cmd00.Parameters.AddWithValue("@ADBPLA", txtADBPLA01.Text);
                    Cmd00.Parameters.AddWithValue("@ADMARS", sMARS);
                    Cmd00.Parameters.AddWithValue("@ADMARO", sMARO);
                    Cmd00.Parameters.AddWithValue("@ADNCHI", txtADNCHI01.Text);
                    Cmd00.Parameters.AddWithValue("@ADIDNB", txtADIDNB01.Text);
                    Cmd00.Parameters.AddWithValue("@ADIDAD", txtADIDAD01.Text);
                    Cmd00.Parameters.AddWithValue("@ADAPNB", txtADAPNB01.Text);
                    Cmd00.Parameters.AddWithValue("@ADTAAN", txtADTAAN01.Text);
                    Cmd00.Parameters.AddWithValue("@ADIBAN", txtADIBAN01.Text);
                    Cmd00.Parameters.AddWithValue("@ADAPDA", sAPDA);
                    Cmd00.Parameters.AddWithValue("@ADCRTU", sBBUSER ?? "");
                    Cmd00.Parameters.AddWithValue("@ADCRTD", sToday);
                    Cmd00.ExecuteNonQuery();

                    // One CSAJPT link row is written per checked item, reusing the same command.
                    // Parameters.Clear drops the previous statement's parameters, which would
                    // otherwise remain ahead of the new ones. The items are cast to DataRowView,
                    // so the list box must be bound to a DataTable.
                    foreach (DataRowView nRow in chklstAENUMBs01.CheckedItems)
                    {
                        sStr = "INSERT INTO CSAJPT (AJADNB,AJAENB,AJUPDU,AJUPDD,AJCRTU,AJCRTD) " +
                            "VALUES(?,?,'','',?,?)";

                        Cmd00.CommandText = sStr;
                        Cmd00.Parameters.Clear();
                        Cmd00.Parameters.AddWithValue("@AJADNB", sADNUMB);
                        Cmd00.Parameters.AddWithValue("@AJAENB", nRow[chklstAENUMBs01.ValueMember].ToString().Trim());
                        Cmd00.Parameters.AddWithValue("@AJCRTU", sBBUSER ?? "");
                        Cmd00.Parameters.AddWithValue("@AJCRTD", DateTime.Now.ToString("yyyyMMdd"));
                        Cmd00.ExecuteNonQuery();
                    }
                }
            }

        }
        #endregion

        /// <summary>
        /// tbc00 is the list page and tbc01 the edit page. FormClosing and the New and Update
        /// handlers switch between them by assigning tbc.SelectedTab.
        /// </summary>
        private System.Windows.Forms.TabControl tbc;
        private System.Windows.Forms.TabPage tbc00;
        private System.Windows.Forms.TabPage tbc01;
        private System.Windows.Forms.Button butSearch00;
        private System.Windows.Forms.CheckBox chkIncNotActive00;
        private System.Windows.Forms.Button butUpd00;
        private System.Windows.Forms.Button butNew00;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label Label16;
        private CSSControls.ComboBoxN combADNUMBs01;
        internal System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button butPG01;
        private System.Windows.Forms.Button butPP01;
        internal System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox chklstAENUMBs01;
        private System.Windows.Forms.CheckBox chkAFNACT01;
        internal System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Button butDel;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lblStudCnt;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlADPHON00;
        private System.Windows.Forms.Label label7;
        private cs_UserControls.LineSeparator lineSeparator1;
        private cs_UserControls.ButtonExS butPrintADPHON;
        internal System.Windows.Forms.Label lblADTYPE;
        internal System.Windows.Forms.Label lblADPHON01;
        private System.Windows.Forms.ComboBox combType;
        private cs_UserControls.switchButtonEx sbADGEND01;
        private System.Windows.Forms.ComboBox combADPHON00;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbc00_B;
        internal System.Windows.Forms.Label lblADMALY01;
        internal System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox chkADAPDA01;
        private System.Windows.Forms.DateTimePicker dtpADAPDA01;
        internal System.Windows.Forms.Label label21;
        private System.Windows.Forms.RadioButton rbADMARS01_O;
        private System.Windows.Forms.RadioButton rbADMARS01_W;
        private System.Windows.Forms.RadioButton rbADMARS01_D;
        private System.Windows.Forms.RadioButton rbADMARS01_M;
        private System.Windows.Forms.RadioButton rbADMARS01_S;
        private System.Windows.Forms.DateTimePicker dtpADBDAT01;
        private System.Windows.Forms.CheckBox chkADBDAT01;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.Label label14;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.Label label13;
        internal System.Windows.Forms.Label label15;
        internal System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private cs_UserControls.LineSeparator lineSeparator2;
        private cs_UserControls.ButtonExS butADIBAN00;
        private cs_UserControls.SearchBoxEx sbADAILY00;
        private Krypton.Toolkit.KryptonDataGridView DGV00;
        private cs_UserControls.SearchBoxEx sbADMALY00;
        private cs_UserControls.SearchBoxEx sbADLAST00;
        private cs_UserControls.SearchBoxEx sbADNAME00;
        private cs_UserControls.SearchBoxEx sbADTYPE00;
        private cs_UserControls.SearchBoxEx sbAENAME00;
        private cs_UserControls.TextBoxEx txtADNAME01;
        private cs_UserControls.TextBoxEx txtADSHRT01;
        private cs_UserControls.TextBoxEx txtADLAST01;
        private cs_UserControls.TextBoxEx txtADFATH01;
        private System.Windows.Forms.Panel panel2;
        private cs_UserControls.TextBoxEx txtADEMAI01;
        private Krypton.Toolkit.KryptonHeader HD_ADNAME_01;
        private Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private cs_UserControls.TextBoxEx txtADMALY01;
        private cs_UserControls.TextBoxEx txtADAILY01;
        private cs_UserControls.TextBoxEx txtADIBAN01;
        private cs_UserControls.TextBoxEx txtADTAAN01;
        private cs_UserControls.TextBoxEx txtADAPNB01;
        private cs_UserControls.TextBoxEx txtADMARO01;
        private cs_UserControls.TextBoxEx txtADNCHI01;
        private cs_UserControls.TextBoxEx txtADIDAD01;
        private cs_UserControls.TextBoxEx txtADIDNB01;
        private cs_UserControls.TextBoxEx txtADBPLA01;
        private Krypton.Toolkit.KryptonMaskedTextBox txtADPHON01;
        /// <summary>
        /// Fill_Data00 looks grid columns up by these field names, such as sAutos, sADAILYs and
        /// sADEMAIs, so renaming a column field requires changing those strings too.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn sAutos;
        private System.Windows.Forms.DataGridViewTextBoxColumn sADAILYs;
        private System.Windows.Forms.DataGridViewTextBoxColumn sADMALYs;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn sAOAENBs;
        private System.Windows.Forms.DataGridViewTextBoxColumn sADPHONs;
        private System.Windows.Forms.DataGridViewTextBoxColumn sADEMAIs;
        private System.Windows.Forms.DataGridViewTextBoxColumn sADTYPEs;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sADNACTs;
        /// <summary>
        /// Fill_Data01 reads the record key from this column, so its bound value must be the ADNUMB
        /// key.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn sADNUMBs;
        private System.ComponentModel.IContainer components = null;
    }
}
