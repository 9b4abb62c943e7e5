using System;
using System.Linq;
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
            mnuUpload.Visible = cls_Static.bEna_MDI_MMUploadToWebsite;
        }
        //
        /// <summary>
        /// Brings back the open instance of the form, else shows a new one inside this window. A form
        /// opened in several modes (frmTeachersSel) keeps its mode in Tag, one instance per mode.
        /// </summary>
        private void Open_Form(string psName, Func<Form> pNew, string psMode = null)
        {
            Form frmO = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == psName && Equals(f.Tag, psMode));
            if (frmO != null)
            {
                // Focus alone leaves an MDI child behind the others under Mono; Activate brings it
                // to the front.
                frmO.Activate();
            }
            else
            {
                Form frmNEW = pNew();
                frmNEW.Tag = psMode;
                frmNEW.MdiParent = this;
                frmNEW.Show();
            }
        }
        //
        private void MnuUsers_Click(object sender, EventArgs e)
        {
            Open_Form("frmUsers_V2", () => new frmUsers_V2());
        }
        private void MnuNewYear_Click(object sender, EventArgs e)
        {
            Open_Form("frmNewYear", () => new frmNewYear());
        }
        private void MnuClearData_Click(object sender, EventArgs e)
        {
            Open_Form("frmClearData", () => new frmClearData());
        }
        private void MnuUpload_Click(object sender, EventArgs e)
        {
            Open_Form("frmUpload", () => new frmUpload());
        }
        private void MnuTeachers_Click(object sender, EventArgs e)
        {
            Open_Form("frmTeacher_V2", () => new frmTeacher_V2());
        }
        private void MnuCourses_Click(object sender, EventArgs e)
        {
            Open_Form("frmCourses", () => new frmCourses());
        }
        private void MnuClasGroups_Click(object sender, EventArgs e)
        {
            Open_Form("frmClasGroups", () => new frmClasGroups());
        }
        private void MnuClasCrsHrs_Click(object sender, EventArgs e)
        {
            Open_Form("frmClasCrsHrs", () => new frmClasCrsHrs());
        }
        private void MnuTeacherHrs_Click(object sender, EventArgs e)
        {
            Open_Form("frmTeacherHrs", () => new frmTeacherHrs());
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
        private void MnuClassXs_Click(object sender, EventArgs e)
        {
            Open_Form("frmClassXs", () => new frmClassXs());
        }
        private void MnuDistrHrs_Click(object sender, EventArgs e)
        {
            Open_Form("frmDistrHrs", () => new frmDistrHrs());
        }
        private void MnuCheckHrs_Click(object sender, EventArgs e)
        {
            Open_Form("frmCheckHrs", () => new frmCheckHrs());
        }
        private void MnuReportsAll_Click(object sender, EventArgs e)
        {
            Open_Form("frmReports", () => new frmReports());
        }
        private void MnuPrintSchedule_Click(object sender, EventArgs e)
        {
            Open_Form("frmPrintSchedule", () => new frmPrintSchedule());
        }
        private void MnuTeachersWSH_Click(object sender, EventArgs e)
        {
            Open_Form("frmTeachersSel", () => new frmTeachersSel("WSH"), "WSH");
        }
        private void MnuTeachersWSWH_Click(object sender, EventArgs e)
        {
            Open_Form("frmTeachersSel", () => new frmTeachersSel("WSWH"), "WSWH");
        }
        private void MnuMarksAcceptions_Click(object sender, EventArgs e)
        {
            Open_Form("frmMarksAcceptions", () => new frmMarksAcceptions());
        }
        private void MnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
