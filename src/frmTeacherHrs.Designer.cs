namespace VelleRix
{
    partial class frmTeacherHrs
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.combADNUMB = new System.Windows.Forms.ComboBox();
            this.SwELAN = new JCS.ToggleSwitch();
            this.DGV = new CSSControls.DGVN();
            this.colAANAME = new CSSControls.DGVN.ColumnNAny();
            this.colABNAME = new CSSControls.DGVN.ColumnNAny();
            this.colACAANB = new CSSControls.DGVN.ColumnNAny();
            this.colACABNB = new CSSControls.DGVN.ColumnNAny();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butSave = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Controls.Add(this.combADNUMB);
            this.pnlTop.Controls.Add(this.SwELAN);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(884, 50);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Teacher";
            // 
            // combADNUMB
            // 
            this.combADNUMB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combADNUMB.Font = new System.Drawing.Font("Tahoma", 9F);
            this.combADNUMB.Location = new System.Drawing.Point(80, 14);
            this.combADNUMB.Name = "combADNUMB";
            this.combADNUMB.Size = new System.Drawing.Size(300, 22);
            this.combADNUMB.TabIndex = 0;
            this.combADNUMB.SelectedIndexChanged += new System.EventHandler(this.CombADNUMB_SelectedIndexChanged);
            // 
            // SwELAN
            // 
            this.SwELAN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SwELAN.Checked = true;
            this.SwELAN.Location = new System.Drawing.Point(730, 10);
            this.SwELAN.Name = "SwELAN";
            this.SwELAN.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SwELAN.OffForeColor = System.Drawing.Color.White;
            this.SwELAN.OffText = "انكليزي";
            this.SwELAN.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SwELAN.OnForeColor = System.Drawing.Color.White;
            this.SwELAN.OnText = "فرنسي";
            this.SwELAN.Size = new System.Drawing.Size(142, 30);
            this.SwELAN.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Fancy;
            this.SwELAN.TabIndex = 1;
            this.SwELAN.CheckedChanged += new JCS.ToggleSwitch.CheckedChangedDelegate(this.SwELAN_CheckedChanged);
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AllowUserToResizeRows = false;
            this.DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAANAME,
            this.colABNAME,
            this.colACAANB,
            this.colACABNB});
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DGV.Name = "DGV";
            this.DGV.RowHeadersVisible = false;
            this.DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV.TabIndex = 2;
            // 
            // colAANAME
            // 
            this.colAANAME.HeaderText = "Grade";
            this.colAANAME.Name = "colAANAME";
            this.colAANAME.ReadOnly = true;
            // 
            // colABNAME
            // 
            this.colABNAME.HeaderText = "Section";
            this.colABNAME.Name = "colABNAME";
            this.colABNAME.ReadOnly = true;
            // 
            // colACAANB
            // 
            this.colACAANB.Name = "colACAANB";
            this.colACAANB.Visible = false;
            // 
            // colACABNB
            // 
            this.colACABNB.Name = "colACABNB";
            this.colACABNB.Visible = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.butSave);
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(884, 50);
            // 
            // butSave
            // 
            this.butSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butSave.BackColor = System.Drawing.Color.Transparent;
            this.butSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave.Location = new System.Drawing.Point(316, 7);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(119, 36);
            this.butSave.TabIndex = 3;
            this.butSave.Text = "حفظ";
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(449, 7);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 4;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // frmTeacherHrs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.DGV);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Name = "frmTeacherHrs";
            this.Text = "Teachers' Hours per Section";
            this.Load += new System.EventHandler(this.frmTeacherHrs_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox combADNUMB;
        private JCS.ToggleSwitch SwELAN;
        private CSSControls.DGVN DGV;
        private CSSControls.DGVN.ColumnNAny colAANAME;
        private CSSControls.DGVN.ColumnNAny colABNAME;
        private CSSControls.DGVN.ColumnNAny colACAANB;
        private CSSControls.DGVN.ColumnNAny colACABNB;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Button butCancel;
    }
}
