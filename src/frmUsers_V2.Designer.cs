namespace VelleRix
{
    partial class frmUsers_V2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsers_V2));
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.butNew00 = new System.Windows.Forms.Button();
            this.butUpd00 = new System.Windows.Forms.Button();
            this.DGV00 = new System.Windows.Forms.DataGridView();
            this.D01C00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.D01C03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtBBUSER01 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.butPrev01 = new System.Windows.Forms.Button();
            this.butNext01 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkBBPASW01_Show = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBBPASW01 = new System.Windows.Forms.TextBox();
            this.chkBBNACT01 = new System.Windows.Forms.CheckBox();
            this.chkBBADMI01 = new System.Windows.Forms.CheckBox();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.butSave = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butDel = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.tbc01.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tbc00);
            this.tbc.Controls.Add(this.tbc01);
            this.tbc.ItemSize = new System.Drawing.Size(45, 20);
            this.tbc.Location = new System.Drawing.Point(-5, -6);
            this.tbc.Name = "tbc";
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(570, 436);
            this.tbc.TabIndex = 490;
            this.tbc.SelectedIndexChanged += new System.EventHandler(this.Tbc_SelectedIndexChanged);
            // 
            // tbc00
            // 
            this.tbc00.BackColor = System.Drawing.Color.White;
            this.tbc00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc00.Controls.Add(this.butNew00);
            this.tbc00.Controls.Add(this.butUpd00);
            this.tbc00.Controls.Add(this.DGV00);
            this.tbc00.Location = new System.Drawing.Point(4, 24);
            this.tbc00.Name = "tbc00";
            this.tbc00.Padding = new System.Windows.Forms.Padding(100, 10, 10, 10);
            this.tbc00.Size = new System.Drawing.Size(562, 408);
            this.tbc00.TabIndex = 0;
            this.tbc00.Text = "tabPage1";
            // 
            // butNew00
            // 
            this.butNew00.BackColor = System.Drawing.Color.White;
            this.butNew00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.butNew00.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.butNew00.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butNew00.Location = new System.Drawing.Point(445, 99);
            this.butNew00.Name = "butNew00";
            this.butNew00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.butNew00.Size = new System.Drawing.Size(103, 75);
            this.butNew00.TabIndex = 43;
            this.butNew00.Text = "إدخال\r\n   جديد";
            this.butNew00.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.butNew00.UseVisualStyleBackColor = false;
            this.butNew00.Click += new System.EventHandler(this.ButNew00_Click);
            // 
            // butUpd00
            // 
            this.butUpd00.BackColor = System.Drawing.Color.White;
            this.butUpd00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.butUpd00.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.butUpd00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butUpd00.Location = new System.Drawing.Point(445, 180);
            this.butUpd00.Name = "butUpd00";
            this.butUpd00.Size = new System.Drawing.Size(103, 40);
            this.butUpd00.TabIndex = 44;
            this.butUpd00.Text = "تعديل";
            this.butUpd00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butUpd00.UseVisualStyleBackColor = false;
            this.butUpd00.Click += new System.EventHandler(this.ButUpd00_Click);
            // 
            // DGV00
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.AllowUserToResizeRows = false;
            this.DGV00.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.D01C00,
            this.Column1,
            this.Column3,
            this.D01C03});
            this.DGV00.Location = new System.Drawing.Point(13, 13);
            this.DGV00.Name = "DGV00";
            this.DGV00.ReadOnly = true;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV00.Size = new System.Drawing.Size(417, 399);
            this.DGV00.TabIndex = 52;
            // 
            // D01C00
            // 
            this.D01C00.DataPropertyName = "F00";
            this.D01C00.HeaderText = "Users";
            this.D01C00.Name = "D01C00";
            this.D01C00.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "F01";
            this.Column1.FalseValue = "F";
            this.Column1.FillWeight = 75F;
            this.Column1.HeaderText = "Administrator";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.TrueValue = "T";
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F02";
            this.Column3.FalseValue = "F";
            this.Column3.FillWeight = 60F;
            this.Column3.HeaderText = "Not Active";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.TrueValue = "T";
            // 
            // D01C03
            // 
            this.D01C03.DataPropertyName = "F03";
            this.D01C03.HeaderText = "AANUMB";
            this.D01C03.Name = "D01C03";
            this.D01C03.ReadOnly = true;
            this.D01C03.Visible = false;
            // 
            // tbc01
            // 
            this.tbc01.BackColor = System.Drawing.Color.White;
            this.tbc01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc01.Controls.Add(this.panel3);
            this.tbc01.Controls.Add(this.butPrev01);
            this.tbc01.Controls.Add(this.butNext01);
            this.tbc01.Controls.Add(this.panel2);
            this.tbc01.Location = new System.Drawing.Point(4, 24);
            this.tbc01.Name = "tbc01";
            this.tbc01.Padding = new System.Windows.Forms.Padding(3);
            this.tbc01.Size = new System.Drawing.Size(562, 408);
            this.tbc01.TabIndex = 1;
            this.tbc01.Text = "tabPage2";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtBBUSER01);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Location = new System.Drawing.Point(6, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(225, 44);
            this.panel3.TabIndex = 491;
            // 
            // txtBBUSER01
            // 
            this.txtBBUSER01.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBBUSER01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtBBUSER01.Location = new System.Drawing.Point(73, 9);
            this.txtBBUSER01.MaxLength = 20;
            this.txtBBUSER01.Name = "txtBBUSER01";
            this.txtBBUSER01.Size = new System.Drawing.Size(142, 20);
            this.txtBBUSER01.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 90;
            this.label1.Text = "User Name:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butPrev01
            // 
            this.butPrev01.BackColor = System.Drawing.SystemColors.Control;
            this.butPrev01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.butPrev01.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.butPrev01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrev01.Location = new System.Drawing.Point(237, 6);
            this.butPrev01.Name = "butPrev01";
            this.butPrev01.Size = new System.Drawing.Size(49, 22);
            this.butPrev01.TabIndex = 301;
            this.butPrev01.Text = "<<";
            this.butPrev01.UseVisualStyleBackColor = false;
            this.butPrev01.Click += new System.EventHandler(this.ButPrev01_Click);
            // 
            // butNext01
            // 
            this.butNext01.BackColor = System.Drawing.SystemColors.Control;
            this.butNext01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.butNext01.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.butNext01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butNext01.Location = new System.Drawing.Point(237, 28);
            this.butNext01.Name = "butNext01";
            this.butNext01.Size = new System.Drawing.Size(49, 22);
            this.butNext01.TabIndex = 300;
            this.butNext01.Text = ">>";
            this.butNext01.UseVisualStyleBackColor = false;
            this.butNext01.Click += new System.EventHandler(this.ButNext01_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.chkBBPASW01_Show);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txtBBPASW01);
            this.panel2.Controls.Add(this.chkBBNACT01);
            this.panel2.Controls.Add(this.chkBBADMI01);
            this.panel2.Location = new System.Drawing.Point(6, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(280, 59);
            this.panel2.TabIndex = 1;
            // 
            // chkBBPASW01_Show
            // 
            this.chkBBPASW01_Show.AutoSize = true;
            this.chkBBPASW01_Show.Location = new System.Drawing.Point(13, 35);
            this.chkBBPASW01_Show.Name = "chkBBPASW01_Show";
            this.chkBBPASW01_Show.Size = new System.Drawing.Size(107, 17);
            this.chkBBPASW01_Show.TabIndex = 2;
            this.chkBBPASW01_Show.Text = "Show Characters";
            this.chkBBPASW01_Show.UseVisualStyleBackColor = true;
            this.chkBBPASW01_Show.CheckedChanged += new System.EventHandler(this.ChkBBPASW01_Show_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 92;
            this.label2.Text = "Password:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBBPASW01
            // 
            this.txtBBPASW01.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBBPASW01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtBBPASW01.Location = new System.Drawing.Point(73, 9);
            this.txtBBPASW01.MaxLength = 20;
            this.txtBBPASW01.Name = "txtBBPASW01";
            this.txtBBPASW01.PasswordChar = '*';
            this.txtBBPASW01.Size = new System.Drawing.Size(141, 20);
            this.txtBBPASW01.TabIndex = 1;
            // 
            // chkBBNACT01
            // 
            this.chkBBNACT01.AutoSize = true;
            this.chkBBNACT01.Location = new System.Drawing.Point(138, 35);
            this.chkBBNACT01.Name = "chkBBNACT01";
            this.chkBBNACT01.Size = new System.Drawing.Size(76, 17);
            this.chkBBNACT01.TabIndex = 4;
            this.chkBBNACT01.Text = "Not Active";
            this.chkBBNACT01.UseVisualStyleBackColor = true;
            // 
            // chkBBADMI01
            // 
            this.chkBBADMI01.AutoSize = true;
            this.chkBBADMI01.Location = new System.Drawing.Point(220, 35);
            this.chkBBADMI01.Name = "chkBBADMI01";
            this.chkBBADMI01.Size = new System.Drawing.Size(55, 17);
            this.chkBBADMI01.TabIndex = 3;
            this.chkBBADMI01.Text = "Admin";
            this.chkBBADMI01.UseVisualStyleBackColor = true;
            this.chkBBADMI01.CheckedChanged += new System.EventHandler(this.ChkAAADMI01_CheckedChanged);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLogo.BackgroundImage")));
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 445);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 495;
            this.picLogo.TabStop = false;
            // 
            // butSave
            // 
            this.butSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butSave.BackColor = System.Drawing.Color.Transparent;
            this.butSave.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.butSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave.Location = new System.Drawing.Point(353, 442);
            this.butSave.Name = "butSave";
            this.butSave.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.butSave.Size = new System.Drawing.Size(90, 55);
            this.butSave.TabIndex = 491;
            this.butSave.Text = "حفظ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.ButSave_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.butDel);
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 460);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(586, 50);
            this.pnlBottom.TabIndex = 492;
            // 
            // butDel
            // 
            this.butDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butDel.BackColor = System.Drawing.Color.Transparent;
            this.butDel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butDel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.butDel.Location = new System.Drawing.Point(65, 3);
            this.butDel.Name = "butDel";
            this.butDel.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.butDel.Size = new System.Drawing.Size(119, 36);
            this.butDel.TabIndex = 427;
            this.butDel.Text = "امحاء";
            this.butDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDel.UseVisualStyleBackColor = false;
            this.butDel.Click += new System.EventHandler(this.ButDel_Click);
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.butCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.butCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(230, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.ButCancel01_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tbc);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(562, 427);
            this.panel1.TabIndex = 496;
            // 
            // frmUsers_V2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 510);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmUsers_V2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Users";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUsers_V2_FormClosing);
            this.Load += new System.EventHandler(this.frmUsers_V2_Load);
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.tbc01.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tbc;
        private System.Windows.Forms.TabPage tbc00;
        private System.Windows.Forms.TabPage tbc01;
        private System.Windows.Forms.Button butNew00;
        private System.Windows.Forms.Button butUpd00;
        private System.Windows.Forms.DataGridView DGV00;
        private System.Windows.Forms.CheckBox chkBBADMI01;
        private System.Windows.Forms.TextBox txtBBPASW01;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBBUSER01;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkBBPASW01_Show;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkBBNACT01;
        private System.Windows.Forms.Button butPrev01;
        private System.Windows.Forms.Button butNext01;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butDel;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn D01C00;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn D01C03;
        private System.Windows.Forms.Panel panel3;
    }
}
