using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;

namespace VelleRix
{
    partial class frmDistrHrs
    {
        /// <summary>
        /// Layout stays suspended until every control is added, avoiding repeated relayouts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDistrHrs));
            this.pan00_R = new System.Windows.Forms.Panel();
            this.grp00_ABNUMBs = new System.Windows.Forms.GroupBox();
            this.rdGrp_13 = new System.Windows.Forms.RadioButton();
            this.rdGrp_12 = new System.Windows.Forms.RadioButton();
            this.rdGrp_11 = new System.Windows.Forms.RadioButton();
            this.rdGrp_10 = new System.Windows.Forms.RadioButton();
            this.rdGrp_04 = new System.Windows.Forms.RadioButton();
            this.rdGrp_09 = new System.Windows.Forms.RadioButton();
            this.rdGrp_08 = new System.Windows.Forms.RadioButton();
            this.rdGrp_07 = new System.Windows.Forms.RadioButton();
            this.rdGrp_06 = new System.Windows.Forms.RadioButton();
            this.rdGrp_03 = new System.Windows.Forms.RadioButton();
            this.rdGrp_05 = new System.Windows.Forms.RadioButton();
            this.rdGrp_02 = new System.Windows.Forms.RadioButton();
            this.rdGrp_01 = new System.Windows.Forms.RadioButton();
            this.rdGrp_00 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grp00_AANUMBs = new System.Windows.Forms.GroupBox();
            this.rdClas_02 = new System.Windows.Forms.RadioButton();
            this.rdClas_LH = new System.Windows.Forms.RadioButton();
            this.rdClas_07 = new System.Windows.Forms.RadioButton();
            this.rdClas_SE = new System.Windows.Forms.RadioButton();
            this.rdClas_08 = new System.Windows.Forms.RadioButton();
            this.rdClas_SG = new System.Windows.Forms.RadioButton();
            this.rdClas_SB = new System.Windows.Forms.RadioButton();
            this.rdClas_SV = new System.Windows.Forms.RadioButton();
            this.rdClas_06 = new System.Windows.Forms.RadioButton();
            this.rdClas_PS = new System.Windows.Forms.RadioButton();
            this.rdClas_PH = new System.Windows.Forms.RadioButton();
            this.rdClas_05 = new System.Windows.Forms.RadioButton();
            this.rdClas_09 = new System.Windows.Forms.RadioButton();
            this.rdClas_04 = new System.Windows.Forms.RadioButton();
            this.rdClas_01 = new System.Windows.Forms.RadioButton();
            this.rdClas_03 = new System.Windows.Forms.RadioButton();
            this.rdClas_KG2 = new System.Windows.Forms.RadioButton();
            this.rdClas_KG1 = new System.Windows.Forms.RadioButton();
            this.rdClas_NUR = new System.Windows.Forms.RadioButton();
            this.DGV00_CWH = new System.Windows.Forms.DataGridView();
            this.Column5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewImageColumn();
            this.DGV00_CT = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewImageColumn();
            this.pan00_M = new System.Windows.Forms.Panel();
            this.DGV00_CWH_OL = new System.Windows.Forms.DataGridView();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.DGV00_THrs = new System.Windows.Forms.DataGridView();
            this.F00 = new System.Windows.Forms.DataGridViewImageColumn();
            this.F01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblFCName00 = new System.Windows.Forms.Label();
            this.pan00_MB = new System.Windows.Forms.Panel();
            this.chkIgnore_X = new System.Windows.Forms.CheckBox();
            this.butFreeze00 = new System.Windows.Forms.Button();
            this.chk00_Hr7Free = new System.Windows.Forms.CheckBox();
            this.butClear00 = new System.Windows.Forms.Button();
            this.butGo00 = new System.Windows.Forms.Button();
            this.cMenu00_CWH = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu00_CWHRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu00_CWHLock = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu00_CWHUnlock = new System.Windows.Forms.ToolStripMenuItem();
            this.butSave = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cMenu00_CWH_B = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu00_CWH_B_Remove = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.SwELAN = new JCS.ToggleSwitch();
            this.pbarX1 = new global::cs_UserControls.ProgressBarEx();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.cMenu00_CWH_OL = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu00_CWHRemove_OL = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu00_CWHLock_OL = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu00_CWHUnlock_OL = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu00_CWH_B_OL = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu00_CWH_B_Remove_OL = new System.Windows.Forms.ToolStripMenuItem();
            this.lblOnline = new System.Windows.Forms.Label();
            this.pan00_R.SuspendLayout();
            this.grp00_ABNUMBs.SuspendLayout();
            this.grp00_AANUMBs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00_CWH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00_CT)).BeginInit();
            this.pan00_M.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00_CWH_OL)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00_THrs)).BeginInit();
            this.pan00_MB.SuspendLayout();
            this.cMenu00_CWH.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.cMenu00_CWH_B.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.cMenu00_CWH_OL.SuspendLayout();
            this.cMenu00_CWH_B_OL.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan00_R
            // 
            this.pan00_R.Controls.Add(this.grp00_ABNUMBs);
            this.pan00_R.Controls.Add(this.panel1);
            this.pan00_R.Controls.Add(this.grp00_AANUMBs);
            this.pan00_R.Dock = System.Windows.Forms.DockStyle.Right;
            this.pan00_R.Location = new System.Drawing.Point(1115, 6);
            this.pan00_R.Name = "pan00_R";
            this.pan00_R.Size = new System.Drawing.Size(100, 536);
            this.pan00_R.TabIndex = 0;
            // 
            // grp00_ABNUMBs
            // 
            this.grp00_ABNUMBs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grp00_ABNUMBs.Controls.Add(this.rdGrp_13);
            this.grp00_ABNUMBs.Controls.Add(this.rdGrp_12);
            this.grp00_ABNUMBs.Controls.Add(this.rdGrp_11);
            this.grp00_ABNUMBs.Controls.Add(this.rdGrp_10);
            this.grp00_ABNUMBs.Controls.Add(this.rdGrp_04);
            this.grp00_ABNUMBs.Controls.Add(this.rdGrp_09);
            this.grp00_ABNUMBs.Controls.Add(this.rdGrp_08);
            this.grp00_ABNUMBs.Controls.Add(this.rdGrp_07);
            this.grp00_ABNUMBs.Controls.Add(this.rdGrp_06);
            this.grp00_ABNUMBs.Controls.Add(this.rdGrp_03);
            this.grp00_ABNUMBs.Controls.Add(this.rdGrp_05);
            this.grp00_ABNUMBs.Controls.Add(this.rdGrp_02);
            this.grp00_ABNUMBs.Controls.Add(this.rdGrp_01);
            this.grp00_ABNUMBs.Controls.Add(this.rdGrp_00);
            this.grp00_ABNUMBs.Location = new System.Drawing.Point(0, 294);
            this.grp00_ABNUMBs.Name = "grp00_ABNUMBs";
            this.grp00_ABNUMBs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grp00_ABNUMBs.Size = new System.Drawing.Size(100, 237);
            this.grp00_ABNUMBs.TabIndex = 2;
            this.grp00_ABNUMBs.TabStop = false;
            this.grp00_ABNUMBs.Text = "الشعب";
            // 
            // rdGrp_13
            // 
            this.rdGrp_13.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp_13.AutoEllipsis = true;
            this.rdGrp_13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdGrp_13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp_13.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_13.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_13.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp_13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp_13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp_13.Location = new System.Drawing.Point(3, 178);
            this.rdGrp_13.Name = "rdGrp_13";
            this.rdGrp_13.Size = new System.Drawing.Size(46, 26);
            this.rdGrp_13.TabIndex = 178;
            this.rdGrp_13.Tag = "13";
            this.rdGrp_13.Text = "ن";
            this.rdGrp_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp_13.UseVisualStyleBackColor = false;
            // 
            // rdGrp_12
            // 
            this.rdGrp_12.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp_12.AutoEllipsis = true;
            this.rdGrp_12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdGrp_12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp_12.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_12.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp_12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp_12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp_12.Location = new System.Drawing.Point(3, 152);
            this.rdGrp_12.Name = "rdGrp_12";
            this.rdGrp_12.Size = new System.Drawing.Size(46, 26);
            this.rdGrp_12.TabIndex = 175;
            this.rdGrp_12.Tag = "12";
            this.rdGrp_12.Text = "م";
            this.rdGrp_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp_12.UseVisualStyleBackColor = false;
            // 
            // rdGrp_11
            // 
            this.rdGrp_11.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp_11.AutoEllipsis = true;
            this.rdGrp_11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdGrp_11.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_11.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp_11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp_11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp_11.Location = new System.Drawing.Point(3, 126);
            this.rdGrp_11.Name = "rdGrp_11";
            this.rdGrp_11.Size = new System.Drawing.Size(46, 26);
            this.rdGrp_11.TabIndex = 177;
            this.rdGrp_11.Tag = "11";
            this.rdGrp_11.Text = "ل";
            this.rdGrp_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp_11.UseVisualStyleBackColor = false;
            // 
            // rdGrp_10
            // 
            this.rdGrp_10.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp_10.AutoEllipsis = true;
            this.rdGrp_10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdGrp_10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp_10.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_10.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp_10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp_10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp_10.Location = new System.Drawing.Point(3, 100);
            this.rdGrp_10.Name = "rdGrp_10";
            this.rdGrp_10.Size = new System.Drawing.Size(46, 26);
            this.rdGrp_10.TabIndex = 176;
            this.rdGrp_10.Tag = "10";
            this.rdGrp_10.Text = "ك";
            this.rdGrp_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp_10.UseVisualStyleBackColor = false;
            // 
            // rdGrp_04
            // 
            this.rdGrp_04.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp_04.AutoEllipsis = true;
            this.rdGrp_04.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdGrp_04.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_04.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp_04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp_04.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp_04.Location = new System.Drawing.Point(51, 126);
            this.rdGrp_04.Name = "rdGrp_04";
            this.rdGrp_04.Size = new System.Drawing.Size(46, 26);
            this.rdGrp_04.TabIndex = 167;
            this.rdGrp_04.Tag = "04";
            this.rdGrp_04.Text = "ه";
            this.rdGrp_04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp_04.UseVisualStyleBackColor = false;
            this.rdGrp_04.CheckedChanged += new System.EventHandler(this.RdGrp_00_CheckedChanged);
            // 
            // rdGrp_09
            // 
            this.rdGrp_09.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp_09.AutoEllipsis = true;
            this.rdGrp_09.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdGrp_09.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp_09.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_09.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_09.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp_09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp_09.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp_09.Location = new System.Drawing.Point(3, 74);
            this.rdGrp_09.Name = "rdGrp_09";
            this.rdGrp_09.Size = new System.Drawing.Size(46, 26);
            this.rdGrp_09.TabIndex = 165;
            this.rdGrp_09.Tag = "09";
            this.rdGrp_09.Text = "ي";
            this.rdGrp_09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp_09.UseVisualStyleBackColor = false;
            this.rdGrp_09.CheckedChanged += new System.EventHandler(this.RdGrp_00_CheckedChanged);
            // 
            // rdGrp_08
            // 
            this.rdGrp_08.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp_08.AutoEllipsis = true;
            this.rdGrp_08.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdGrp_08.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_08.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_08.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp_08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp_08.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp_08.Location = new System.Drawing.Point(3, 48);
            this.rdGrp_08.Name = "rdGrp_08";
            this.rdGrp_08.Size = new System.Drawing.Size(46, 26);
            this.rdGrp_08.TabIndex = 171;
            this.rdGrp_08.Tag = "08";
            this.rdGrp_08.Text = "ط";
            this.rdGrp_08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp_08.UseVisualStyleBackColor = false;
            this.rdGrp_08.CheckedChanged += new System.EventHandler(this.RdGrp_00_CheckedChanged);
            // 
            // rdGrp_07
            // 
            this.rdGrp_07.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp_07.AutoEllipsis = true;
            this.rdGrp_07.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdGrp_07.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp_07.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_07.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_07.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp_07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp_07.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp_07.Location = new System.Drawing.Point(3, 22);
            this.rdGrp_07.Name = "rdGrp_07";
            this.rdGrp_07.Size = new System.Drawing.Size(46, 26);
            this.rdGrp_07.TabIndex = 170;
            this.rdGrp_07.Tag = "07";
            this.rdGrp_07.Text = "ح";
            this.rdGrp_07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp_07.UseVisualStyleBackColor = false;
            this.rdGrp_07.CheckedChanged += new System.EventHandler(this.RdGrp_00_CheckedChanged);
            // 
            // rdGrp_06
            // 
            this.rdGrp_06.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp_06.AutoEllipsis = true;
            this.rdGrp_06.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdGrp_06.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_06.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp_06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp_06.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp_06.Location = new System.Drawing.Point(51, 178);
            this.rdGrp_06.Name = "rdGrp_06";
            this.rdGrp_06.Size = new System.Drawing.Size(46, 26);
            this.rdGrp_06.TabIndex = 169;
            this.rdGrp_06.Tag = "06";
            this.rdGrp_06.Text = "ز";
            this.rdGrp_06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp_06.UseVisualStyleBackColor = false;
            this.rdGrp_06.CheckedChanged += new System.EventHandler(this.RdGrp_00_CheckedChanged);
            // 
            // rdGrp_03
            // 
            this.rdGrp_03.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp_03.AutoEllipsis = true;
            this.rdGrp_03.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdGrp_03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp_03.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_03.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_03.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp_03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp_03.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp_03.Location = new System.Drawing.Point(51, 100);
            this.rdGrp_03.Name = "rdGrp_03";
            this.rdGrp_03.Size = new System.Drawing.Size(46, 26);
            this.rdGrp_03.TabIndex = 166;
            this.rdGrp_03.Tag = "03";
            this.rdGrp_03.Text = "د";
            this.rdGrp_03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp_03.UseVisualStyleBackColor = false;
            this.rdGrp_03.CheckedChanged += new System.EventHandler(this.RdGrp_00_CheckedChanged);
            // 
            // rdGrp_05
            // 
            this.rdGrp_05.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp_05.AutoEllipsis = true;
            this.rdGrp_05.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdGrp_05.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_05.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_05.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp_05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp_05.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp_05.Location = new System.Drawing.Point(51, 152);
            this.rdGrp_05.Name = "rdGrp_05";
            this.rdGrp_05.Size = new System.Drawing.Size(46, 26);
            this.rdGrp_05.TabIndex = 168;
            this.rdGrp_05.Tag = "05";
            this.rdGrp_05.Text = "و";
            this.rdGrp_05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp_05.UseVisualStyleBackColor = false;
            this.rdGrp_05.CheckedChanged += new System.EventHandler(this.RdGrp_00_CheckedChanged);
            // 
            // rdGrp_02
            // 
            this.rdGrp_02.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp_02.AutoEllipsis = true;
            this.rdGrp_02.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdGrp_02.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_02.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp_02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp_02.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp_02.Location = new System.Drawing.Point(51, 74);
            this.rdGrp_02.Name = "rdGrp_02";
            this.rdGrp_02.Size = new System.Drawing.Size(46, 26);
            this.rdGrp_02.TabIndex = 173;
            this.rdGrp_02.Tag = "02";
            this.rdGrp_02.Text = "ج";
            this.rdGrp_02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp_02.UseVisualStyleBackColor = false;
            this.rdGrp_02.CheckedChanged += new System.EventHandler(this.RdGrp_00_CheckedChanged);
            // 
            // rdGrp_01
            // 
            this.rdGrp_01.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp_01.AutoEllipsis = true;
            this.rdGrp_01.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdGrp_01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp_01.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_01.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_01.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp_01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp_01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp_01.Location = new System.Drawing.Point(51, 48);
            this.rdGrp_01.Name = "rdGrp_01";
            this.rdGrp_01.Size = new System.Drawing.Size(46, 26);
            this.rdGrp_01.TabIndex = 172;
            this.rdGrp_01.Tag = "01";
            this.rdGrp_01.Text = "ب";
            this.rdGrp_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp_01.UseVisualStyleBackColor = false;
            this.rdGrp_01.CheckedChanged += new System.EventHandler(this.RdGrp_00_CheckedChanged);
            // 
            // rdGrp_00
            // 
            this.rdGrp_00.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp_00.AutoEllipsis = true;
            this.rdGrp_00.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdGrp_00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp_00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_00.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp_00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp_00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp_00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp_00.Location = new System.Drawing.Point(51, 22);
            this.rdGrp_00.Name = "rdGrp_00";
            this.rdGrp_00.Size = new System.Drawing.Size(46, 26);
            this.rdGrp_00.TabIndex = 174;
            this.rdGrp_00.Tag = "00";
            this.rdGrp_00.Text = "أ";
            this.rdGrp_00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp_00.UseVisualStyleBackColor = false;
            this.rdGrp_00.CheckedChanged += new System.EventHandler(this.RdGrp_00_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 274);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 20);
            this.panel1.TabIndex = 3;
            // 
            // grp00_AANUMBs
            // 
            this.grp00_AANUMBs.Controls.Add(this.rdClas_02);
            this.grp00_AANUMBs.Controls.Add(this.rdClas_LH);
            this.grp00_AANUMBs.Controls.Add(this.rdClas_07);
            this.grp00_AANUMBs.Controls.Add(this.rdClas_SE);
            this.grp00_AANUMBs.Controls.Add(this.rdClas_08);
            this.grp00_AANUMBs.Controls.Add(this.rdClas_SG);
            this.grp00_AANUMBs.Controls.Add(this.rdClas_SB);
            this.grp00_AANUMBs.Controls.Add(this.rdClas_SV);
            this.grp00_AANUMBs.Controls.Add(this.rdClas_06);
            this.grp00_AANUMBs.Controls.Add(this.rdClas_PS);
            this.grp00_AANUMBs.Controls.Add(this.rdClas_PH);
            this.grp00_AANUMBs.Controls.Add(this.rdClas_05);
            this.grp00_AANUMBs.Controls.Add(this.rdClas_09);
            this.grp00_AANUMBs.Controls.Add(this.rdClas_04);
            this.grp00_AANUMBs.Controls.Add(this.rdClas_01);
            this.grp00_AANUMBs.Controls.Add(this.rdClas_03);
            this.grp00_AANUMBs.Controls.Add(this.rdClas_KG2);
            this.grp00_AANUMBs.Controls.Add(this.rdClas_KG1);
            this.grp00_AANUMBs.Controls.Add(this.rdClas_NUR);
            this.grp00_AANUMBs.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp00_AANUMBs.Location = new System.Drawing.Point(0, 0);
            this.grp00_AANUMBs.Name = "grp00_AANUMBs";
            this.grp00_AANUMBs.Size = new System.Drawing.Size(100, 274);
            this.grp00_AANUMBs.TabIndex = 1;
            this.grp00_AANUMBs.TabStop = false;
            this.grp00_AANUMBs.Text = "الصفوف";
            // 
            // rdClas_02
            // 
            this.rdClas_02.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_02.AutoEllipsis = true;
            this.rdClas_02.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_02.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_02.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_02.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_02.Location = new System.Drawing.Point(53, 43);
            this.rdClas_02.Name = "rdClas_02";
            this.rdClas_02.Size = new System.Drawing.Size(44, 24);
            this.rdClas_02.TabIndex = 157;
            this.rdClas_02.Tag = "02";
            this.rdClas_02.Text = "EB2";
            this.rdClas_02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_02.UseVisualStyleBackColor = false;
            this.rdClas_02.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // rdClas_LH
            // 
            this.rdClas_LH.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_LH.AutoEllipsis = true;
            this.rdClas_LH.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_LH.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_LH.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_LH.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_LH.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_LH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_LH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_LH.Location = new System.Drawing.Point(5, 235);
            this.rdClas_LH.Name = "rdClas_LH";
            this.rdClas_LH.Size = new System.Drawing.Size(44, 24);
            this.rdClas_LH.TabIndex = 155;
            this.rdClas_LH.Tag = "LH";
            this.rdClas_LH.Text = "LH";
            this.rdClas_LH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_LH.UseVisualStyleBackColor = false;
            this.rdClas_LH.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // rdClas_07
            // 
            this.rdClas_07.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_07.AutoEllipsis = true;
            this.rdClas_07.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_07.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdClas_07.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_07.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_07.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_07.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_07.Location = new System.Drawing.Point(5, 19);
            this.rdClas_07.Name = "rdClas_07";
            this.rdClas_07.Size = new System.Drawing.Size(44, 24);
            this.rdClas_07.TabIndex = 146;
            this.rdClas_07.Tag = "07";
            this.rdClas_07.Text = "EB7";
            this.rdClas_07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_07.UseVisualStyleBackColor = false;
            this.rdClas_07.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // rdClas_SE
            // 
            this.rdClas_SE.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_SE.AutoEllipsis = true;
            this.rdClas_SE.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_SE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdClas_SE.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SE.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_SE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_SE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_SE.Location = new System.Drawing.Point(5, 211);
            this.rdClas_SE.Name = "rdClas_SE";
            this.rdClas_SE.Size = new System.Drawing.Size(44, 24);
            this.rdClas_SE.TabIndex = 154;
            this.rdClas_SE.Tag = "SE";
            this.rdClas_SE.Text = "SE";
            this.rdClas_SE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_SE.UseVisualStyleBackColor = false;
            this.rdClas_SE.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // rdClas_08
            // 
            this.rdClas_08.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_08.AutoEllipsis = true;
            this.rdClas_08.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_08.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_08.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_08.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_08.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_08.Location = new System.Drawing.Point(5, 43);
            this.rdClas_08.Name = "rdClas_08";
            this.rdClas_08.Size = new System.Drawing.Size(44, 24);
            this.rdClas_08.TabIndex = 147;
            this.rdClas_08.Tag = "08";
            this.rdClas_08.Text = "EB8";
            this.rdClas_08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_08.UseVisualStyleBackColor = false;
            this.rdClas_08.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // rdClas_SG
            // 
            this.rdClas_SG.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_SG.AutoEllipsis = true;
            this.rdClas_SG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_SG.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SG.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SG.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SG.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_SG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_SG.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_SG.Location = new System.Drawing.Point(5, 187);
            this.rdClas_SG.Name = "rdClas_SG";
            this.rdClas_SG.Size = new System.Drawing.Size(44, 24);
            this.rdClas_SG.TabIndex = 153;
            this.rdClas_SG.Tag = "SG";
            this.rdClas_SG.Text = "SG";
            this.rdClas_SG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_SG.UseVisualStyleBackColor = false;
            this.rdClas_SG.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // rdClas_SB
            // 
            this.rdClas_SB.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_SB.AutoEllipsis = true;
            this.rdClas_SB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_SB.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SB.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_SB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_SB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_SB.Location = new System.Drawing.Point(5, 91);
            this.rdClas_SB.Name = "rdClas_SB";
            this.rdClas_SB.Size = new System.Drawing.Size(44, 24);
            this.rdClas_SB.TabIndex = 149;
            this.rdClas_SB.Tag = "SB";
            this.rdClas_SB.Text = "S";
            this.rdClas_SB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_SB.UseVisualStyleBackColor = false;
            this.rdClas_SB.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // rdClas_SV
            // 
            this.rdClas_SV.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_SV.AutoEllipsis = true;
            this.rdClas_SV.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_SV.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SV.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SV.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SV.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_SV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_SV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_SV.Location = new System.Drawing.Point(5, 163);
            this.rdClas_SV.Name = "rdClas_SV";
            this.rdClas_SV.Size = new System.Drawing.Size(44, 24);
            this.rdClas_SV.TabIndex = 152;
            this.rdClas_SV.Tag = "SV";
            this.rdClas_SV.Text = "SV";
            this.rdClas_SV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_SV.UseVisualStyleBackColor = false;
            this.rdClas_SV.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // rdClas_06
            // 
            this.rdClas_06.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_06.AutoEllipsis = true;
            this.rdClas_06.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_06.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_06.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_06.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_06.Location = new System.Drawing.Point(53, 139);
            this.rdClas_06.Name = "rdClas_06";
            this.rdClas_06.Size = new System.Drawing.Size(44, 24);
            this.rdClas_06.TabIndex = 161;
            this.rdClas_06.Tag = "06";
            this.rdClas_06.Text = "EB6";
            this.rdClas_06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_06.UseVisualStyleBackColor = false;
            this.rdClas_06.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // rdClas_PS
            // 
            this.rdClas_PS.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_PS.AutoEllipsis = true;
            this.rdClas_PS.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_PS.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_PS.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_PS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_PS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_PS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_PS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_PS.Location = new System.Drawing.Point(5, 139);
            this.rdClas_PS.Name = "rdClas_PS";
            this.rdClas_PS.Size = new System.Drawing.Size(44, 24);
            this.rdClas_PS.TabIndex = 151;
            this.rdClas_PS.Tag = "PS";
            this.rdClas_PS.Text = "PS";
            this.rdClas_PS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_PS.UseVisualStyleBackColor = false;
            this.rdClas_PS.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // rdClas_PH
            // 
            this.rdClas_PH.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_PH.AutoEllipsis = true;
            this.rdClas_PH.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_PH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdClas_PH.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_PH.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_PH.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_PH.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_PH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_PH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_PH.Location = new System.Drawing.Point(5, 115);
            this.rdClas_PH.Name = "rdClas_PH";
            this.rdClas_PH.Size = new System.Drawing.Size(44, 24);
            this.rdClas_PH.TabIndex = 150;
            this.rdClas_PH.Tag = "PH";
            this.rdClas_PH.Text = "PH";
            this.rdClas_PH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_PH.UseVisualStyleBackColor = false;
            this.rdClas_PH.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // rdClas_05
            // 
            this.rdClas_05.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_05.AutoEllipsis = true;
            this.rdClas_05.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_05.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdClas_05.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_05.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_05.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_05.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_05.Location = new System.Drawing.Point(53, 115);
            this.rdClas_05.Name = "rdClas_05";
            this.rdClas_05.Size = new System.Drawing.Size(44, 24);
            this.rdClas_05.TabIndex = 160;
            this.rdClas_05.Tag = "05";
            this.rdClas_05.Text = "EB5";
            this.rdClas_05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_05.UseVisualStyleBackColor = false;
            this.rdClas_05.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // rdClas_09
            // 
            this.rdClas_09.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_09.AutoEllipsis = true;
            this.rdClas_09.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_09.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_09.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_09.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_09.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_09.Location = new System.Drawing.Point(5, 67);
            this.rdClas_09.Name = "rdClas_09";
            this.rdClas_09.Size = new System.Drawing.Size(44, 24);
            this.rdClas_09.TabIndex = 148;
            this.rdClas_09.Tag = "09";
            this.rdClas_09.Text = "EB9";
            this.rdClas_09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_09.UseVisualStyleBackColor = false;
            this.rdClas_09.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // rdClas_04
            // 
            this.rdClas_04.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_04.AutoEllipsis = true;
            this.rdClas_04.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_04.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_04.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_04.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_04.Location = new System.Drawing.Point(53, 91);
            this.rdClas_04.Name = "rdClas_04";
            this.rdClas_04.Size = new System.Drawing.Size(44, 24);
            this.rdClas_04.TabIndex = 159;
            this.rdClas_04.Tag = "04";
            this.rdClas_04.Text = "EB4";
            this.rdClas_04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_04.UseVisualStyleBackColor = false;
            this.rdClas_04.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // rdClas_01
            // 
            this.rdClas_01.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_01.AutoEllipsis = true;
            this.rdClas_01.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdClas_01.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_01.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_01.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_01.Location = new System.Drawing.Point(53, 19);
            this.rdClas_01.Name = "rdClas_01";
            this.rdClas_01.Size = new System.Drawing.Size(44, 24);
            this.rdClas_01.TabIndex = 156;
            this.rdClas_01.Tag = "01";
            this.rdClas_01.Text = "EB1";
            this.rdClas_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_01.UseVisualStyleBackColor = false;
            this.rdClas_01.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // rdClas_03
            // 
            this.rdClas_03.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_03.AutoEllipsis = true;
            this.rdClas_03.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_03.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_03.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_03.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_03.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_03.Location = new System.Drawing.Point(53, 67);
            this.rdClas_03.Name = "rdClas_03";
            this.rdClas_03.Size = new System.Drawing.Size(44, 24);
            this.rdClas_03.TabIndex = 158;
            this.rdClas_03.Tag = "03";
            this.rdClas_03.Text = "EB3";
            this.rdClas_03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_03.UseVisualStyleBackColor = false;
            this.rdClas_03.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // rdClas_KG2
            // 
            this.rdClas_KG2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_KG2.AutoEllipsis = true;
            this.rdClas_KG2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_KG2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_KG2.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_KG2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_KG2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_KG2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_KG2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_KG2.Location = new System.Drawing.Point(53, 217);
            this.rdClas_KG2.Name = "rdClas_KG2";
            this.rdClas_KG2.Size = new System.Drawing.Size(44, 24);
            this.rdClas_KG2.TabIndex = 163;
            this.rdClas_KG2.Tag = "KG2";
            this.rdClas_KG2.Text = "KG2";
            this.rdClas_KG2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_KG2.UseVisualStyleBackColor = false;
            this.rdClas_KG2.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // rdClas_KG1
            // 
            this.rdClas_KG1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_KG1.AutoEllipsis = true;
            this.rdClas_KG1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_KG1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdClas_KG1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_KG1.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_KG1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_KG1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_KG1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_KG1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_KG1.Location = new System.Drawing.Point(53, 193);
            this.rdClas_KG1.Name = "rdClas_KG1";
            this.rdClas_KG1.Size = new System.Drawing.Size(44, 24);
            this.rdClas_KG1.TabIndex = 162;
            this.rdClas_KG1.Tag = "KG1";
            this.rdClas_KG1.Text = "KG1";
            this.rdClas_KG1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_KG1.UseVisualStyleBackColor = false;
            this.rdClas_KG1.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // rdClas_NUR
            // 
            this.rdClas_NUR.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_NUR.AutoEllipsis = true;
            this.rdClas_NUR.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_NUR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdClas_NUR.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_NUR.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_NUR.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_NUR.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_NUR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_NUR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_NUR.Location = new System.Drawing.Point(53, 169);
            this.rdClas_NUR.Name = "rdClas_NUR";
            this.rdClas_NUR.Size = new System.Drawing.Size(44, 24);
            this.rdClas_NUR.TabIndex = 164;
            this.rdClas_NUR.Tag = "NUR";
            this.rdClas_NUR.Text = "NUR";
            this.rdClas_NUR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClas_NUR.UseVisualStyleBackColor = false;
            this.rdClas_NUR.CheckedChanged += new System.EventHandler(this.RdClas_NUR_CheckedChanged);
            // 
            // DGV00_CWH
            // 
            this.DGV00_CWH.AllowDrop = true;
            this.DGV00_CWH.AllowUserToAddRows = false;
            this.DGV00_CWH.AllowUserToDeleteRows = false;
            this.DGV00_CWH.AllowUserToResizeColumns = false;
            this.DGV00_CWH.AllowUserToResizeRows = false;
            this.DGV00_CWH.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV00_CWH.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00_CWH.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV00_CWH.ColumnHeadersHeight = 25;
            this.DGV00_CWH.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGV00_CWH.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9});
            this.DGV00_CWH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV00_CWH.Location = new System.Drawing.Point(694, 24);
            this.DGV00_CWH.Name = "DGV00_CWH";
            this.DGV00_CWH.ReadOnly = true;
            this.DGV00_CWH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00_CWH.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGV00_CWH.RowHeadersWidth = 40;
            this.DGV00_CWH.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGV00_CWH.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DGV00_CWH.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV00_CWH.Size = new System.Drawing.Size(416, 468);
            this.DGV00_CWH.TabIndex = 10;
            this.DGV00_CWH.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV00_CWH_CellEnter);
            this.DGV00_CWH.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV00_CWH_CellMouseDown);
            this.DGV00_CWH.DragDrop += new System.Windows.Forms.DragEventHandler(this.DGV00_CWH_DragDrop);
            this.DGV00_CWH.DragEnter += new System.Windows.Forms.DragEventHandler(this.DGV00_CWH_DragEnter);
            this.DGV00_CWH.DragOver += new System.Windows.Forms.DragEventHandler(this.DGV00_CWH_DragOver);
            this.DGV00_CWH.DragLeave += new System.EventHandler(this.DGV00_CWH_DragLeave);
            this.DGV00_CWH.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV00_CWH_MouseDown);
            // 
            // Column5
            // 
            this.Column5.HeaderText = "الاثنين";
            this.Column5.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Column5.MinimumWidth = 6;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "الثلاثاء";
            this.Column6.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Column6.MinimumWidth = 6;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "الاربعاء";
            this.Column7.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Column7.MinimumWidth = 6;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "الخميس";
            this.Column8.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Column8.MinimumWidth = 6;
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "السبت";
            this.Column9.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Column9.MinimumWidth = 6;
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DGV00_CT
            // 
            this.DGV00_CT.AllowUserToAddRows = false;
            this.DGV00_CT.AllowUserToDeleteRows = false;
            this.DGV00_CT.AllowUserToResizeRows = false;
            this.DGV00_CT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DGV00_CT.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00_CT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV00_CT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00_CT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column10});
            this.DGV00_CT.Location = new System.Drawing.Point(0, 0);
            this.DGV00_CT.MultiSelect = false;
            this.DGV00_CT.Name = "DGV00_CT";
            this.DGV00_CT.ReadOnly = true;
            this.DGV00_CT.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00_CT.RowHeadersVisible = false;
            this.DGV00_CT.RowHeadersWidth = 51;
            this.DGV00_CT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV00_CT.Size = new System.Drawing.Size(299, 384);
            this.DGV00_CT.TabIndex = 11;
            this.DGV00_CT.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV00_CT_CellMouseDown);
            this.DGV00_CT.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV00_CT_RowEnter);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "F00";
            this.Column1.HeaderText = "الاساتذة";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F01";
            this.Column2.HeaderText = "المادة";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F02";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column3.HeaderText = "مطلوب";
            this.Column3.MinimumWidth = 6;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F03";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column4.HeaderText = "موزع";
            this.Column4.MinimumWidth = 6;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "F04";
            this.Column10.HeaderText = "";
            this.Column10.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column10.MinimumWidth = 6;
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // pan00_M
            // 
            this.pan00_M.Controls.Add(this.lblOnline);
            this.pan00_M.Controls.Add(this.DGV00_CWH);
            this.pan00_M.Controls.Add(this.DGV00_CWH_OL);
            this.pan00_M.Controls.Add(this.pnlLeft);
            this.pan00_M.Controls.Add(this.lblFCName00);
            this.pan00_M.Controls.Add(this.pan00_MB);
            this.pan00_M.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan00_M.Location = new System.Drawing.Point(5, 6);
            this.pan00_M.Name = "pan00_M";
            this.pan00_M.Size = new System.Drawing.Size(1110, 536);
            this.pan00_M.TabIndex = 13;
            // 
            // DGV00_CWH_OL
            // 
            this.DGV00_CWH_OL.AllowDrop = true;
            this.DGV00_CWH_OL.AllowUserToAddRows = false;
            this.DGV00_CWH_OL.AllowUserToDeleteRows = false;
            this.DGV00_CWH_OL.AllowUserToResizeColumns = false;
            this.DGV00_CWH_OL.AllowUserToResizeRows = false;
            this.DGV00_CWH_OL.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV00_CWH_OL.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00_CWH_OL.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DGV00_CWH_OL.ColumnHeadersHeight = 25;
            this.DGV00_CWH_OL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGV00_CWH_OL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn1,
            this.dataGridViewImageColumn2,
            this.dataGridViewImageColumn3,
            this.dataGridViewImageColumn4,
            this.dataGridViewImageColumn5});
            this.DGV00_CWH_OL.Dock = System.Windows.Forms.DockStyle.Left;
            this.DGV00_CWH_OL.Location = new System.Drawing.Point(299, 24);
            this.DGV00_CWH_OL.Name = "DGV00_CWH_OL";
            this.DGV00_CWH_OL.ReadOnly = true;
            this.DGV00_CWH_OL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00_CWH_OL.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DGV00_CWH_OL.RowHeadersWidth = 40;
            this.DGV00_CWH_OL.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGV00_CWH_OL.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DGV00_CWH_OL.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV00_CWH_OL.Size = new System.Drawing.Size(395, 468);
            this.DGV00_CWH_OL.TabIndex = 15;
            this.DGV00_CWH_OL.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV00_CWH_OL_CellEnter);
            this.DGV00_CWH_OL.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV00_CWH_OL_CellMouseDown);
            this.DGV00_CWH_OL.DragDrop += new System.Windows.Forms.DragEventHandler(this.DGV00_CWH_OL_DragDrop);
            this.DGV00_CWH_OL.DragEnter += new System.Windows.Forms.DragEventHandler(this.DGV00_CWH_OL_DragEnter);
            this.DGV00_CWH_OL.DragOver += new System.Windows.Forms.DragEventHandler(this.DGV00_CWH_OL_DragOver);
            this.DGV00_CWH_OL.DragLeave += new System.EventHandler(this.DGV00_CWH_OL_DragLeave);
            this.DGV00_CWH_OL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV00_CWH_OL_MouseDown);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "الاثنين";
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn1.MinimumWidth = 6;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "الثلاثاء";
            this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn2.MinimumWidth = 6;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.HeaderText = "الاربعاء";
            this.dataGridViewImageColumn3.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn3.MinimumWidth = 6;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.ReadOnly = true;
            this.dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn4
            // 
            this.dataGridViewImageColumn4.HeaderText = "الخميس";
            this.dataGridViewImageColumn4.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn4.MinimumWidth = 6;
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.ReadOnly = true;
            this.dataGridViewImageColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn5
            // 
            this.dataGridViewImageColumn5.HeaderText = "السبت";
            this.dataGridViewImageColumn5.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn5.MinimumWidth = 6;
            this.dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            this.dataGridViewImageColumn5.ReadOnly = true;
            this.dataGridViewImageColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.DGV00_CT);
            this.pnlLeft.Controls.Add(this.DGV00_THrs);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 24);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(299, 468);
            this.pnlLeft.TabIndex = 16;
            // 
            // DGV00_THrs
            // 
            this.DGV00_THrs.AllowUserToAddRows = false;
            this.DGV00_THrs.AllowUserToDeleteRows = false;
            this.DGV00_THrs.AllowUserToResizeColumns = false;
            this.DGV00_THrs.AllowUserToResizeRows = false;
            this.DGV00_THrs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DGV00_THrs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00_THrs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.DGV00_THrs.ColumnHeadersHeight = 29;
            this.DGV00_THrs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGV00_THrs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.F00,
            this.F01,
            this.F02,
            this.F03});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV00_THrs.DefaultCellStyle = dataGridViewCellStyle9;
            this.DGV00_THrs.Location = new System.Drawing.Point(0, 383);
            this.DGV00_THrs.Name = "DGV00_THrs";
            this.DGV00_THrs.ReadOnly = true;
            this.DGV00_THrs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00_THrs.RowHeadersVisible = false;
            this.DGV00_THrs.RowHeadersWidth = 51;
            this.DGV00_THrs.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DGV00_THrs.Size = new System.Drawing.Size(299, 83);
            this.DGV00_THrs.TabIndex = 12;
            // 
            // F00
            // 
            this.F00.DataPropertyName = "F00";
            this.F00.HeaderText = "";
            this.F00.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.F00.MinimumWidth = 6;
            this.F00.Name = "F00";
            this.F00.ReadOnly = true;
            // 
            // F01
            // 
            this.F01.DataPropertyName = "F01";
            this.F01.HeaderText = "المجموع";
            this.F01.MinimumWidth = 6;
            this.F01.Name = "F01";
            this.F01.ReadOnly = true;
            // 
            // F02
            // 
            this.F02.DataPropertyName = "F02";
            this.F02.HeaderText = "الموزعة";
            this.F02.MinimumWidth = 6;
            this.F02.Name = "F02";
            this.F02.ReadOnly = true;
            // 
            // F03
            // 
            this.F03.DataPropertyName = "F03";
            this.F03.HeaderText = "المتبقية";
            this.F03.MinimumWidth = 6;
            this.F03.Name = "F03";
            this.F03.ReadOnly = true;
            // 
            // lblFCName00
            // 
            this.lblFCName00.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(109)))), ((int)(((byte)(10)))));
            this.lblFCName00.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFCName00.ForeColor = System.Drawing.Color.White;
            this.lblFCName00.Location = new System.Drawing.Point(0, 0);
            this.lblFCName00.Name = "lblFCName00";
            this.lblFCName00.Size = new System.Drawing.Size(1110, 24);
            this.lblFCName00.TabIndex = 13;
            this.lblFCName00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pan00_MB
            // 
            this.pan00_MB.Controls.Add(this.chkIgnore_X);
            this.pan00_MB.Controls.Add(this.butFreeze00);
            this.pan00_MB.Controls.Add(this.chk00_Hr7Free);
            this.pan00_MB.Controls.Add(this.butClear00);
            this.pan00_MB.Controls.Add(this.butGo00);
            this.pan00_MB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pan00_MB.Location = new System.Drawing.Point(0, 492);
            this.pan00_MB.Name = "pan00_MB";
            this.pan00_MB.Size = new System.Drawing.Size(1110, 44);
            this.pan00_MB.TabIndex = 12;
            // 
            // chkIgnore_X
            // 
            this.chkIgnore_X.AutoSize = true;
            this.chkIgnore_X.Location = new System.Drawing.Point(211, 4);
            this.chkIgnore_X.Name = "chkIgnore_X";
            this.chkIgnore_X.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkIgnore_X.Size = new System.Drawing.Size(67, 17);
            this.chkIgnore_X.TabIndex = 262;
            this.chkIgnore_X.Text = "Ignore X";
            this.chkIgnore_X.UseVisualStyleBackColor = true;
            // 
            // butFreeze00
            // 
            this.butFreeze00.BackColor = System.Drawing.Color.White;
            this.butFreeze00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butFreeze00.Location = new System.Drawing.Point(299, 0);
            this.butFreeze00.Name = "butFreeze00";
            this.butFreeze00.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.butFreeze00.Size = new System.Drawing.Size(95, 44);
            this.butFreeze00.TabIndex = 16;
            this.butFreeze00.Text = "تجميد الصفحة";
            this.butFreeze00.UseVisualStyleBackColor = false;
            this.butFreeze00.Click += new System.EventHandler(this.ButFreeze00_Click);
            // 
            // chk00_Hr7Free
            // 
            this.chk00_Hr7Free.AutoSize = true;
            this.chk00_Hr7Free.Location = new System.Drawing.Point(124, 23);
            this.chk00_Hr7Free.Name = "chk00_Hr7Free";
            this.chk00_Hr7Free.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk00_Hr7Free.Size = new System.Drawing.Size(154, 17);
            this.chk00_Hr7Free.TabIndex = 15;
            this.chk00_Hr7Free.Text = "التوزيع بدون الساعة السابعة";
            this.chk00_Hr7Free.UseVisualStyleBackColor = true;
            // 
            // butClear00
            // 
            this.butClear00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butClear00.BackColor = System.Drawing.SystemColors.Window;
            this.butClear00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butClear00.Location = new System.Drawing.Point(916, 0);
            this.butClear00.Name = "butClear00";
            this.butClear00.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.butClear00.Size = new System.Drawing.Size(95, 44);
            this.butClear00.TabIndex = 14;
            this.butClear00.Text = "Clear";
            this.butClear00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butClear00.UseVisualStyleBackColor = false;
            this.butClear00.Click += new System.EventHandler(this.ButClear00_Click);
            // 
            // butGo00
            // 
            this.butGo00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butGo00.BackColor = System.Drawing.SystemColors.Window;
            this.butGo00.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.butGo00.Location = new System.Drawing.Point(1015, 0);
            this.butGo00.Name = "butGo00";
            this.butGo00.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.butGo00.Size = new System.Drawing.Size(95, 44);
            this.butGo00.TabIndex = 13;
            this.butGo00.Text = "توزيع";
            this.butGo00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butGo00.UseVisualStyleBackColor = false;
            this.butGo00.Click += new System.EventHandler(this.ButGo00_Click);
            // 
            // cMenu00_CWH
            // 
            this.cMenu00_CWH.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMenu00_CWH.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu00_CWHRemove,
            this.cMenu00_CWHLock,
            this.cMenu00_CWHUnlock});
            this.cMenu00_CWH.Name = "cMenu00";
            this.cMenu00_CWH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cMenu00_CWH.Size = new System.Drawing.Size(145, 70);
            // 
            // cMenu00_CWHRemove
            // 
            this.cMenu00_CWHRemove.Name = "cMenu00_CWHRemove";
            this.cMenu00_CWHRemove.Size = new System.Drawing.Size(144, 22);
            this.cMenu00_CWHRemove.Text = "إزالت الساعة";
            this.cMenu00_CWHRemove.Click += new System.EventHandler(this.CMenu00_CWHRemove_Click);
            // 
            // cMenu00_CWHLock
            // 
            this.cMenu00_CWHLock.Name = "cMenu00_CWHLock";
            this.cMenu00_CWHLock.Size = new System.Drawing.Size(144, 22);
            this.cMenu00_CWHLock.Text = "تثبيت الساعة";
            this.cMenu00_CWHLock.Click += new System.EventHandler(this.CMenu00_CWHLock_Click);
            // 
            // cMenu00_CWHUnlock
            // 
            this.cMenu00_CWHUnlock.Name = "cMenu00_CWHUnlock";
            this.cMenu00_CWHUnlock.Size = new System.Drawing.Size(144, 22);
            this.cMenu00_CWHUnlock.Text = "تحرير الساعة";
            this.cMenu00_CWHUnlock.Click += new System.EventHandler(this.CMenu00_CWHUnlock_Click);
            // 
            // butSave
            // 
            this.butSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butSave.BackColor = System.Drawing.Color.Transparent;
            this.butSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave.Location = new System.Drawing.Point(705, 592);
            this.butSave.Name = "butSave";
            this.butSave.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butSave.Size = new System.Drawing.Size(90, 57);
            this.butSave.TabIndex = 348;
            this.butSave.Text = "حفظ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.ButSave_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.btnPrint);
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 609);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1246, 50);
            this.pnlBottom.TabIndex = 349;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrint.Image = global::VelleRix.Properties.Resources.printer_icon;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnPrint.Location = new System.Drawing.Point(65, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnPrint.Size = new System.Drawing.Size(119, 36);
            this.btnPrint.TabIndex = 261;
            this.btnPrint.Text = "طبع";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(580, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.ButCancel00_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.pan00_M);
            this.pnlMain.Controls.Add(this.pan00_R);
            this.pnlMain.Location = new System.Drawing.Point(12, 42);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5, 6, 5, 0);
            this.pnlMain.Size = new System.Drawing.Size(1222, 544);
            this.pnlMain.TabIndex = 351;
            // 
            // cMenu00_CWH_B
            // 
            this.cMenu00_CWH_B.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMenu00_CWH_B.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu00_CWH_B_Remove});
            this.cMenu00_CWH_B.Name = "cMenu00_CWH_B";
            this.cMenu00_CWH_B.Size = new System.Drawing.Size(228, 26);
            // 
            // cMenu00_CWH_B_Remove
            // 
            this.cMenu00_CWH_B_Remove.Name = "cMenu00_CWH_B_Remove";
            this.cMenu00_CWH_B_Remove.Size = new System.Drawing.Size(227, 22);
            this.cMenu00_CWH_B_Remove.Text = "إزالت الساعة من الصف الأخر";
            this.cMenu00_CWH_B_Remove.Click += new System.EventHandler(this.CMenu00_CWH_B_Remove_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.SwELAN);
            this.panel3.Controls.Add(this.pbarX1);
            this.panel3.Location = new System.Drawing.Point(12, 1);
            this.panel3.Name = "panel3";
            this.panel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel3.Size = new System.Drawing.Size(1222, 42);
            this.panel3.TabIndex = 513;
            // 
            // SwELAN
            // 
            this.SwELAN.Checked = true;
            this.SwELAN.Location = new System.Drawing.Point(959, 6);
            this.SwELAN.Name = "SwELAN";
            this.SwELAN.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SwELAN.OffForeColor = System.Drawing.Color.White;
            this.SwELAN.OffText = "انكليزي";
            this.SwELAN.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SwELAN.OnForeColor = System.Drawing.Color.White;
            this.SwELAN.OnText = "فرنسي";
            this.SwELAN.Size = new System.Drawing.Size(142, 30);
            this.SwELAN.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Fancy;
            this.SwELAN.TabIndex = 261;
            this.SwELAN.CheckedChanged += new JCS.ToggleSwitch.CheckedChangedDelegate(this.SwELAN_CheckedChanged);
            // 
            // pbarX1
            // 
            this.pbarX1.BackColor = System.Drawing.Color.Gainsboro;
            this.pbarX1.BorderColor = System.Drawing.Color.SteelBlue;
            this.pbarX1.GradiantPosition = global::cs_UserControls.ProgressBarEx.GradiantArea.BackGround;
            this.pbarX1.Image = null;
            this.pbarX1.Location = new System.Drawing.Point(9, 10);
            this.pbarX1.Name = "pbarX1";
            this.pbarX1.ProgressColor = System.Drawing.Color.Orange;
            this.pbarX1.Size = new System.Drawing.Size(296, 23);
            this.pbarX1.Text = "progressBarEx1";
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::VelleRix.Properties.Resources.CS_Schedule_B_48x48;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 594);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 512;
            this.picLogo.TabStop = false;
            // 
            // cMenu00_CWH_OL
            // 
            this.cMenu00_CWH_OL.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMenu00_CWH_OL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu00_CWHRemove_OL,
            this.cMenu00_CWHLock_OL,
            this.cMenu00_CWHUnlock_OL});
            this.cMenu00_CWH_OL.Name = "cMenu00";
            this.cMenu00_CWH_OL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cMenu00_CWH_OL.Size = new System.Drawing.Size(145, 70);
            // 
            // cMenu00_CWHRemove_OL
            // 
            this.cMenu00_CWHRemove_OL.Name = "cMenu00_CWHRemove_OL";
            this.cMenu00_CWHRemove_OL.Size = new System.Drawing.Size(144, 22);
            this.cMenu00_CWHRemove_OL.Text = "إزالت الساعة";
            this.cMenu00_CWHRemove_OL.Click += new System.EventHandler(this.CMenu00_CWHRemove_OL_Click);
            // 
            // cMenu00_CWHLock_OL
            // 
            this.cMenu00_CWHLock_OL.Name = "cMenu00_CWHLock_OL";
            this.cMenu00_CWHLock_OL.Size = new System.Drawing.Size(144, 22);
            this.cMenu00_CWHLock_OL.Text = "تثبيت الساعة";
            this.cMenu00_CWHLock_OL.Click += new System.EventHandler(this.CMenu00_CWHLock_OL_Click);
            // 
            // cMenu00_CWHUnlock_OL
            // 
            this.cMenu00_CWHUnlock_OL.Name = "cMenu00_CWHUnlock_OL";
            this.cMenu00_CWHUnlock_OL.Size = new System.Drawing.Size(144, 22);
            this.cMenu00_CWHUnlock_OL.Text = "تحرير الساعة";
            this.cMenu00_CWHUnlock_OL.Click += new System.EventHandler(this.CMenu00_CWHUnlock_OL_Click);
            // 
            // cMenu00_CWH_B_OL
            // 
            this.cMenu00_CWH_B_OL.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMenu00_CWH_B_OL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu00_CWH_B_Remove_OL});
            this.cMenu00_CWH_B_OL.Name = "cMenu00_CWH_B";
            this.cMenu00_CWH_B_OL.Size = new System.Drawing.Size(228, 26);
            // 
            // cMenu00_CWH_B_Remove_OL
            // 
            this.cMenu00_CWH_B_Remove_OL.Name = "cMenu00_CWH_B_Remove_OL";
            this.cMenu00_CWH_B_Remove_OL.Size = new System.Drawing.Size(227, 22);
            this.cMenu00_CWH_B_Remove_OL.Text = "إزالت الساعة من الصف الأخر";
            // 
            // lblOnline
            // 
            this.lblOnline.BackColor = System.Drawing.Color.Transparent;
            this.lblOnline.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblOnline.Location = new System.Drawing.Point(450, 2);
            this.lblOnline.Name = "lblOnline";
            this.lblOnline.Size = new System.Drawing.Size(117, 21);
            this.lblOnline.TabIndex = 17;
            this.lblOnline.Text = "Online";
            this.lblOnline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmDistrHrs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(1246, 659);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDistrHrs";
            this.Text = "توزيع الساعات";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDistrHrs_FormClosing);
            this.Load += new System.EventHandler(this.frmDistrHrs_Load);
            this.pan00_R.ResumeLayout(false);
            this.grp00_ABNUMBs.ResumeLayout(false);
            this.grp00_AANUMBs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV00_CWH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00_CT)).EndInit();
            this.pan00_M.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV00_CWH_OL)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV00_THrs)).EndInit();
            this.pan00_MB.ResumeLayout(false);
            this.pan00_MB.PerformLayout();
            this.cMenu00_CWH.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.cMenu00_CWH_B.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.cMenu00_CWH_OL.ResumeLayout(false);
            this.cMenu00_CWH_B_OL.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
