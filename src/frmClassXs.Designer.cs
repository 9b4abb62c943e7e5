namespace VelleRix
{
    partial class frmClassXs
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClassXs));
            this.txtAA_ABNAME00 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnXs = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.butSave = new System.Windows.Forms.Button();
            this.txtTXs = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTTLHrs = new System.Windows.Forms.TextBox();
            this.txtTAvail = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtELAN00 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DGVList = new Krypton.Toolkit.KryptonDataGridView();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGV = new Krypton.Toolkit.KryptonDataGridView();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxEx1 = new cs_UserControls.GroupBoxEx();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.groupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtAA_ABNAME00
            // 
            this.txtAA_ABNAME00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAA_ABNAME00.BackColor = System.Drawing.SystemColors.Info;
            this.txtAA_ABNAME00.Location = new System.Drawing.Point(511, 42);
            this.txtAA_ABNAME00.Name = "txtAA_ABNAME00";
            this.txtAA_ABNAME00.ReadOnly = true;
            this.txtAA_ABNAME00.Size = new System.Drawing.Size(250, 20);
            this.txtAA_ABNAME00.TabIndex = 280;
            this.txtAA_ABNAME00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(767, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 279;
            this.label5.Text = "الاسم";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnXs
            // 
            this.btnXs.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnXs.Location = new System.Drawing.Point(354, 438);
            this.btnXs.Name = "btnXs";
            this.btnXs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnXs.Size = new System.Drawing.Size(75, 23);
            this.btnXs.TabIndex = 282;
            this.btnXs.Text = "Xs";
            this.btnXs.UseVisualStyleBackColor = true;
            this.btnXs.Click += new System.EventHandler(this.BtnXs_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnClear.Location = new System.Drawing.Point(435, 438);
            this.btnClear.Name = "btnClear";
            this.btnClear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 283;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(399, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 285;
            this.butCancel.Text = "اغلاق";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.ButCancel_Click);
            // 
            // butSave
            // 
            this.butSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butSave.BackColor = System.Drawing.Color.Transparent;
            this.butSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.butSave.Location = new System.Drawing.Point(524, 494);
            this.butSave.Name = "butSave";
            this.butSave.Padding = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.butSave.Size = new System.Drawing.Size(90, 55);
            this.butSave.TabIndex = 284;
            this.butSave.Text = "حفظ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.ButSave_Click);
            // 
            // txtTXs
            // 
            this.txtTXs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTXs.BackColor = System.Drawing.SystemColors.Info;
            this.txtTXs.Location = new System.Drawing.Point(153, 42);
            this.txtTXs.Name = "txtTXs";
            this.txtTXs.ReadOnly = true;
            this.txtTXs.Size = new System.Drawing.Size(117, 20);
            this.txtTXs.TabIndex = 287;
            this.txtTXs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(276, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 13);
            this.label6.TabIndex = 286;
            this.label6.Text = "عدد ساعات الفراغ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(276, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 288;
            this.label3.Text = "عدد ساعات التعليم";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTTLHrs
            // 
            this.txtTTLHrs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTTLHrs.BackColor = System.Drawing.SystemColors.Info;
            this.txtTTLHrs.Location = new System.Drawing.Point(153, 19);
            this.txtTTLHrs.Name = "txtTTLHrs";
            this.txtTTLHrs.ReadOnly = true;
            this.txtTTLHrs.Size = new System.Drawing.Size(117, 20);
            this.txtTTLHrs.TabIndex = 289;
            this.txtTTLHrs.Text = "40";
            this.txtTTLHrs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTAvail
            // 
            this.txtTAvail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTAvail.BackColor = System.Drawing.SystemColors.Info;
            this.txtTAvail.Location = new System.Drawing.Point(153, 65);
            this.txtTAvail.Name = "txtTAvail";
            this.txtTAvail.ReadOnly = true;
            this.txtTAvail.Size = new System.Drawing.Size(117, 20);
            this.txtTAvail.TabIndex = 291;
            this.txtTAvail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(276, 68);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(108, 13);
            this.label10.TabIndex = 290;
            this.label10.Text = "عدد الساعات المتوفرة";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtELAN00
            // 
            this.txtELAN00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtELAN00.BackColor = System.Drawing.SystemColors.Info;
            this.txtELAN00.Location = new System.Drawing.Point(644, 19);
            this.txtELAN00.Name = "txtELAN00";
            this.txtELAN00.ReadOnly = true;
            this.txtELAN00.Size = new System.Drawing.Size(117, 20);
            this.txtELAN00.TabIndex = 293;
            this.txtELAN00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(767, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 292;
            this.label1.Text = "اللغة";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.DGV);
            this.panel1.Controls.Add(this.btnXs);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.groupBoxEx1);
            this.panel1.Controls.Add(this.DGVList);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(860, 477);
            this.panel1.TabIndex = 295;
            // 
            // DGVList
            // 
            this.DGVList.AllowUserToAddRows = false;
            this.DGVList.AllowUserToDeleteRows = false;
            this.DGVList.AllowUserToResizeColumns = false;
            this.DGVList.AllowUserToResizeRows = false;
            this.DGVList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7});
            this.DGVList.Location = new System.Drawing.Point(516, 102);
            this.DGVList.Name = "DGVList";
            this.DGVList.PaletteMode = (Krypton.Toolkit.PaletteMode)6;
            this.DGVList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGVList.RowHeadersVisible = false;
            this.DGVList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DGVList.Size = new System.Drawing.Size(327, 359);
            this.DGVList.TabIndex = 296;
            this.DGVList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVList_RowEnter);
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column2.DataPropertyName = "F00";
            this.Column2.HeaderText = "اللغة";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "F01";
            this.Column3.HeaderText = "الصف";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F02";
            this.Column4.HeaderText = "AANUMB";
            this.Column4.Name = "Column4";
            this.Column4.Visible = false;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "F03";
            this.Column5.HeaderText = "ABNUMB";
            this.Column5.Name = "Column5";
            this.Column5.Visible = false;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "F04";
            this.Column6.HeaderText = "ACELAN";
            this.Column6.Name = "Column6";
            this.Column6.Visible = false;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "F05";
            this.Column7.HeaderText = "cls_AA_ABNUMB";
            this.Column7.Name = "Column7";
            this.Column7.Visible = false;
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AllowUserToResizeColumns = false;
            this.DGV.AllowUserToResizeRows = false;
            this.DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column13,
            this.Column14,
            this.Column15,
            this.Column16,
            this.Column17,
            this.Column18,
            this.Column19});
            this.DGV.Location = new System.Drawing.Point(16, 102);
            this.DGV.Name = "DGV";
            this.DGV.ReadOnly = true;
            this.DGV.PaletteMode = (Krypton.Toolkit.PaletteMode)12;
            this.DGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV.RowHeadersWidth = 55;
            this.DGV.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DGV.Size = new System.Drawing.Size(494, 330);
            this.DGV.TabIndex = 294;
            this.DGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellClick);
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "F00";
            this.Column13.HeaderText = "الإثنين";
            this.Column13.Name = "Column13";
            // 
            // Column14
            // 
            this.Column14.DataPropertyName = "F01";
            this.Column14.HeaderText = "الثلاثاء";
            this.Column14.Name = "Column14";
            // 
            // Column15
            // 
            this.Column15.DataPropertyName = "F02";
            this.Column15.HeaderText = "الأربعاء";
            this.Column15.Name = "Column15";
            // 
            // Column16
            // 
            this.Column16.DataPropertyName = "F03";
            this.Column16.HeaderText = "الخميس";
            this.Column16.Name = "Column16";
            // 
            // Column17
            // 
            this.Column17.DataPropertyName = "F04";
            this.Column17.HeaderText = "السبت";
            this.Column17.Name = "Column17";
            // 
            // Column18
            // 
            this.Column18.DataPropertyName = "F05";
            this.Column18.HeaderText = "ADTYPE";
            this.Column18.Name = "Column18";
            this.Column18.Visible = false;
            // 
            // Column19
            // 
            this.Column19.DataPropertyName = "F06";
            this.Column19.HeaderText = "DIndx";
            this.Column19.Name = "Column19";
            this.Column19.Visible = false;
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.BackgroundColor = System.Drawing.Color.MintCream;
            this.groupBoxEx1.BackgroundGradientColor = System.Drawing.Color.AliceBlue;
            this.groupBoxEx1.BackgroundGradientMode = (cs_UserControls.GroupBoxEx.GroupBoxGradientMode)4;
            this.groupBoxEx1.BorderColor = System.Drawing.Color.SteelBlue;
            this.groupBoxEx1.BorderThickness = 1F;
            this.groupBoxEx1.Controls.Add(this.txtELAN00);
            this.groupBoxEx1.Controls.Add(this.label5);
            this.groupBoxEx1.Controls.Add(this.txtAA_ABNAME00);
            this.groupBoxEx1.Controls.Add(this.label1);
            this.groupBoxEx1.Controls.Add(this.label6);
            this.groupBoxEx1.Controls.Add(this.txtTAvail);
            this.groupBoxEx1.Controls.Add(this.txtTXs);
            this.groupBoxEx1.Controls.Add(this.label10);
            this.groupBoxEx1.Controls.Add(this.txtTTLHrs);
            this.groupBoxEx1.Controls.Add(this.label3);
            this.groupBoxEx1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxEx1.GroupImage = null;
            this.groupBoxEx1.GroupTitle = "";
            this.groupBoxEx1.Location = new System.Drawing.Point(16, 4);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.PaintGroupBox = false;
            this.groupBoxEx1.RoundCorners = 10;
            this.groupBoxEx1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxEx1.ShadowControl = false;
            this.groupBoxEx1.ShadowThickness = 3;
            this.groupBoxEx1.Size = new System.Drawing.Size(827, 92);
            this.groupBoxEx1.TabIndex = 297;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "groupBoxEx1";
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
            this.picLogo.TabIndex = 514;
            this.picLogo.TabStop = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 511);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(884, 50);
            this.pnlBottom.TabIndex = 513;
            // 
            // frmClassXs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmClassXs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ساعات الفراغ للصفوف";
            this.Load += new System.EventHandler(this.frmClassXs_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox txtAA_ABNAME00;
        internal System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnXs;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button butCancel;
        internal System.Windows.Forms.Button butSave;
        private System.Windows.Forms.TextBox txtTXs;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTTLHrs;
        private System.Windows.Forms.TextBox txtTAvail;
        internal System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtELAN00;
        internal System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Panel pnlBottom;
        private Krypton.Toolkit.KryptonDataGridView DGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private Krypton.Toolkit.KryptonDataGridView DGVList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private cs_UserControls.GroupBoxEx groupBoxEx1;
    }
}
