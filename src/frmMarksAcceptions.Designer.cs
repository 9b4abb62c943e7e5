namespace VelleRix {
    partial class frmMarksAcceptions {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarksAcceptions));
            this.chklstACNUMBs = new System.Windows.Forms.CheckedListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbSelAll = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.butTUnselAll01 = new System.Windows.Forms.Button();
            this.butTSelAll01 = new System.Windows.Forms.Button();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.butPrint = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.SwELAN = new JCS.ToggleSwitch();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBoxEx1 = new cs_UserControls.GroupBoxEx();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.groupBoxEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chklstACNUMBs
            // 
            this.chklstACNUMBs.CheckOnClick = true;
            this.chklstACNUMBs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklstACNUMBs.FormattingEnabled = true;
            this.chklstACNUMBs.Location = new System.Drawing.Point(0, 23);
            this.chklstACNUMBs.Name = "chklstACNUMBs";
            this.chklstACNUMBs.Size = new System.Drawing.Size(223, 259);
            this.chklstACNUMBs.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbSelAll);
            this.panel1.Controls.Add(this.chklstACNUMBs);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Location = new System.Drawing.Point(144, 39);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(223, 282);
            this.panel1.TabIndex = 1;
            // 
            // cbSelAll
            // 
            this.cbSelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSelAll.AutoSize = true;
            this.cbSelAll.BackColor = System.Drawing.Color.Transparent;
            this.cbSelAll.Location = new System.Drawing.Point(206, 6);
            this.cbSelAll.Name = "cbSelAll";
            this.cbSelAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbSelAll.Size = new System.Drawing.Size(15, 14);
            this.cbSelAll.TabIndex = 516;
            this.cbSelAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbSelAll.UseVisualStyleBackColor = false;
            this.cbSelAll.CheckedChanged += new System.EventHandler(this.CbSelAll_CheckedChanged);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(142)))), ((int)(((byte)(213)))));
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(223, 23);
            this.label9.TabIndex = 121;
            this.label9.Text = "الصفوف";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butTUnselAll01
            // 
            this.butTUnselAll01.BackgroundImage = global::VelleRix.Properties.Resources.UnChecked;
            this.butTUnselAll01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.butTUnselAll01.Location = new System.Drawing.Point(371, 302);
            this.butTUnselAll01.Name = "butTUnselAll01";
            this.butTUnselAll01.Size = new System.Drawing.Size(18, 19);
            this.butTUnselAll01.TabIndex = 231;
            this.butTUnselAll01.UseVisualStyleBackColor = true;
            this.butTUnselAll01.Visible = false;
            this.butTUnselAll01.Click += new System.EventHandler(this.ButTUnselAll01_Click);
            // 
            // butTSelAll01
            // 
            this.butTSelAll01.BackgroundImage = global::VelleRix.Properties.Resources.Checked;
            this.butTSelAll01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.butTSelAll01.Location = new System.Drawing.Point(413, 302);
            this.butTSelAll01.Name = "butTSelAll01";
            this.butTSelAll01.Size = new System.Drawing.Size(18, 19);
            this.butTSelAll01.TabIndex = 230;
            this.butTSelAll01.UseVisualStyleBackColor = true;
            this.butTSelAll01.Visible = false;
            this.butTSelAll01.Click += new System.EventHandler(this.ButTSelAll01_Click);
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
            this.picLogo.TabIndex = 518;
            this.picLogo.TabStop = false;
            // 
            // butPrint
            // 
            this.butPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.butPrint.BackColor = System.Drawing.Color.White;
            this.butPrint.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butPrint.Image = global::VelleRix.Properties.Resources.Excel_icon_16;
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrint.Location = new System.Drawing.Point(524, 494);
            this.butPrint.Name = "butPrint";
            this.butPrint.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butPrint.Size = new System.Drawing.Size(90, 57);
            this.butPrint.TabIndex = 516;
            this.butPrint.Text = "طبع";
            this.butPrint.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butPrint.UseVisualStyleBackColor = false;
            this.butPrint.Click += new System.EventHandler(this.ButExtract00_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 511);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(884, 50);
            this.pnlBottom.TabIndex = 517;
            // 
            // butCancel
            // 
            this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.butCancel.BackColor = System.Drawing.Color.White;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(399, 2);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 51;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.ButCancel00_Click);
            // 
            // SwELAN
            // 
            this.SwELAN.Checked = true;
            this.SwELAN.Location = new System.Drawing.Point(371, 62);
            this.SwELAN.Name = "SwELAN";
            this.SwELAN.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SwELAN.OffForeColor = System.Drawing.Color.White;
            this.SwELAN.OffText = "انكليزي";
            this.SwELAN.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SwELAN.OnForeColor = System.Drawing.Color.White;
            this.SwELAN.OnText = "فرنسي";
            this.SwELAN.Size = new System.Drawing.Size(123, 30);
            this.SwELAN.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Fancy;
            this.SwELAN.TabIndex = 262;
            this.SwELAN.CheckedChanged += new JCS.ToggleSwitch.CheckedChangedDelegate(this.SwELAN_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(884, 2);
            this.panel2.TabIndex = 521;
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxEx1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxEx1.BackgroundGradientColor = System.Drawing.Color.AliceBlue;
            this.groupBoxEx1.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Vertical;
            this.groupBoxEx1.BorderColor = System.Drawing.Color.SteelBlue;
            this.groupBoxEx1.BorderThickness = 1F;
            this.groupBoxEx1.Controls.Add(this.SwELAN);
            this.groupBoxEx1.Controls.Add(this.panel1);
            this.groupBoxEx1.Controls.Add(this.butTUnselAll01);
            this.groupBoxEx1.Controls.Add(this.butTSelAll01);
            this.groupBoxEx1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxEx1.GroupImage = null;
            this.groupBoxEx1.GroupTitle = "تسليم العلامات";
            this.groupBoxEx1.Location = new System.Drawing.Point(187, 76);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.PaintGroupBox = false;
            this.groupBoxEx1.RoundCorners = 10;
            this.groupBoxEx1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxEx1.ShadowControl = true;
            this.groupBoxEx1.ShadowThickness = 3;
            this.groupBoxEx1.Size = new System.Drawing.Size(510, 336);
            this.groupBoxEx1.TabIndex = 522;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "تسليم العلامات";
            // 
            // frmMarksAcceptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butPrint);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMarksAcceptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تسليم العلامات";
            this.Load += new System.EventHandler(this.frmMarksAcceptions_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.groupBoxEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckedListBox chklstACNUMBs;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button butTUnselAll01;
        private System.Windows.Forms.Button butTSelAll01;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Button butPrint;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.CheckBox cbSelAll;
        private System.Windows.Forms.Panel panel2;
        private JCS.ToggleSwitch SwELAN;
        private cs_UserControls.GroupBoxEx groupBoxEx1;
    }
}
