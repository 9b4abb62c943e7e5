namespace VelleRix
{
    partial class frmHours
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHours));
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.txtAPHRBR_H07 = new System.Windows.Forms.TextBox();
            this.txtAPSTIM_H07 = new System.Windows.Forms.TextBox();
            this.dtpAPETIM_H07 = new System.Windows.Forms.DateTimePicker();
            this.dtpAPETIM_B01 = new System.Windows.Forms.DateTimePicker();
            this.txtAPSTIM_B01 = new System.Windows.Forms.TextBox();
            this.chkAPHRBR_B01 = new System.Windows.Forms.CheckBox();
            this.dtpAPETIM_H01 = new System.Windows.Forms.DateTimePicker();
            this.txtAPSTIM_H01 = new System.Windows.Forms.TextBox();
            this.txtAPHRBR_H01 = new System.Windows.Forms.TextBox();
            this.dtpAPETIM_B00 = new System.Windows.Forms.DateTimePicker();
            this.txtAPSTIM_B00 = new System.Windows.Forms.TextBox();
            this.dtpAPETIM_H00 = new System.Windows.Forms.DateTimePicker();
            this.chkAPHRBR_B00 = new System.Windows.Forms.CheckBox();
            this.txtAPHRBR_H00 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.dtpAPSTIM_H00 = new System.Windows.Forms.DateTimePicker();
            this.txtAPSTIM_H02 = new System.Windows.Forms.TextBox();
            this.txtAPHRBR_H02 = new System.Windows.Forms.TextBox();
            this.dtpAPETIM_H02 = new System.Windows.Forms.DateTimePicker();
            this.txtAPHRBR_H03 = new System.Windows.Forms.TextBox();
            this.chkAPHRBR_B02 = new System.Windows.Forms.CheckBox();
            this.txtAPSTIM_B02 = new System.Windows.Forms.TextBox();
            this.dtpAPETIM_B02 = new System.Windows.Forms.DateTimePicker();
            this.txtAPSTIM_H03 = new System.Windows.Forms.TextBox();
            this.dtpAPETIM_H03 = new System.Windows.Forms.DateTimePicker();
            this.txtAPHRBR_H04 = new System.Windows.Forms.TextBox();
            this.chkAPHRBR_B03 = new System.Windows.Forms.CheckBox();
            this.txtAPSTIM_B03 = new System.Windows.Forms.TextBox();
            this.dtpAPETIM_B03 = new System.Windows.Forms.DateTimePicker();
            this.txtAPSTIM_H04 = new System.Windows.Forms.TextBox();
            this.dtpAPETIM_H04 = new System.Windows.Forms.DateTimePicker();
            this.chkAPHRBR_B04 = new System.Windows.Forms.CheckBox();
            this.txtAPSTIM_B04 = new System.Windows.Forms.TextBox();
            this.dtpAPETIM_B04 = new System.Windows.Forms.DateTimePicker();
            this.txtAPHRBR_H05 = new System.Windows.Forms.TextBox();
            this.txtAPSTIM_H05 = new System.Windows.Forms.TextBox();
            this.dtpAPETIM_H05 = new System.Windows.Forms.DateTimePicker();
            this.chkAPHRBR_B05 = new System.Windows.Forms.CheckBox();
            this.txtAPSTIM_B05 = new System.Windows.Forms.TextBox();
            this.dtpAPETIM_B05 = new System.Windows.Forms.DateTimePicker();
            this.txtAPHRBR_H06 = new System.Windows.Forms.TextBox();
            this.txtAPSTIM_H06 = new System.Windows.Forms.TextBox();
            this.dtpAPETIM_H06 = new System.Windows.Forms.DateTimePicker();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.butSave00 = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel00 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tlp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlp.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tlp.Controls.Add(this.txtAPHRBR_H07, 0, 14);
            this.tlp.Controls.Add(this.txtAPSTIM_H07, 0, 14);
            this.tlp.Controls.Add(this.dtpAPETIM_H07, 0, 14);
            this.tlp.Controls.Add(this.dtpAPETIM_B01, 2, 4);
            this.tlp.Controls.Add(this.txtAPSTIM_B01, 1, 4);
            this.tlp.Controls.Add(this.chkAPHRBR_B01, 0, 4);
            this.tlp.Controls.Add(this.dtpAPETIM_H01, 2, 3);
            this.tlp.Controls.Add(this.txtAPSTIM_H01, 1, 3);
            this.tlp.Controls.Add(this.txtAPHRBR_H01, 0, 3);
            this.tlp.Controls.Add(this.dtpAPETIM_B00, 2, 2);
            this.tlp.Controls.Add(this.txtAPSTIM_B00, 1, 2);
            this.tlp.Controls.Add(this.dtpAPETIM_H00, 2, 1);
            this.tlp.Controls.Add(this.chkAPHRBR_B00, 0, 2);
            this.tlp.Controls.Add(this.txtAPHRBR_H00, 0, 1);
            this.tlp.Controls.Add(this.textBox3, 2, 0);
            this.tlp.Controls.Add(this.textBox2, 1, 0);
            this.tlp.Controls.Add(this.textBox1, 0, 0);
            this.tlp.Controls.Add(this.dtpAPSTIM_H00, 1, 1);
            this.tlp.Controls.Add(this.txtAPSTIM_H02, 1, 5);
            this.tlp.Controls.Add(this.txtAPHRBR_H02, 0, 5);
            this.tlp.Controls.Add(this.dtpAPETIM_H02, 2, 5);
            this.tlp.Controls.Add(this.txtAPHRBR_H03, 0, 7);
            this.tlp.Controls.Add(this.chkAPHRBR_B02, 0, 6);
            this.tlp.Controls.Add(this.txtAPSTIM_B02, 1, 6);
            this.tlp.Controls.Add(this.dtpAPETIM_B02, 2, 6);
            this.tlp.Controls.Add(this.txtAPSTIM_H03, 1, 7);
            this.tlp.Controls.Add(this.dtpAPETIM_H03, 2, 7);
            this.tlp.Controls.Add(this.txtAPHRBR_H04, 0, 9);
            this.tlp.Controls.Add(this.chkAPHRBR_B03, 0, 8);
            this.tlp.Controls.Add(this.txtAPSTIM_B03, 1, 8);
            this.tlp.Controls.Add(this.dtpAPETIM_B03, 2, 8);
            this.tlp.Controls.Add(this.txtAPSTIM_H04, 1, 9);
            this.tlp.Controls.Add(this.dtpAPETIM_H04, 2, 9);
            this.tlp.Controls.Add(this.chkAPHRBR_B04, 0, 10);
            this.tlp.Controls.Add(this.txtAPSTIM_B04, 1, 10);
            this.tlp.Controls.Add(this.dtpAPETIM_B04, 2, 10);
            this.tlp.Controls.Add(this.txtAPHRBR_H05, 0, 11);
            this.tlp.Controls.Add(this.txtAPSTIM_H05, 1, 11);
            this.tlp.Controls.Add(this.dtpAPETIM_H05, 2, 11);
            this.tlp.Controls.Add(this.chkAPHRBR_B05, 0, 12);
            this.tlp.Controls.Add(this.txtAPSTIM_B05, 1, 12);
            this.tlp.Controls.Add(this.dtpAPETIM_B05, 2, 12);
            this.tlp.Controls.Add(this.txtAPHRBR_H06, 0, 13);
            this.tlp.Controls.Add(this.txtAPSTIM_H06, 1, 13);
            this.tlp.Controls.Add(this.dtpAPETIM_H06, 2, 13);
            this.tlp.Location = new System.Drawing.Point(301, 41);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 15;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp.Size = new System.Drawing.Size(256, 391);
            this.tlp.TabIndex = 0;
            // 
            // txtAPHRBR_H07
            // 
            this.txtAPHRBR_H07.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPHRBR_H07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPHRBR_H07.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPHRBR_H07.Location = new System.Drawing.Point(173, 368);
            this.txtAPHRBR_H07.Name = "txtAPHRBR_H07";
            this.txtAPHRBR_H07.ReadOnly = true;
            this.txtAPHRBR_H07.Size = new System.Drawing.Size(79, 20);
            this.txtAPHRBR_H07.TabIndex = 46;
            this.txtAPHRBR_H07.Text = "8";
            this.txtAPHRBR_H07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAPSTIM_H07
            // 
            this.txtAPSTIM_H07.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPSTIM_H07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPSTIM_H07.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPSTIM_H07.Location = new System.Drawing.Point(89, 368);
            this.txtAPSTIM_H07.Name = "txtAPSTIM_H07";
            this.txtAPSTIM_H07.ReadOnly = true;
            this.txtAPSTIM_H07.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAPSTIM_H07.Size = new System.Drawing.Size(77, 20);
            this.txtAPSTIM_H07.TabIndex = 45;
            this.txtAPSTIM_H07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dtpAPETIM_H07
            // 
            this.dtpAPETIM_H07.CustomFormat = "hh:mm tt";
            this.dtpAPETIM_H07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpAPETIM_H07.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAPETIM_H07.Location = new System.Drawing.Point(4, 368);
            this.dtpAPETIM_H07.Name = "dtpAPETIM_H07";
            this.dtpAPETIM_H07.ShowUpDown = true;
            this.dtpAPETIM_H07.Size = new System.Drawing.Size(78, 20);
            this.dtpAPETIM_H07.TabIndex = 44;
            this.dtpAPETIM_H07.Tag = "";
            this.dtpAPETIM_H07.ValueChanged += new System.EventHandler(this.DtpAPSTIM_H00_ValueChanged);
            // 
            // dtpAPETIM_B01
            // 
            this.dtpAPETIM_B01.CustomFormat = "hh:mm tt";
            this.dtpAPETIM_B01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpAPETIM_B01.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAPETIM_B01.Location = new System.Drawing.Point(4, 108);
            this.dtpAPETIM_B01.Name = "dtpAPETIM_B01";
            this.dtpAPETIM_B01.ShowUpDown = true;
            this.dtpAPETIM_B01.Size = new System.Drawing.Size(78, 20);
            this.dtpAPETIM_B01.TabIndex = 14;
            this.dtpAPETIM_B01.Tag = "";
            this.dtpAPETIM_B01.Visible = false;
            this.dtpAPETIM_B01.ValueChanged += new System.EventHandler(this.DtpAPSTIM_H00_ValueChanged);
            // 
            // txtAPSTIM_B01
            // 
            this.txtAPSTIM_B01.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPSTIM_B01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPSTIM_B01.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPSTIM_B01.Location = new System.Drawing.Point(89, 108);
            this.txtAPSTIM_B01.Name = "txtAPSTIM_B01";
            this.txtAPSTIM_B01.ReadOnly = true;
            this.txtAPSTIM_B01.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAPSTIM_B01.Size = new System.Drawing.Size(77, 20);
            this.txtAPSTIM_B01.TabIndex = 13;
            this.txtAPSTIM_B01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAPSTIM_B01.Visible = false;
            // 
            // chkAPHRBR_B01
            // 
            this.chkAPHRBR_B01.AutoSize = true;
            this.chkAPHRBR_B01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAPHRBR_B01.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chkAPHRBR_B01.Location = new System.Drawing.Point(173, 108);
            this.chkAPHRBR_B01.Name = "chkAPHRBR_B01";
            this.chkAPHRBR_B01.Size = new System.Drawing.Size(79, 19);
            this.chkAPHRBR_B01.TabIndex = 12;
            this.chkAPHRBR_B01.Tag = "B01";
            this.chkAPHRBR_B01.Text = "استراحة";
            this.chkAPHRBR_B01.UseVisualStyleBackColor = true;
            this.chkAPHRBR_B01.CheckedChanged += new System.EventHandler(this.ChkAPHRBR_B00_CheckedChanged);
            // 
            // dtpAPETIM_H01
            // 
            this.dtpAPETIM_H01.CustomFormat = "hh:mm tt";
            this.dtpAPETIM_H01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpAPETIM_H01.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAPETIM_H01.Location = new System.Drawing.Point(4, 82);
            this.dtpAPETIM_H01.Name = "dtpAPETIM_H01";
            this.dtpAPETIM_H01.ShowUpDown = true;
            this.dtpAPETIM_H01.Size = new System.Drawing.Size(78, 20);
            this.dtpAPETIM_H01.TabIndex = 11;
            this.dtpAPETIM_H01.Tag = "";
            this.dtpAPETIM_H01.ValueChanged += new System.EventHandler(this.DtpAPSTIM_H00_ValueChanged);
            // 
            // txtAPSTIM_H01
            // 
            this.txtAPSTIM_H01.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPSTIM_H01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPSTIM_H01.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPSTIM_H01.Location = new System.Drawing.Point(89, 82);
            this.txtAPSTIM_H01.Name = "txtAPSTIM_H01";
            this.txtAPSTIM_H01.ReadOnly = true;
            this.txtAPSTIM_H01.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAPSTIM_H01.Size = new System.Drawing.Size(77, 20);
            this.txtAPSTIM_H01.TabIndex = 10;
            this.txtAPSTIM_H01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAPHRBR_H01
            // 
            this.txtAPHRBR_H01.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPHRBR_H01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPHRBR_H01.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPHRBR_H01.Location = new System.Drawing.Point(173, 82);
            this.txtAPHRBR_H01.Name = "txtAPHRBR_H01";
            this.txtAPHRBR_H01.ReadOnly = true;
            this.txtAPHRBR_H01.Size = new System.Drawing.Size(79, 20);
            this.txtAPHRBR_H01.TabIndex = 9;
            this.txtAPHRBR_H01.Text = "2";
            this.txtAPHRBR_H01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dtpAPETIM_B00
            // 
            this.dtpAPETIM_B00.CustomFormat = "hh:mm tt";
            this.dtpAPETIM_B00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpAPETIM_B00.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAPETIM_B00.Location = new System.Drawing.Point(4, 56);
            this.dtpAPETIM_B00.Name = "dtpAPETIM_B00";
            this.dtpAPETIM_B00.ShowUpDown = true;
            this.dtpAPETIM_B00.Size = new System.Drawing.Size(78, 20);
            this.dtpAPETIM_B00.TabIndex = 8;
            this.dtpAPETIM_B00.Tag = "";
            this.dtpAPETIM_B00.Visible = false;
            this.dtpAPETIM_B00.ValueChanged += new System.EventHandler(this.DtpAPSTIM_H00_ValueChanged);
            // 
            // txtAPSTIM_B00
            // 
            this.txtAPSTIM_B00.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPSTIM_B00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPSTIM_B00.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPSTIM_B00.Location = new System.Drawing.Point(89, 56);
            this.txtAPSTIM_B00.Name = "txtAPSTIM_B00";
            this.txtAPSTIM_B00.ReadOnly = true;
            this.txtAPSTIM_B00.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAPSTIM_B00.Size = new System.Drawing.Size(77, 20);
            this.txtAPSTIM_B00.TabIndex = 7;
            this.txtAPSTIM_B00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAPSTIM_B00.Visible = false;
            // 
            // dtpAPETIM_H00
            // 
            this.dtpAPETIM_H00.CustomFormat = "hh:mm tt";
            this.dtpAPETIM_H00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpAPETIM_H00.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAPETIM_H00.Location = new System.Drawing.Point(4, 30);
            this.dtpAPETIM_H00.Name = "dtpAPETIM_H00";
            this.dtpAPETIM_H00.ShowUpDown = true;
            this.dtpAPETIM_H00.Size = new System.Drawing.Size(78, 20);
            this.dtpAPETIM_H00.TabIndex = 6;
            this.dtpAPETIM_H00.Tag = "";
            this.dtpAPETIM_H00.ValueChanged += new System.EventHandler(this.DtpAPSTIM_H00_ValueChanged);
            // 
            // chkAPHRBR_B00
            // 
            this.chkAPHRBR_B00.AutoSize = true;
            this.chkAPHRBR_B00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAPHRBR_B00.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chkAPHRBR_B00.Location = new System.Drawing.Point(173, 56);
            this.chkAPHRBR_B00.Name = "chkAPHRBR_B00";
            this.chkAPHRBR_B00.Size = new System.Drawing.Size(79, 19);
            this.chkAPHRBR_B00.TabIndex = 5;
            this.chkAPHRBR_B00.Tag = "B00";
            this.chkAPHRBR_B00.Text = "استراحة";
            this.chkAPHRBR_B00.UseVisualStyleBackColor = true;
            this.chkAPHRBR_B00.CheckedChanged += new System.EventHandler(this.ChkAPHRBR_B00_CheckedChanged);
            // 
            // txtAPHRBR_H00
            // 
            this.txtAPHRBR_H00.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPHRBR_H00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPHRBR_H00.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPHRBR_H00.Location = new System.Drawing.Point(173, 30);
            this.txtAPHRBR_H00.Name = "txtAPHRBR_H00";
            this.txtAPHRBR_H00.ReadOnly = true;
            this.txtAPHRBR_H00.Size = new System.Drawing.Size(79, 20);
            this.txtAPHRBR_H00.TabIndex = 3;
            this.txtAPHRBR_H00.Text = "1";
            this.txtAPHRBR_H00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.LemonChiffon;
            this.textBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.textBox3.Location = new System.Drawing.Point(4, 4);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(78, 20);
            this.textBox3.TabIndex = 2;
            this.textBox3.Text = "نهاية الساعة";
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.MistyRose;
            this.textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.textBox2.Location = new System.Drawing.Point(89, 4);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(77, 20);
            this.textBox2.TabIndex = 1;
            this.textBox2.Text = "بدء الساعة";
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.textBox1.Location = new System.Drawing.Point(173, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(79, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "الساعات";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dtpAPSTIM_H00
            // 
            this.dtpAPSTIM_H00.CustomFormat = "hh:mm tt";
            this.dtpAPSTIM_H00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpAPSTIM_H00.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAPSTIM_H00.Location = new System.Drawing.Point(89, 30);
            this.dtpAPSTIM_H00.Name = "dtpAPSTIM_H00";
            this.dtpAPSTIM_H00.ShowUpDown = true;
            this.dtpAPSTIM_H00.Size = new System.Drawing.Size(77, 20);
            this.dtpAPSTIM_H00.TabIndex = 1;
            this.dtpAPSTIM_H00.Tag = "";
            this.dtpAPSTIM_H00.ValueChanged += new System.EventHandler(this.DtpAPSTIM_H00_ValueChanged);
            // 
            // txtAPSTIM_H02
            // 
            this.txtAPSTIM_H02.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPSTIM_H02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPSTIM_H02.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPSTIM_H02.Location = new System.Drawing.Point(89, 134);
            this.txtAPSTIM_H02.Name = "txtAPSTIM_H02";
            this.txtAPSTIM_H02.ReadOnly = true;
            this.txtAPSTIM_H02.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAPSTIM_H02.Size = new System.Drawing.Size(77, 20);
            this.txtAPSTIM_H02.TabIndex = 16;
            this.txtAPSTIM_H02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAPHRBR_H02
            // 
            this.txtAPHRBR_H02.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPHRBR_H02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPHRBR_H02.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPHRBR_H02.Location = new System.Drawing.Point(173, 134);
            this.txtAPHRBR_H02.Name = "txtAPHRBR_H02";
            this.txtAPHRBR_H02.ReadOnly = true;
            this.txtAPHRBR_H02.Size = new System.Drawing.Size(79, 20);
            this.txtAPHRBR_H02.TabIndex = 15;
            this.txtAPHRBR_H02.Text = "3";
            this.txtAPHRBR_H02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dtpAPETIM_H02
            // 
            this.dtpAPETIM_H02.CustomFormat = "hh:mm tt";
            this.dtpAPETIM_H02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpAPETIM_H02.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAPETIM_H02.Location = new System.Drawing.Point(4, 134);
            this.dtpAPETIM_H02.Name = "dtpAPETIM_H02";
            this.dtpAPETIM_H02.ShowUpDown = true;
            this.dtpAPETIM_H02.Size = new System.Drawing.Size(78, 20);
            this.dtpAPETIM_H02.TabIndex = 17;
            this.dtpAPETIM_H02.Tag = "";
            this.dtpAPETIM_H02.ValueChanged += new System.EventHandler(this.DtpAPSTIM_H00_ValueChanged);
            // 
            // txtAPHRBR_H03
            // 
            this.txtAPHRBR_H03.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPHRBR_H03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPHRBR_H03.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPHRBR_H03.Location = new System.Drawing.Point(173, 186);
            this.txtAPHRBR_H03.Name = "txtAPHRBR_H03";
            this.txtAPHRBR_H03.ReadOnly = true;
            this.txtAPHRBR_H03.Size = new System.Drawing.Size(79, 20);
            this.txtAPHRBR_H03.TabIndex = 18;
            this.txtAPHRBR_H03.Text = "4";
            this.txtAPHRBR_H03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkAPHRBR_B02
            // 
            this.chkAPHRBR_B02.AutoSize = true;
            this.chkAPHRBR_B02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAPHRBR_B02.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chkAPHRBR_B02.Location = new System.Drawing.Point(173, 160);
            this.chkAPHRBR_B02.Name = "chkAPHRBR_B02";
            this.chkAPHRBR_B02.Size = new System.Drawing.Size(79, 19);
            this.chkAPHRBR_B02.TabIndex = 19;
            this.chkAPHRBR_B02.Tag = "B02";
            this.chkAPHRBR_B02.Text = "استراحة";
            this.chkAPHRBR_B02.UseVisualStyleBackColor = true;
            this.chkAPHRBR_B02.CheckedChanged += new System.EventHandler(this.ChkAPHRBR_B00_CheckedChanged);
            // 
            // txtAPSTIM_B02
            // 
            this.txtAPSTIM_B02.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPSTIM_B02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPSTIM_B02.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPSTIM_B02.Location = new System.Drawing.Point(89, 160);
            this.txtAPSTIM_B02.Name = "txtAPSTIM_B02";
            this.txtAPSTIM_B02.ReadOnly = true;
            this.txtAPSTIM_B02.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAPSTIM_B02.Size = new System.Drawing.Size(77, 20);
            this.txtAPSTIM_B02.TabIndex = 20;
            this.txtAPSTIM_B02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAPSTIM_B02.Visible = false;
            // 
            // dtpAPETIM_B02
            // 
            this.dtpAPETIM_B02.CustomFormat = "hh:mm tt";
            this.dtpAPETIM_B02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpAPETIM_B02.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAPETIM_B02.Location = new System.Drawing.Point(4, 160);
            this.dtpAPETIM_B02.Name = "dtpAPETIM_B02";
            this.dtpAPETIM_B02.ShowUpDown = true;
            this.dtpAPETIM_B02.Size = new System.Drawing.Size(78, 20);
            this.dtpAPETIM_B02.TabIndex = 21;
            this.dtpAPETIM_B02.Tag = "";
            this.dtpAPETIM_B02.Visible = false;
            this.dtpAPETIM_B02.ValueChanged += new System.EventHandler(this.DtpAPSTIM_H00_ValueChanged);
            // 
            // txtAPSTIM_H03
            // 
            this.txtAPSTIM_H03.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPSTIM_H03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPSTIM_H03.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPSTIM_H03.Location = new System.Drawing.Point(89, 186);
            this.txtAPSTIM_H03.Name = "txtAPSTIM_H03";
            this.txtAPSTIM_H03.ReadOnly = true;
            this.txtAPSTIM_H03.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAPSTIM_H03.Size = new System.Drawing.Size(77, 20);
            this.txtAPSTIM_H03.TabIndex = 22;
            this.txtAPSTIM_H03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dtpAPETIM_H03
            // 
            this.dtpAPETIM_H03.CustomFormat = "hh:mm tt";
            this.dtpAPETIM_H03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpAPETIM_H03.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAPETIM_H03.Location = new System.Drawing.Point(4, 186);
            this.dtpAPETIM_H03.Name = "dtpAPETIM_H03";
            this.dtpAPETIM_H03.ShowUpDown = true;
            this.dtpAPETIM_H03.Size = new System.Drawing.Size(78, 20);
            this.dtpAPETIM_H03.TabIndex = 23;
            this.dtpAPETIM_H03.Tag = "";
            this.dtpAPETIM_H03.ValueChanged += new System.EventHandler(this.DtpAPSTIM_H00_ValueChanged);
            // 
            // txtAPHRBR_H04
            // 
            this.txtAPHRBR_H04.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPHRBR_H04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPHRBR_H04.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPHRBR_H04.Location = new System.Drawing.Point(173, 238);
            this.txtAPHRBR_H04.Name = "txtAPHRBR_H04";
            this.txtAPHRBR_H04.ReadOnly = true;
            this.txtAPHRBR_H04.Size = new System.Drawing.Size(79, 20);
            this.txtAPHRBR_H04.TabIndex = 24;
            this.txtAPHRBR_H04.Text = "5";
            this.txtAPHRBR_H04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkAPHRBR_B03
            // 
            this.chkAPHRBR_B03.AutoSize = true;
            this.chkAPHRBR_B03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAPHRBR_B03.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chkAPHRBR_B03.Location = new System.Drawing.Point(173, 212);
            this.chkAPHRBR_B03.Name = "chkAPHRBR_B03";
            this.chkAPHRBR_B03.Size = new System.Drawing.Size(79, 19);
            this.chkAPHRBR_B03.TabIndex = 25;
            this.chkAPHRBR_B03.Tag = "B03";
            this.chkAPHRBR_B03.Text = "استراحة";
            this.chkAPHRBR_B03.UseVisualStyleBackColor = true;
            this.chkAPHRBR_B03.CheckedChanged += new System.EventHandler(this.ChkAPHRBR_B00_CheckedChanged);
            // 
            // txtAPSTIM_B03
            // 
            this.txtAPSTIM_B03.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPSTIM_B03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPSTIM_B03.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPSTIM_B03.Location = new System.Drawing.Point(89, 212);
            this.txtAPSTIM_B03.Name = "txtAPSTIM_B03";
            this.txtAPSTIM_B03.ReadOnly = true;
            this.txtAPSTIM_B03.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAPSTIM_B03.Size = new System.Drawing.Size(77, 20);
            this.txtAPSTIM_B03.TabIndex = 26;
            this.txtAPSTIM_B03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAPSTIM_B03.Visible = false;
            // 
            // dtpAPETIM_B03
            // 
            this.dtpAPETIM_B03.CustomFormat = "hh:mm tt";
            this.dtpAPETIM_B03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpAPETIM_B03.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAPETIM_B03.Location = new System.Drawing.Point(4, 212);
            this.dtpAPETIM_B03.Name = "dtpAPETIM_B03";
            this.dtpAPETIM_B03.ShowUpDown = true;
            this.dtpAPETIM_B03.Size = new System.Drawing.Size(78, 20);
            this.dtpAPETIM_B03.TabIndex = 27;
            this.dtpAPETIM_B03.Tag = "";
            this.dtpAPETIM_B03.Visible = false;
            this.dtpAPETIM_B03.ValueChanged += new System.EventHandler(this.DtpAPSTIM_H00_ValueChanged);
            // 
            // txtAPSTIM_H04
            // 
            this.txtAPSTIM_H04.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPSTIM_H04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPSTIM_H04.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPSTIM_H04.Location = new System.Drawing.Point(89, 238);
            this.txtAPSTIM_H04.Name = "txtAPSTIM_H04";
            this.txtAPSTIM_H04.ReadOnly = true;
            this.txtAPSTIM_H04.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAPSTIM_H04.Size = new System.Drawing.Size(77, 20);
            this.txtAPSTIM_H04.TabIndex = 30;
            this.txtAPSTIM_H04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dtpAPETIM_H04
            // 
            this.dtpAPETIM_H04.CustomFormat = "hh:mm tt";
            this.dtpAPETIM_H04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpAPETIM_H04.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAPETIM_H04.Location = new System.Drawing.Point(4, 238);
            this.dtpAPETIM_H04.Name = "dtpAPETIM_H04";
            this.dtpAPETIM_H04.ShowUpDown = true;
            this.dtpAPETIM_H04.Size = new System.Drawing.Size(78, 20);
            this.dtpAPETIM_H04.TabIndex = 31;
            this.dtpAPETIM_H04.Tag = "";
            this.dtpAPETIM_H04.ValueChanged += new System.EventHandler(this.DtpAPSTIM_H00_ValueChanged);
            // 
            // chkAPHRBR_B04
            // 
            this.chkAPHRBR_B04.AutoSize = true;
            this.chkAPHRBR_B04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAPHRBR_B04.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chkAPHRBR_B04.Location = new System.Drawing.Point(173, 264);
            this.chkAPHRBR_B04.Name = "chkAPHRBR_B04";
            this.chkAPHRBR_B04.Size = new System.Drawing.Size(79, 19);
            this.chkAPHRBR_B04.TabIndex = 32;
            this.chkAPHRBR_B04.Tag = "B04";
            this.chkAPHRBR_B04.Text = "استراحة";
            this.chkAPHRBR_B04.UseVisualStyleBackColor = true;
            this.chkAPHRBR_B04.CheckedChanged += new System.EventHandler(this.ChkAPHRBR_B00_CheckedChanged);
            // 
            // txtAPSTIM_B04
            // 
            this.txtAPSTIM_B04.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPSTIM_B04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPSTIM_B04.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPSTIM_B04.Location = new System.Drawing.Point(89, 264);
            this.txtAPSTIM_B04.Name = "txtAPSTIM_B04";
            this.txtAPSTIM_B04.ReadOnly = true;
            this.txtAPSTIM_B04.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAPSTIM_B04.Size = new System.Drawing.Size(77, 20);
            this.txtAPSTIM_B04.TabIndex = 33;
            this.txtAPSTIM_B04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAPSTIM_B04.Visible = false;
            // 
            // dtpAPETIM_B04
            // 
            this.dtpAPETIM_B04.CustomFormat = "hh:mm tt";
            this.dtpAPETIM_B04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpAPETIM_B04.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAPETIM_B04.Location = new System.Drawing.Point(4, 264);
            this.dtpAPETIM_B04.Name = "dtpAPETIM_B04";
            this.dtpAPETIM_B04.ShowUpDown = true;
            this.dtpAPETIM_B04.Size = new System.Drawing.Size(78, 20);
            this.dtpAPETIM_B04.TabIndex = 34;
            this.dtpAPETIM_B04.Tag = "";
            this.dtpAPETIM_B04.Visible = false;
            this.dtpAPETIM_B04.ValueChanged += new System.EventHandler(this.DtpAPSTIM_H00_ValueChanged);
            // 
            // txtAPHRBR_H05
            // 
            this.txtAPHRBR_H05.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPHRBR_H05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPHRBR_H05.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPHRBR_H05.Location = new System.Drawing.Point(173, 290);
            this.txtAPHRBR_H05.Name = "txtAPHRBR_H05";
            this.txtAPHRBR_H05.ReadOnly = true;
            this.txtAPHRBR_H05.Size = new System.Drawing.Size(79, 20);
            this.txtAPHRBR_H05.TabIndex = 35;
            this.txtAPHRBR_H05.Text = "6";
            this.txtAPHRBR_H05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAPSTIM_H05
            // 
            this.txtAPSTIM_H05.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPSTIM_H05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPSTIM_H05.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPSTIM_H05.Location = new System.Drawing.Point(89, 290);
            this.txtAPSTIM_H05.Name = "txtAPSTIM_H05";
            this.txtAPSTIM_H05.ReadOnly = true;
            this.txtAPSTIM_H05.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAPSTIM_H05.Size = new System.Drawing.Size(77, 20);
            this.txtAPSTIM_H05.TabIndex = 36;
            this.txtAPSTIM_H05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dtpAPETIM_H05
            // 
            this.dtpAPETIM_H05.CustomFormat = "hh:mm tt";
            this.dtpAPETIM_H05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpAPETIM_H05.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAPETIM_H05.Location = new System.Drawing.Point(4, 290);
            this.dtpAPETIM_H05.Name = "dtpAPETIM_H05";
            this.dtpAPETIM_H05.ShowUpDown = true;
            this.dtpAPETIM_H05.Size = new System.Drawing.Size(78, 20);
            this.dtpAPETIM_H05.TabIndex = 37;
            this.dtpAPETIM_H05.Tag = "";
            this.dtpAPETIM_H05.ValueChanged += new System.EventHandler(this.DtpAPSTIM_H00_ValueChanged);
            // 
            // chkAPHRBR_B05
            // 
            this.chkAPHRBR_B05.AutoSize = true;
            this.chkAPHRBR_B05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAPHRBR_B05.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chkAPHRBR_B05.Location = new System.Drawing.Point(173, 316);
            this.chkAPHRBR_B05.Name = "chkAPHRBR_B05";
            this.chkAPHRBR_B05.Size = new System.Drawing.Size(79, 19);
            this.chkAPHRBR_B05.TabIndex = 38;
            this.chkAPHRBR_B05.Tag = "B05";
            this.chkAPHRBR_B05.Text = "استراحة";
            this.chkAPHRBR_B05.UseVisualStyleBackColor = true;
            this.chkAPHRBR_B05.CheckedChanged += new System.EventHandler(this.ChkAPHRBR_B00_CheckedChanged);
            // 
            // txtAPSTIM_B05
            // 
            this.txtAPSTIM_B05.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPSTIM_B05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPSTIM_B05.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPSTIM_B05.Location = new System.Drawing.Point(89, 316);
            this.txtAPSTIM_B05.Name = "txtAPSTIM_B05";
            this.txtAPSTIM_B05.ReadOnly = true;
            this.txtAPSTIM_B05.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAPSTIM_B05.Size = new System.Drawing.Size(77, 20);
            this.txtAPSTIM_B05.TabIndex = 39;
            this.txtAPSTIM_B05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAPSTIM_B05.Visible = false;
            // 
            // dtpAPETIM_B05
            // 
            this.dtpAPETIM_B05.CustomFormat = "hh:mm tt";
            this.dtpAPETIM_B05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpAPETIM_B05.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAPETIM_B05.Location = new System.Drawing.Point(4, 316);
            this.dtpAPETIM_B05.Name = "dtpAPETIM_B05";
            this.dtpAPETIM_B05.ShowUpDown = true;
            this.dtpAPETIM_B05.Size = new System.Drawing.Size(78, 20);
            this.dtpAPETIM_B05.TabIndex = 40;
            this.dtpAPETIM_B05.Tag = "";
            this.dtpAPETIM_B05.Visible = false;
            this.dtpAPETIM_B05.ValueChanged += new System.EventHandler(this.DtpAPSTIM_H00_ValueChanged);
            // 
            // txtAPHRBR_H06
            // 
            this.txtAPHRBR_H06.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPHRBR_H06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPHRBR_H06.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPHRBR_H06.Location = new System.Drawing.Point(173, 342);
            this.txtAPHRBR_H06.Name = "txtAPHRBR_H06";
            this.txtAPHRBR_H06.ReadOnly = true;
            this.txtAPHRBR_H06.Size = new System.Drawing.Size(79, 20);
            this.txtAPHRBR_H06.TabIndex = 41;
            this.txtAPHRBR_H06.Text = "7";
            this.txtAPHRBR_H06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAPSTIM_H06
            // 
            this.txtAPSTIM_H06.BackColor = System.Drawing.SystemColors.Info;
            this.txtAPSTIM_H06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAPSTIM_H06.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtAPSTIM_H06.Location = new System.Drawing.Point(89, 342);
            this.txtAPSTIM_H06.Name = "txtAPSTIM_H06";
            this.txtAPSTIM_H06.ReadOnly = true;
            this.txtAPSTIM_H06.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAPSTIM_H06.Size = new System.Drawing.Size(77, 20);
            this.txtAPSTIM_H06.TabIndex = 42;
            this.txtAPSTIM_H06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dtpAPETIM_H06
            // 
            this.dtpAPETIM_H06.CustomFormat = "hh:mm tt";
            this.dtpAPETIM_H06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpAPETIM_H06.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAPETIM_H06.Location = new System.Drawing.Point(4, 342);
            this.dtpAPETIM_H06.Name = "dtpAPETIM_H06";
            this.dtpAPETIM_H06.ShowUpDown = true;
            this.dtpAPETIM_H06.Size = new System.Drawing.Size(78, 20);
            this.dtpAPETIM_H06.TabIndex = 43;
            this.dtpAPETIM_H06.Tag = "";
            this.dtpAPETIM_H06.ValueChanged += new System.EventHandler(this.DtpAPSTIM_H00_ValueChanged);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::VelleRix.Properties.Resources.CS_Schedule_B_48x48;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 497);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 515;
            this.picLogo.TabStop = false;
            // 
            // butSave00
            // 
            this.butSave00.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butSave00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave00.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.butSave00.Location = new System.Drawing.Point(524, 494);
            this.butSave00.Name = "butSave00";
            this.butSave00.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butSave00.Size = new System.Drawing.Size(90, 57);
            this.butSave00.TabIndex = 513;
            this.butSave00.Text = "حفظ";
            this.butSave00.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave00.UseVisualStyleBackColor = true;
            this.butSave00.Click += new System.EventHandler(this.ButSave_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.butCancel00);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 511);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(884, 50);
            this.pnlBottom.TabIndex = 514;
            // 
            // butCancel00
            // 
            this.butCancel00.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel00.Location = new System.Drawing.Point(399, 4);
            this.butCancel00.Name = "butCancel00";
            this.butCancel00.Size = new System.Drawing.Size(119, 36);
            this.butCancel00.TabIndex = 51;
            this.butCancel00.Text = "خروج";
            this.butCancel00.UseVisualStyleBackColor = true;
            this.butCancel00.Click += new System.EventHandler(this.ButCancel_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tlp);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(860, 475);
            this.panel1.TabIndex = 516;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(884, 2);
            this.panel2.TabIndex = 519;
            // 
            // frmHours
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butSave00);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmHours";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الساعات";
            this.Load += new System.EventHandler(this.frmHours_Load);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.DateTimePicker dtpAPETIM_B01;
        private System.Windows.Forms.TextBox txtAPSTIM_B01;
        private System.Windows.Forms.CheckBox chkAPHRBR_B01;
        private System.Windows.Forms.DateTimePicker dtpAPETIM_H01;
        private System.Windows.Forms.TextBox txtAPSTIM_H01;
        private System.Windows.Forms.TextBox txtAPHRBR_H01;
        private System.Windows.Forms.DateTimePicker dtpAPETIM_B00;
        private System.Windows.Forms.TextBox txtAPSTIM_B00;
        private System.Windows.Forms.DateTimePicker dtpAPETIM_H00;
        private System.Windows.Forms.CheckBox chkAPHRBR_B00;
        private System.Windows.Forms.TextBox txtAPHRBR_H00;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.DateTimePicker dtpAPSTIM_H00;
        private System.Windows.Forms.TextBox txtAPSTIM_H02;
        private System.Windows.Forms.TextBox txtAPHRBR_H02;
        private System.Windows.Forms.DateTimePicker dtpAPETIM_H02;
        private System.Windows.Forms.TextBox txtAPHRBR_H03;
        private System.Windows.Forms.CheckBox chkAPHRBR_B02;
        private System.Windows.Forms.TextBox txtAPSTIM_B02;
        private System.Windows.Forms.DateTimePicker dtpAPETIM_B02;
        private System.Windows.Forms.TextBox txtAPSTIM_H03;
        private System.Windows.Forms.DateTimePicker dtpAPETIM_H03;
        private System.Windows.Forms.TextBox txtAPHRBR_H04;
        private System.Windows.Forms.CheckBox chkAPHRBR_B03;
        private System.Windows.Forms.TextBox txtAPSTIM_B03;
        private System.Windows.Forms.DateTimePicker dtpAPETIM_B03;
        private System.Windows.Forms.TextBox txtAPSTIM_H04;
        private System.Windows.Forms.DateTimePicker dtpAPETIM_H04;
        private System.Windows.Forms.CheckBox chkAPHRBR_B04;
        private System.Windows.Forms.TextBox txtAPSTIM_B04;
        private System.Windows.Forms.DateTimePicker dtpAPETIM_B04;
        private System.Windows.Forms.TextBox txtAPHRBR_H05;
        private System.Windows.Forms.TextBox txtAPSTIM_H05;
        private System.Windows.Forms.DateTimePicker dtpAPETIM_H05;
        private System.Windows.Forms.CheckBox chkAPHRBR_B05;
        private System.Windows.Forms.TextBox txtAPSTIM_B05;
        private System.Windows.Forms.DateTimePicker dtpAPETIM_B05;
        private System.Windows.Forms.TextBox txtAPHRBR_H06;
        private System.Windows.Forms.TextBox txtAPSTIM_H06;
        private System.Windows.Forms.DateTimePicker dtpAPETIM_H06;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Button butSave00;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel00;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtAPHRBR_H07;
        private System.Windows.Forms.TextBox txtAPSTIM_H07;
        private System.Windows.Forms.DateTimePicker dtpAPETIM_H07;
    }
}
