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
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuData = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHours = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFloors = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTimetable = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTeacherXs = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuData,
            this.mnuTimetable});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUsers,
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
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.MnuExit_Click);
            // 
            // mnuData
            // 
            this.mnuData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHours,
            this.mnuFloors});
            this.mnuData.Name = "mnuData";
            this.mnuData.Text = "Data";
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
            this.mnuTeacherXs});
            this.mnuTimetable.Name = "mnuTimetable";
            this.mnuTimetable.Text = "Timetable";
            // 
            // mnuTeacherXs
            // 
            this.mnuTeacherXs.Name = "mnuTeacherXs";
            this.mnuTeacherXs.Text = "Teacher Unavailability";
            this.mnuTeacherXs.Click += new System.EventHandler(this.MnuTeacherXs_Click);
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
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuData;
        private System.Windows.Forms.ToolStripMenuItem mnuHours;
        private System.Windows.Forms.ToolStripMenuItem mnuFloors;
        private System.Windows.Forms.ToolStripMenuItem mnuTimetable;
        private System.Windows.Forms.ToolStripMenuItem mnuTeacherXs;
    }
}
