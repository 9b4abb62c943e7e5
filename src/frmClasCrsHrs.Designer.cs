namespace VelleRix
{
    partial class frmClasCrsHrs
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClasCrsHrs));
            this.GrpBx = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdClas_NUR = new System.Windows.Forms.RadioButton();
            this.rdClas_KG1 = new System.Windows.Forms.RadioButton();
            this.rdClas_KG2 = new System.Windows.Forms.RadioButton();
            this.rdClas_01 = new System.Windows.Forms.RadioButton();
            this.rdClas_02 = new System.Windows.Forms.RadioButton();
            this.rdClas_03 = new System.Windows.Forms.RadioButton();
            this.rdClas_04 = new System.Windows.Forms.RadioButton();
            this.rdClas_05 = new System.Windows.Forms.RadioButton();
            this.rdClas_06 = new System.Windows.Forms.RadioButton();
            this.rdClas_07 = new System.Windows.Forms.RadioButton();
            this.rdClas_08 = new System.Windows.Forms.RadioButton();
            this.rdClas_PS = new System.Windows.Forms.RadioButton();
            this.rdClas_PH = new System.Windows.Forms.RadioButton();
            this.rdClas_SV = new System.Windows.Forms.RadioButton();
            this.rdClas_09 = new System.Windows.Forms.RadioButton();
            this.rdClas_SG = new System.Windows.Forms.RadioButton();
            this.rdClas_SB = new System.Windows.Forms.RadioButton();
            this.rdClas_SE = new System.Windows.Forms.RadioButton();
            this.rdClas_LH = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblHrsT = new System.Windows.Forms.Label();
            this.lblClasD = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.DGV = new CSSControls.DGVN();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new CSSControls.DGVN.ColumnNNumeric();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SwELAN = new JCS.ToggleSwitch();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnMoveDown00 = new System.Windows.Forms.Button();
            this.btnMoveUP00 = new System.Windows.Forms.Button();
            this.butSave = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.GrpBx.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // GrpBx
            // 
            this.GrpBx.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GrpBx.BackColor = System.Drawing.Color.White;
            this.GrpBx.Controls.Add(this.flowLayoutPanel1);
            this.GrpBx.Location = new System.Drawing.Point(593, 67);
            this.GrpBx.Name = "GrpBx";
            this.GrpBx.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GrpBx.Size = new System.Drawing.Size(262, 382);
            this.GrpBx.TabIndex = 248;
            this.GrpBx.TabStop = false;
            this.GrpBx.Text = "الصف ";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.rdClas_NUR);
            this.flowLayoutPanel1.Controls.Add(this.rdClas_KG1);
            this.flowLayoutPanel1.Controls.Add(this.rdClas_KG2);
            this.flowLayoutPanel1.Controls.Add(this.rdClas_01);
            this.flowLayoutPanel1.Controls.Add(this.rdClas_02);
            this.flowLayoutPanel1.Controls.Add(this.rdClas_03);
            this.flowLayoutPanel1.Controls.Add(this.rdClas_04);
            this.flowLayoutPanel1.Controls.Add(this.rdClas_05);
            this.flowLayoutPanel1.Controls.Add(this.rdClas_06);
            this.flowLayoutPanel1.Controls.Add(this.rdClas_07);
            this.flowLayoutPanel1.Controls.Add(this.rdClas_08);
            this.flowLayoutPanel1.Controls.Add(this.rdClas_PS);
            this.flowLayoutPanel1.Controls.Add(this.rdClas_PH);
            this.flowLayoutPanel1.Controls.Add(this.rdClas_SV);
            this.flowLayoutPanel1.Controls.Add(this.rdClas_09);
            this.flowLayoutPanel1.Controls.Add(this.rdClas_SG);
            this.flowLayoutPanel1.Controls.Add(this.rdClas_SB);
            this.flowLayoutPanel1.Controls.Add(this.rdClas_SE);
            this.flowLayoutPanel1.Controls.Add(this.rdClas_LH);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 25);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(252, 333);
            this.flowLayoutPanel1.TabIndex = 146;
            // 
            // rdClas_NUR
            // 
            this.rdClas_NUR.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_NUR.AutoEllipsis = true;
            this.rdClas_NUR.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_NUR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdClas_NUR.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_NUR.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_NUR.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_NUR.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_NUR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_NUR.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdClas_NUR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_NUR.Location = new System.Drawing.Point(130, 1);
            this.rdClas_NUR.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_NUR.Name = "rdClas_NUR";
            this.rdClas_NUR.Size = new System.Drawing.Size(121, 28);
            this.rdClas_NUR.TabIndex = 145;
            this.rdClas_NUR.Tag = "NUR";
            this.rdClas_NUR.Text = "Nursery";
            this.rdClas_NUR.UseVisualStyleBackColor = false;
            this.rdClas_NUR.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // rdClas_KG1
            // 
            this.rdClas_KG1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_KG1.AutoEllipsis = true;
            this.rdClas_KG1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_KG1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdClas_KG1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_KG1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_KG1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_KG1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_KG1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_KG1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdClas_KG1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_KG1.Location = new System.Drawing.Point(7, 1);
            this.rdClas_KG1.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_KG1.Name = "rdClas_KG1";
            this.rdClas_KG1.Size = new System.Drawing.Size(121, 28);
            this.rdClas_KG1.TabIndex = 143;
            this.rdClas_KG1.Tag = "KG1";
            this.rdClas_KG1.Text = "KG1";
            this.rdClas_KG1.UseVisualStyleBackColor = false;
            this.rdClas_KG1.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // rdClas_KG2
            // 
            this.rdClas_KG2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_KG2.AutoEllipsis = true;
            this.rdClas_KG2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_KG2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_KG2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_KG2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_KG2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_KG2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_KG2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdClas_KG2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_KG2.Location = new System.Drawing.Point(130, 31);
            this.rdClas_KG2.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_KG2.Name = "rdClas_KG2";
            this.rdClas_KG2.Size = new System.Drawing.Size(121, 28);
            this.rdClas_KG2.TabIndex = 144;
            this.rdClas_KG2.Tag = "KG2";
            this.rdClas_KG2.Text = "KG2";
            this.rdClas_KG2.UseVisualStyleBackColor = false;
            this.rdClas_KG2.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // rdClas_01
            // 
            this.rdClas_01.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_01.AutoEllipsis = true;
            this.rdClas_01.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdClas_01.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_01.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_01.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_01.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdClas_01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_01.Location = new System.Drawing.Point(7, 31);
            this.rdClas_01.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_01.Name = "rdClas_01";
            this.rdClas_01.Size = new System.Drawing.Size(121, 28);
            this.rdClas_01.TabIndex = 137;
            this.rdClas_01.Tag = "01";
            this.rdClas_01.Text = "أول أساسي";
            this.rdClas_01.UseVisualStyleBackColor = false;
            this.rdClas_01.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // rdClas_02
            // 
            this.rdClas_02.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_02.AutoEllipsis = true;
            this.rdClas_02.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_02.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_02.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_02.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdClas_02.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_02.Location = new System.Drawing.Point(130, 61);
            this.rdClas_02.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_02.Name = "rdClas_02";
            this.rdClas_02.Size = new System.Drawing.Size(121, 28);
            this.rdClas_02.TabIndex = 138;
            this.rdClas_02.Tag = "02";
            this.rdClas_02.Text = "ثاني أساسي";
            this.rdClas_02.UseVisualStyleBackColor = false;
            this.rdClas_02.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // rdClas_03
            // 
            this.rdClas_03.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_03.AutoEllipsis = true;
            this.rdClas_03.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_03.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_03.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_03.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_03.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdClas_03.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_03.Location = new System.Drawing.Point(7, 61);
            this.rdClas_03.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_03.Name = "rdClas_03";
            this.rdClas_03.Size = new System.Drawing.Size(121, 28);
            this.rdClas_03.TabIndex = 139;
            this.rdClas_03.Tag = "03";
            this.rdClas_03.Text = "ثالث أساسي";
            this.rdClas_03.UseVisualStyleBackColor = false;
            this.rdClas_03.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // rdClas_04
            // 
            this.rdClas_04.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_04.AutoEllipsis = true;
            this.rdClas_04.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_04.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_04.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_04.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdClas_04.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_04.Location = new System.Drawing.Point(130, 91);
            this.rdClas_04.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_04.Name = "rdClas_04";
            this.rdClas_04.Size = new System.Drawing.Size(121, 28);
            this.rdClas_04.TabIndex = 140;
            this.rdClas_04.Tag = "04";
            this.rdClas_04.Text = "رابع أساسي";
            this.rdClas_04.UseVisualStyleBackColor = false;
            this.rdClas_04.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // rdClas_05
            // 
            this.rdClas_05.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_05.AutoEllipsis = true;
            this.rdClas_05.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_05.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdClas_05.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_05.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_05.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_05.Font = new System.Drawing.Font("Tahoma", 11F);
            this.rdClas_05.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_05.Location = new System.Drawing.Point(7, 91);
            this.rdClas_05.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_05.Name = "rdClas_05";
            this.rdClas_05.Size = new System.Drawing.Size(121, 28);
            this.rdClas_05.TabIndex = 141;
            this.rdClas_05.Tag = "05";
            this.rdClas_05.Text = "خامس أساسي";
            this.rdClas_05.UseVisualStyleBackColor = false;
            this.rdClas_05.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // rdClas_06
            // 
            this.rdClas_06.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_06.AutoEllipsis = true;
            this.rdClas_06.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_06.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_06.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_06.Font = new System.Drawing.Font("Tahoma", 11F);
            this.rdClas_06.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_06.Location = new System.Drawing.Point(130, 121);
            this.rdClas_06.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_06.Name = "rdClas_06";
            this.rdClas_06.Size = new System.Drawing.Size(121, 28);
            this.rdClas_06.TabIndex = 142;
            this.rdClas_06.Tag = "06";
            this.rdClas_06.Text = "سادس أساسي";
            this.rdClas_06.UseVisualStyleBackColor = false;
            this.rdClas_06.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // rdClas_07
            // 
            this.rdClas_07.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_07.AutoEllipsis = true;
            this.rdClas_07.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_07.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdClas_07.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_07.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_07.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_07.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdClas_07.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_07.Location = new System.Drawing.Point(7, 121);
            this.rdClas_07.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_07.Name = "rdClas_07";
            this.rdClas_07.Size = new System.Drawing.Size(121, 28);
            this.rdClas_07.TabIndex = 127;
            this.rdClas_07.Tag = "07";
            this.rdClas_07.Text = "سابع أساسي";
            this.rdClas_07.UseVisualStyleBackColor = false;
            this.rdClas_07.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // rdClas_08
            // 
            this.rdClas_08.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_08.AutoEllipsis = true;
            this.rdClas_08.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_08.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_08.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_08.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_08.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdClas_08.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_08.Location = new System.Drawing.Point(130, 151);
            this.rdClas_08.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_08.Name = "rdClas_08";
            this.rdClas_08.Size = new System.Drawing.Size(121, 28);
            this.rdClas_08.TabIndex = 128;
            this.rdClas_08.Tag = "08";
            this.rdClas_08.Text = "ثامن أساسي";
            this.rdClas_08.UseVisualStyleBackColor = false;
            this.rdClas_08.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // rdClas_PS
            // 
            this.rdClas_PS.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_PS.AutoEllipsis = true;
            this.rdClas_PS.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_PS.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_PS.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_PS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_PS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_PS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_PS.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdClas_PS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_PS.Location = new System.Drawing.Point(7, 151);
            this.rdClas_PS.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_PS.Name = "rdClas_PS";
            this.rdClas_PS.Size = new System.Drawing.Size(121, 28);
            this.rdClas_PS.TabIndex = 132;
            this.rdClas_PS.Tag = "PS";
            this.rdClas_PS.Text = "ثاني علمي";
            this.rdClas_PS.UseVisualStyleBackColor = false;
            this.rdClas_PS.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // rdClas_PH
            // 
            this.rdClas_PH.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_PH.AutoEllipsis = true;
            this.rdClas_PH.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_PH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdClas_PH.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_PH.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_PH.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_PH.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_PH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_PH.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdClas_PH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_PH.Location = new System.Drawing.Point(130, 181);
            this.rdClas_PH.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_PH.Name = "rdClas_PH";
            this.rdClas_PH.Size = new System.Drawing.Size(121, 28);
            this.rdClas_PH.TabIndex = 131;
            this.rdClas_PH.Tag = "PH";
            this.rdClas_PH.Text = "ثاني انسانيات";
            this.rdClas_PH.UseVisualStyleBackColor = false;
            this.rdClas_PH.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // rdClas_SV
            // 
            this.rdClas_SV.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_SV.AutoEllipsis = true;
            this.rdClas_SV.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_SV.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SV.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_SV.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SV.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_SV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_SV.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdClas_SV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_SV.Location = new System.Drawing.Point(7, 181);
            this.rdClas_SV.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_SV.Name = "rdClas_SV";
            this.rdClas_SV.Size = new System.Drawing.Size(121, 28);
            this.rdClas_SV.TabIndex = 133;
            this.rdClas_SV.Tag = "SV";
            this.rdClas_SV.Text = "علوم الحياة";
            this.rdClas_SV.UseVisualStyleBackColor = false;
            this.rdClas_SV.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // rdClas_09
            // 
            this.rdClas_09.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_09.AutoEllipsis = true;
            this.rdClas_09.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_09.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_09.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_09.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_09.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdClas_09.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_09.Location = new System.Drawing.Point(130, 211);
            this.rdClas_09.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_09.Name = "rdClas_09";
            this.rdClas_09.Size = new System.Drawing.Size(121, 28);
            this.rdClas_09.TabIndex = 129;
            this.rdClas_09.Tag = "09";
            this.rdClas_09.Text = "تاسع أساسي";
            this.rdClas_09.UseVisualStyleBackColor = false;
            this.rdClas_09.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // rdClas_SG
            // 
            this.rdClas_SG.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_SG.AutoEllipsis = true;
            this.rdClas_SG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_SG.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SG.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_SG.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SG.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_SG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_SG.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdClas_SG.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_SG.Location = new System.Drawing.Point(7, 211);
            this.rdClas_SG.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_SG.Name = "rdClas_SG";
            this.rdClas_SG.Size = new System.Drawing.Size(121, 28);
            this.rdClas_SG.TabIndex = 134;
            this.rdClas_SG.Tag = "SG";
            this.rdClas_SG.Text = "علوم عامة";
            this.rdClas_SG.UseVisualStyleBackColor = false;
            this.rdClas_SG.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // rdClas_SB
            // 
            this.rdClas_SB.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_SB.AutoEllipsis = true;
            this.rdClas_SB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_SB.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SB.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_SB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_SB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_SB.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdClas_SB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_SB.Location = new System.Drawing.Point(130, 241);
            this.rdClas_SB.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_SB.Name = "rdClas_SB";
            this.rdClas_SB.Size = new System.Drawing.Size(121, 28);
            this.rdClas_SB.TabIndex = 130;
            this.rdClas_SB.Tag = "SB";
            this.rdClas_SB.Text = "اول ثانوي";
            this.rdClas_SB.UseVisualStyleBackColor = false;
            this.rdClas_SB.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // rdClas_SE
            // 
            this.rdClas_SE.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_SE.AutoEllipsis = true;
            this.rdClas_SE.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_SE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdClas_SE.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SE.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_SE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_SE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_SE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_SE.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdClas_SE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_SE.Location = new System.Drawing.Point(7, 241);
            this.rdClas_SE.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_SE.Name = "rdClas_SE";
            this.rdClas_SE.Size = new System.Drawing.Size(121, 28);
            this.rdClas_SE.TabIndex = 135;
            this.rdClas_SE.Tag = "SE";
            this.rdClas_SE.Text = "اقتصاد وإجتماع";
            this.rdClas_SE.UseVisualStyleBackColor = false;
            this.rdClas_SE.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // rdClas_LH
            // 
            this.rdClas_LH.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClas_LH.AutoEllipsis = true;
            this.rdClas_LH.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rdClas_LH.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_LH.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rdClas_LH.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClas_LH.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClas_LH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClas_LH.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdClas_LH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClas_LH.Location = new System.Drawing.Point(130, 271);
            this.rdClas_LH.Margin = new System.Windows.Forms.Padding(1);
            this.rdClas_LH.Name = "rdClas_LH";
            this.rdClas_LH.Size = new System.Drawing.Size(121, 28);
            this.rdClas_LH.TabIndex = 136;
            this.rdClas_LH.Tag = "LH";
            this.rdClas_LH.Text = "ثالث انسانيات";
            this.rdClas_LH.UseVisualStyleBackColor = false;
            this.rdClas_LH.CheckedChanged += new System.EventHandler(this.RdClas_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.lblHrsT);
            this.groupBox1.Controls.Add(this.lblClasD);
            this.groupBox1.Location = new System.Drawing.Point(104, 121);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(164, 76);
            this.groupBox1.TabIndex = 258;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "عدد ساعات الصف";
            // 
            // lblHrsT
            // 
            this.lblHrsT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHrsT.Location = new System.Drawing.Point(42, 49);
            this.lblHrsT.Name = "lblHrsT";
            this.lblHrsT.Size = new System.Drawing.Size(93, 18);
            this.lblHrsT.TabIndex = 1;
            this.lblHrsT.Text = "label2";
            this.lblHrsT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblClasD
            // 
            this.lblClasD.Location = new System.Drawing.Point(42, 22);
            this.lblClasD.Name = "lblClasD";
            this.lblClasD.Size = new System.Drawing.Size(93, 18);
            this.lblClasD.TabIndex = 0;
            this.lblClasD.Text = "label1";
            this.lblClasD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPrint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrint.Image = global::VelleRix.Properties.Resources.printer_icon;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(178, 394);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.btnPrint.Size = new System.Drawing.Size(90, 55);
            this.btnPrint.TabIndex = 260;
            this.btnPrint.Text = "طبع";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AllowUserToResizeRows = false;
            this.DGV.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column5,
            this.Column6,
            this.Column4});
            this.DGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DGV.Location = new System.Drawing.Point(274, 29);
            this.DGV.Name = "DGV";
            this.DGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV.RowHeadersVisible = false;
            this.DGV.RowHeadersWidth = 51;
            this.DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV.Size = new System.Drawing.Size(313, 420);
            this.DGV.TabIndex = 261;
            this.DGV.AfterEdit += new CSSControls.AfterEditHandler(this.DGV_AfterEdit);
            this.DGV.EditRowChanged += new CSSControls.EditRowChangedHandler(this.DGV_EditRowChanged);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "F00";
            this.Column1.HeaderText = "المواد";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F01";
            this.Column2.HeaderText = "عدد الساعات";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F02";
            this.Column3.HeaderText = "AENUMB";
            this.Column3.MinimumWidth = 6;
            this.Column3.Name = "Column3";
            this.Column3.Visible = false;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "F03";
            this.Column5.HeaderText = "AFAENB";
            this.Column5.MinimumWidth = 6;
            this.Column5.Name = "Column5";
            this.Column5.Visible = false;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "F04";
            this.Column6.HeaderText = "AFPRIO";
            this.Column6.MinimumWidth = 6;
            this.Column6.Name = "Column6";
            this.Column6.Visible = false;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F05";
            this.Column4.HeaderText = "ERC";
            this.Column4.MinimumWidth = 6;
            this.Column4.Name = "Column4";
            this.Column4.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.SwELAN);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnMoveDown00);
            this.panel1.Controls.Add(this.btnMoveUP00);
            this.panel1.Controls.Add(this.DGV);
            this.panel1.Controls.Add(this.GrpBx);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(11, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(862, 477);
            this.panel1.TabIndex = 264;
            // 
            // SwELAN
            // 
            this.SwELAN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SwELAN.Checked = true;
            this.SwELAN.Location = new System.Drawing.Point(644, 29);
            this.SwELAN.Name = "SwELAN";
            this.SwELAN.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SwELAN.OffForeColor = System.Drawing.Color.White;
            this.SwELAN.OffText = "انكليزي";
            this.SwELAN.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SwELAN.OnForeColor = System.Drawing.Color.White;
            this.SwELAN.OnText = "فرنسي";
            this.SwELAN.Size = new System.Drawing.Size(142, 30);
            this.SwELAN.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Fancy;
            this.SwELAN.TabIndex = 273;
            this.SwELAN.CheckedChanged += new JCS.ToggleSwitch.CheckedChangedDelegate(this.SwELAN_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(157, 258);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 267;
            this.label2.Text = "Move UP";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(143, 277);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 266;
            this.label1.Text = "Move Down";
            // 
            // btnMoveDown00
            // 
            this.btnMoveDown00.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMoveDown00.BackColor = System.Drawing.Color.White;
            this.btnMoveDown00.FlatAppearance.BorderSize = 0;
            this.btnMoveDown00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnMoveDown00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMoveDown00.Image = global::VelleRix.Properties.Resources.Actions_go_down_icon;
            this.btnMoveDown00.Location = new System.Drawing.Point(213, 277);
            this.btnMoveDown00.Name = "btnMoveDown00";
            this.btnMoveDown00.Size = new System.Drawing.Size(55, 55);
            this.btnMoveDown00.TabIndex = 265;
            this.btnMoveDown00.UseVisualStyleBackColor = false;
            this.btnMoveDown00.Click += new System.EventHandler(this.BtnMoveDown00_Click);
            // 
            // btnMoveUP00
            // 
            this.btnMoveUP00.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMoveUP00.BackColor = System.Drawing.Color.White;
            this.btnMoveUP00.FlatAppearance.BorderSize = 0;
            this.btnMoveUP00.Image = global::VelleRix.Properties.Resources.Actions_go_up_icon;
            this.btnMoveUP00.Location = new System.Drawing.Point(213, 216);
            this.btnMoveUP00.Name = "btnMoveUP00";
            this.btnMoveUP00.Size = new System.Drawing.Size(55, 55);
            this.btnMoveUP00.TabIndex = 264;
            this.btnMoveUP00.UseVisualStyleBackColor = false;
            this.btnMoveUP00.Click += new System.EventHandler(this.BtnMoveUP00_Click);
            // 
            // butSave
            // 
            this.butSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butSave.BackColor = System.Drawing.Color.Transparent;
            this.butSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave.Location = new System.Drawing.Point(524, 494);
            this.butSave.Name = "butSave";
            this.butSave.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butSave.Size = new System.Drawing.Size(90, 55);
            this.butSave.TabIndex = 507;
            this.butSave.Text = "حفظ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 511);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(884, 50);
            this.pnlBottom.TabIndex = 506;
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(399, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 22;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::VelleRix.Properties.Resources.CS_Schedule_B_48x48;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 493);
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
            this.panel2.TabIndex = 520;
            // 
            // frmClasCrsHrs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmClasCrsHrs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ساعات المواد";
            this.Load += new System.EventHandler(this.frmClasCrsHrs_Load);
            this.GrpBx.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.GroupBox GrpBx;
        private System.Windows.Forms.RadioButton rdClas_07;
        private System.Windows.Forms.RadioButton rdClas_LH;
        private System.Windows.Forms.RadioButton rdClas_08;
        private System.Windows.Forms.RadioButton rdClas_SE;
        private System.Windows.Forms.RadioButton rdClas_SB;
        private System.Windows.Forms.RadioButton rdClas_SG;
        private System.Windows.Forms.RadioButton rdClas_09;
        private System.Windows.Forms.RadioButton rdClas_SV;
        private System.Windows.Forms.RadioButton rdClas_PH;
        private System.Windows.Forms.RadioButton rdClas_PS;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblClasD;
        private System.Windows.Forms.Label lblHrsT;
        private System.Windows.Forms.Button btnPrint;
        private CSSControls.DGVN DGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private CSSControls.DGVN.ColumnNNumeric Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.RadioButton rdClas_01;
        private System.Windows.Forms.RadioButton rdClas_02;
        private System.Windows.Forms.RadioButton rdClas_04;
        private System.Windows.Forms.RadioButton rdClas_03;
        private System.Windows.Forms.RadioButton rdClas_05;
        private System.Windows.Forms.RadioButton rdClas_06;
        private System.Windows.Forms.RadioButton rdClas_NUR;
        private System.Windows.Forms.RadioButton rdClas_KG1;
        private System.Windows.Forms.RadioButton rdClas_KG2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnMoveDown00;
        private System.Windows.Forms.Button btnMoveUP00;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Panel panel2;
        private JCS.ToggleSwitch SwELAN;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
