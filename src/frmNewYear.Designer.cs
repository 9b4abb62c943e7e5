namespace VelleRix
{
    partial class frmNewYear
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewYear));
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.pbar01 = new System.Windows.Forms.ProgressBar();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxEx1 = new cs_UserControls.GroupBoxEx();
            this.txtYearNew00 = new cs_UserControls.TextBox_CS();
            this.txtYear00 = new cs_UserControls.TextBox_CS();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.groupBoxEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label2
            // 
            this.Label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.Label2.Location = new System.Drawing.Point(291, 159);
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Label2.Size = new System.Drawing.Size(144, 18);
            this.Label2.TabIndex = 6;
            this.Label2.Text = "العام الدراسي الجديد:";
            // 
            // Label1
            // 
            this.Label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.Label1.Location = new System.Drawing.Point(291, 121);
            this.Label1.Name = "Label1";
            this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Label1.Size = new System.Drawing.Size(147, 18);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "العام الدراسي الحالي:";
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_OK.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btn_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_OK.Location = new System.Drawing.Point(524, 494);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Padding = new System.Windows.Forms.Padding(4, 6, 4, 5);
            this.btn_OK.Size = new System.Drawing.Size(90, 56);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "نعم";
            this.btn_OK.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.ButOK_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 511);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(884, 50);
            this.pnlBottom.TabIndex = 312;
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(399, 4);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.ButCancel_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMsg.Location = new System.Drawing.Point(92, 179);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(195, 26);
            this.lblMsg.TabIndex = 312;
            this.lblMsg.Text = "label3";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbar01
            // 
            this.pbar01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbar01.Location = new System.Drawing.Point(68, 211);
            this.pbar01.Name = "pbar01";
            this.pbar01.Size = new System.Drawing.Size(375, 17);
            this.pbar01.TabIndex = 311;
            this.pbar01.Visible = false;
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::VelleRix.Properties.Resources.CS_Schedule_B_48x48;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 495);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 513;
            this.picLogo.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 2);
            this.panel1.TabIndex = 520;
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxEx1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxEx1.BackgroundGradientColor = System.Drawing.Color.AliceBlue;
            this.groupBoxEx1.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Vertical;
            this.groupBoxEx1.BorderColor = System.Drawing.Color.SteelBlue;
            this.groupBoxEx1.BorderThickness = 1F;
            this.groupBoxEx1.Controls.Add(this.txtYearNew00);
            this.groupBoxEx1.Controls.Add(this.txtYear00);
            this.groupBoxEx1.Controls.Add(this.lblMsg);
            this.groupBoxEx1.Controls.Add(this.pbar01);
            this.groupBoxEx1.Controls.Add(this.Label2);
            this.groupBoxEx1.Controls.Add(this.Label1);
            this.groupBoxEx1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxEx1.GroupImage = null;
            this.groupBoxEx1.GroupTitle = "بدء عام جديد";
            this.groupBoxEx1.Location = new System.Drawing.Point(187, 76);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.PaintGroupBox = false;
            this.groupBoxEx1.RoundCorners = 10;
            this.groupBoxEx1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxEx1.ShadowControl = true;
            this.groupBoxEx1.ShadowThickness = 3;
            this.groupBoxEx1.Size = new System.Drawing.Size(510, 336);
            this.groupBoxEx1.TabIndex = 521;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "groupBoxEx1";
            // 
            // txtYearNew00
            // 
            this.txtYearNew00.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtYearNew00.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtYearNew00.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtYearNew00.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtYearNew00.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtYearNew00.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtYearNew00.Location = new System.Drawing.Point(92, 155);
            this.txtYearNew00.Margin = new System.Windows.Forms.Padding(2);
            this.txtYearNew00.MaxLength = 32767;
            this.txtYearNew00.Name = "txtYearNew00";
            this.txtYearNew00.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.txtYearNew00.ReadOnly = false;
            this.txtYearNew00.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtYearNew00.SelectionLength = 0;
            this.txtYearNew00.SelectionStart = 0;
            this.txtYearNew00.Size = new System.Drawing.Size(195, 24);
            this.txtYearNew00.TabIndex = 314;
            this.txtYearNew00.text = "textBox_CS2";
            this.txtYearNew00.Text = "textBox_CS2";
            this.txtYearNew00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtYear00
            // 
            this.txtYear00.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtYear00.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtYear00.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtYear00.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtYear00.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtYear00.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtYear00.Location = new System.Drawing.Point(92, 121);
            this.txtYear00.Margin = new System.Windows.Forms.Padding(2);
            this.txtYear00.MaxLength = 32767;
            this.txtYear00.Name = "txtYear00";
            this.txtYear00.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.txtYear00.ReadOnly = false;
            this.txtYear00.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtYear00.SelectionLength = 0;
            this.txtYear00.SelectionStart = 0;
            this.txtYear00.Size = new System.Drawing.Size(195, 24);
            this.txtYear00.TabIndex = 313;
            this.txtYear00.text = "textBox_CS1";
            this.txtYear00.Text = "textBox_CS1";
            this.txtYear00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // frmNewYear
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.groupBoxEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmNewYear";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Year";
            this.Load += new System.EventHandler(this.frmNewYear_Load);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.ProgressBar pbar01;
        private System.Windows.Forms.Panel panel1;
        private cs_UserControls.GroupBoxEx groupBoxEx1;
        private cs_UserControls.TextBox_CS txtYearNew00;
        private cs_UserControls.TextBox_CS txtYear00;
    }
}
