namespace VelleRix
{
    partial class frmXs_V2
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmXs_V2));
            this.butCancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.DGVList = new System.Windows.Forms.DataGridView();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnXs = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.txtABWSRM = new System.Windows.Forms.TextBox();
            this.rdTyp00 = new System.Windows.Forms.RadioButton();
            this.rdTyp01 = new System.Windows.Forms.RadioButton();
            this.txtADNAME00 = new System.Windows.Forms.TextBox();
            this.txtAHHRSB = new System.Windows.Forms.TextBox();
            this.txtTXs = new System.Windows.Forms.TextBox();
            this.txtTNs = new System.Windows.Forms.TextBox();
            this.txtTAvail = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtADNAME_Search00 = new System.Windows.Forms.TextBox();
            this.rdTyp03 = new System.Windows.Forms.RadioButton();
            this.DGV = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rdTyp02 = new System.Windows.Forms.RadioButton();
            this.butClearDGVList = new System.Windows.Forms.Button();
            this.pnlTAs = new System.Windows.Forms.Panel();
            this.txtTAs = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butSave = new System.Windows.Forms.Button();
            this.picLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.DGVList)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.pnlTAs.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(396, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 241;
            this.butCancel.Text = "اغلاق";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(649, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 246;
            this.label3.Text = "عدد ساعات التعليم";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(649, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 245;
            this.label5.Text = "الاسم";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(649, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 13);
            this.label6.TabIndex = 249;
            this.label6.Text = "عدد ساعات الفراغ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(649, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 13);
            this.label8.TabIndex = 251;
            this.label8.Text = "عدد ساعات التنسيق";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(649, 120);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(108, 13);
            this.label10.TabIndex = 253;
            this.label10.Text = "عدد الساعات المتوفرة";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DGVList
            // 
            this.DGVList.AllowUserToAddRows = false;
            this.DGVList.AllowUserToDeleteRows = false;
            this.DGVList.AllowUserToResizeColumns = false;
            this.DGVList.AllowUserToResizeRows = false;
            this.DGVList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column9,
            this.Column8,
            this.Column12});
            this.DGVList.Location = new System.Drawing.Point(13, 35);
            this.DGVList.Name = "DGVList";
            this.DGVList.ReadOnly = true;
            this.DGVList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGVList.RowHeadersVisible = false;
            this.DGVList.RowHeadersWidth = 51;
            this.DGVList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVList.ShowEditingIcon = false;
            this.DGVList.Size = new System.Drawing.Size(318, 416);
            this.DGVList.TabIndex = 256;
            this.DGVList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVList_RowEnter);
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column9.DataPropertyName = "F00";
            this.Column9.HeaderText = "الاساتذة";
            this.Column9.MinimumWidth = 6;
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "F01";
            this.Column8.HeaderText = "ABNUMB";
            this.Column8.MinimumWidth = 6;
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Visible = false;
            this.Column8.Width = 125;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "cls_Teacher";
            this.Column12.MinimumWidth = 6;
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Visible = false;
            this.Column12.Width = 125;
            // 
            // btnXs
            // 
            this.btnXs.Location = new System.Drawing.Point(336, 367);
            this.btnXs.Name = "btnXs";
            this.btnXs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnXs.Size = new System.Drawing.Size(75, 23);
            this.btnXs.TabIndex = 257;
            this.btnXs.Text = "Xs";
            this.btnXs.UseVisualStyleBackColor = true;
            this.btnXs.Click += new System.EventHandler(this.BtnXs_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(417, 367);
            this.btnClear.Name = "btnClear";
            this.btnClear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 258;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(605, 380);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 13);
            this.label11.TabIndex = 261;
            this.label11.Text = "ملاحظة";
            // 
            // txtABWSRM
            // 
            this.txtABWSRM.Location = new System.Drawing.Point(336, 396);
            this.txtABWSRM.Multiline = true;
            this.txtABWSRM.Name = "txtABWSRM";
            this.txtABWSRM.Size = new System.Drawing.Size(307, 59);
            this.txtABWSRM.TabIndex = 262;
            this.txtABWSRM.TextChanged += new System.EventHandler(this.TxtABWSRM_TextChanged);
            // 
            // rdTyp00
            // 
            this.rdTyp00.AutoSize = true;
            this.rdTyp00.Checked = true;
            this.rdTyp00.Location = new System.Drawing.Point(728, 397);
            this.rdTyp00.Name = "rdTyp00";
            this.rdTyp00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdTyp00.Size = new System.Drawing.Size(46, 17);
            this.rdTyp00.TabIndex = 263;
            this.rdTyp00.TabStop = true;
            this.rdTyp00.Text = "فراغ";
            this.rdTyp00.UseVisualStyleBackColor = true;
            // 
            // rdTyp01
            // 
            this.rdTyp01.AutoSize = true;
            this.rdTyp01.Location = new System.Drawing.Point(668, 399);
            this.rdTyp01.Name = "rdTyp01";
            this.rdTyp01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdTyp01.Size = new System.Drawing.Size(54, 17);
            this.rdTyp01.TabIndex = 264;
            this.rdTyp01.Text = "تنسيق";
            this.rdTyp01.UseVisualStyleBackColor = true;
            // 
            // txtADNAME00
            // 
            this.txtADNAME00.BackColor = System.Drawing.SystemColors.Info;
            this.txtADNAME00.Location = new System.Drawing.Point(340, 19);
            this.txtADNAME00.Name = "txtADNAME00";
            this.txtADNAME00.ReadOnly = true;
            this.txtADNAME00.Size = new System.Drawing.Size(303, 20);
            this.txtADNAME00.TabIndex = 278;
            this.txtADNAME00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAHHRSB
            // 
            this.txtAHHRSB.BackColor = System.Drawing.SystemColors.Info;
            this.txtAHHRSB.Location = new System.Drawing.Point(526, 53);
            this.txtAHHRSB.Name = "txtAHHRSB";
            this.txtAHHRSB.ReadOnly = true;
            this.txtAHHRSB.Size = new System.Drawing.Size(117, 20);
            this.txtAHHRSB.TabIndex = 279;
            this.txtAHHRSB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTXs
            // 
            this.txtTXs.BackColor = System.Drawing.SystemColors.Info;
            this.txtTXs.Location = new System.Drawing.Point(526, 75);
            this.txtTXs.Name = "txtTXs";
            this.txtTXs.ReadOnly = true;
            this.txtTXs.Size = new System.Drawing.Size(117, 20);
            this.txtTXs.TabIndex = 280;
            this.txtTXs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTNs
            // 
            this.txtTNs.BackColor = System.Drawing.SystemColors.Info;
            this.txtTNs.Location = new System.Drawing.Point(526, 96);
            this.txtTNs.Name = "txtTNs";
            this.txtTNs.ReadOnly = true;
            this.txtTNs.Size = new System.Drawing.Size(117, 20);
            this.txtTNs.TabIndex = 281;
            this.txtTNs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTAvail
            // 
            this.txtTAvail.BackColor = System.Drawing.SystemColors.Info;
            this.txtTAvail.Location = new System.Drawing.Point(526, 117);
            this.txtTAvail.Name = "txtTAvail";
            this.txtTAvail.ReadOnly = true;
            this.txtTAvail.Size = new System.Drawing.Size(117, 20);
            this.txtTAvail.TabIndex = 282;
            this.txtTAvail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtADNAME_Search00);
            this.panel1.Controls.Add(this.rdTyp03);
            this.panel1.Controls.Add(this.DGV);
            this.panel1.Controls.Add(this.rdTyp02);
            this.panel1.Controls.Add(this.txtADNAME00);
            this.panel1.Controls.Add(this.txtTAvail);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtTNs);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtTXs);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtAHHRSB);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.rdTyp01);
            this.panel1.Controls.Add(this.rdTyp00);
            this.panel1.Controls.Add(this.DGVList);
            this.panel1.Controls.Add(this.txtABWSRM);
            this.panel1.Controls.Add(this.btnXs);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.butClearDGVList);
            this.panel1.Controls.Add(this.pnlTAs);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 466);
            this.panel1.TabIndex = 283;
            // 
            // txtADNAME_Search00
            // 
            this.txtADNAME_Search00.Location = new System.Drawing.Point(13, 15);
            this.txtADNAME_Search00.Name = "txtADNAME_Search00";
            this.txtADNAME_Search00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtADNAME_Search00.Size = new System.Drawing.Size(294, 20);
            this.txtADNAME_Search00.TabIndex = 289;
            this.txtADNAME_Search00.TextChanged += new System.EventHandler(this.TxtADNAME_Search00_TextChanged);
            this.txtADNAME_Search00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtADNAME_Search00_KeyPress);
            // 
            // rdTyp03
            // 
            this.rdTyp03.AutoSize = true;
            this.rdTyp03.Location = new System.Drawing.Point(678, 429);
            this.rdTyp03.Name = "rdTyp03";
            this.rdTyp03.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdTyp03.Size = new System.Drawing.Size(44, 17);
            this.rdTyp03.TabIndex = 286;
            this.rdTyp03.Text = "أهل";
            this.rdTyp03.UseVisualStyleBackColor = true;
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AllowUserToResizeColumns = false;
            this.DGV.AllowUserToResizeRows = false;
            this.DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV.ColumnHeadersHeight = 25;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column7,
            this.Column6});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV.Location = new System.Drawing.Point(336, 139);
            this.DGV.Name = "DGV";
            this.DGV.ReadOnly = true;
            this.DGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV.RowHeadersWidth = 75;
            this.DGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DGV.RowTemplate.Height = 30;
            this.DGV.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV.Size = new System.Drawing.Size(438, 222);
            this.DGV.TabIndex = 285;
            this.DGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "F00";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column1.HeaderText = "الاثنين";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F01";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column2.HeaderText = "الثلاثاء";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F02";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column3.HeaderText = "الاربعاء";
            this.Column3.MinimumWidth = 6;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F03";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column4.HeaderText = "الخميس";
            this.Column4.MinimumWidth = 6;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "F04";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column5.HeaderText = "السبت";
            this.Column5.MinimumWidth = 6;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "F05";
            this.Column7.HeaderText = "APTYPE";
            this.Column7.MinimumWidth = 6;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Visible = false;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "F06";
            this.Column6.HeaderText = "DIndx";
            this.Column6.MinimumWidth = 6;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Visible = false;
            // 
            // rdTyp02
            // 
            this.rdTyp02.AutoSize = true;
            this.rdTyp02.Location = new System.Drawing.Point(721, 429);
            this.rdTyp02.Name = "rdTyp02";
            this.rdTyp02.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdTyp02.Size = new System.Drawing.Size(53, 17);
            this.rdTyp02.TabIndex = 283;
            this.rdTyp02.Text = "مناوبة";
            this.rdTyp02.UseVisualStyleBackColor = true;
            // 
            // butClearDGVList
            // 
            this.butClearDGVList.Location = new System.Drawing.Point(310, 14);
            this.butClearDGVList.Name = "butClearDGVList";
            this.butClearDGVList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.butClearDGVList.Size = new System.Drawing.Size(21, 21);
            this.butClearDGVList.TabIndex = 290;
            this.butClearDGVList.Text = "X";
            this.butClearDGVList.UseVisualStyleBackColor = true;
            this.butClearDGVList.Click += new System.EventHandler(this.ButClearDGVList_Click);
            // 
            // pnlTAs
            // 
            this.pnlTAs.Controls.Add(this.txtTAs);
            this.pnlTAs.Controls.Add(this.label1);
            this.pnlTAs.Location = new System.Drawing.Point(330, 63);
            this.pnlTAs.Name = "pnlTAs";
            this.pnlTAs.Size = new System.Drawing.Size(185, 44);
            this.pnlTAs.TabIndex = 291;
            // 
            // txtTAs
            // 
            this.txtTAs.BackColor = System.Drawing.SystemColors.Info;
            this.txtTAs.Location = new System.Drawing.Point(7, 8);
            this.txtTAs.Name = "txtTAs";
            this.txtTAs.ReadOnly = true;
            this.txtTAs.Size = new System.Drawing.Size(84, 20);
            this.txtTAs.TabIndex = 288;
            this.txtTAs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(97, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 287;
            this.label1.Text = "عدد ساعات الأهل";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 500);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(814, 50);
            this.pnlBottom.TabIndex = 353;
            // 
            // butSave
            // 
            this.butSave.BackColor = System.Drawing.Color.Transparent;
            this.butSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.butSave.Location = new System.Drawing.Point(521, 484);
            this.butSave.Name = "butSave";
            this.butSave.Padding = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.butSave.Size = new System.Drawing.Size(90, 55);
            this.butSave.TabIndex = 240;
            this.butSave.Text = "حفظ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.ButSave_Click);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::VelleRix.Properties.Resources.CS_Schedule_B_48x48;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 486);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 513;
            this.picLogo.TabStop = false;
            // 
            // frmXs_V2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 550);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmXs_V2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ساعات الفراغ الاسبوعية";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmXs_V2_FormClosing);
            this.Load += new System.EventHandler(this.frmXs_V2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGVList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.pnlTAs.ResumeLayout(false);
            this.pnlTAs.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button butCancel;
        internal System.Windows.Forms.Button butSave;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridView DGVList;
        private System.Windows.Forms.Button btnXs;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtABWSRM;
        private System.Windows.Forms.RadioButton rdTyp00;
        private System.Windows.Forms.RadioButton rdTyp01;
        private System.Windows.Forms.TextBox txtADNAME00;
        private System.Windows.Forms.TextBox txtAHHRSB;
        private System.Windows.Forms.TextBox txtTXs;
        private System.Windows.Forms.TextBox txtTNs;
        private System.Windows.Forms.TextBox txtTAvail;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.RadioButton rdTyp02;
        private System.Windows.Forms.DataGridView DGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.RadioButton rdTyp03;
        private System.Windows.Forms.TextBox txtTAs;
        internal System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtADNAME_Search00;
        private System.Windows.Forms.Button butClearDGVList;
        private System.Windows.Forms.Panel pnlTAs;
    }
}
