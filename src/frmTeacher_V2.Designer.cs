using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using cs_UserControls;
using Microsoft.Office.Interop.Excel;

namespace VelleRix
{
    public partial class frmTeacher_V2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the list and detail tabs; every search box shares sbADAILY00's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            cs_UserControls.Office2010Blue office2010Blue1 = new cs_UserControls.Office2010Blue();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTeacher_V2));
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.sbADTYPE00 = new cs_UserControls.SearchBoxEx();
            this.sbAENAME00 = new cs_UserControls.SearchBoxEx();
            this.sbADLAST00 = new cs_UserControls.SearchBoxEx();
            this.sbADNAME00 = new cs_UserControls.SearchBoxEx();
            this.sbADMALY00 = new cs_UserControls.SearchBoxEx();
            this.DGV00 = new Krypton.Toolkit.KryptonDataGridView();
            this.sbADAILY00 = new cs_UserControls.SearchBoxEx();
            this.pnlADPHON00 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.lineSeparator2 = new cs_UserControls.LineSeparator();
            this.butADIBAN00 = new cs_UserControls.ButtonExS();
            this.combADPHON00 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lineSeparator1 = new cs_UserControls.LineSeparator();
            this.butPrintADPHON = new cs_UserControls.ButtonExS();
            this.butNew00 = new System.Windows.Forms.Button();
            this.butUpd00 = new System.Windows.Forms.Button();
            this.butSearch00 = new System.Windows.Forms.Button();
            this.chkIncNotActive00 = new System.Windows.Forms.CheckBox();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.HD_ADNAME_01 = new Krypton.Toolkit.KryptonHeader();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbc00_B = new System.Windows.Forms.TabPage();
            this.txtADIBAN01 = new cs_UserControls.TextBoxEx();
            this.txtADTAAN01 = new cs_UserControls.TextBoxEx();
            this.txtADAPNB01 = new cs_UserControls.TextBoxEx();
            this.txtADMARO01 = new cs_UserControls.TextBoxEx();
            this.txtADNCHI01 = new cs_UserControls.TextBoxEx();
            this.txtADIDAD01 = new cs_UserControls.TextBoxEx();
            this.txtADIDNB01 = new cs_UserControls.TextBoxEx();
            this.txtADBPLA01 = new cs_UserControls.TextBoxEx();
            this.kryptonPanel3 = new Krypton.Toolkit.KryptonPanel();
            this.txtADMALY01 = new cs_UserControls.TextBoxEx();
            this.lblADMALY01 = new System.Windows.Forms.Label();
            this.txtADAILY01 = new cs_UserControls.TextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.kryptonPanel2 = new Krypton.Toolkit.KryptonPanel();
            this.txtADSHRT01 = new cs_UserControls.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.kryptonPanel1 = new Krypton.Toolkit.KryptonPanel();
            this.lblADPHON01 = new System.Windows.Forms.Label();
            this.txtADPHON01 = new Krypton.Toolkit.KryptonMaskedTextBox();
            this.txtADEMAI01 = new cs_UserControls.TextBoxEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.combADNUMBs01 = new CSSControls.ComboBoxN();
            this.txtADLAST01 = new cs_UserControls.TextBoxEx();
            this.txtADFATH01 = new cs_UserControls.TextBoxEx();
            this.txtADNAME01 = new cs_UserControls.TextBoxEx();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.chkADAPDA01 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpADAPDA01 = new System.Windows.Forms.DateTimePicker();
            this.sbADGEND01 = new cs_UserControls.switchButtonEx();
            this.combType = new System.Windows.Forms.ComboBox();
            this.lblADTYPE = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.rbADMARS01_O = new System.Windows.Forms.RadioButton();
            this.rbADMARS01_W = new System.Windows.Forms.RadioButton();
            this.rbADMARS01_D = new System.Windows.Forms.RadioButton();
            this.rbADMARS01_M = new System.Windows.Forms.RadioButton();
            this.rbADMARS01_S = new System.Windows.Forms.RadioButton();
            this.dtpADBDAT01 = new System.Windows.Forms.DateTimePicker();
            this.chkADBDAT01 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.butPP01 = new System.Windows.Forms.Button();
            this.butPG01 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkAFNACT01 = new System.Windows.Forms.CheckBox();
            this.chklstAENUMBs01 = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.butSave = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butDel = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.lblStudCnt = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.sAutos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sADAILYs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sADMALYs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sAOAENBs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sADPHONs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sADEMAIs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sADTYPEs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sADNACTs = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sADNUMBs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.pnlADPHON00.SuspendLayout();
            this.tbc01.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tbc00_B.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // tbc
            // 
            this.tbc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbc.Controls.Add(this.tbc00);
            this.tbc.Controls.Add(this.tbc01);
            this.tbc.ItemSize = new System.Drawing.Size(25, 20);
            this.tbc.Location = new System.Drawing.Point(-5, -6);
            this.tbc.Name = "tbc";
            this.tbc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbc.RightToLeftLayout = true;
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(1215, 644);
            this.tbc.TabIndex = 0;
            // 
            // tbc00
            // 
            this.tbc00.BackColor = System.Drawing.Color.White;
            this.tbc00.Controls.Add(this.sbADTYPE00);
            this.tbc00.Controls.Add(this.sbAENAME00);
            this.tbc00.Controls.Add(this.sbADLAST00);
            this.tbc00.Controls.Add(this.sbADNAME00);
            this.tbc00.Controls.Add(this.sbADMALY00);
            this.tbc00.Controls.Add(this.DGV00);
            this.tbc00.Controls.Add(this.sbADAILY00);
            this.tbc00.Controls.Add(this.pnlADPHON00);
            this.tbc00.Controls.Add(this.butNew00);
            this.tbc00.Controls.Add(this.butUpd00);
            this.tbc00.Controls.Add(this.butSearch00);
            this.tbc00.Controls.Add(this.chkIncNotActive00);
            this.tbc00.Location = new System.Drawing.Point(4, 24);
            this.tbc00.Name = "tbc00";
            this.tbc00.Padding = new System.Windows.Forms.Padding(125, 45, 7, 7);
            this.tbc00.Size = new System.Drawing.Size(1207, 616);
            this.tbc00.TabIndex = 0;
            this.tbc00.Text = "List";
            // 
            // sbADTYPE00
            // 
            this.sbADTYPE00.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.sbADTYPE00.Location = new System.Drawing.Point(198, 16);
            this.sbADTYPE00.Name = "sbADTYPE00";
            this.sbADTYPE00.Size = new System.Drawing.Size(83, 20);
            this.sbADTYPE00.TabIndex = 254;
            this.sbADTYPE00.Tag = "";
            this.sbADTYPE00.text = "الرقم المالي";
            this.sbADTYPE00.ButtonClick += new System.EventHandler(this.sbADAILY00_ButtonClick);
            this.sbADTYPE00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sbADAILY00_KeyPress);
            // 
            // sbAENAME00
            // 
            this.sbAENAME00.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.sbAENAME00.Location = new System.Drawing.Point(391, 16);
            this.sbAENAME00.Name = "sbAENAME00";
            this.sbAENAME00.Size = new System.Drawing.Size(83, 20);
            this.sbAENAME00.TabIndex = 253;
            this.sbAENAME00.Tag = "";
            this.sbAENAME00.text = "الرقم المالي";
            this.sbAENAME00.ButtonClick += new System.EventHandler(this.sbADAILY00_ButtonClick);
            this.sbAENAME00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sbADAILY00_KeyPress);
            // 
            // sbADLAST00
            // 
            this.sbADLAST00.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.sbADLAST00.Location = new System.Drawing.Point(603, 16);
            this.sbADLAST00.Name = "sbADLAST00";
            this.sbADLAST00.Size = new System.Drawing.Size(83, 20);
            this.sbADLAST00.TabIndex = 252;
            this.sbADLAST00.Tag = "";
            this.sbADLAST00.text = "الرقم المالي";
            this.sbADLAST00.ButtonClick += new System.EventHandler(this.sbADAILY00_ButtonClick);
            this.sbADLAST00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sbADAILY00_KeyPress);
            // 
            // sbADNAME00
            // 
            this.sbADNAME00.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.sbADNAME00.Location = new System.Drawing.Point(692, 16);
            this.sbADNAME00.Name = "sbADNAME00";
            this.sbADNAME00.Size = new System.Drawing.Size(83, 20);
            this.sbADNAME00.TabIndex = 251;
            this.sbADNAME00.Tag = "";
            this.sbADNAME00.text = "الرقم المالي";
            this.sbADNAME00.ButtonClick += new System.EventHandler(this.sbADAILY00_ButtonClick);
            this.sbADNAME00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sbADAILY00_KeyPress);
            // 
            // sbADMALY00
            // 
            this.sbADMALY00.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.sbADMALY00.Location = new System.Drawing.Point(781, 16);
            this.sbADMALY00.Name = "sbADMALY00";
            this.sbADMALY00.Size = new System.Drawing.Size(83, 20);
            this.sbADMALY00.TabIndex = 250;
            this.sbADMALY00.Tag = "";
            this.sbADMALY00.text = "الرقم المالي";
            this.sbADMALY00.ButtonClick += new System.EventHandler(this.sbADAILY00_ButtonClick);
            this.sbADMALY00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sbADAILY00_KeyPress);
            // 
            // DGV00
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.AllowUserToResizeColumns = false;
            this.DGV00.AllowUserToResizeRows = false;
            this.DGV00.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sAutos,
            this.sADAILYs,
            this.sADMALYs,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.sAOAENBs,
            this.sADPHONs,
            this.sADEMAIs,
            this.sADTYPEs,
            this.sADNACTs,
            this.sADNUMBs});
            this.DGV00.Location = new System.Drawing.Point(125, 48);
            this.DGV00.Name = "DGV00";
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DGV00.Size = new System.Drawing.Size(1072, 558);
            this.DGV00.TabIndex = 249;
            this.DGV00.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV00_CellDoubleClick);
            this.DGV00.SizeChanged += new System.EventHandler(this.DGV00_SizeChanged);
            // 
            // sbADAILY00
            // 
            this.sbADAILY00.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.sbADAILY00.Location = new System.Drawing.Point(870, 16);
            this.sbADAILY00.Name = "sbADAILY00";
            this.sbADAILY00.Size = new System.Drawing.Size(83, 20);
            this.sbADAILY00.TabIndex = 248;
            this.sbADAILY00.Tag = "";
            this.sbADAILY00.text = "الرقم الآليي";
            this.sbADAILY00.ButtonClick += new System.EventHandler(this.sbADAILY00_ButtonClick);
            this.sbADAILY00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sbADAILY00_KeyPress);
            // 
            // pnlADPHON00
            // 
            this.pnlADPHON00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlADPHON00.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.pnlADPHON00.Controls.Add(this.label18);
            this.pnlADPHON00.Controls.Add(this.lineSeparator2);
            this.pnlADPHON00.Controls.Add(this.butADIBAN00);
            this.pnlADPHON00.Controls.Add(this.combADPHON00);
            this.pnlADPHON00.Controls.Add(this.label7);
            this.pnlADPHON00.Controls.Add(this.lineSeparator1);
            this.pnlADPHON00.Controls.Add(this.butPrintADPHON);
            this.pnlADPHON00.Location = new System.Drawing.Point(1, 350);
            this.pnlADPHON00.Name = "pnlADPHON00";
            this.pnlADPHON00.Size = new System.Drawing.Size(124, 206);
            this.pnlADPHON00.TabIndex = 244;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(86, 113);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(31, 13);
            this.label18.TabIndex = 247;
            this.label18.Text = "IBAN";
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.Location = new System.Drawing.Point(8, 123);
            this.lineSeparator2.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator2.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Size = new System.Drawing.Size(72, 2);
            this.lineSeparator2.TabIndex = 246;
            // 
            // butADIBAN00
            // 
            office2010Blue1.BorderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(72)))), ((int)(((byte)(161)))));
            office2010Blue1.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(135)))), ((int)(((byte)(228)))));
            office2010Blue1.ButtonMouseOverColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(199)))), ((int)(((byte)(87)))));
            office2010Blue1.ButtonMouseOverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(243)))), ((int)(((byte)(215)))));
            office2010Blue1.ButtonMouseOverColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(225)))), ((int)(((byte)(137)))));
            office2010Blue1.ButtonMouseOverColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(249)))), ((int)(((byte)(224)))));
            office2010Blue1.ButtonNormalColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(72)))), ((int)(((byte)(161)))));
            office2010Blue1.ButtonNormalColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(135)))), ((int)(((byte)(228)))));
            office2010Blue1.ButtonNormalColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(97)))), ((int)(((byte)(181)))));
            office2010Blue1.ButtonNormalColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(125)))), ((int)(((byte)(219)))));
            office2010Blue1.ButtonSelectedColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(199)))), ((int)(((byte)(87)))));
            office2010Blue1.ButtonSelectedColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(243)))), ((int)(((byte)(215)))));
            office2010Blue1.ButtonSelectedColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(229)))), ((int)(((byte)(117)))));
            office2010Blue1.ButtonSelectedColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(107)))));
            office2010Blue1.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            office2010Blue1.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            office2010Blue1.TextColor = System.Drawing.Color.White;
            this.butADIBAN00.ColorTable = office2010Blue1;
            this.butADIBAN00.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.butADIBAN00.Location = new System.Drawing.Point(26, 136);
            this.butADIBAN00.Name = "butADIBAN00";
            this.butADIBAN00.Size = new System.Drawing.Size(75, 23);
            this.butADIBAN00.TabIndex = 245;
            this.butADIBAN00.Text = "طبع";
            this.butADIBAN00.Theme = cs_UserControls.Theme.MSOffice2010_BLUE;
            this.butADIBAN00.UseVisualStyleBackColor = true;
            this.butADIBAN00.Click += new System.EventHandler(this.butADIBAN00_Click);
            // 
            // combADPHON00
            // 
            this.combADPHON00.FormattingEnabled = true;
            this.combADPHON00.Location = new System.Drawing.Point(1, 19);
            this.combADPHON00.Name = "combADPHON00";
            this.combADPHON00.Size = new System.Drawing.Size(121, 21);
            this.combADPHON00.TabIndex = 243;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(55, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 244;
            this.label7.Text = "طبع الأساتذة";
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Location = new System.Drawing.Point(8, 58);
            this.lineSeparator1.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(39, 2);
            this.lineSeparator1.TabIndex = 243;
            // 
            // butPrintADPHON
            // 
            this.butPrintADPHON.ColorTable = office2010Blue1;
            this.butPrintADPHON.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.butPrintADPHON.Location = new System.Drawing.Point(26, 71);
            this.butPrintADPHON.Name = "butPrintADPHON";
            this.butPrintADPHON.Size = new System.Drawing.Size(75, 23);
            this.butPrintADPHON.TabIndex = 46;
            this.butPrintADPHON.Text = "طبع";
            this.butPrintADPHON.Theme = cs_UserControls.Theme.MSOffice2010_BLUE;
            this.butPrintADPHON.UseVisualStyleBackColor = true;
            this.butPrintADPHON.Click += new System.EventHandler(this.ButPrintADPHON_Click);
            // 
            // butNew00
            // 
            this.butNew00.BackColor = System.Drawing.Color.White;
            this.butNew00.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.butNew00.Location = new System.Drawing.Point(12, 67);
            this.butNew00.Name = "butNew00";
            this.butNew00.Padding = new System.Windows.Forms.Padding(4);
            this.butNew00.Size = new System.Drawing.Size(103, 76);
            this.butNew00.TabIndex = 9;
            this.butNew00.Text = "استاذ جديد";
            this.butNew00.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.butNew00.UseVisualStyleBackColor = false;
            this.butNew00.Click += new System.EventHandler(this.ButNew00_Click);
            // 
            // butUpd00
            // 
            this.butUpd00.BackColor = System.Drawing.Color.White;
            this.butUpd00.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.butUpd00.Location = new System.Drawing.Point(12, 149);
            this.butUpd00.Name = "butUpd00";
            this.butUpd00.Padding = new System.Windows.Forms.Padding(4);
            this.butUpd00.Size = new System.Drawing.Size(103, 76);
            this.butUpd00.TabIndex = 10;
            this.butUpd00.Text = "تعديل";
            this.butUpd00.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.butUpd00.UseVisualStyleBackColor = false;
            this.butUpd00.Click += new System.EventHandler(this.ButUpd00_Click);
            // 
            // butSearch00
            // 
            this.butSearch00.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butSearch00.Location = new System.Drawing.Point(12, 13);
            this.butSearch00.Name = "butSearch00";
            this.butSearch00.Size = new System.Drawing.Size(103, 25);
            this.butSearch00.TabIndex = 13;
            this.butSearch00.Text = "تفتيش";
            this.butSearch00.UseVisualStyleBackColor = true;
            this.butSearch00.Click += new System.EventHandler(this.ButSearch00_Click);
            // 
            // chkIncNotActive00
            // 
            this.chkIncNotActive00.Location = new System.Drawing.Point(5, 231);
            this.chkIncNotActive00.Name = "chkIncNotActive00";
            this.chkIncNotActive00.Size = new System.Drawing.Size(114, 36);
            this.chkIncNotActive00.TabIndex = 8;
            this.chkIncNotActive00.Text = "Include Not Active";
            this.chkIncNotActive00.UseVisualStyleBackColor = true;
            this.chkIncNotActive00.CheckedChanged += new System.EventHandler(this.ChkIncNotActive00_CheckedChanged);
            // 
            // tbc01
            // 
            this.tbc01.BackColor = System.Drawing.Color.White;
            this.tbc01.Controls.Add(this.HD_ADNAME_01);
            this.tbc01.Controls.Add(this.tabControl1);
            this.tbc01.Location = new System.Drawing.Point(4, 24);
            this.tbc01.Name = "tbc01";
            this.tbc01.Padding = new System.Windows.Forms.Padding(3);
            this.tbc01.Size = new System.Drawing.Size(1207, 616);
            this.tbc01.TabIndex = 1;
            this.tbc01.Text = "New";
            // 
            // HD_ADNAME_01
            // 
            this.HD_ADNAME_01.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.HD_ADNAME_01.Location = new System.Drawing.Point(482, 11);
            this.HD_ADNAME_01.Name = "HD_ADNAME_01";
            this.HD_ADNAME_01.PaletteMode = ((Krypton.Toolkit.PaletteMode)(28));
            this.HD_ADNAME_01.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.HD_ADNAME_01.Size = new System.Drawing.Size(282, 52);
            this.HD_ADNAME_01.TabIndex = 386;
            this.HD_ADNAME_01.Values.Description = "  ;    الإسم";
            this.HD_ADNAME_01.Values.Heading = "kryptonHeader1";
            this.HD_ADNAME_01.Values.Image = global::VelleRix.Properties.Resources.contact_new_48;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tbc00_B);
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tabControl1.ItemSize = new System.Drawing.Size(200, 21);
            this.tabControl1.Location = new System.Drawing.Point(67, 51);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1078, 510);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            // 
            // tbc00_B
            // 
            this.tbc00_B.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbc00_B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc00_B.Controls.Add(this.txtADIBAN01);
            this.tbc00_B.Controls.Add(this.txtADTAAN01);
            this.tbc00_B.Controls.Add(this.txtADAPNB01);
            this.tbc00_B.Controls.Add(this.txtADMARO01);
            this.tbc00_B.Controls.Add(this.txtADNCHI01);
            this.tbc00_B.Controls.Add(this.txtADIDAD01);
            this.tbc00_B.Controls.Add(this.txtADIDNB01);
            this.tbc00_B.Controls.Add(this.txtADBPLA01);
            this.tbc00_B.Controls.Add(this.kryptonPanel3);
            this.tbc00_B.Controls.Add(this.kryptonPanel2);
            this.tbc00_B.Controls.Add(this.kryptonPanel1);
            this.tbc00_B.Controls.Add(this.txtADEMAI01);
            this.tbc00_B.Controls.Add(this.panel2);
            this.tbc00_B.Controls.Add(this.txtADLAST01);
            this.tbc00_B.Controls.Add(this.txtADFATH01);
            this.tbc00_B.Controls.Add(this.txtADNAME01);
            this.tbc00_B.Controls.Add(this.label17);
            this.tbc00_B.Controls.Add(this.label15);
            this.tbc00_B.Controls.Add(this.label27);
            this.tbc00_B.Controls.Add(this.chkADAPDA01);
            this.tbc00_B.Controls.Add(this.label6);
            this.tbc00_B.Controls.Add(this.dtpADAPDA01);
            this.tbc00_B.Controls.Add(this.sbADGEND01);
            this.tbc00_B.Controls.Add(this.combType);
            this.tbc00_B.Controls.Add(this.lblADTYPE);
            this.tbc00_B.Controls.Add(this.label21);
            this.tbc00_B.Controls.Add(this.rbADMARS01_O);
            this.tbc00_B.Controls.Add(this.rbADMARS01_W);
            this.tbc00_B.Controls.Add(this.rbADMARS01_D);
            this.tbc00_B.Controls.Add(this.rbADMARS01_M);
            this.tbc00_B.Controls.Add(this.rbADMARS01_S);
            this.tbc00_B.Controls.Add(this.dtpADBDAT01);
            this.tbc00_B.Controls.Add(this.chkADBDAT01);
            this.tbc00_B.Controls.Add(this.label9);
            this.tbc00_B.Controls.Add(this.label10);
            this.tbc00_B.Controls.Add(this.label11);
            this.tbc00_B.Controls.Add(this.label14);
            this.tbc00_B.Controls.Add(this.label12);
            this.tbc00_B.Controls.Add(this.label13);
            this.tbc00_B.Controls.Add(this.Label16);
            this.tbc00_B.Controls.Add(this.butPP01);
            this.tbc00_B.Controls.Add(this.butPG01);
            this.tbc00_B.Controls.Add(this.label5);
            this.tbc00_B.Controls.Add(this.label3);
            this.tbc00_B.Controls.Add(this.chkAFNACT01);
            this.tbc00_B.Controls.Add(this.chklstAENUMBs01);
            this.tbc00_B.Controls.Add(this.label2);
            this.tbc00_B.Location = new System.Drawing.Point(4, 25);
            this.tbc00_B.Name = "tbc00_B";
            this.tbc00_B.Padding = new System.Windows.Forms.Padding(3);
            this.tbc00_B.Size = new System.Drawing.Size(1070, 481);
            this.tbc00_B.TabIndex = 0;
            this.tbc00_B.Text = "الصفحة الرئيسية";
            // 
            // txtADIBAN01
            // 
            this.txtADIBAN01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADIBAN01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADIBAN01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADIBAN01.AutoSize = true;
            this.txtADIBAN01.BackColor = System.Drawing.Color.White;
            this.txtADIBAN01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADIBAN01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADIBAN01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADIBAN01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADIBAN01.Location = new System.Drawing.Point(165, 306);
            this.txtADIBAN01.MaxLength = 32767;
            this.txtADIBAN01.Name = "txtADIBAN01";
            this.txtADIBAN01.ReadOnly = false;
            this.txtADIBAN01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADIBAN01.SelectionLength = 0;
            this.txtADIBAN01.SelectionStart = 0;
            this.txtADIBAN01.Size = new System.Drawing.Size(241, 24);
            this.txtADIBAN01.TabIndex = 386;
            this.txtADIBAN01.text = "";
            this.txtADIBAN01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtADTAAN01
            // 
            this.txtADTAAN01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADTAAN01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADTAAN01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADTAAN01.AutoSize = true;
            this.txtADTAAN01.BackColor = System.Drawing.Color.White;
            this.txtADTAAN01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADTAAN01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADTAAN01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADTAAN01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADTAAN01.Location = new System.Drawing.Point(165, 278);
            this.txtADTAAN01.MaxLength = 32767;
            this.txtADTAAN01.Name = "txtADTAAN01";
            this.txtADTAAN01.ReadOnly = false;
            this.txtADTAAN01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADTAAN01.SelectionLength = 0;
            this.txtADTAAN01.SelectionStart = 0;
            this.txtADTAAN01.Size = new System.Drawing.Size(241, 24);
            this.txtADTAAN01.TabIndex = 385;
            this.txtADTAAN01.text = "";
            this.txtADTAAN01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtADAPNB01
            // 
            this.txtADAPNB01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADAPNB01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADAPNB01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADAPNB01.AutoSize = true;
            this.txtADAPNB01.BackColor = System.Drawing.Color.White;
            this.txtADAPNB01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADAPNB01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADAPNB01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADAPNB01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADAPNB01.Location = new System.Drawing.Point(165, 248);
            this.txtADAPNB01.MaxLength = 32767;
            this.txtADAPNB01.Name = "txtADAPNB01";
            this.txtADAPNB01.ReadOnly = false;
            this.txtADAPNB01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADAPNB01.SelectionLength = 0;
            this.txtADAPNB01.SelectionStart = 0;
            this.txtADAPNB01.Size = new System.Drawing.Size(241, 24);
            this.txtADAPNB01.TabIndex = 384;
            this.txtADAPNB01.text = "";
            this.txtADAPNB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtADMARO01
            // 
            this.txtADMARO01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADMARO01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADMARO01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADMARO01.AutoSize = true;
            this.txtADMARO01.BackColor = System.Drawing.Color.White;
            this.txtADMARO01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADMARO01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADMARO01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADMARO01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADMARO01.Location = new System.Drawing.Point(18, 192);
            this.txtADMARO01.MaxLength = 32767;
            this.txtADMARO01.Name = "txtADMARO01";
            this.txtADMARO01.ReadOnly = false;
            this.txtADMARO01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADMARO01.SelectionLength = 0;
            this.txtADMARO01.SelectionStart = 0;
            this.txtADMARO01.Size = new System.Drawing.Size(388, 24);
            this.txtADMARO01.TabIndex = 383;
            this.txtADMARO01.text = "";
            this.txtADMARO01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtADNCHI01
            // 
            this.txtADNCHI01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADNCHI01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADNCHI01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADNCHI01.AutoSize = true;
            this.txtADNCHI01.BackColor = System.Drawing.Color.White;
            this.txtADNCHI01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADNCHI01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADNCHI01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADNCHI01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADNCHI01.Location = new System.Drawing.Point(249, 220);
            this.txtADNCHI01.MaxLength = 32767;
            this.txtADNCHI01.Name = "txtADNCHI01";
            this.txtADNCHI01.ReadOnly = false;
            this.txtADNCHI01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADNCHI01.SelectionLength = 0;
            this.txtADNCHI01.SelectionStart = 0;
            this.txtADNCHI01.Size = new System.Drawing.Size(157, 24);
            this.txtADNCHI01.TabIndex = 382;
            this.txtADNCHI01.text = "";
            this.txtADNCHI01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtADIDAD01
            // 
            this.txtADIDAD01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADIDAD01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADIDAD01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADIDAD01.AutoSize = true;
            this.txtADIDAD01.BackColor = System.Drawing.Color.White;
            this.txtADIDAD01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADIDAD01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADIDAD01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADIDAD01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADIDAD01.Location = new System.Drawing.Point(249, 130);
            this.txtADIDAD01.MaxLength = 32767;
            this.txtADIDAD01.Name = "txtADIDAD01";
            this.txtADIDAD01.ReadOnly = false;
            this.txtADIDAD01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADIDAD01.SelectionLength = 0;
            this.txtADIDAD01.SelectionStart = 0;
            this.txtADIDAD01.Size = new System.Drawing.Size(157, 24);
            this.txtADIDAD01.TabIndex = 381;
            this.txtADIDAD01.text = "";
            this.txtADIDAD01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtADIDNB01
            // 
            this.txtADIDNB01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADIDNB01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADIDNB01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADIDNB01.AutoSize = true;
            this.txtADIDNB01.BackColor = System.Drawing.Color.White;
            this.txtADIDNB01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADIDNB01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADIDNB01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADIDNB01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADIDNB01.Location = new System.Drawing.Point(249, 102);
            this.txtADIDNB01.MaxLength = 32767;
            this.txtADIDNB01.Name = "txtADIDNB01";
            this.txtADIDNB01.ReadOnly = false;
            this.txtADIDNB01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADIDNB01.SelectionLength = 0;
            this.txtADIDNB01.SelectionStart = 0;
            this.txtADIDNB01.Size = new System.Drawing.Size(157, 24);
            this.txtADIDNB01.TabIndex = 380;
            this.txtADIDNB01.text = "";
            this.txtADIDNB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtADBPLA01
            // 
            this.txtADBPLA01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADBPLA01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADBPLA01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADBPLA01.AutoSize = true;
            this.txtADBPLA01.BackColor = System.Drawing.Color.White;
            this.txtADBPLA01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADBPLA01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADBPLA01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADBPLA01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADBPLA01.Location = new System.Drawing.Point(249, 75);
            this.txtADBPLA01.MaxLength = 32767;
            this.txtADBPLA01.Name = "txtADBPLA01";
            this.txtADBPLA01.ReadOnly = false;
            this.txtADBPLA01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADBPLA01.SelectionLength = 0;
            this.txtADBPLA01.SelectionStart = 0;
            this.txtADBPLA01.Size = new System.Drawing.Size(157, 24);
            this.txtADBPLA01.TabIndex = 379;
            this.txtADBPLA01.text = "";
            this.txtADBPLA01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.kryptonPanel3.Controls.Add(this.txtADMALY01);
            this.kryptonPanel3.Controls.Add(this.lblADMALY01);
            this.kryptonPanel3.Controls.Add(this.txtADAILY01);
            this.kryptonPanel3.Controls.Add(this.label8);
            this.kryptonPanel3.Location = new System.Drawing.Point(729, 44);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PaletteMode = ((Krypton.Toolkit.PaletteMode)(12));
            this.kryptonPanel3.PanelBackStyle = ((Krypton.Toolkit.PaletteBackStyle)(72));
            this.kryptonPanel3.Size = new System.Drawing.Size(317, 59);
            this.kryptonPanel3.TabIndex = 0;
            // 
            // txtADMALY01
            // 
            this.txtADMALY01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADMALY01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADMALY01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADMALY01.AutoSize = true;
            this.txtADMALY01.BackColor = System.Drawing.Color.White;
            this.txtADMALY01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADMALY01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADMALY01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADMALY01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADMALY01.Location = new System.Drawing.Point(0, 29);
            this.txtADMALY01.MaxLength = 32767;
            this.txtADMALY01.Name = "txtADMALY01";
            this.txtADMALY01.ReadOnly = false;
            this.txtADMALY01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADMALY01.SelectionLength = 0;
            this.txtADMALY01.SelectionStart = 0;
            this.txtADMALY01.Size = new System.Drawing.Size(157, 24);
            this.txtADMALY01.TabIndex = 1;
            this.txtADMALY01.text = "";
            this.txtADMALY01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblADMALY01
            // 
            this.lblADMALY01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblADMALY01.BackColor = System.Drawing.Color.Transparent;
            this.lblADMALY01.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblADMALY01.ForeColor = System.Drawing.Color.Black;
            this.lblADMALY01.Location = new System.Drawing.Point(163, 29);
            this.lblADMALY01.Name = "lblADMALY01";
            this.lblADMALY01.Size = new System.Drawing.Size(120, 24);
            this.lblADMALY01.TabIndex = 53;
            this.lblADMALY01.Text = "الرقم المالي:";
            this.lblADMALY01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtADAILY01
            // 
            this.txtADAILY01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADAILY01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADAILY01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADAILY01.AutoSize = true;
            this.txtADAILY01.BackColor = System.Drawing.Color.White;
            this.txtADAILY01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADAILY01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADAILY01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADAILY01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADAILY01.Location = new System.Drawing.Point(0, 4);
            this.txtADAILY01.MaxLength = 32767;
            this.txtADAILY01.Name = "txtADAILY01";
            this.txtADAILY01.ReadOnly = false;
            this.txtADAILY01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADAILY01.SelectionLength = 0;
            this.txtADAILY01.SelectionStart = 0;
            this.txtADAILY01.Size = new System.Drawing.Size(157, 24);
            this.txtADAILY01.TabIndex = 0;
            this.txtADAILY01.text = "";
            this.txtADAILY01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(163, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 24);
            this.label8.TabIndex = 51;
            this.label8.Text = "الرقم الالي:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.kryptonPanel2.Controls.Add(this.txtADSHRT01);
            this.kryptonPanel2.Controls.Add(this.label1);
            this.kryptonPanel2.Location = new System.Drawing.Point(729, 188);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ((Krypton.Toolkit.PaletteMode)(12));
            this.kryptonPanel2.PanelBackStyle = ((Krypton.Toolkit.PaletteBackStyle)(0));
            this.kryptonPanel2.Size = new System.Drawing.Size(317, 32);
            this.kryptonPanel2.TabIndex = 1;
            // 
            // txtADSHRT01
            // 
            this.txtADSHRT01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADSHRT01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADSHRT01.AutoSize = true;
            this.txtADSHRT01.BackColor = System.Drawing.Color.White;
            this.txtADSHRT01.BackColor_Ex = System.Drawing.Color.AliceBlue;
            this.txtADSHRT01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADSHRT01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADSHRT01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADSHRT01.Location = new System.Drawing.Point(0, 4);
            this.txtADSHRT01.MaxLength = 32767;
            this.txtADSHRT01.Name = "txtADSHRT01";
            this.txtADSHRT01.ReadOnly = false;
            this.txtADSHRT01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADSHRT01.SelectionLength = 0;
            this.txtADSHRT01.SelectionStart = 0;
            this.txtADSHRT01.Size = new System.Drawing.Size(157, 24);
            this.txtADSHRT01.TabIndex = 0;
            this.txtADSHRT01.text = "";
            this.txtADSHRT01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(163, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 24);
            this.label1.TabIndex = 9;
            this.label1.Text = "الاسم المختصر";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.kryptonPanel1.Controls.Add(this.lblADPHON01);
            this.kryptonPanel1.Controls.Add(this.txtADPHON01);
            this.kryptonPanel1.Location = new System.Drawing.Point(729, 272);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ((Krypton.Toolkit.PaletteMode)(28));
            this.kryptonPanel1.Size = new System.Drawing.Size(317, 32);
            this.kryptonPanel1.TabIndex = 3;
            // 
            // lblADPHON01
            // 
            this.lblADPHON01.BackColor = System.Drawing.Color.Transparent;
            this.lblADPHON01.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblADPHON01.ForeColor = System.Drawing.Color.Black;
            this.lblADPHON01.Location = new System.Drawing.Point(162, 4);
            this.lblADPHON01.Name = "lblADPHON01";
            this.lblADPHON01.Size = new System.Drawing.Size(122, 24);
            this.lblADPHON01.TabIndex = 46;
            this.lblADPHON01.Text = "الهاتف";
            this.lblADPHON01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtADPHON01
            // 
            this.txtADPHON01.InputControlStyle = ((Krypton.Toolkit.InputControlStyle)(1));
            this.txtADPHON01.Location = new System.Drawing.Point(3, 4);
            this.txtADPHON01.Mask = "(00) 999-999";
            this.txtADPHON01.Name = "txtADPHON01";
            this.txtADPHON01.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtADPHON01.Size = new System.Drawing.Size(153, 25);
            this.txtADPHON01.TabIndex = 387;
            this.txtADPHON01.Text = "(  )    -";
            this.txtADPHON01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADPHON01.Enter += new System.EventHandler(this.txtADPHON01_Enter);
            this.txtADPHON01.Leave += new System.EventHandler(this.txtADPHON01_Leave);
            this.txtADPHON01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtADPHON01_MouseUp);
            // 
            // txtADEMAI01
            // 
            this.txtADEMAI01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADEMAI01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADEMAI01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADEMAI01.AutoSize = true;
            this.txtADEMAI01.BackColor = System.Drawing.Color.White;
            this.txtADEMAI01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADEMAI01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADEMAI01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADEMAI01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADEMAI01.Location = new System.Drawing.Point(729, 307);
            this.txtADEMAI01.MaxLength = 32767;
            this.txtADEMAI01.Name = "txtADEMAI01";
            this.txtADEMAI01.ReadOnly = false;
            this.txtADEMAI01.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtADEMAI01.RightToLeftEx = System.Windows.Forms.RightToLeft.No;
            this.txtADEMAI01.SelectionLength = 0;
            this.txtADEMAI01.SelectionStart = 0;
            this.txtADEMAI01.Size = new System.Drawing.Size(220, 23);
            this.txtADEMAI01.TabIndex = 7;
            this.txtADEMAI01.text = "";
            this.txtADEMAI01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel2.BackColor = System.Drawing.Color.Azure;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.combADNUMBs01);
            this.panel2.Location = new System.Drawing.Point(729, 219);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(317, 54);
            this.panel2.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(159, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 24);
            this.label4.TabIndex = 12;
            this.label4.Text = "مادة التعليم الاساسية";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combADNUMBs01
            // 
            this.combADNUMBs01.FormattingEnabled = true;
            this.combADNUMBs01.Location = new System.Drawing.Point(-1, 15);
            this.combADNUMBs01.Name = "combADNUMBs01";
            this.combADNUMBs01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combADNUMBs01.Size = new System.Drawing.Size(157, 24);
            this.combADNUMBs01.TabIndex = 0;
            // 
            // txtADLAST01
            // 
            this.txtADLAST01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADLAST01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADLAST01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADLAST01.AutoSize = true;
            this.txtADLAST01.BackColor = System.Drawing.Color.White;
            this.txtADLAST01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADLAST01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADLAST01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADLAST01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADLAST01.Location = new System.Drawing.Point(729, 160);
            this.txtADLAST01.MaxLength = 32767;
            this.txtADLAST01.Name = "txtADLAST01";
            this.txtADLAST01.ReadOnly = false;
            this.txtADLAST01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADLAST01.SelectionLength = 0;
            this.txtADLAST01.SelectionStart = 0;
            this.txtADLAST01.Size = new System.Drawing.Size(157, 24);
            this.txtADLAST01.TabIndex = 6;
            this.txtADLAST01.text = "";
            this.txtADLAST01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtADFATH01
            // 
            this.txtADFATH01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADFATH01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADFATH01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADFATH01.AutoSize = true;
            this.txtADFATH01.BackColor = System.Drawing.Color.White;
            this.txtADFATH01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADFATH01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADFATH01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADFATH01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADFATH01.Location = new System.Drawing.Point(729, 133);
            this.txtADFATH01.MaxLength = 32767;
            this.txtADFATH01.Name = "txtADFATH01";
            this.txtADFATH01.ReadOnly = false;
            this.txtADFATH01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADFATH01.SelectionLength = 0;
            this.txtADFATH01.SelectionStart = 0;
            this.txtADFATH01.Size = new System.Drawing.Size(157, 24);
            this.txtADFATH01.TabIndex = 5;
            this.txtADFATH01.text = "";
            this.txtADFATH01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtADNAME01
            // 
            this.txtADNAME01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADNAME01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtADNAME01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtADNAME01.AutoSize = true;
            this.txtADNAME01.BackColor = System.Drawing.Color.White;
            this.txtADNAME01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtADNAME01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtADNAME01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtADNAME01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtADNAME01.Location = new System.Drawing.Point(729, 106);
            this.txtADNAME01.MaxLength = 32767;
            this.txtADNAME01.Name = "txtADNAME01";
            this.txtADNAME01.ReadOnly = false;
            this.txtADNAME01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtADNAME01.SelectionLength = 0;
            this.txtADNAME01.SelectionStart = 0;
            this.txtADNAME01.Size = new System.Drawing.Size(157, 24);
            this.txtADNAME01.TabIndex = 4;
            this.txtADNAME01.text = "";
            this.txtADNAME01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(422, 313);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(34, 13);
            this.label17.TabIndex = 378;
            this.label17.Text = "IBAN";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(416, 284);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 13);
            this.label15.TabIndex = 376;
            this.label15.Text = "رقم التعاونية";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(93, 231);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label27.Size = new System.Drawing.Size(67, 13);
            this.label27.TabIndex = 372;
            this.label27.Text = "تاريخ التعيين:";
            // 
            // chkADAPDA01
            // 
            this.chkADAPDA01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkADAPDA01.AutoSize = true;
            this.chkADAPDA01.Location = new System.Drawing.Point(142, 253);
            this.chkADAPDA01.Margin = new System.Windows.Forms.Padding(4);
            this.chkADAPDA01.Name = "chkADAPDA01";
            this.chkADAPDA01.Size = new System.Drawing.Size(15, 14);
            this.chkADAPDA01.TabIndex = 374;
            this.chkADAPDA01.UseVisualStyleBackColor = true;
            this.chkADAPDA01.CheckedChanged += new System.EventHandler(this.ChkADAPDA01_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(949, 307);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 24);
            this.label6.TabIndex = 53;
            this.label6.Text = "Email";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpADAPDA01
            // 
            this.dtpADAPDA01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpADAPDA01.CustomFormat = "dd/MM/yyyy";
            this.dtpADAPDA01.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpADAPDA01.Location = new System.Drawing.Point(18, 248);
            this.dtpADAPDA01.Margin = new System.Windows.Forms.Padding(4);
            this.dtpADAPDA01.Name = "dtpADAPDA01";
            this.dtpADAPDA01.Size = new System.Drawing.Size(111, 24);
            this.dtpADAPDA01.TabIndex = 373;
            // 
            // sbADGEND01
            // 
            this.sbADGEND01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sbADGEND01.BackColor = System.Drawing.Color.PeachPuff;
            this.sbADGEND01.BorderExtraThin = true;
            this.sbADGEND01.BorderForButton = true;
            this.sbADGEND01.ButtonWidthPercentage = 80;
            this.sbADGEND01.Checked = false;
            this.sbADGEND01.ColorButtonOff = System.Drawing.Color.Snow;
            this.sbADGEND01.ColorButtonOn = System.Drawing.Color.Honeydew;
            this.sbADGEND01.ColorToggleOff = System.Drawing.Color.PeachPuff;
            this.sbADGEND01.ColorToggleOn = System.Drawing.Color.Green;
            this.sbADGEND01.Font = new System.Drawing.Font("Tahoma", 10F);
            this.sbADGEND01.Location = new System.Drawing.Point(729, 335);
            this.sbADGEND01.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbADGEND01.Name = "sbADGEND01";
            this.sbADGEND01.Size = new System.Drawing.Size(157, 27);
            this.sbADGEND01.TabIndex = 47;
            this.sbADGEND01.TextOFF = "انثى";
            this.sbADGEND01.TextON = "ذكر";
            this.sbADGEND01.ValueOFF = null;
            this.sbADGEND01.ValueON = null;
            // 
            // combType
            // 
            this.combType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.combType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combType.FormattingEnabled = true;
            this.combType.Location = new System.Drawing.Point(729, 17);
            this.combType.Name = "combType";
            this.combType.Size = new System.Drawing.Size(157, 24);
            this.combType.TabIndex = 45;
            this.combType.SelectedValueChanged += new System.EventHandler(this.CombType_SelectedValueChanged);
            // 
            // lblADTYPE
            // 
            this.lblADTYPE.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblADTYPE.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblADTYPE.ForeColor = System.Drawing.Color.Black;
            this.lblADTYPE.Location = new System.Drawing.Point(892, 14);
            this.lblADTYPE.Name = "lblADTYPE";
            this.lblADTYPE.Size = new System.Drawing.Size(120, 24);
            this.lblADTYPE.TabIndex = 44;
            this.lblADTYPE.Text = "نوع الوظيفة";
            this.lblADTYPE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(415, 244);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label21.Size = new System.Drawing.Size(73, 36);
            this.label21.TabIndex = 371;
            this.label21.Text = "رقم مرسوم التعيين:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbADMARS01_O
            // 
            this.rbADMARS01_O.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbADMARS01_O.AutoSize = true;
            this.rbADMARS01_O.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbADMARS01_O.Location = new System.Drawing.Point(18, 166);
            this.rbADMARS01_O.Margin = new System.Windows.Forms.Padding(4);
            this.rbADMARS01_O.Name = "rbADMARS01_O";
            this.rbADMARS01_O.Size = new System.Drawing.Size(48, 17);
            this.rbADMARS01_O.TabIndex = 368;
            this.rbADMARS01_O.Text = "غيره";
            this.rbADMARS01_O.UseVisualStyleBackColor = true;
            this.rbADMARS01_O.CheckedChanged += new System.EventHandler(this.RbADMARS01_O_CheckedChanged);
            // 
            // rbADMARS01_W
            // 
            this.rbADMARS01_W.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbADMARS01_W.AutoSize = true;
            this.rbADMARS01_W.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbADMARS01_W.Location = new System.Drawing.Point(90, 166);
            this.rbADMARS01_W.Margin = new System.Windows.Forms.Padding(4);
            this.rbADMARS01_W.Name = "rbADMARS01_W";
            this.rbADMARS01_W.Size = new System.Drawing.Size(50, 17);
            this.rbADMARS01_W.TabIndex = 367;
            this.rbADMARS01_W.Text = "ارمل";
            this.rbADMARS01_W.UseVisualStyleBackColor = true;
            // 
            // rbADMARS01_D
            // 
            this.rbADMARS01_D.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbADMARS01_D.AutoSize = true;
            this.rbADMARS01_D.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbADMARS01_D.Location = new System.Drawing.Point(164, 166);
            this.rbADMARS01_D.Margin = new System.Windows.Forms.Padding(4);
            this.rbADMARS01_D.Name = "rbADMARS01_D";
            this.rbADMARS01_D.Size = new System.Drawing.Size(57, 17);
            this.rbADMARS01_D.TabIndex = 366;
            this.rbADMARS01_D.Text = "مطلق";
            this.rbADMARS01_D.UseVisualStyleBackColor = true;
            // 
            // rbADMARS01_M
            // 
            this.rbADMARS01_M.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbADMARS01_M.AutoSize = true;
            this.rbADMARS01_M.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbADMARS01_M.Location = new System.Drawing.Point(248, 166);
            this.rbADMARS01_M.Margin = new System.Windows.Forms.Padding(4);
            this.rbADMARS01_M.Name = "rbADMARS01_M";
            this.rbADMARS01_M.Size = new System.Drawing.Size(56, 17);
            this.rbADMARS01_M.TabIndex = 365;
            this.rbADMARS01_M.Text = "متزوج";
            this.rbADMARS01_M.UseVisualStyleBackColor = true;
            // 
            // rbADMARS01_S
            // 
            this.rbADMARS01_S.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbADMARS01_S.AutoSize = true;
            this.rbADMARS01_S.Checked = true;
            this.rbADMARS01_S.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbADMARS01_S.Location = new System.Drawing.Point(334, 166);
            this.rbADMARS01_S.Margin = new System.Windows.Forms.Padding(4);
            this.rbADMARS01_S.Name = "rbADMARS01_S";
            this.rbADMARS01_S.Size = new System.Drawing.Size(51, 17);
            this.rbADMARS01_S.TabIndex = 364;
            this.rbADMARS01_S.TabStop = true;
            this.rbADMARS01_S.Text = "عازب";
            this.rbADMARS01_S.UseVisualStyleBackColor = true;
            // 
            // dtpADBDAT01
            // 
            this.dtpADBDAT01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpADBDAT01.CustomFormat = "dd/MM/yyyy";
            this.dtpADBDAT01.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpADBDAT01.Location = new System.Drawing.Point(250, 48);
            this.dtpADBDAT01.Margin = new System.Windows.Forms.Padding(4);
            this.dtpADBDAT01.Name = "dtpADBDAT01";
            this.dtpADBDAT01.Size = new System.Drawing.Size(129, 24);
            this.dtpADBDAT01.TabIndex = 361;
            // 
            // chkADBDAT01
            // 
            this.chkADBDAT01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkADBDAT01.AutoSize = true;
            this.chkADBDAT01.Location = new System.Drawing.Point(387, 54);
            this.chkADBDAT01.Margin = new System.Windows.Forms.Padding(4);
            this.chkADBDAT01.Name = "chkADBDAT01";
            this.chkADBDAT01.Size = new System.Drawing.Size(15, 14);
            this.chkADBDAT01.TabIndex = 362;
            this.chkADBDAT01.UseVisualStyleBackColor = true;
            this.chkADBDAT01.CheckedChanged += new System.EventHandler(this.ChkADBDAT01_CheckedChanged);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(422, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 13);
            this.label9.TabIndex = 353;
            this.label9.Text = "تاريخ الولادة";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(422, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 13);
            this.label10.TabIndex = 357;
            this.label10.Text = "مكان الولادة";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(426, 107);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 352;
            this.label11.Text = "رقم السجل";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(427, 226);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(61, 13);
            this.label14.TabIndex = 359;
            this.label14.Text = "عدد الأولاد";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(418, 135);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 13);
            this.label12.TabIndex = 356;
            this.label12.Text = "مكان السجل";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(418, 198);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 13);
            this.label13.TabIndex = 358;
            this.label13.Text = "الوضع العائلي";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label16
            // 
            this.Label16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label16.ForeColor = System.Drawing.Color.Black;
            this.Label16.Location = new System.Drawing.Point(892, 109);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(121, 17);
            this.Label16.TabIndex = 7;
            this.Label16.Text = "الاسم";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // butPP01
            // 
            this.butPP01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butPP01.BackColor = System.Drawing.Color.White;
            this.butPP01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.butPP01.Image = global::VelleRix.Properties.Resources.LEFT_ARROW;
            this.butPP01.Location = new System.Drawing.Point(729, 374);
            this.butPP01.Name = "butPP01";
            this.butPP01.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.butPP01.Size = new System.Drawing.Size(55, 55);
            this.butPP01.TabIndex = 14;
            this.butPP01.UseVisualStyleBackColor = false;
            this.butPP01.Click += new System.EventHandler(this.ButPP01_Click);
            // 
            // butPG01
            // 
            this.butPG01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butPG01.BackColor = System.Drawing.Color.White;
            this.butPG01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.butPG01.Image = global::VelleRix.Properties.Resources.RIGHT_ARROW;
            this.butPG01.Location = new System.Drawing.Point(793, 374);
            this.butPG01.Name = "butPG01";
            this.butPG01.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.butPG01.Size = new System.Drawing.Size(55, 55);
            this.butPG01.TabIndex = 13;
            this.butPG01.UseVisualStyleBackColor = false;
            this.butPG01.Click += new System.EventHandler(this.ButPG01_Click);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(891, 162);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 17);
            this.label5.TabIndex = 39;
            this.label5.Text = "الشهرة";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(892, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 17);
            this.label3.TabIndex = 37;
            this.label3.Text = "اسم الاب";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAFNACT01
            // 
            this.chkAFNACT01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkAFNACT01.AutoSize = true;
            this.chkAFNACT01.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkAFNACT01.ForeColor = System.Drawing.Color.Red;
            this.chkAFNACT01.Location = new System.Drawing.Point(584, 335);
            this.chkAFNACT01.Name = "chkAFNACT01";
            this.chkAFNACT01.Size = new System.Drawing.Size(99, 21);
            this.chkAFNACT01.TabIndex = 11;
            this.chkAFNACT01.Text = "Not Active";
            this.chkAFNACT01.UseVisualStyleBackColor = true;
            // 
            // chklstAENUMBs01
            // 
            this.chklstAENUMBs01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chklstAENUMBs01.CheckOnClick = true;
            this.chklstAENUMBs01.FormattingEnabled = true;
            this.chklstAENUMBs01.Location = new System.Drawing.Point(512, 81);
            this.chklstAENUMBs01.Name = "chklstAENUMBs01";
            this.chklstAENUMBs01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklstAENUMBs01.Size = new System.Drawing.Size(197, 175);
            this.chklstAENUMBs01.TabIndex = 12;
            this.chklstAENUMBs01.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ChklstAENUMBs01_ItemCheck);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(512, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(197, 27);
            this.label2.TabIndex = 17;
            this.label2.Text = "مادة التعليم الثانية";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butSave
            // 
            this.butSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butSave.BackColor = System.Drawing.Color.Transparent;
            this.butSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butSave.Enabled = false;
            this.butSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave.Location = new System.Drawing.Point(656, 653);
            this.butSave.Name = "butSave";
            this.butSave.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butSave.Size = new System.Drawing.Size(90, 55);
            this.butSave.TabIndex = 356;
            this.butSave.Text = "حفظ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.ButSave01_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.butDel);
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 669);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1233, 50);
            this.pnlBottom.TabIndex = 357;
            // 
            // butDel
            // 
            this.butDel.BackColor = System.Drawing.Color.Transparent;
            this.butDel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butDel.Enabled = false;
            this.butDel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDel.Location = new System.Drawing.Point(67, 3);
            this.butDel.Name = "butDel";
            this.butDel.Padding = new System.Windows.Forms.Padding(3, 0, 15, 0);
            this.butDel.Size = new System.Drawing.Size(119, 36);
            this.butDel.TabIndex = 242;
            this.butDel.Text = "امحاء";
            this.butDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDel.UseVisualStyleBackColor = false;
            this.butDel.Click += new System.EventHandler(this.ButDel01_Click);
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(531, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 241;
            this.butCancel.Text = "اغلاق";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.ButCancel01_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Location = new System.Drawing.Point(110, 481);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(66, 13);
            this.label35.TabIndex = 440;
            this.label35.Text = "عدد الاساتذة";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStudCnt
            // 
            this.lblStudCnt.BackColor = System.Drawing.Color.Transparent;
            this.lblStudCnt.Location = new System.Drawing.Point(67, 481);
            this.lblStudCnt.Name = "lblStudCnt";
            this.lblStudCnt.Size = new System.Drawing.Size(37, 17);
            this.lblStudCnt.TabIndex = 439;
            this.lblStudCnt.Text = "label34";
            this.lblStudCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tbc);
            this.panel1.Location = new System.Drawing.Point(14, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1207, 635);
            this.panel1.TabIndex = 514;
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::VelleRix.Properties.Resources.CS_Schedule_B_48x48;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(14, 653);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 513;
            this.picLogo.TabStop = false;
            // 
            // sAutos
            // 
            this.sAutos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sAutos.DataPropertyName = "F_AUTO";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sAutos.DefaultCellStyle = dataGridViewCellStyle1;
            this.sAutos.HeaderText = "";
            this.sAutos.Name = "sAutos";
            this.sAutos.Width = 45;
            // 
            // sADAILYs
            // 
            this.sADAILYs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sADAILYs.DataPropertyName = "sADAILY";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sADAILYs.DefaultCellStyle = dataGridViewCellStyle2;
            this.sADAILYs.HeaderText = "الرقم الآلي";
            this.sADAILYs.Name = "sADAILYs";
            this.sADAILYs.ReadOnly = true;
            this.sADAILYs.Width = 87;
            // 
            // sADMALYs
            // 
            this.sADMALYs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sADMALYs.DataPropertyName = "sADMALY";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sADMALYs.DefaultCellStyle = dataGridViewCellStyle3;
            this.sADMALYs.HeaderText = "الرقم المالي";
            this.sADMALYs.Name = "sADMALYs";
            this.sADMALYs.ReadOnly = true;
            this.sADMALYs.Width = 94;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column5.DataPropertyName = "F00";
            this.Column5.HeaderText = "الإسم";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 63;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column6.DataPropertyName = "F01";
            this.Column6.HeaderText = "الأب";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 111;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column7.DataPropertyName = "F02";
            this.Column7.HeaderText = "الشهرة";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 112;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "F03";
            this.Column8.HeaderText = "المختصر";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Visible = false;
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column9.DataPropertyName = "F04";
            this.Column9.HeaderText = "مادة التعليم";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 111;
            // 
            // sAOAENBs
            // 
            this.sAOAENBs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sAOAENBs.DataPropertyName = "FCount";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sAOAENBs.DefaultCellStyle = dataGridViewCellStyle4;
            this.sAOAENBs.HeaderText = "عدد الساعت";
            this.sAOAENBs.Name = "sAOAENBs";
            this.sAOAENBs.ReadOnly = true;
            this.sAOAENBs.Width = 111;
            // 
            // sADPHONs
            // 
            this.sADPHONs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sADPHONs.DataPropertyName = "F07";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sADPHONs.DefaultCellStyle = dataGridViewCellStyle5;
            this.sADPHONs.HeaderText = "رقم الهاتف";
            this.sADPHONs.Name = "sADPHONs";
            this.sADPHONs.ReadOnly = true;
            this.sADPHONs.Width = 111;
            // 
            // sADEMAIs
            // 
            this.sADEMAIs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.sADEMAIs.DataPropertyName = "sADEMAI";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sADEMAIs.DefaultCellStyle = dataGridViewCellStyle6;
            this.sADEMAIs.HeaderText = "Email";
            this.sADEMAIs.Name = "sADEMAIs";
            this.sADEMAIs.ReadOnly = true;
            // 
            // sADTYPEs
            // 
            this.sADTYPEs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sADTYPEs.DataPropertyName = "sADTYPE";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sADTYPEs.DefaultCellStyle = dataGridViewCellStyle7;
            this.sADTYPEs.HeaderText = "نوع الوظيفة";
            this.sADTYPEs.Name = "sADTYPEs";
            this.sADTYPEs.ReadOnly = true;
            this.sADTYPEs.Width = 111;
            // 
            // sADNACTs
            // 
            this.sADNACTs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sADNACTs.DataPropertyName = "F05";
            this.sADNACTs.FalseValue = "F";
            this.sADNACTs.HeaderText = "Not Active";
            this.sADNACTs.Name = "sADNACTs";
            this.sADNACTs.ReadOnly = true;
            this.sADNACTs.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sADNACTs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.sADNACTs.TrueValue = "T";
            this.sADNACTs.Width = 111;
            // 
            // sADNUMBs
            // 
            this.sADNUMBs.DataPropertyName = "F06";
            this.sADNUMBs.HeaderText = "ADNUMB";
            this.sADNUMBs.Name = "sADNUMBs";
            this.sADNUMBs.Visible = false;
            // 
            // frmTeacher_V2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1233, 719);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.lblStudCnt);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.pnlBottom);
            this.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTeacher_V2";
            this.Text = "Teacher";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTeacher_FormClosing);
            this.Load += new System.EventHandler(this.frmTeacher_Load);
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            this.tbc00.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.pnlADPHON00.ResumeLayout(false);
            this.pnlADPHON00.PerformLayout();
            this.tbc01.ResumeLayout(false);
            this.tbc01.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tbc00_B.ResumeLayout(false);
            this.tbc00_B.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
