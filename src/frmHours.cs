/*
 * Edits a daily timetable of eight consecutive hour slots, with an optional break after each of
 * the first six, and stores it as fourteen CSAPPT rows keyed by APNUMB '01' to '14'. Only the
 * first slot has an editable start; every later start is a read-only label taken from the end of
 * the slot above. Each end picker's Tag holds its slot length in minutes. Load copies the rows
 * into those Tags and UpdH rebuilds every time; picker and checkbox edits change one length and
 * cascade it downward under the bNACT00 guard, and Save inserts or updates the rows according to
 * bNew00.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Configuration;
using System.Windows.Forms;
using VelleRix.Presenters;
using VelleRix.Models;

namespace VelleRix
{
    public partial class frmHours : Form
    {
        /// <summary>
        /// bNACT00 is raised whenever code sets picker values or checkbox states, so the shared
        /// handlers return at once instead of cascading a second time. bNew00 stays true only when
        /// the load found no CSAPPT rows; Save then inserts all fourteen rows instead of updating
        /// them.
        /// </summary>
        private bool bNACT00,bNew00;

        /// <summary>
        /// The order matters. InitializeComponent creates every control and wires the handlers the
        /// later methods rely on, and only then can Initialize_User change the form's look.
        /// </summary>
        public frmHours()
        {
            InitializeComponent();
            Initialize_User();
        }

        #region Initialize_Full
               
        /// <summary>
        /// Sets the form's background image from the project resources. No other setup is done
        /// here.
        /// </summary>
        private void Initialize_User()
        {
            BackgroundImage = Properties.Resources.New_Pic01;
            return;
        }

        /// <summary>
        /// Runs when the form loads. It puts resource images on the Save and Exit buttons and the
        /// bottom panel, then fills the grid from the database, or with defaults, through
        /// Fill_data00.
        /// </summary>
        private void frmHours_Load(object sender, EventArgs e)
        {
            butSave00.Image = Properties.Resources.accept_icon;
            butCancel00.Image = Properties.Resources.icon_No;
            pnlBottom.BackgroundImage = Properties.Resources.frm_Bottom;
            // Loading here rather than in the constructor means every handler is already wired;
            // bNACT00, raised inside Fill_data00, keeps those handlers silent while the controls
            // are filled.
            Fill_data00();
        }

        /// <summary>
        /// Loads the saved timetable. Each row's APNUMB selects the controls to fill. Odd numbers
        /// up to '13', and '14', are hour slots whose APMMNU length goes into an end picker's Tag.
        /// Even numbers '02' to '12' are breaks, and a break is switched on only when its APMMNU is
        /// non-empty. End picker Values are not set here; UpdH computes them afterwards from the
        /// start time and the Tags.
        /// </summary>
        private void Fill_data00()
        {
            // Raised for the whole load so that setting Value and Checked below does not start a
            // cascade half way through. It is lowered only at the end of this method.
            bNACT00 = true;
            // Needs an sConString entry in the application configuration. The indexer returns null
            // for a missing name, and reading ConnectionString from that null throws before any
            // connection is made.
            string sCs = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection cnn = new OleDbConnection(sCs))
            {
                // The connection is opened first because the presenter receives a command created
                // from it. The using blocks close the connection even when a parse in the loop
                // throws.
                cnn.Open();
                string sType, sTmp;
                DataTable dt;
                using (OleDbCommand cmd = cnn.CreateCommand())
                {
                    // Only the DT_APs_ALLs table of the returned model is used. The command is
                    // disposed as soon as the table is taken, and the loop below runs on the rows
                    // already in memory.
                    cls_Model_DT_APs oDT_APs = CSAPPTPresenter.cModel_DT_APs_ALLs(cmd);
                    dt = oDT_APs.DT_APs_ALLs;
                }
                // The form is treated as new until a row is seen. A single row of any APNUMB, even
                // one the switch ignores, puts the form in update mode.
                bNew00 = true;
                for (int i = 0; i < dt.Rows.Count; ++i)
                {
                    bNew00 = false;
                    // APNUMB is compared as text, so stored values must have the leading zero:
                    // '01' matches a case, while '1' matches none and is skipped.
                    sType = dt.Rows[i]["APNUMB"].ToString();
                    switch (sType)
                    {
                        // Row '01' is the only row with a start time. APSTIM must be exactly four
                        // digits in 24-hour form: '0900' parses to 09:00 and '1330' to 13:30, both
                        // on today's date. Any other shape makes ParseExact throw a
                        // FormatException, and the load stops there. A null provider means the
                        // current culture is used.
                        case "01":
                            sTmp = dt.Rows[i]["APSTIM"].ToString();
                            dtpAPSTIM_H00.Value = DateTime.ParseExact(sTmp, "HHmm", null);
                            // The APMMNU of row '01' is the length of the first hour in minutes.
                            // It is kept as text and converted only when UpdH reads it.
                            sTmp = dt.Rows[i]["APMMNU"].ToString();
                            // Only the length is stored; dtpAPETIM_H00 keeps its designer Value
                            // until UpdH adds this Tag to the start.
                            dtpAPETIM_H00.Tag = sTmp;
                            break;
                        // Break rows have no start time of their own, because a break always
                        // begins where the hour above it ends. An empty APMMNU means the break is
                        // off, and the switch leaves the checkbox and its controls in their
                        // designer state: unchecked and hidden.
                        case "02":
                            sTmp = dt.Rows[i]["APMMNU"].ToString();
                            if (sTmp.Length == 0)
                                break;  //*** Not Checked
                            // Setting Checked raises CheckedChanged, but bNACT00 makes the handler
                            // return. The controls it would normally show are therefore made
                            // visible by hand on the next lines.
                            chkAPHRBR_B00.Checked = true;
                            txtAPSTIM_B00.Visible = true;
                            dtpAPETIM_B00.Visible = true;
                            // The saved length stays as text in Tag. UpdH and UpdB_UnVisible read
                            // it back through cls_Static.IntValue, and UpdB_Visible reuses it
                            // instead of the 30-minute default.
                            dtpAPETIM_B00.Tag = sTmp;
                            break;
                        // The hour rows follow one mapping: odd APNUMB n up to '13' is hour slot
                        // (n-1)/2. For example, '03' fills H01 and '07' fills H03.
                        case "03":
                            sTmp = dt.Rows[i]["APMMNU"].ToString();
                            dtpAPETIM_H01.Tag = sTmp;
                            break;
                        // The break rows follow the mapping of '02': even APNUMB n is break
                        // (n-2)/2. So '04' is B01, the break between H01 and H02.
                        case "04":
                            sTmp = dt.Rows[i]["APMMNU"].ToString();
                            if (sTmp.Length == 0)
                                break;  //*** Not Checked
                            // As with B00, the handler stays silent here, so the break's start
                            // label and end picker are shown on the next two lines.
                            chkAPHRBR_B01.Checked = true;
                            txtAPSTIM_B01.Visible = true;
                            dtpAPETIM_B01.Visible = true;
                            dtpAPETIM_B01.Tag = sTmp;
                            break;
                        // '05' is the length of H02, the third hour.
                        case "05":
                            sTmp = dt.Rows[i]["APMMNU"].ToString();
                            dtpAPETIM_H02.Tag = sTmp;
                            break;
                        // '06' is B02, which lies between H02 and H03.
                        case "06":
                            sTmp = dt.Rows[i]["APMMNU"].ToString();
                            if (sTmp.Length == 0)
                                break;  //*** Not Checked
                            chkAPHRBR_B02.Checked = true;
                            txtAPSTIM_B02.Visible = true;
                            dtpAPETIM_B02.Visible = true;
                            dtpAPETIM_B02.Tag = sTmp;
                            break;
                        // '07' is the length of H03.
                        case "07":
                            sTmp = dt.Rows[i]["APMMNU"].ToString();
                            dtpAPETIM_H03.Tag = sTmp;
                            break;
                        // '08' is B03, between H03 and H04; it is switched on only when its length
                        // is non-empty.
                        case "08":
                            sTmp = dt.Rows[i]["APMMNU"].ToString();
                            if (sTmp.Length == 0)
                                break;  //*** Not Checked
                            chkAPHRBR_B03.Checked = true;
                            txtAPSTIM_B03.Visible = true;
                            dtpAPETIM_B03.Visible = true;
                            dtpAPETIM_B03.Tag = sTmp;
                            break;
                        // '09' is the length of H04.
                        case "09":
                            sTmp = dt.Rows[i]["APMMNU"].ToString();
                            dtpAPETIM_H04.Tag = sTmp;
                            break;
                        // '10' is B04, between H04 and H05.
                        case "10":
                            sTmp = dt.Rows[i]["APMMNU"].ToString();
                            if (sTmp.Length == 0)
                                break;  //*** Not Checked
                            chkAPHRBR_B04.Checked = true;
                            txtAPSTIM_B04.Visible = true;
                            dtpAPETIM_B04.Visible = true;
                            dtpAPETIM_B04.Tag = sTmp;
                            break;
                        // '11' is the length of H05.
                        case "11":
                            sTmp = dt.Rows[i]["APMMNU"].ToString();
                            dtpAPETIM_H05.Tag = sTmp;
                            break;
                        // '12' is B05, the last break; it lies between H05 and H06.
                        case "12":
                            sTmp = dt.Rows[i]["APMMNU"].ToString();
                            if (sTmp.Length == 0)
                                break;  //*** Not Checked
                            chkAPHRBR_B05.Checked = true;
                            txtAPSTIM_B05.Visible = true;
                            dtpAPETIM_B05.Visible = true;
                            dtpAPETIM_B05.Tag = sTmp;
                            break;
                        // '13' is the length of H06. No break row follows it, so H07 comes
                        // straight after.
                        case "13":
                            sTmp = dt.Rows[i]["APMMNU"].ToString();
                            dtpAPETIM_H06.Tag = sTmp;
                            break;
                        // '14' is the length of H07, the last slot. Row numbers above '14' match
                        // no case, but they still set bNew00 to false.
                        case "14":
                            sTmp = dt.Rows[i]["APMMNU"].ToString();
                            dtpAPETIM_H07.Tag = sTmp;
                            break;
                    }
                }
            }
            // With no rows, defaults are written into the controls. Otherwise UpdH runs as if the
            // start picker had changed, which rebuilds every end time and start label from the
            // loaded start and Tags. Both paths run while bNACT00 is still raised.
            if (bNew00)
                Fill_data00_New();
            else
                UpdH("dtpAPSTIM_H00");
            // Lowered only after the grid is consistent. From here on, user edits cascade through
            // the handlers.
            bNACT00 = false;
        }

        /// <summary>
        /// Fills an empty timetable. The first slot starts at 09:00 and each of the eight slots
        /// lasts 60 minutes, so the ends fall at 10:00, 11:00 and on up to 17:00, with no breaks.
        /// Each end is built from the previous end, and each following start label is written from
        /// that end.
        /// </summary>
        private void Fill_data00_New()
        {
            // Set here too, so the form is in insert mode whenever the defaults are shown.
            bNew00 = true;
            // The date part is today's. Only the time of day is visible through the pickers'
            // "hh:mm tt" format.
            dtpAPSTIM_H00.Value = DateTime.ParseExact("0900", "HHmm", null);
            dtpAPETIM_H00.Value = dtpAPSTIM_H00.Value.AddHours(1);
            // Tags are set together with Values because Save writes lengths only from Tag, and
            // UpdH rebuilds later slots from Tag.
            dtpAPETIM_H00.Tag = "60";
            // Hour start labels are text boxes, not pickers. "hh:mm tt" gives 12-hour time with
            // the culture's AM/PM designator, for example 10:00 AM under an English culture.
            txtAPSTIM_H01.Text = dtpAPETIM_H00.Value.ToString("hh:mm tt");
            dtpAPETIM_H01.Value = dtpAPETIM_H00.Value.AddHours(1);
            dtpAPETIM_H01.Tag = "60";
            txtAPSTIM_H02.Text = dtpAPETIM_H01.Value.ToString("hh:mm tt");
            dtpAPETIM_H02.Value = dtpAPETIM_H01.Value.AddHours(1);
            dtpAPETIM_H02.Tag = "60";
            txtAPSTIM_H03.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
            dtpAPETIM_H03.Value = dtpAPETIM_H02.Value.AddHours(1);
            dtpAPETIM_H03.Tag = "60";
            txtAPSTIM_H04.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
            dtpAPETIM_H04.Value = dtpAPETIM_H03.Value.AddHours(1);
            dtpAPETIM_H04.Tag = "60";
            txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
            dtpAPETIM_H05.Value = dtpAPETIM_H04.Value.AddHours(1);
            dtpAPETIM_H05.Tag = "60";
            txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
            dtpAPETIM_H06.Value = dtpAPETIM_H05.Value.AddHours(1);
            dtpAPETIM_H06.Tag = "60";
            txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
            dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddHours(1);
            // Break Tags keep the designer's empty string, so a break checked later gets the
            // 30-minute default in UpdB_Visible.
            dtpAPETIM_H07.Tag = "60";
        }

        /// <summary>
        /// Closes without saving. All edits live only in the controls, so they are discarded.
        /// </summary>
        private void ButCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Initialize_Full

        /// <summary>
        /// Shared ValueChanged handler for the start picker and every end picker, as wired in the
        /// designer. The sender's Name selects the UpdH case, so a renamed picker matches no case
        /// and its edits stop cascading. The flag is raised around UpdH because UpdH assigns Value
        /// to later pickers, which raises this same event. Without the guard, each assignment would
        /// re-enter UpdH and recompute lengths from neighbours that are only half updated.
        /// </summary>
        private void DtpAPSTIM_H00_ValueChanged(object sender, EventArgs e)
        {
            // This also returns during the load and during the checkbox cascades, where values are
            // set by code.
            if (bNACT00)
                return;
            string sCtrl = ((DateTimePicker)sender).Name;
            bNACT00 = true;
            UpdH(sCtrl);
            bNACT00 = false;
        }

        /// <summary>
        /// Shared CheckedChanged handler for the six break checkboxes. Their Tags, 'B00' to 'B05'
        /// from the designer, name the break. Checking calls UpdB_Visible and unchecking calls
        /// UpdB_UnVisible, both under bNACT00, so the picker values they shift do not trigger UpdH.
        /// </summary>
        private void ChkAPHRBR_B00_CheckedChanged(object sender, EventArgs e)
        {
            if (bNACT00)
                return;
            // Tag.ToString() needs every checkbox wired to this handler to have a Tag; the
            // designer sets one on each of the six.
            string sCtrl = ((CheckBox)sender).Tag.ToString();
            bNACT00 = true;
            if (((CheckBox)sender).Checked)
                UpdB_Visible(sCtrl);
            else
                UpdB_UnVisible(sCtrl);
            bNACT00 = false;
        }

        /// <summary>
        /// Inserts a break into the chain. The break starts at the end of the hour above, lasts its
        /// saved Tag length or 30 minutes when none is saved, and moves every later end forward by
        /// that length. Later ends are shifted from their current Values rather than rebuilt from
        /// Tags, so the chain must be consistent before the call. Hidden breaks further down are
        /// not shifted, because their times are rebuilt when they are switched on.
        /// </summary>
        private void UpdB_Visible(string psTag)
        {
            int iMin;
            switch (psTag)
            {
                // Example for B00 with no saved length: H00 ends at 10:00, so the break runs 10:00
                // to 10:30 and H01 now starts at 10:30. An H01 end of 11:00 moves to 11:30, and
                // every later end also gains 30 minutes.
                case "B00":
                    txtAPSTIM_B00.Visible = true;
                    dtpAPETIM_B00.Visible = true;
                    txtAPSTIM_B00.Text = dtpAPETIM_H00.Value.ToString("hh:mm tt");
                    // A null Tag and an empty Tag both fall back to 30 minutes, and the designer
                    // starts break Tags as empty strings. A saved length such as '15' is reused,
                    // so unchecking and re-checking a box brings back the same break.
                    if (dtpAPETIM_B00.Tag == null)
                        iMin = 30;
                    else if (dtpAPETIM_B00.Tag.ToString().Length == 0)
                        iMin = 30;
                    else
                        iMin = cls_Static.IntValue(dtpAPETIM_B00.Tag.ToString());
                    // The break end is rebuilt from the hour end, not from its own old Value. A
                    // stale Value left from an earlier time the break was hidden therefore does
                    // not matter.
                    dtpAPETIM_B00.Value = dtpAPETIM_H00.Value.AddMinutes(iMin);
                    // Written back so the default becomes the saved length that Save and
                    // UpdB_UnVisible read.
                    dtpAPETIM_B00.Tag =  iMin.ToString();
                    txtAPSTIM_H01.Text = dtpAPETIM_B00.Value.ToString("hh:mm tt");
                    // H01's end is shifted rather than recomputed, so H01 keeps its length (its
                    // end minus its new start).
                    dtpAPETIM_H01.Value = dtpAPETIM_H01.Value.AddMinutes(iMin);
                    // For each later break, only a checked one has its end moved and its start
                    // label refreshed, and then the next hour's start label is taken from the
                    // break end. When the break is unchecked, the next hour starts at the previous
                    // hour's end.
                    if (chkAPHRBR_B01.Checked)
                    {
                        txtAPSTIM_B01.Text = dtpAPETIM_H01.Value.ToString("hh:mm tt");
                        dtpAPETIM_B01.Value = dtpAPETIM_B01.Value.AddMinutes(iMin);
                        txtAPSTIM_H02.Text = dtpAPETIM_B01.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H02.Text = dtpAPETIM_H01.Value.ToString("hh:mm tt");
                    dtpAPETIM_H02.Value = dtpAPETIM_H02.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B02.Checked)
                    {
                        txtAPSTIM_B02.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                        dtpAPETIM_B02.Value = dtpAPETIM_B02.Value.AddMinutes(iMin);
                        txtAPSTIM_H03.Text = dtpAPETIM_B02.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H03.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                    dtpAPETIM_H03.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B03.Checked)
                    {
                        txtAPSTIM_B03.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        dtpAPETIM_B03.Value = dtpAPETIM_B03.Value.AddMinutes(iMin);
                        txtAPSTIM_H04.Text = dtpAPETIM_B03.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H04.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                    dtpAPETIM_H04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B04.Checked)
                    {
                        txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        dtpAPETIM_B04.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                        txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                    dtpAPETIM_H05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        dtpAPETIM_B05.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                    dtpAPETIM_H06.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    // H07 has no break above it, so its start label always comes from H06's end.
                    txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                    // H07 is the last slot, so the shift stops here.
                    dtpAPETIM_H07.Value = dtpAPETIM_H07.Value.AddMinutes(iMin);
                    break;
                // The same steps one slot lower. B01 lies between H01 and H02, so H00, B00 and H01
                // are untouched and only the ends from H02 down move.
                case "B01":
                    txtAPSTIM_B01.Visible = true;
                    dtpAPETIM_B01.Visible = true;
                    txtAPSTIM_B01.Text = dtpAPETIM_H01.Value.ToString("hh:mm tt");
                    if (dtpAPETIM_B01.Tag == null)
                        iMin = 30;
                    else if (dtpAPETIM_B01.Tag.ToString().Length == 0)
                        iMin = 30;
                    else
                        iMin = cls_Static.IntValue(dtpAPETIM_B01.Tag.ToString());
                    // Example: H01 ends at 11:00 and B01 has no saved length, so the break ends at
                    // 11:30 and H02's start label shows 11:30.
                    dtpAPETIM_B01.Value = dtpAPETIM_H01.Value.AddMinutes(iMin);
                    dtpAPETIM_B01.Tag = iMin.ToString();
                    txtAPSTIM_H02.Text = dtpAPETIM_B01.Value.ToString("hh:mm tt");
                    dtpAPETIM_H02.Value = dtpAPETIM_H02.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B02.Checked)
                    {
                        txtAPSTIM_B02.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                        dtpAPETIM_B02.Value = dtpAPETIM_B02.Value.AddMinutes(iMin);
                        txtAPSTIM_H03.Text = dtpAPETIM_B02.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H03.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                    dtpAPETIM_H03.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B03.Checked)
                    {
                        txtAPSTIM_B03.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        dtpAPETIM_B03.Value = dtpAPETIM_B03.Value.AddMinutes(iMin);
                        txtAPSTIM_H04.Text = dtpAPETIM_B03.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H04.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                    dtpAPETIM_H04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B04.Checked)
                    {
                        txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        dtpAPETIM_B04.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                        txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                    dtpAPETIM_H05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        dtpAPETIM_B05.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                    dtpAPETIM_H06.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                    dtpAPETIM_H07.Value = dtpAPETIM_H07.Value.AddMinutes(iMin);
                    break;
                // B02 lies between H02 and H03. Example with saved length '15': H02 ends at 12:00,
                // so the break runs to 12:15, and the ends of H03 to H07 each gain 15 minutes.
                case "B02":
                    txtAPSTIM_B02.Visible = true;
                    dtpAPETIM_B02.Visible = true;
                    txtAPSTIM_B02.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                    if (dtpAPETIM_B02.Tag == null)
                        iMin = 30;
                    else if (dtpAPETIM_B02.Tag.ToString().Length == 0)
                        iMin = 30;
                    else
                        iMin = cls_Static.IntValue(dtpAPETIM_B02.Tag.ToString());
                    dtpAPETIM_B02.Value = dtpAPETIM_H02.Value.AddMinutes(iMin);
                    dtpAPETIM_B02.Tag = iMin.ToString();
                    txtAPSTIM_H03.Text = dtpAPETIM_B02.Value.ToString("hh:mm tt");
                    dtpAPETIM_H03.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B03.Checked)
                    {
                        txtAPSTIM_B03.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        dtpAPETIM_B03.Value = dtpAPETIM_B03.Value.AddMinutes(iMin);
                        txtAPSTIM_H04.Text = dtpAPETIM_B03.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H04.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                    dtpAPETIM_H04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B04.Checked)
                    {
                        txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        dtpAPETIM_B04.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                        txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                    dtpAPETIM_H05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        dtpAPETIM_B05.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                    dtpAPETIM_H06.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                    dtpAPETIM_H07.Value = dtpAPETIM_H07.Value.AddMinutes(iMin);
                    break;
                // B03 moves only H04 and what follows it.
                case "B03":
                    txtAPSTIM_B03.Visible = true;
                    dtpAPETIM_B03.Visible = true;
                    txtAPSTIM_B03.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                    if (dtpAPETIM_B03.Tag == null)
                        iMin = 30;
                    else if (dtpAPETIM_B03.Tag.ToString().Length == 0)
                        iMin = 30;
                    else
                        iMin = cls_Static.IntValue(dtpAPETIM_B03.Tag.ToString());
                    dtpAPETIM_B03.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                    dtpAPETIM_B03.Tag = iMin.ToString();
                    txtAPSTIM_H04.Text = dtpAPETIM_B03.Value.ToString("hh:mm tt");
                    dtpAPETIM_H04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B04.Checked)
                    {
                        txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        dtpAPETIM_B04.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                        txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                    dtpAPETIM_H05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        dtpAPETIM_B05.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                    dtpAPETIM_H06.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                    dtpAPETIM_H07.Value = dtpAPETIM_H07.Value.AddMinutes(iMin);
                    break;
                // B04 moves H05, B05 if it is checked, H06 and H07.
                case "B04":
                    txtAPSTIM_B04.Visible = true;
                    dtpAPETIM_B04.Visible = true;
                    txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                    if (dtpAPETIM_B04.Tag == null)
                        iMin = 30;
                    else if (dtpAPETIM_B04.Tag.ToString().Length == 0)
                        iMin = 30;
                    else
                        iMin = cls_Static.IntValue(dtpAPETIM_B04.Tag.ToString());
                    dtpAPETIM_B04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    dtpAPETIM_B04.Tag = iMin.ToString();
                    txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                    dtpAPETIM_H05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        dtpAPETIM_B05.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                    dtpAPETIM_H06.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                    dtpAPETIM_H07.Value = dtpAPETIM_H07.Value.AddMinutes(iMin);
                    break;
                // B05 is the last break. Only H06 and H07 follow it, and there is no later break
                // to test.
                case "B05":
                    txtAPSTIM_B05.Visible = true;
                    dtpAPETIM_B05.Visible = true;
                    txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                    if (dtpAPETIM_B05.Tag == null)
                        iMin = 30;
                    else if (dtpAPETIM_B05.Tag.ToString().Length == 0)
                        iMin = 30;
                    else
                        iMin = cls_Static.IntValue(dtpAPETIM_B05.Tag.ToString());
                    dtpAPETIM_B05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                    dtpAPETIM_B05.Tag = iMin.ToString();
                    txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                    dtpAPETIM_H06.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                    dtpAPETIM_H07.Value = dtpAPETIM_H07.Value.AddMinutes(iMin);
                    break;
            }
            return;
        }

        /// <summary>
        /// Removes a break from the chain, the reverse of UpdB_Visible. Its saved length is
        /// negated, every later end moves back by it, and the next hour's start label becomes the
        /// end of the hour above. The Tag is left as it is, so re-checking brings back the same
        /// length, while Save writes an empty length for an unchecked break.
        /// </summary>
        private void UpdB_UnVisible(string psTag)
        {
            int iMin;
            switch (psTag)
            {
                case "B00":
                    // The length is read from the Tag before anything else. The load, UpdB_Visible
                    // and UpdH each write this Tag whenever the break is on. Example: Tag '30'
                    // gives -30, so an H01 end of 11:30 goes back to 11:00.
                    iMin = -1 * cls_Static.IntValue(dtpAPETIM_B00.Tag.ToString());
                    // The hidden picker keeps its old Value. Later cascades skip it while it is
                    // hidden, and it is rebuilt from the hour above when shown again.
                    txtAPSTIM_B00.Visible = false;
                    dtpAPETIM_B00.Visible = false;
                    // With no break in between, H01 now starts where H00 ends.
                    txtAPSTIM_H01.Text = dtpAPETIM_H00.Value.ToString("hh:mm tt");
                    dtpAPETIM_H01.Value = dtpAPETIM_H01.Value.AddMinutes(iMin);
                    // A checked B01 keeps its length: its start label follows H01's new end and
                    // its end moves back by the same amount.
                    if (chkAPHRBR_B01.Checked)
                    {
                        txtAPSTIM_B01.Text = dtpAPETIM_H01.Value.ToString("hh:mm tt");
                        dtpAPETIM_B01.Value = dtpAPETIM_B01.Value.AddMinutes(iMin);
                        txtAPSTIM_H02.Text = dtpAPETIM_B01.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H02.Text = dtpAPETIM_H01.Value.ToString("hh:mm tt");
                    dtpAPETIM_H02.Value = dtpAPETIM_H02.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B02.Checked)
                    {
                        txtAPSTIM_B02.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                        dtpAPETIM_B02.Value = dtpAPETIM_B02.Value.AddMinutes(iMin);
                        txtAPSTIM_H03.Text = dtpAPETIM_B02.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H03.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                    dtpAPETIM_H03.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B03.Checked)
                    {
                        txtAPSTIM_B03.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        dtpAPETIM_B03.Value = dtpAPETIM_B03.Value.AddMinutes(iMin);
                        txtAPSTIM_H04.Text = dtpAPETIM_B03.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H04.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                    dtpAPETIM_H04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B04.Checked)
                    {
                        txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        dtpAPETIM_B04.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                        txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                    dtpAPETIM_H05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        dtpAPETIM_B05.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                    // The ends of H06 and H07 always move, whichever breaks are checked, because
                    // every later end shifts by the same amount.
                    dtpAPETIM_H06.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                    dtpAPETIM_H07.Value = dtpAPETIM_H07.Value.AddMinutes(iMin);
                    break;
                // Removing B01 moves H02 to H07 back, together with any checked break among B02 to
                // B05.
                case "B01":
                    iMin = -1 * cls_Static.IntValue(dtpAPETIM_B01.Tag.ToString());
                    txtAPSTIM_B01.Visible = false;
                    dtpAPETIM_B01.Visible = false;
                    txtAPSTIM_H02.Text = dtpAPETIM_H01.Value.ToString("hh:mm tt");
                    dtpAPETIM_H02.Value = dtpAPETIM_H02.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B02.Checked)
                    {
                        txtAPSTIM_B02.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                        dtpAPETIM_B02.Value = dtpAPETIM_B02.Value.AddMinutes(iMin);
                        txtAPSTIM_H03.Text = dtpAPETIM_B02.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H03.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                    dtpAPETIM_H03.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B03.Checked)
                    {
                        txtAPSTIM_B03.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        dtpAPETIM_B03.Value = dtpAPETIM_B03.Value.AddMinutes(iMin);
                        txtAPSTIM_H04.Text = dtpAPETIM_B03.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H04.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                    dtpAPETIM_H04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B04.Checked)
                    {
                        txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        dtpAPETIM_B04.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                        txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                    dtpAPETIM_H05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        dtpAPETIM_B05.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                    dtpAPETIM_H06.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                    dtpAPETIM_H07.Value = dtpAPETIM_H07.Value.AddMinutes(iMin);
                    break;
                // Removing B02 leaves everything through H02 in place and pulls H03 onward back by
                // its length.
                case "B02":
                    iMin = -1 * cls_Static.IntValue(dtpAPETIM_B02.Tag.ToString());
                    txtAPSTIM_B02.Visible = false;
                    dtpAPETIM_B02.Visible = false;
                    txtAPSTIM_H03.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                    dtpAPETIM_H03.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B03.Checked)
                    {
                        txtAPSTIM_B03.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        dtpAPETIM_B03.Value = dtpAPETIM_B03.Value.AddMinutes(iMin);
                        txtAPSTIM_H04.Text = dtpAPETIM_B03.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H04.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                    dtpAPETIM_H04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B04.Checked)
                    {
                        txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        dtpAPETIM_B04.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                        txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                    dtpAPETIM_H05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        dtpAPETIM_B05.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                    dtpAPETIM_H06.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                    dtpAPETIM_H07.Value = dtpAPETIM_H07.Value.AddMinutes(iMin);
                    break;
                // Removing B03 pulls H04 onward back.
                case "B03":
                    iMin = -1 * cls_Static.IntValue(dtpAPETIM_B03.Tag.ToString());
                    txtAPSTIM_B03.Visible = false;
                    dtpAPETIM_B03.Visible = false;
                    txtAPSTIM_H04.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                    dtpAPETIM_H04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B04.Checked)
                    {
                        txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        dtpAPETIM_B04.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                        txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                    dtpAPETIM_H05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        dtpAPETIM_B05.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                    dtpAPETIM_H06.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                    dtpAPETIM_H07.Value = dtpAPETIM_H07.Value.AddMinutes(iMin);
                    break;
                // Removing B04 pulls H05 onward back, including B05 if it is checked.
                case "B04":
                    iMin = -1 * cls_Static.IntValue(dtpAPETIM_B04.Tag.ToString());
                    txtAPSTIM_B04.Visible = false;
                    dtpAPETIM_B04.Visible = false;
                    txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                    dtpAPETIM_H05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        dtpAPETIM_B05.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                    }
                    else
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                    dtpAPETIM_H06.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                    dtpAPETIM_H07.Value = dtpAPETIM_H07.Value.AddMinutes(iMin);
                    break;
                // Removing B05 affects only H06 and H07.
                case "B05":
                    iMin = -1 * cls_Static.IntValue(dtpAPETIM_B05.Tag.ToString());
                    txtAPSTIM_B05.Visible = false;
                    dtpAPETIM_B05.Visible = false;
                    txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                    dtpAPETIM_H06.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                    dtpAPETIM_H07.Value = dtpAPETIM_H07.Value.AddMinutes(iMin);
                    break;
            }
            return;
        }



        /// <summary>
        /// Recomputes the timetable after one picker changes; psName is that picker's Name. A start
        /// change keeps every length and moves all slots with it. An end change instead redefines
        /// its own slot's length: the new Value minus the end of the slot above is stored in its
        /// Tag. The slot above is the start for H00, the break end when that break is checked, and
        /// otherwise the previous hour's end. Every later slot is then rebuilt from its Tag in
        /// order. Names outside the cases do nothing.
        /// </summary>
        private void UpdH(string psName)
        {
            TimeSpan iTS;
            int iMin;

            switch (psName)
            {
                // The start changed, so lengths are only read here, never written. Example: start
                // moved to 08:30, H00 Tag '60', B00 checked with Tag '30', H01 Tag '60'. H00 then
                // ends at 09:30, B00 runs 09:30 to 10:00, H01 starts at 10:00 and ends at 11:00.
                case "dtpAPSTIM_H00":
                    iMin = cls_Static.IntValue(dtpAPETIM_H00.Tag.ToString());
                    dtpAPETIM_H00.Value = dtpAPSTIM_H00.Value.AddMinutes(iMin);
                    // A checked break sits between two hours. Its start label is the hour end, its
                    // end is that time plus its Tag, and the next hour is measured from the break
                    // end. When the break is unchecked, the next hour is measured from the hour
                    // end and the break's Tag is not read at all.
                    if (chkAPHRBR_B00.Checked)
                    {
                        txtAPSTIM_B00.Text = dtpAPETIM_H00.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B00.Tag.ToString());
                        dtpAPETIM_B00.Value = dtpAPETIM_H00.Value.AddMinutes(iMin);
                        txtAPSTIM_H01.Text = dtpAPETIM_B00.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H01.Tag.ToString());
                        dtpAPETIM_H01.Value = dtpAPETIM_B00.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H01.Text = dtpAPETIM_H00.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H01.Tag.ToString());
                        dtpAPETIM_H01.Value = dtpAPETIM_H00.Value.AddMinutes(iMin);
                    }
                    // Each block below repeats the same step for the next break, so every end is
                    // built only from ends already rebuilt above it.
                    if (chkAPHRBR_B01.Checked)
                    {
                        txtAPSTIM_B01.Text = dtpAPETIM_H01.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B01.Tag.ToString());
                        dtpAPETIM_B01.Value = dtpAPETIM_H01.Value.AddMinutes(iMin);
                        txtAPSTIM_H02.Text = dtpAPETIM_B01.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H02.Tag.ToString());
                        dtpAPETIM_H02.Value = dtpAPETIM_B01.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H02.Text = dtpAPETIM_H01.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H02.Tag.ToString());
                        dtpAPETIM_H02.Value = dtpAPETIM_H01.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B02.Checked)
                    {
                        txtAPSTIM_B02.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B02.Tag.ToString());
                        dtpAPETIM_B02.Value = dtpAPETIM_H02.Value.AddMinutes(iMin);
                        txtAPSTIM_H03.Text = dtpAPETIM_B02.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H03.Tag.ToString());
                        dtpAPETIM_H03.Value = dtpAPETIM_B02.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H03.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H03.Tag.ToString());
                        dtpAPETIM_H03.Value = dtpAPETIM_H02.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B03.Checked)
                    {
                        txtAPSTIM_B03.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B03.Tag.ToString());
                        dtpAPETIM_B03.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                        txtAPSTIM_H04.Text = dtpAPETIM_B03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H04.Tag.ToString());
                        dtpAPETIM_H04.Value = dtpAPETIM_B03.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H04.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H04.Tag.ToString());
                        dtpAPETIM_H04.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B04.Checked)
                    {
                        txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B04.Tag.ToString());
                        dtpAPETIM_B04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                        txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    }
                    // The last break decides where H06 starts. H07 always follows H06 directly, so
                    // both branches end the chain with H06 and H07.
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B05.Tag.ToString());
                        dtpAPETIM_B05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    break;
                // The first end was edited. The new length is its difference from the start, cut
                // to whole minutes by the int cast. Example: start 09:00 and end set to 10:45 give
                // Tag '105'. An end set before the start gives a negative length, which is stored
                // as it is.
                case "dtpAPETIM_H00":
                    // Both Values carry a date as well as a time, so the difference is taken
                    // between full DateTime values, not just the times shown. A chain that runs
                    // past midnight lands on the next day.
                    iTS = dtpAPETIM_H00.Value - dtpAPSTIM_H00.Value;
                    iMin = (int)iTS.TotalMinutes;
                    dtpAPETIM_H00.Tag = iMin.ToString();
                    if (chkAPHRBR_B00.Checked)
                    {
                        txtAPSTIM_B00.Text = dtpAPETIM_H00.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B00.Tag.ToString());
                        dtpAPETIM_B00.Value = dtpAPETIM_H00.Value.AddMinutes(iMin);
                        txtAPSTIM_H01.Text = dtpAPETIM_B00.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H01.Tag.ToString());
                        dtpAPETIM_H01.Value = dtpAPETIM_B00.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H01.Text = dtpAPETIM_H00.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H01.Tag.ToString());
                        dtpAPETIM_H01.Value = dtpAPETIM_H00.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B01.Checked)
                    {
                        txtAPSTIM_B01.Text = dtpAPETIM_H01.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B01.Tag.ToString());
                        dtpAPETIM_B01.Value = dtpAPETIM_H01.Value.AddMinutes(iMin);
                        txtAPSTIM_H02.Text = dtpAPETIM_B01.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H02.Tag.ToString());
                        dtpAPETIM_H02.Value = dtpAPETIM_B01.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H02.Text = dtpAPETIM_H01.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H02.Tag.ToString());
                        dtpAPETIM_H02.Value = dtpAPETIM_H01.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B02.Checked)
                    {
                        txtAPSTIM_B02.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B02.Tag.ToString());
                        dtpAPETIM_B02.Value = dtpAPETIM_H02.Value.AddMinutes(iMin);
                        txtAPSTIM_H03.Text = dtpAPETIM_B02.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H03.Tag.ToString());
                        dtpAPETIM_H03.Value = dtpAPETIM_B02.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H03.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H03.Tag.ToString());
                        dtpAPETIM_H03.Value = dtpAPETIM_H02.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B03.Checked)
                    {
                        txtAPSTIM_B03.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B03.Tag.ToString());
                        dtpAPETIM_B03.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                        txtAPSTIM_H04.Text = dtpAPETIM_B03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H04.Tag.ToString());
                        dtpAPETIM_H04.Value = dtpAPETIM_B03.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H04.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H04.Tag.ToString());
                        dtpAPETIM_H04.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B04.Checked)
                    {
                        txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B04.Tag.ToString());
                        dtpAPETIM_B04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                        txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B05.Tag.ToString());
                        dtpAPETIM_B05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    break;
                // A break end was edited. Its length is measured from H00's end, where the break
                // starts, and H01 is then rebuilt from the break end with its own unchanged Tag.
                // Example: H00 ends at 10:00 and the break end is set to 10:20, giving Tag '20',
                // so H01 starts at 10:20.
                case "dtpAPETIM_B00":
                    iTS = dtpAPETIM_B00.Value - dtpAPETIM_H00.Value;
                    iMin = (int)iTS.TotalMinutes;
                    dtpAPETIM_B00.Tag = iMin.ToString();
                    txtAPSTIM_H01.Text = dtpAPETIM_B00.Value.ToString("hh:mm tt");
                    iMin = cls_Static.IntValue(dtpAPETIM_H01.Tag.ToString());
                    dtpAPETIM_H01.Value = dtpAPETIM_B00.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B01.Checked)
                    {
                        txtAPSTIM_B01.Text = dtpAPETIM_H01.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B01.Tag.ToString());
                        dtpAPETIM_B01.Value = dtpAPETIM_H01.Value.AddMinutes(iMin);
                        txtAPSTIM_H02.Text = dtpAPETIM_B01.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H02.Tag.ToString());
                        dtpAPETIM_H02.Value = dtpAPETIM_B01.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H02.Text = dtpAPETIM_H01.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H02.Tag.ToString());
                        dtpAPETIM_H02.Value = dtpAPETIM_H01.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B02.Checked)
                    {
                        txtAPSTIM_B02.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B02.Tag.ToString());
                        dtpAPETIM_B02.Value = dtpAPETIM_H02.Value.AddMinutes(iMin);
                        txtAPSTIM_H03.Text = dtpAPETIM_B02.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H03.Tag.ToString());
                        dtpAPETIM_H03.Value = dtpAPETIM_B02.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H03.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H03.Tag.ToString());
                        dtpAPETIM_H03.Value = dtpAPETIM_H02.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B03.Checked)
                    {
                        txtAPSTIM_B03.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B03.Tag.ToString());
                        dtpAPETIM_B03.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                        txtAPSTIM_H04.Text = dtpAPETIM_B03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H04.Tag.ToString());
                        dtpAPETIM_H04.Value = dtpAPETIM_B03.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H04.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H04.Tag.ToString());
                        dtpAPETIM_H04.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B04.Checked)
                    {
                        txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B04.Tag.ToString());
                        dtpAPETIM_B04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                        txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B05.Tag.ToString());
                        dtpAPETIM_B05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    break;
                // Hours after the first measure their length from the end of the slot above, which
                // is the break end when that break is checked. Example: B00 is checked and ends at
                // 10:30, and H01's end is set to 11:15, giving Tag '45'.
                case "dtpAPETIM_H01":
                    if (chkAPHRBR_B00.Checked)
                        iTS = dtpAPETIM_H01.Value - dtpAPETIM_B00.Value;
                    else
                        iTS = dtpAPETIM_H01.Value - dtpAPETIM_H00.Value;
                    iMin = (int)iTS.TotalMinutes;
                    dtpAPETIM_H01.Tag = iMin.ToString();
                    if (chkAPHRBR_B01.Checked)
                    {
                        txtAPSTIM_B01.Text = dtpAPETIM_H01.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B01.Tag.ToString());
                        dtpAPETIM_B01.Value = dtpAPETIM_H01.Value.AddMinutes(iMin);
                        txtAPSTIM_H02.Text = dtpAPETIM_B01.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H02.Tag.ToString());
                        dtpAPETIM_H02.Value = dtpAPETIM_B01.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H02.Text = dtpAPETIM_H01.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H02.Tag.ToString());
                        dtpAPETIM_H02.Value = dtpAPETIM_H01.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B02.Checked)
                    {
                        txtAPSTIM_B02.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B02.Tag.ToString());
                        dtpAPETIM_B02.Value = dtpAPETIM_H02.Value.AddMinutes(iMin);
                        txtAPSTIM_H03.Text = dtpAPETIM_B02.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H03.Tag.ToString());
                        dtpAPETIM_H03.Value = dtpAPETIM_B02.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H03.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H03.Tag.ToString());
                        dtpAPETIM_H03.Value = dtpAPETIM_H02.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B03.Checked)
                    {
                        txtAPSTIM_B03.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B03.Tag.ToString());
                        dtpAPETIM_B03.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                        txtAPSTIM_H04.Text = dtpAPETIM_B03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H04.Tag.ToString());
                        dtpAPETIM_H04.Value = dtpAPETIM_B03.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H04.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H04.Tag.ToString());
                        dtpAPETIM_H04.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B04.Checked)
                    {
                        txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B04.Tag.ToString());
                        dtpAPETIM_B04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                        txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B05.Tag.ToString());
                        dtpAPETIM_B05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    break;
                // The same as the B00 case one slot lower. B01 is measured from H01's end, and H02
                // is rebuilt from the break end.
                case "dtpAPETIM_B01":
                    iTS = dtpAPETIM_B01.Value - dtpAPETIM_H01.Value;
                    iMin = (int)iTS.TotalMinutes;
                    dtpAPETIM_B01.Tag = iMin.ToString();
                    txtAPSTIM_H02.Text = dtpAPETIM_B01.Value.ToString("hh:mm tt");
                    iMin = cls_Static.IntValue(dtpAPETIM_H02.Tag.ToString());
                    dtpAPETIM_H02.Value = dtpAPETIM_B01.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B02.Checked)
                    {
                        txtAPSTIM_B02.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B02.Tag.ToString());
                        dtpAPETIM_B02.Value = dtpAPETIM_H02.Value.AddMinutes(iMin);
                        txtAPSTIM_H03.Text = dtpAPETIM_B02.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H03.Tag.ToString());
                        dtpAPETIM_H03.Value = dtpAPETIM_B02.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H03.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H03.Tag.ToString());
                        dtpAPETIM_H03.Value = dtpAPETIM_H02.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B03.Checked)
                    {
                        txtAPSTIM_B03.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B03.Tag.ToString());
                        dtpAPETIM_B03.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                        txtAPSTIM_H04.Text = dtpAPETIM_B03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H04.Tag.ToString());
                        dtpAPETIM_H04.Value = dtpAPETIM_B03.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H04.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H04.Tag.ToString());
                        dtpAPETIM_H04.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B04.Checked)
                    {
                        txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B04.Tag.ToString());
                        dtpAPETIM_B04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                        txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B05.Tag.ToString());
                        dtpAPETIM_B05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    break;
                // H02's length is taken from B01's end or from H01's end, depending on B01's
                // checkbox. The rebuild then starts at B02.
                case "dtpAPETIM_H02":
                    if (chkAPHRBR_B01.Checked)
                        iTS = dtpAPETIM_H02.Value - dtpAPETIM_B01.Value;
                    else
                        iTS = dtpAPETIM_H02.Value - dtpAPETIM_H01.Value;
                    iMin = (int)iTS.TotalMinutes;
                    dtpAPETIM_H02.Tag = iMin.ToString();
                    if (chkAPHRBR_B02.Checked)
                    {
                        txtAPSTIM_B02.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B02.Tag.ToString());
                        dtpAPETIM_B02.Value = dtpAPETIM_H02.Value.AddMinutes(iMin);
                        txtAPSTIM_H03.Text = dtpAPETIM_B02.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H03.Tag.ToString());
                        dtpAPETIM_H03.Value = dtpAPETIM_B02.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H03.Text = dtpAPETIM_H02.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H03.Tag.ToString());
                        dtpAPETIM_H03.Value = dtpAPETIM_H02.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B03.Checked)
                    {
                        txtAPSTIM_B03.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B03.Tag.ToString());
                        dtpAPETIM_B03.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                        txtAPSTIM_H04.Text = dtpAPETIM_B03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H04.Tag.ToString());
                        dtpAPETIM_H04.Value = dtpAPETIM_B03.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H04.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H04.Tag.ToString());
                        dtpAPETIM_H04.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B04.Checked)
                    {
                        txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B04.Tag.ToString());
                        dtpAPETIM_B04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                        txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B05.Tag.ToString());
                        dtpAPETIM_B05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    break;
                // B02 is measured from H02's end. H03 and everything after it are rebuilt.
                case "dtpAPETIM_B02":
                    iTS = dtpAPETIM_B02.Value - dtpAPETIM_H02.Value;
                    iMin = (int)iTS.TotalMinutes;
                    dtpAPETIM_B02.Tag = iMin.ToString();
                    txtAPSTIM_H03.Text = dtpAPETIM_B02.Value.ToString("hh:mm tt");
                    iMin = cls_Static.IntValue(dtpAPETIM_H03.Tag.ToString());
                    dtpAPETIM_H03.Value = dtpAPETIM_B02.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B03.Checked)
                    {
                        txtAPSTIM_B03.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B03.Tag.ToString());
                        dtpAPETIM_B03.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                        txtAPSTIM_H04.Text = dtpAPETIM_B03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H04.Tag.ToString());
                        dtpAPETIM_H04.Value = dtpAPETIM_B03.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H04.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H04.Tag.ToString());
                        dtpAPETIM_H04.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B04.Checked)
                    {
                        txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B04.Tag.ToString());
                        dtpAPETIM_B04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                        txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B05.Tag.ToString());
                        dtpAPETIM_B05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    break;
                // H03 is measured from B02's end when that break is checked, otherwise from H02's
                // end.
                case "dtpAPETIM_H03":
                    if (chkAPHRBR_B02.Checked)
                        iTS = dtpAPETIM_H03.Value - dtpAPETIM_B02.Value;
                    else
                        iTS = dtpAPETIM_H03.Value - dtpAPETIM_H02.Value;
                    iMin = (int)iTS.TotalMinutes;
                    dtpAPETIM_H03.Tag = iMin.ToString();
                    if (chkAPHRBR_B03.Checked)
                    {
                        txtAPSTIM_B03.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B03.Tag.ToString());
                        dtpAPETIM_B03.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                        txtAPSTIM_H04.Text = dtpAPETIM_B03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H04.Tag.ToString());
                        dtpAPETIM_H04.Value = dtpAPETIM_B03.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H04.Text = dtpAPETIM_H03.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H04.Tag.ToString());
                        dtpAPETIM_H04.Value = dtpAPETIM_H03.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B04.Checked)
                    {
                        txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B04.Tag.ToString());
                        dtpAPETIM_B04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                        txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B05.Tag.ToString());
                        dtpAPETIM_B05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    break;
                // B03 is measured from H03's end. H04 onward are rebuilt.
                case "dtpAPETIM_B03":
                    iTS = dtpAPETIM_B03.Value - dtpAPETIM_H03.Value;
                    iMin = (int)iTS.TotalMinutes;
                    dtpAPETIM_B03.Tag = iMin.ToString();
                    txtAPSTIM_H04.Text = dtpAPETIM_B03.Value.ToString("hh:mm tt");
                    iMin = cls_Static.IntValue(dtpAPETIM_H04.Tag.ToString());
                    dtpAPETIM_H04.Value = dtpAPETIM_B03.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B04.Checked)
                    {
                        txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B04.Tag.ToString());
                        dtpAPETIM_B04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                        txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B05.Tag.ToString());
                        dtpAPETIM_B05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    break;
                // H04 is measured from B03's end or from H03's end, and the chain continues from
                // B04.
                case "dtpAPETIM_H04":
                    if (chkAPHRBR_B03.Checked)
                        iTS = dtpAPETIM_H04.Value - dtpAPETIM_B03.Value;
                    else
                        iTS = dtpAPETIM_H04.Value - dtpAPETIM_H03.Value;
                    iMin = (int)iTS.TotalMinutes;
                    dtpAPETIM_H04.Tag = iMin.ToString();
                    if (chkAPHRBR_B04.Checked)
                    {
                        txtAPSTIM_B04.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B04.Tag.ToString());
                        dtpAPETIM_B04.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                        txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H05.Text = dtpAPETIM_H04.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                        dtpAPETIM_H05.Value = dtpAPETIM_H04.Value.AddMinutes(iMin);
                    }
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B05.Tag.ToString());
                        dtpAPETIM_B05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    break;
                // B04 is measured from H04's end. Only H05, B05, H06 and H07 follow.
                case "dtpAPETIM_B04":
                    iTS = dtpAPETIM_B04.Value - dtpAPETIM_H04.Value;
                    iMin = (int)iTS.TotalMinutes;
                    dtpAPETIM_B04.Tag = iMin.ToString();
                    txtAPSTIM_H05.Text = dtpAPETIM_B04.Value.ToString("hh:mm tt");
                    iMin = cls_Static.IntValue(dtpAPETIM_H05.Tag.ToString());
                    dtpAPETIM_H05.Value = dtpAPETIM_B04.Value.AddMinutes(iMin);
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B05.Tag.ToString());
                        dtpAPETIM_B05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    break;
                // H05 is measured from B04's end or from H04's end. Only B05, H06 and H07 remain
                // to rebuild.
                case "dtpAPETIM_H05":
                    if (chkAPHRBR_B04.Checked)
                        iTS = dtpAPETIM_H05.Value - dtpAPETIM_B04.Value;
                    else
                        iTS = dtpAPETIM_H05.Value - dtpAPETIM_H04.Value;
                    iMin = (int)iTS.TotalMinutes;
                    dtpAPETIM_H05.Tag = iMin.ToString();
                    if (chkAPHRBR_B05.Checked)
                    {
                        txtAPSTIM_B05.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_B05.Tag.ToString());
                        dtpAPETIM_B05.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    else
                    {
                        txtAPSTIM_H06.Text = dtpAPETIM_H05.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                        dtpAPETIM_H06.Value = dtpAPETIM_H05.Value.AddMinutes(iMin);
                        txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                        iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                        dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    }
                    break;
                // B05 is measured from H05's end. H06 and H07 are rebuilt straight from it.
                case "dtpAPETIM_B05":
                    iTS = dtpAPETIM_B05.Value - dtpAPETIM_H05.Value;
                    iMin = (int)iTS.TotalMinutes;
                    dtpAPETIM_B05.Tag = iMin.ToString();
                    txtAPSTIM_H06.Text = dtpAPETIM_B05.Value.ToString("hh:mm tt");
                    iMin = cls_Static.IntValue(dtpAPETIM_H06.Tag.ToString());
                    dtpAPETIM_H06.Value = dtpAPETIM_B05.Value.AddMinutes(iMin);
                    txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                    iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                    dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    break;
                // H06 is measured from B05 when that break is checked. Only H07 follows, with no
                // break in between.
                case "dtpAPETIM_H06":
                    if (chkAPHRBR_B05.Checked)
                        iTS = dtpAPETIM_H06.Value - dtpAPETIM_B05.Value;
                    else
                        iTS = dtpAPETIM_H06.Value - dtpAPETIM_H05.Value;
                    iMin = (int)iTS.TotalMinutes;
                    dtpAPETIM_H06.Tag = iMin.ToString();
                    txtAPSTIM_H07.Text = dtpAPETIM_H06.Value.ToString("hh:mm tt");
                    iMin = cls_Static.IntValue(dtpAPETIM_H07.Tag.ToString());
                    dtpAPETIM_H07.Value = dtpAPETIM_H06.Value.AddMinutes(iMin);
                    break;
                // H07 is the last slot and has no break above it, so its length is always measured
                // from H06's end and nothing below needs updating.
                case "dtpAPETIM_H07":
                    iTS = dtpAPETIM_H07.Value - dtpAPETIM_H06.Value;
                    iMin = (int)iTS.TotalMinutes;
                    dtpAPETIM_H07.Tag = iMin.ToString();
                    break;
            }
            return;
        }

        /// <summary>
        /// Asks for confirmation, then writes the timetable and closes the form. bNew00, fixed at
        /// load, chooses between inserting the fourteen rows and updating them. An exception from
        /// the database leaves the handler before Close, so the form stays open.
        /// </summary>
        private void ButSave_Click(object sender, EventArgs e)
        {
            // Only OK continues. Cancel, or dismissing the box, returns with the edits still on
            // screen.
            if (MessageBox.Show("Confirm ? ","Save Data",MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            if (bNew00)
                Save_Data();
            else
                Upd_Data();
            Close();
        }

        /// <summary>
        /// Inserts the fourteen CSAPPT rows of a new timetable in APNUMB order '01' to '14'. Hour
        /// ('H') and break ('B') rows alternate, and APHBNU gives the slot index within its type.
        /// Every row gets its length in APMMNU, the creating user in APCRTU and today's date in
        /// APCRTD, while the update columns are left empty. Each INSERT runs on its own as soon as
        /// it is built, so rows already written stay written if a later one throws.
        /// </summary>
        private void Save_Data()
        {
            string sTmp, sTmpM,sCs;
            // The start is stored in 24-hour "HHmm" form, the same form the load parses: 09:00
            // gives '0900' and 1:30 PM gives '1330'.
            sTmp = dtpAPSTIM_H00.Value.ToString("HHmm");
            sCs = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection cnn = new OleDbConnection(sCs))
            {
                cnn.Open();
                // The user recorded on each row comes from the sBBUSER configuration entry, passed
                // through cls_Static.StrDecrypt. When the entry is missing, ?. hands null to
                // StrDecrypt, and a null result is stored as an empty string.
                sTmpM = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sBBUSER"]?.ConnectionString) ?? "";
                using (OleDbCommand cmd = cnn.CreateCommand())
                {
                    // OleDb uses positional ? markers and ignores parameter names, so the
                    // AddWithValue calls must follow the marker order: APSTIM, APMMNU, APCRTU,
                    // APCRTD. Only this first row carries a start time; every other row inserts an
                    // empty APSTIM literal.
                    string sInst = "INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU,APUPDU,APUPDD,APCRTU,APCRTD) " +
                        "VALUES('01','H','00',?,?,'','',?,?)";
                    cmd.CommandText = sInst;
                    // The one command object is reused for every row, so its parameters are
                    // cleared before each statement. Otherwise the previous row's values would
                    // shift the positional binding.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APSTIM", sTmp);
                    cmd.Parameters.AddWithValue("@APMMNU", dtpAPETIM_H00.Tag.ToString());
                    cmd.Parameters.AddWithValue("@APCRTU", sTmpM);
                    // APCRTD is eight digits, year then month then day, read from the local clock
                    // for each insert.
                    cmd.Parameters.AddWithValue("@APCRTD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();
                    // An unchecked break is saved with an empty APMMNU, which the load reads as
                    // 'break off'. Its Tag length exists only in the control and is not kept after
                    // saving.
                    if (chkAPHRBR_B00.Checked)
                        sTmp = dtpAPETIM_B00.Tag.ToString();
                    else
                        sTmp = "";
                    // Break rows have no start time either, because their start follows from the
                    // hour above.
                    sInst = "INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU,APUPDU,APUPDD,APCRTU,APCRTD) " +
                        "VALUES('02','B','00','',?,'','',?,?)";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", sTmp);
                    cmd.Parameters.AddWithValue("@APCRTU", sTmpM);
                    cmd.Parameters.AddWithValue("@APCRTD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();

                    // Hour rows after the first store only their length; their starts are rebuilt
                    // at load time from row '01' and the lengths above them.
                    sInst = "INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU,APUPDU,APUPDD,APCRTU,APCRTD) " +
                        "VALUES('03','H','01','',?,'','',?,?)";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", dtpAPETIM_H01.Tag.ToString());
                    cmd.Parameters.AddWithValue("@APCRTU", sTmpM);
                    cmd.Parameters.AddWithValue("@APCRTD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();
                    if (chkAPHRBR_B01.Checked)
                        sTmp = dtpAPETIM_B01.Tag.ToString();
                    else
                        sTmp = "";
                    sInst = "INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU,APUPDU,APUPDD,APCRTU,APCRTD) " +
                        "VALUES('04','B','01','',?,'','',?,?)";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", sTmp);
                    cmd.Parameters.AddWithValue("@APCRTU", sTmpM);
                    cmd.Parameters.AddWithValue("@APCRTD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();

                    sInst = "INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU,APUPDU,APUPDD,APCRTU,APCRTD) " +
                        "VALUES('05','H','02','',?,'','',?,?)";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", dtpAPETIM_H02.Tag.ToString());
                    cmd.Parameters.AddWithValue("@APCRTU", sTmpM);
                    cmd.Parameters.AddWithValue("@APCRTD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();
                    if (chkAPHRBR_B02.Checked)
                        sTmp = dtpAPETIM_B02.Tag.ToString();
                    else
                        sTmp = "";
                    sInst = "INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU,APUPDU,APUPDD,APCRTU,APCRTD) " +
                        "VALUES('06','B','02','',?,'','',?,?)";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", sTmp);
                    cmd.Parameters.AddWithValue("@APCRTU", sTmpM);
                    cmd.Parameters.AddWithValue("@APCRTD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();

                    sInst = "INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU,APUPDU,APUPDD,APCRTU,APCRTD) " +
                        "VALUES('07','H','03','',?,'','',?,?)";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", dtpAPETIM_H03.Tag.ToString());
                    cmd.Parameters.AddWithValue("@APCRTU", sTmpM);
                    cmd.Parameters.AddWithValue("@APCRTD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();
                    if (chkAPHRBR_B03.Checked)
                        sTmp = dtpAPETIM_B03.Tag.ToString();
                    else
                        sTmp = "";
                    sInst = "INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU,APUPDU,APUPDD,APCRTU,APCRTD) " +
                        "VALUES('08','B','03','',?,'','',?,?)";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", sTmp);
                    cmd.Parameters.AddWithValue("@APCRTU", sTmpM);
                    cmd.Parameters.AddWithValue("@APCRTD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();

                    sInst = "INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU,APUPDU,APUPDD,APCRTU,APCRTD) " +
                        "VALUES('09','H','04','',?,'','',?,?)";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", dtpAPETIM_H04.Tag.ToString());
                    cmd.Parameters.AddWithValue("@APCRTU", sTmpM);
                    cmd.Parameters.AddWithValue("@APCRTD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();
                    if (chkAPHRBR_B04.Checked)
                        sTmp = dtpAPETIM_B04.Tag.ToString();
                    else
                        sTmp = "";
                    sInst = "INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU,APUPDU,APUPDD,APCRTU,APCRTD) " +
                        "VALUES('10','B','04','',?,'','',?,?)";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", sTmp);
                    cmd.Parameters.AddWithValue("@APCRTU", sTmpM);
                    cmd.Parameters.AddWithValue("@APCRTD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();

                    sInst = "INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU,APUPDU,APUPDD,APCRTU,APCRTD) " +
                        "VALUES('11','H','05','',?,'','',?,?)";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", dtpAPETIM_H05.Tag.ToString());
                    cmd.Parameters.AddWithValue("@APCRTU", sTmpM);
                    cmd.Parameters.AddWithValue("@APCRTD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();
                    if (chkAPHRBR_B05.Checked)
                        sTmp = dtpAPETIM_B05.Tag.ToString();
                    else
                        sTmp = "";
                    sInst = "INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU,APUPDU,APUPDD,APCRTU,APCRTD) " +
                        "VALUES('12','B','05','',?,'','',?,?)";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", sTmp);
                    cmd.Parameters.AddWithValue("@APCRTU", sTmpM);
                    cmd.Parameters.AddWithValue("@APCRTD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();
                    // Row '13' is H06. No break row exists between H06 and H07, so '14' comes
                    // next.
                    sInst = "INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU,APUPDU,APUPDD,APCRTU,APCRTD) " +
                        "VALUES('13','H','06','',?,'','',?,?)";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", dtpAPETIM_H06.Tag.ToString());
                    cmd.Parameters.AddWithValue("@APCRTU", sTmpM);
                    cmd.Parameters.AddWithValue("@APCRTD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();

                    // Row '14' holds H07's length and ends the insert sequence.
                    sInst = "INSERT INTO CSAPPT (APNUMB,APTYPE,APHBNU,APSTIM,APMMNU,APUPDU,APUPDD,APCRTU,APCRTD) " +
                        "VALUES('14','H','07','',?,'','',?,?)";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", dtpAPETIM_H07.Tag.ToString());
                    cmd.Parameters.AddWithValue("@APCRTU", sTmpM);
                    cmd.Parameters.AddWithValue("@APCRTD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();
                }
            }
            return;
        }

        /// <summary>
        /// Updates the existing rows one UPDATE per APNUMB. It writes the same values as Save_Data,
        /// but stamps APUPDU and APUPDD instead of the creation columns. It relies on all fourteen
        /// rows already existing; an APNUMB with no row matches nothing and nothing is written for
        /// it.
        /// </summary>
        private void Upd_Data()
        {
            string sTmp, sTmpM,sCs;
            // Same "HHmm" form as on insert, so the next load can parse it.
            sTmp = dtpAPSTIM_H00.Value.ToString("HHmm");
            sCs = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection cnn = new OleDbConnection(sCs))
            {
                cnn.Open();
                sTmpM = cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["sBBUSER"]?.ConnectionString) ?? "";
                using (OleDbCommand cmd = cnn.CreateCommand())
                {
                    // Only row '01' updates APSTIM. The parameters follow the ? markers in order:
                    // APSTIM, APMMNU, APUPDU, APUPDD.
                    string sInst = "UPDATE CSAPPT SET APSTIM=?,APMMNU=?,APUPDU=?,APUPDD=? " +
                        "WHERE APNUMB='01'";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APSTIM", sTmp);
                    cmd.Parameters.AddWithValue("@APMMNU", dtpAPETIM_H00.Tag.ToString());
                    cmd.Parameters.AddWithValue("@APUPDU", sTmpM);
                    cmd.Parameters.AddWithValue("@APUPDD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();
                    // As on insert, an unchecked break clears APMMNU, so the next load leaves that
                    // break unchecked.
                    if (chkAPHRBR_B00.Checked)
                        sTmp = dtpAPETIM_B00.Tag.ToString();
                    else
                        sTmp = "";
                    // Break rows update only their length and the update stamp; APTYPE and APHBNU
                    // written at insert are left unchanged.
                    sInst = "UPDATE CSAPPT SET APMMNU=?,APUPDU=?,APUPDD=? WHERE APNUMB='02'";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", sTmp);
                    cmd.Parameters.AddWithValue("@APUPDU", sTmpM);
                    cmd.Parameters.AddWithValue("@APUPDD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();

                    // Hour rows '03' to '13' each store the Tag of their end picker, which the
                    // last cascade left in step with the screen.
                    sInst = "UPDATE CSAPPT SET APMMNU=?,APUPDU=?,APUPDD=? WHERE APNUMB='03'";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", dtpAPETIM_H01.Tag.ToString());
                    cmd.Parameters.AddWithValue("@APUPDU", sTmpM);
                    cmd.Parameters.AddWithValue("@APUPDD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();
                    if (chkAPHRBR_B01.Checked)
                        sTmp = dtpAPETIM_B01.Tag.ToString();
                    else
                        sTmp = "";
                    sInst = "UPDATE CSAPPT SET APMMNU=?,APUPDU=?,APUPDD=? WHERE APNUMB='04'";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", sTmp);
                    cmd.Parameters.AddWithValue("@APUPDU", sTmpM);
                    cmd.Parameters.AddWithValue("@APUPDD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();

                    sInst = "UPDATE CSAPPT SET APMMNU=?,APUPDU=?,APUPDD=? WHERE APNUMB='05'";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", dtpAPETIM_H02.Tag.ToString());
                    cmd.Parameters.AddWithValue("@APUPDU", sTmpM);
                    cmd.Parameters.AddWithValue("@APUPDD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();
                    if (chkAPHRBR_B02.Checked)
                        sTmp = dtpAPETIM_B02.Tag.ToString();
                    else
                        sTmp = "";
                    sInst = "UPDATE CSAPPT SET APMMNU=?,APUPDU=?,APUPDD=? WHERE APNUMB='06'";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", sTmp);
                    cmd.Parameters.AddWithValue("@APUPDU", sTmpM);
                    cmd.Parameters.AddWithValue("@APUPDD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();

                    sInst = "UPDATE CSAPPT SET APMMNU=?,APUPDU=?,APUPDD=? WHERE APNUMB='07'";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", dtpAPETIM_H03.Tag.ToString());
                    cmd.Parameters.AddWithValue("@APUPDU", sTmpM);
                    cmd.Parameters.AddWithValue("@APUPDD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();
                    if (chkAPHRBR_B03.Checked)
                        sTmp = dtpAPETIM_B03.Tag.ToString();
                    else
                        sTmp = "";
                    sInst = "UPDATE CSAPPT SET APMMNU=?,APUPDU=?,APUPDD=? WHERE APNUMB='08'";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", sTmp);
                    cmd.Parameters.AddWithValue("@APUPDU", sTmpM);
                    cmd.Parameters.AddWithValue("@APUPDD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();

                    sInst = "UPDATE CSAPPT SET APMMNU=?,APUPDU=?,APUPDD=? WHERE APNUMB='09'";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", dtpAPETIM_H04.Tag.ToString());
                    cmd.Parameters.AddWithValue("@APUPDU", sTmpM);
                    cmd.Parameters.AddWithValue("@APUPDD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();
                    if (chkAPHRBR_B04.Checked)
                        sTmp = dtpAPETIM_B04.Tag.ToString();
                    else
                        sTmp = "";
                    sInst = "UPDATE CSAPPT SET APMMNU=?,APUPDU=?,APUPDD=? WHERE APNUMB='10'";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", sTmp);
                    cmd.Parameters.AddWithValue("@APUPDU", sTmpM);
                    cmd.Parameters.AddWithValue("@APUPDD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();

                    sInst = "UPDATE CSAPPT SET APMMNU=?,APUPDU=?,APUPDD=? WHERE APNUMB='11'";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", dtpAPETIM_H05.Tag.ToString());
                    cmd.Parameters.AddWithValue("@APUPDU", sTmpM);
                    cmd.Parameters.AddWithValue("@APUPDD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();
                    if (chkAPHRBR_B05.Checked)
                        sTmp = dtpAPETIM_B05.Tag.ToString();
                    else
                        sTmp = "";
                    sInst = "UPDATE CSAPPT SET APMMNU=?,APUPDU=?,APUPDD=? WHERE APNUMB='12'";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", sTmp);
                    cmd.Parameters.AddWithValue("@APUPDU", sTmpM);
                    cmd.Parameters.AddWithValue("@APUPDD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();

                    sInst = "UPDATE CSAPPT SET APMMNU=?,APUPDU=?,APUPDD=? WHERE APNUMB='13'";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", dtpAPETIM_H06.Tag.ToString());
                    cmd.Parameters.AddWithValue("@APUPDU", sTmpM);
                    cmd.Parameters.AddWithValue("@APUPDD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();
                    // The last UPDATE writes H07's length. No break row follows it.
                    sInst = "UPDATE CSAPPT SET APMMNU=?,APUPDU=?,APUPDD=? WHERE APNUMB='14'";
                    cmd.CommandText = sInst;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@APMMNU", dtpAPETIM_H07.Tag.ToString());
                    cmd.Parameters.AddWithValue("@APUPDU", sTmpM);
                    cmd.Parameters.AddWithValue("@APUPDD", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();
                }
            }
            return;
        }
    }
}
