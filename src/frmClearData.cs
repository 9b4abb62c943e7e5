/*
 * Empties tables of an OLE DB database after an OK/Cancel confirmation, with toggle buttons
 * choosing which tables. CSAOPT is cleared on every confirmed run; the other tables are cleared
 * only when their toggle is ticked. Ticking the teachers toggle also ticks the teaching-hours and
 * free-hours toggles and holds them ticked, so clearing CSADPT and CSAJPT also clears CSAHPT,
 * CSANPT and CSAQPT.
 */
using System;
using System.Configuration;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace VelleRix
{
    public partial class frmClearData : Form
    {
        public frmClearData()
        {
            InitializeComponent();
            Initialize_User();
        }
        private void Initialize_User()
        {
            this.BackgroundImage = Properties.Resources.New_Pic01;
        }
        private void frmClearData_Load(object sender, EventArgs e)
        {
            butCancel.Image = Properties.Resources.icon_No;
            butClear.Image = Properties.Resources.Delete_icon_48;
            pnlBottom.BackgroundImage = Properties.Resources.frm_Bottom;
            // Mono does not draw FlatAppearance.CheckedBackColor: there each ticked choice takes
            // that colour as its BackColor.
            if (Type.GetType("Mono.Runtime") != null)
                foreach (CheckBox chk in new[] { chkClasHrs00, chkXs00, chkDistrHrs00, chkTeachers00, chkTeacherSch00 })
                {
                    EventHandler ehColour = (s, ev) => chk.BackColor = chk.Checked ? chk.FlatAppearance.CheckedBackColor : Color.White;
                    chk.CheckedChanged += ehColour;
                    // Running the handler once right away colours buttons that start ticked, such
                    // as chkDistrHrs00, which the designer sets ticked.
                    ehColour(chk, EventArgs.Empty);
                }
        }
        private void frmClearData_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // This resets the wait cursor if the form closes after a failed clear, because an
            // exception there skips the reset in ButClear00_Click.
            this.Cursor = Cursors.Default;
        }
        private void ButCancel00_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void ButClear00_Click(System.Object sender, System.EventArgs e)
        {
            // Cancel, or closing the message box, returns here with nothing deleted.
            if (!(MessageBox.Show("Confirm ? ", "Clear Data", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK))
                return;
            this.Cursor = Cursors.WaitCursor;
            Data00_Clear();
            this.Cursor = Cursors.Default;
            MessageBox.Show("Data are Cleared");
        }
        private void Data00_Clear()
        {
            // A missing "sConString" entry makes the indexer return null, and reading
            // ConnectionString then throws before any delete runs.
            string sConnVal = ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection oConn = new OleDbConnection(sConnVal))
            {
                oConn.Open();
                // One command is reused with only its text changed, and no transaction is used: if
                // a delete fails partway, the earlier deletes stay.
                using (OleDbCommand oCmd = oConn.CreateCommand())
                {
                    string sCmd = "DELETE FROM CSAOPT";
                    oCmd.CommandText = sCmd;
                    oCmd.ExecuteNonQuery();
                    if (chkClasHrs00.Checked)
                    {
                        sCmd = "DELETE FROM CSAFPT";
                        oCmd.CommandText = sCmd;
                        oCmd.ExecuteNonQuery();
                    }
                    if (chkXs00.Checked)
                    {
                        sCmd = "DELETE FROM CSANPT";
                        oCmd.CommandText = sCmd;
                        oCmd.ExecuteNonQuery();
                        sCmd = "DELETE FROM CSAQPT";
                        oCmd.CommandText = sCmd;
                        oCmd.ExecuteNonQuery();
                    }
                    if (chkTeacherSch00.Checked)
                    {
                        sCmd = "DELETE FROM CSAHPT";
                        oCmd.CommandText = sCmd;
                        oCmd.ExecuteNonQuery();
                    }
                    if (chkTeachers00.Checked)
                    {
                        sCmd = "DELETE FROM CSADPT";
                        oCmd.CommandText = sCmd;
                        oCmd.ExecuteNonQuery();
                        sCmd = "DELETE FROM CSAJPT";
                        oCmd.CommandText = sCmd;
                        oCmd.ExecuteNonQuery();
                    }
                }
            }
        }
        private void ChkTeacherSch00_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // While chkTeachers00 is ticked, unticking this sets it back, which raises
            // CheckedChanged once more; that second call changes nothing because the box is ticked
            // again.
            if (!chkTeacherSch00.Checked && chkTeachers00.Checked)
                chkTeacherSch00.Checked = true;
        }
        private void ChkXs00_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (!chkXs00.Checked && chkTeachers00.Checked)
                chkXs00.Checked = true;
        }
        private void ChkTeachers00_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Unticking teachers leaves both dependent toggles as they are, and the user may then
            // untick them.
            if (chkTeachers00.Checked)
                chkTeacherSch00.Checked = chkXs00.Checked = true;
        }
    }
}
