using System;
using System.Windows.Forms;

namespace VelleRix
{
    /// <summary>
    /// The main window. Its menu opens each form, one instance at a time; the site code's flags
    /// decide the items they name.
    /// </summary>
    public partial class MdiMain : Form
    {
        public MdiMain()
        {
            InitializeComponent();
        }
        //
        private void MdiMain_Load(object sender, EventArgs e)
        {
            // The feature flags first, then the upgrade of the schedule database to the columns
            // and tables that the forms read.
            cls_info_V2.Fill_Info();
            cls_Static.Check_Data_TF();
            mnuFloors.Visible = cls_Static.bFloors;
        }
        //
        /// <summary>
        /// Focuses the open instance of the form, else shows a new one inside this window.
        /// </summary>
        private void Open_Form(string psName, Func<Form> pNew)
        {
            Form frmO = Application.OpenForms[psName];
            if (frmO != null)
            {
                frmO.Focus();
            }
            else
            {
                Form frmNEW = pNew();
                frmNEW.MdiParent = this;
                frmNEW.Show();
            }
        }
        //
        private void MnuUsers_Click(object sender, EventArgs e)
        {
            Open_Form("frmUsers_V2", () => new frmUsers_V2());
        }
        private void MnuHours_Click(object sender, EventArgs e)
        {
            Open_Form("frmHours", () => new frmHours());
        }
        private void MnuFloors_Click(object sender, EventArgs e)
        {
            Open_Form("frmFloors", () => new frmFloors());
        }
        private void MnuTeacherXs_Click(object sender, EventArgs e)
        {
            Open_Form("frmXs_V2", () => new frmXs_V2());
        }
        private void MnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
