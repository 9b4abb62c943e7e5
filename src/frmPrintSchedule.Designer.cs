namespace VelleRix
{
    partial class frmPrintSchedule
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose ( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose ();
            }
            base.Dispose ( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintSchedule));
            this.rbFormat1 = new System.Windows.Forms.RadioButton();
            this.rbFormat2 = new System.Windows.Forms.RadioButton();
            this.butExtract = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SwELAN = new JCS.ToggleSwitch();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chckTwoLang = new System.Windows.Forms.CheckBox();
            this.butExtractOnline = new System.Windows.Forms.Button();
            this.chckOption = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pbarX1 = new cs_UserControls.ProgressBarEx();
            this.butPrint00 = new System.Windows.Forms.Button();
            this.rbAESHRT00 = new System.Windows.Forms.RadioButton();
            this.rbADLAST00 = new System.Windows.Forms.RadioButton();
            this.rbADNAME00 = new System.Windows.Forms.RadioButton();
            this.butPrint = new System.Windows.Forms.Button();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // rbFormat1
            // 
            this.rbFormat1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbFormat1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbFormat1.BackColor = System.Drawing.SystemColors.Window;
            this.rbFormat1.Checked = true;
            this.rbFormat1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbFormat1.FlatAppearance.BorderSize = 2;
            this.rbFormat1.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbFormat1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbFormat1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rbFormat1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbFormat1.Location = new System.Drawing.Point(224, 24);
            this.rbFormat1.Name = "rbFormat1";
            this.rbFormat1.Size = new System.Drawing.Size(190, 50);
            this.rbFormat1.TabIndex = 0;
            this.rbFormat1.TabStop = true;
            this.rbFormat1.Text = "المادة والاستاذ فوق بعض";
            this.rbFormat1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbFormat1.UseVisualStyleBackColor = false;
            // 
            // rbFormat2
            // 
            this.rbFormat2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbFormat2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbFormat2.BackColor = System.Drawing.SystemColors.Window;
            this.rbFormat2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbFormat2.FlatAppearance.BorderSize = 2;
            this.rbFormat2.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbFormat2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbFormat2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rbFormat2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbFormat2.Location = new System.Drawing.Point(224, 80);
            this.rbFormat2.Name = "rbFormat2";
            this.rbFormat2.Size = new System.Drawing.Size(190, 50);
            this.rbFormat2.TabIndex = 1;
            this.rbFormat2.Text = "المادة والاستاذ بجانب بعض";
            this.rbFormat2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbFormat2.UseVisualStyleBackColor = false;
            // 
            // butExtract
            // 
            this.butExtract.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butExtract.BackColor = System.Drawing.SystemColors.Window;
            this.butExtract.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butExtract.Image = global::VelleRix.Properties.Resources.Excel_icon_16;
            this.butExtract.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butExtract.Location = new System.Drawing.Point(128, 24);
            this.butExtract.Name = "butExtract";
            this.butExtract.Padding = new System.Windows.Forms.Padding(4, 6, 4, 5);
            this.butExtract.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.butExtract.Size = new System.Drawing.Size(90, 56);
            this.butExtract.TabIndex = 65;
            this.butExtract.Text = "طبع";
            this.butExtract.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butExtract.UseVisualStyleBackColor = false;
            this.butExtract.Click += new System.EventHandler(this.ButExtract00_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 511);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(884, 50);
            this.pnlBottom.TabIndex = 66;
            // 
            // butCancel
            // 
            this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(380, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 51;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.ButCancel00_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.SwELAN);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Location = new System.Drawing.Point(127, 55);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(12);
            this.panel1.Size = new System.Drawing.Size(630, 390);
            this.panel1.TabIndex = 67;
            // 
            // SwELAN
            // 
            this.SwELAN.Checked = true;
            this.SwELAN.Location = new System.Drawing.Point(29, 44);
            this.SwELAN.Name = "SwELAN";
            this.SwELAN.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SwELAN.OffForeColor = System.Drawing.Color.White;
            this.SwELAN.OffText = "انكليزي";
            this.SwELAN.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SwELAN.OnForeColor = System.Drawing.Color.White;
            this.SwELAN.OnText = "فرنسي";
            this.SwELAN.Size = new System.Drawing.Size(142, 30);
            this.SwELAN.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Fancy;
            this.SwELAN.TabIndex = 262;
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox1.Controls.Add(this.chckTwoLang);
            this.groupBox1.Controls.Add(this.butExtractOnline);
            this.groupBox1.Controls.Add(this.chckOption);
            this.groupBox1.Controls.Add(this.rbFormat2);
            this.groupBox1.Controls.Add(this.butExtract);
            this.groupBox1.Controls.Add(this.rbFormat1);
            this.groupBox1.Location = new System.Drawing.Point(193, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(419, 156);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Print Excel";
            // 
            // butExtractOnline
            // 
            this.butExtractOnline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butExtractOnline.BackColor = System.Drawing.SystemColors.Window;
            this.butExtractOnline.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butExtractOnline.Image = global::VelleRix.Properties.Resources.Excel_icon_16;
            this.butExtractOnline.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butExtractOnline.Location = new System.Drawing.Point(127, 84);
            this.butExtractOnline.Name = "butExtractOnline";
            this.butExtractOnline.Padding = new System.Windows.Forms.Padding(4, 6, 4, 5);
            this.butExtractOnline.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.butExtractOnline.Size = new System.Drawing.Size(90, 56);
            this.butExtractOnline.TabIndex = 67;
            this.butExtractOnline.Text = "طبع\r\n اون لاين";
            this.butExtractOnline.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butExtractOnline.UseVisualStyleBackColor = false;
            this.butExtractOnline.Click += new System.EventHandler(this.ButExtractOnline_Click);
            // 
            // chckOption
            // 
            this.chckOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chckOption.AutoSize = true;
            this.chckOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chckOption.Location = new System.Drawing.Point(110, 7);
            this.chckOption.Name = "chckOption";
            this.chckOption.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chckOption.Size = new System.Drawing.Size(88, 21);
            this.chckOption.TabIndex = 66;
            this.chckOption.Text = "ساعات التعليم";
            this.chckOption.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pbarX1);
            this.groupBox2.Controls.Add(this.butPrint00);
            this.groupBox2.Controls.Add(this.rbAESHRT00);
            this.groupBox2.Controls.Add(this.rbADLAST00);
            this.groupBox2.Controls.Add(this.rbADNAME00);
            this.groupBox2.Location = new System.Drawing.Point(12, 177);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(601, 195);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Print";
            // 
            // pbarX1
            // 
            this.pbarX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbarX1.BackColor = System.Drawing.Color.Gainsboro;
            this.pbarX1.BorderColor = System.Drawing.Color.SteelBlue;
            this.pbarX1.GradiantPosition = cs_UserControls.ProgressBarEx.GradiantArea.TopHalf;
            this.pbarX1.Image = null;
            this.pbarX1.Location = new System.Drawing.Point(123, 89);
            this.pbarX1.Name = "pbarX1";
            this.pbarX1.ProgressColor = System.Drawing.Color.Orange;
            this.pbarX1.Size = new System.Drawing.Size(276, 23);
            this.pbarX1.Text = "progressBarEx1";
            // 
            // butPrint00
            // 
            this.butPrint00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butPrint00.BackColor = System.Drawing.SystemColors.Window;
            this.butPrint00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butPrint00.Image = global::VelleRix.Properties.Resources.printer_icon;
            this.butPrint00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrint00.Location = new System.Drawing.Point(309, 119);
            this.butPrint00.Name = "butPrint00";
            this.butPrint00.Padding = new System.Windows.Forms.Padding(4, 6, 4, 5);
            this.butPrint00.Size = new System.Drawing.Size(90, 56);
            this.butPrint00.TabIndex = 66;
            this.butPrint00.Text = "طبع";
            this.butPrint00.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butPrint00.UseVisualStyleBackColor = false;
            this.butPrint00.Click += new System.EventHandler(this.ButPrint_Click);
            // 
            // rbAESHRT00
            // 
            this.rbAESHRT00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAESHRT00.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAESHRT00.BackColor = System.Drawing.SystemColors.Window;
            this.rbAESHRT00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbAESHRT00.FlatAppearance.BorderSize = 2;
            this.rbAESHRT00.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbAESHRT00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbAESHRT00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rbAESHRT00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAESHRT00.Location = new System.Drawing.Point(405, 124);
            this.rbAESHRT00.Name = "rbAESHRT00";
            this.rbAESHRT00.Size = new System.Drawing.Size(190, 50);
            this.rbAESHRT00.TabIndex = 6;
            this.rbAESHRT00.Text = "المادة";
            this.rbAESHRT00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbAESHRT00.UseVisualStyleBackColor = false;
            // 
            // rbADLAST00
            // 
            this.rbADLAST00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbADLAST00.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbADLAST00.BackColor = System.Drawing.SystemColors.Window;
            this.rbADLAST00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbADLAST00.FlatAppearance.BorderSize = 2;
            this.rbADLAST00.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbADLAST00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbADLAST00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rbADLAST00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbADLAST00.Location = new System.Drawing.Point(405, 68);
            this.rbADLAST00.Name = "rbADLAST00";
            this.rbADLAST00.Size = new System.Drawing.Size(190, 50);
            this.rbADLAST00.TabIndex = 4;
            this.rbADLAST00.Text = "اسم العائلة";
            this.rbADLAST00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbADLAST00.UseVisualStyleBackColor = false;
            // 
            // rbADNAME00
            // 
            this.rbADNAME00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbADNAME00.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbADNAME00.BackColor = System.Drawing.SystemColors.Window;
            this.rbADNAME00.Checked = true;
            this.rbADNAME00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbADNAME00.FlatAppearance.BorderSize = 2;
            this.rbADNAME00.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbADNAME00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbADNAME00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rbADNAME00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbADNAME00.Location = new System.Drawing.Point(405, 12);
            this.rbADNAME00.Name = "rbADNAME00";
            this.rbADNAME00.Size = new System.Drawing.Size(190, 50);
            this.rbADNAME00.TabIndex = 5;
            this.rbADNAME00.TabStop = true;
            this.rbADNAME00.Text = "الاسم";
            this.rbADNAME00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbADNAME00.UseVisualStyleBackColor = false;
            // 
            // butPrint
            // 
            this.butPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.butPrint.BackColor = System.Drawing.Color.Transparent;
            this.butPrint.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrint.Location = new System.Drawing.Point(505, 495);
            this.butPrint.Name = "butPrint";
            this.butPrint.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butPrint.Size = new System.Drawing.Size(90, 55);
            this.butPrint.TabIndex = 506;
            this.butPrint.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butPrint.UseVisualStyleBackColor = false;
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
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(884, 2);
            this.panel2.TabIndex = 520;
            // 
            // chckTwoLang
            // 
            this.chckTwoLang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chckTwoLang.AutoSize = true;
            this.chckTwoLang.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chckTwoLang.Location = new System.Drawing.Point(46, 57);
            this.chckTwoLang.Name = "chckTwoLang";
            this.chckTwoLang.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chckTwoLang.Size = new System.Drawing.Size(76, 21);
            this.chckTwoLang.TabIndex = 68;
            this.chckTwoLang.Text = "دمج اللغتين";
            this.chckTwoLang.UseVisualStyleBackColor = true;
            // 
            // frmPrintSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butPrint);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmPrintSchedule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "صفحة الطبع";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrintSchedule_FormClosing);
            this.Load += new System.EventHandler(this.frmFormatSel_Load);
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Data.DataTable DT00_Classes;
        private System.Windows.Forms.RadioButton rbFormat1;
        private System.Windows.Forms.RadioButton rbFormat2;
        private System.Windows.Forms.Button butExtract;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button butPrint;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbAESHRT00;
        private System.Windows.Forms.RadioButton rbADNAME00;
        private System.Windows.Forms.RadioButton rbADLAST00;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button butPrint00;
        private System.Windows.Forms.PictureBox picLogo;
        private cs_UserControls.ProgressBarEx pbarX1;
        private System.Windows.Forms.CheckBox chckOption;
        private System.Windows.Forms.Button butExtractOnline;
        private System.Windows.Forms.Panel panel2;
        private JCS.ToggleSwitch SwELAN;
        private System.Windows.Forms.CheckBox chckTwoLang;
    }
}
