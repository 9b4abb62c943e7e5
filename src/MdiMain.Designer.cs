namespace VelleRix
{
    partial class MdiMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewYear = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClearData = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuData = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTeachers = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCourses = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClasGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClasCrsHrs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTeacherHrs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHours = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFloors = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTimetable = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTeacherXs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClassXs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDistrHrs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCheckHrs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReportsAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTeachersWSH = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTeachersWSWH = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMarksAcceptions = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuData,
            this.mnuTimetable,
            this.mnuReports});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUsers,
            this.mnuNewYear,
            this.mnuClearData,
            this.mnuUpload,
            this.mnuExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Text = "File";
            // 
            // mnuUsers
            // 
            this.mnuUsers.Name = "mnuUsers";
            this.mnuUsers.Text = "Users";
            this.mnuUsers.Click += new System.EventHandler(this.MnuUsers_Click);
            // 
            // mnuNewYear
            // 
            this.mnuNewYear.Name = "mnuNewYear";
            this.mnuNewYear.Text = "New Year";
            this.mnuNewYear.Click += new System.EventHandler(this.MnuNewYear_Click);
            // 
            // mnuClearData
            // 
            this.mnuClearData.Name = "mnuClearData";
            this.mnuClearData.Text = "Clear Data";
            this.mnuClearData.Click += new System.EventHandler(this.MnuClearData_Click);
            // 
            // mnuUpload
            // 
            this.mnuUpload.Name = "mnuUpload";
            this.mnuUpload.Text = "Upload to Website";
            this.mnuUpload.Click += new System.EventHandler(this.MnuUpload_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.MnuExit_Click);
            // 
            // mnuData
            // 
            this.mnuData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTeachers,
            this.mnuCourses,
            this.mnuClasGroups,
            this.mnuClasCrsHrs,
            this.mnuTeacherHrs,
            this.mnuHours,
            this.mnuFloors});
            this.mnuData.Name = "mnuData";
            this.mnuData.Text = "Data";
            // 
            // mnuTeachers
            // 
            this.mnuTeachers.Name = "mnuTeachers";
            this.mnuTeachers.Text = "Teachers";
            this.mnuTeachers.Click += new System.EventHandler(this.MnuTeachers_Click);
            // 
            // mnuCourses
            // 
            this.mnuCourses.Name = "mnuCourses";
            this.mnuCourses.Text = "Subjects";
            this.mnuCourses.Click += new System.EventHandler(this.MnuCourses_Click);
            // 
            // mnuClasGroups
            // 
            this.mnuClasGroups.Name = "mnuClasGroups";
            this.mnuClasGroups.Text = "Class Sections";
            this.mnuClasGroups.Click += new System.EventHandler(this.MnuClasGroups_Click);
            // 
            // mnuClasCrsHrs
            // 
            this.mnuClasCrsHrs.Name = "mnuClasCrsHrs";
            this.mnuClasCrsHrs.Text = "Subject Hours per Grade";
            this.mnuClasCrsHrs.Click += new System.EventHandler(this.MnuClasCrsHrs_Click);
            // 
            // mnuTeacherHrs
            // 
            this.mnuTeacherHrs.Name = "mnuTeacherHrs";
            this.mnuTeacherHrs.Text = "Teachers' Hours per Section";
            this.mnuTeacherHrs.Click += new System.EventHandler(this.MnuTeacherHrs_Click);
            // 
            // mnuHours
            // 
            this.mnuHours.Name = "mnuHours";
            this.mnuHours.Text = "Periods of the Day";
            this.mnuHours.Click += new System.EventHandler(this.MnuHours_Click);
            // 
            // mnuFloors
            // 
            this.mnuFloors.Name = "mnuFloors";
            this.mnuFloors.Text = "Floors";
            this.mnuFloors.Click += new System.EventHandler(this.MnuFloors_Click);
            // 
            // mnuTimetable
            // 
            this.mnuTimetable.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTeacherXs,
            this.mnuClassXs,
            this.mnuDistrHrs,
            this.mnuCheckHrs});
            this.mnuTimetable.Name = "mnuTimetable";
            this.mnuTimetable.Text = "Timetable";
            // 
            // mnuTeacherXs
            // 
            this.mnuTeacherXs.Name = "mnuTeacherXs";
            this.mnuTeacherXs.Text = "Teacher Unavailability";
            this.mnuTeacherXs.Click += new System.EventHandler(this.MnuTeacherXs_Click);
            // 
            // mnuClassXs
            // 
            this.mnuClassXs.Name = "mnuClassXs";
            this.mnuClassXs.Text = "Class Unavailability";
            this.mnuClassXs.Click += new System.EventHandler(this.MnuClassXs_Click);
            // 
            // mnuDistrHrs
            // 
            this.mnuDistrHrs.Name = "mnuDistrHrs";
            this.mnuDistrHrs.Text = "Distribution";
            this.mnuDistrHrs.Click += new System.EventHandler(this.MnuDistrHrs_Click);
            // 
            // mnuCheckHrs
            // 
            this.mnuCheckHrs.Name = "mnuCheckHrs";
            this.mnuCheckHrs.Text = "Check Hours";
            this.mnuCheckHrs.Click += new System.EventHandler(this.MnuCheckHrs_Click);
            // 
            // mnuReports
            // 
            this.mnuReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReportsAll,
            this.mnuPrintSchedule,
            this.mnuTeachersWSH,
            this.mnuTeachersWSWH,
            this.mnuMarksAcceptions});
            this.mnuReports.Name = "mnuReports";
            this.mnuReports.Text = "Reports";
            // 
            // mnuReportsAll
            // 
            this.mnuReportsAll.Name = "mnuReportsAll";
            this.mnuReportsAll.Text = "Reports";
            this.mnuReportsAll.Click += new System.EventHandler(this.MnuReportsAll_Click);
            // 
            // mnuPrintSchedule
            // 
            this.mnuPrintSchedule.Name = "mnuPrintSchedule";
            this.mnuPrintSchedule.Text = "Print Timetable";
            this.mnuPrintSchedule.Click += new System.EventHandler(this.MnuPrintSchedule_Click);
            // 
            // mnuTeachersWSH
            // 
            this.mnuTeachersWSH.Name = "mnuTeachersWSH";
            this.mnuTeachersWSH.Text = "Teachers' Timetables";
            this.mnuTeachersWSH.Click += new System.EventHandler(this.MnuTeachersWSH_Click);
            // 
            // mnuTeachersWSWH
            // 
            this.mnuTeachersWSWH.Name = "mnuTeachersWSWH";
            this.mnuTeachersWSWH.Text = "Teachers' Weekly Hours";
            this.mnuTeachersWSWH.Click += new System.EventHandler(this.MnuTeachersWSWH_Click);
            // 
            // mnuMarksAcceptions
            // 
            this.mnuMarksAcceptions.Name = "mnuMarksAcceptions";
            this.mnuMarksAcceptions.Text = "Marks Acceptance Sheet";
            this.mnuMarksAcceptions.Click += new System.EventHandler(this.MnuMarksAcceptions_Click);
            // 
            // MdiMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MdiMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VelleRix";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MdiMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuUsers;
        private System.Windows.Forms.ToolStripMenuItem mnuNewYear;
        private System.Windows.Forms.ToolStripMenuItem mnuClearData;
        private System.Windows.Forms.ToolStripMenuItem mnuUpload;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuData;
        private System.Windows.Forms.ToolStripMenuItem mnuTeachers;
        private System.Windows.Forms.ToolStripMenuItem mnuCourses;
        private System.Windows.Forms.ToolStripMenuItem mnuClasGroups;
        private System.Windows.Forms.ToolStripMenuItem mnuClasCrsHrs;
        private System.Windows.Forms.ToolStripMenuItem mnuTeacherHrs;
        private System.Windows.Forms.ToolStripMenuItem mnuHours;
        private System.Windows.Forms.ToolStripMenuItem mnuFloors;
        private System.Windows.Forms.ToolStripMenuItem mnuTimetable;
        private System.Windows.Forms.ToolStripMenuItem mnuTeacherXs;
        private System.Windows.Forms.ToolStripMenuItem mnuClassXs;
        private System.Windows.Forms.ToolStripMenuItem mnuDistrHrs;
        private System.Windows.Forms.ToolStripMenuItem mnuCheckHrs;
        private System.Windows.Forms.ToolStripMenuItem mnuReports;
        private System.Windows.Forms.ToolStripMenuItem mnuReportsAll;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintSchedule;
        private System.Windows.Forms.ToolStripMenuItem mnuTeachersWSH;
        private System.Windows.Forms.ToolStripMenuItem mnuTeachersWSWH;
        private System.Windows.Forms.ToolStripMenuItem mnuMarksAcceptions;
    }
}
