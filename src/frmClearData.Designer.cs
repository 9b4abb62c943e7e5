namespace VelleRix
{
    partial class frmClearData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClearData));
            this.chkClasHrs00 = new System.Windows.Forms.CheckBox();
            this.chkXs00 = new System.Windows.Forms.CheckBox();
            this.chkDistrHrs00 = new System.Windows.Forms.CheckBox();
            this.chkTeachers00 = new System.Windows.Forms.CheckBox();
            this.chkTeacherSch00 = new System.Windows.Forms.CheckBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.butClear = new System.Windows.Forms.Button();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBoxEx1 = new cs_UserControls.GroupBoxEx();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.groupBoxEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkClasHrs00
            // 
            this.chkClasHrs00.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkClasHrs00.BackColor = System.Drawing.Color.White;
            this.chkClasHrs00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkClasHrs00.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.chkClasHrs00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.chkClasHrs00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.chkClasHrs00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkClasHrs00.Location = new System.Drawing.Point(161, 229);
            this.chkClasHrs00.Name = "chkClasHrs00";
            this.chkClasHrs00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkClasHrs00.Size = new System.Drawing.Size(190, 30);
            this.chkClasHrs00.TabIndex = 0;
            this.chkClasHrs00.Text = "ساعات مواد الصفوف";
            this.chkClasHrs00.UseVisualStyleBackColor = false;
            // 
            // chkXs00
            // 
            this.chkXs00.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkXs00.BackColor = System.Drawing.Color.White;
            this.chkXs00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkXs00.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.chkXs00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.chkXs00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.chkXs00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkXs00.Location = new System.Drawing.Point(161, 163);
            this.chkXs00.Name = "chkXs00";
            this.chkXs00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkXs00.Size = new System.Drawing.Size(190, 30);
            this.chkXs00.TabIndex = 1;
            this.chkXs00.Text = "ساعات فراغ الأساتذة الأسبوعية";
            this.chkXs00.UseVisualStyleBackColor = false;
            this.chkXs00.CheckedChanged += new System.EventHandler(this.ChkXs00_CheckedChanged);
            // 
            // chkDistrHrs00
            // 
            this.chkDistrHrs00.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkDistrHrs00.AutoCheck = false;
            this.chkDistrHrs00.BackColor = System.Drawing.Color.White;
            this.chkDistrHrs00.Checked = true;
            this.chkDistrHrs00.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDistrHrs00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkDistrHrs00.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.chkDistrHrs00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.chkDistrHrs00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.chkDistrHrs00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDistrHrs00.Location = new System.Drawing.Point(161, 97);
            this.chkDistrHrs00.Name = "chkDistrHrs00";
            this.chkDistrHrs00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDistrHrs00.Size = new System.Drawing.Size(190, 30);
            this.chkDistrHrs00.TabIndex = 4;
            this.chkDistrHrs00.Text = "التوزيع العام";
            this.chkDistrHrs00.UseVisualStyleBackColor = false;
            // 
            // chkTeachers00
            // 
            this.chkTeachers00.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkTeachers00.BackColor = System.Drawing.Color.White;
            this.chkTeachers00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkTeachers00.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.chkTeachers00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.chkTeachers00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.chkTeachers00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkTeachers00.Location = new System.Drawing.Point(161, 196);
            this.chkTeachers00.Name = "chkTeachers00";
            this.chkTeachers00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkTeachers00.Size = new System.Drawing.Size(190, 30);
            this.chkTeachers00.TabIndex = 3;
            this.chkTeachers00.Text = "جميع اللأساتذة";
            this.chkTeachers00.UseVisualStyleBackColor = false;
            this.chkTeachers00.CheckedChanged += new System.EventHandler(this.ChkTeachers00_CheckedChanged);
            // 
            // chkTeacherSch00
            // 
            this.chkTeacherSch00.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkTeacherSch00.BackColor = System.Drawing.Color.White;
            this.chkTeacherSch00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkTeacherSch00.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.chkTeacherSch00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.chkTeacherSch00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.chkTeacherSch00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkTeacherSch00.Location = new System.Drawing.Point(161, 130);
            this.chkTeacherSch00.Name = "chkTeacherSch00";
            this.chkTeacherSch00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkTeacherSch00.Size = new System.Drawing.Size(190, 30);
            this.chkTeacherSch00.TabIndex = 2;
            this.chkTeacherSch00.Text = "ساعات التعليم للأساتذة";
            this.chkTeacherSch00.UseVisualStyleBackColor = false;
            this.chkTeacherSch00.CheckedChanged += new System.EventHandler(this.ChkTeacherSch00_CheckedChanged);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 511);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(884, 50);
            this.pnlBottom.TabIndex = 69;
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(399, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 51;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.ButCancel00_Click);
            // 
            // butClear
            // 
            this.butClear.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butClear.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butClear.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.butClear.Location = new System.Drawing.Point(524, 494);
            this.butClear.Name = "butClear";
            this.butClear.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butClear.Size = new System.Drawing.Size(90, 57);
            this.butClear.TabIndex = 68;
            this.butClear.Text = "Clear";
            this.butClear.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butClear.UseVisualStyleBackColor = true;
            this.butClear.Click += new System.EventHandler(this.ButClear00_Click);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::VelleRix.Properties.Resources.CS_Schedule_B_48x48;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(10, 495);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 512;
            this.picLogo.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(884, 2);
            this.panel2.TabIndex = 515;
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxEx1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxEx1.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxEx1.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.None;
            this.groupBoxEx1.BorderColor = System.Drawing.Color.Black;
            this.groupBoxEx1.BorderThickness = 1F;
            this.groupBoxEx1.Controls.Add(this.chkTeachers00);
            this.groupBoxEx1.Controls.Add(this.chkDistrHrs00);
            this.groupBoxEx1.Controls.Add(this.chkTeacherSch00);
            this.groupBoxEx1.Controls.Add(this.chkXs00);
            this.groupBoxEx1.Controls.Add(this.chkClasHrs00);
            this.groupBoxEx1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxEx1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBoxEx1.GroupImage = null;
            this.groupBoxEx1.GroupTitle = "";
            this.groupBoxEx1.Location = new System.Drawing.Point(185, 75);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.PaintGroupBox = false;
            this.groupBoxEx1.RoundCorners = 10;
            this.groupBoxEx1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxEx1.ShadowControl = false;
            this.groupBoxEx1.ShadowThickness = 3;
            this.groupBoxEx1.Size = new System.Drawing.Size(512, 337);
            this.groupBoxEx1.TabIndex = 518;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "groupBoxEx1";
            // 
            // frmClearData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butClear);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.groupBoxEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmClearData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Clear Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClearData_FormClosing);
            this.Load += new System.EventHandler(this.frmClearData_Load);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.groupBoxEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox chkClasHrs00;
        private System.Windows.Forms.CheckBox chkXs00;
        private System.Windows.Forms.Button butClear;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.CheckBox chkDistrHrs00;
        private System.Windows.Forms.CheckBox chkTeachers00;
        private System.Windows.Forms.CheckBox chkTeacherSch00;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Panel panel2;
        private cs_UserControls.GroupBoxEx groupBoxEx1;
    }
}
