using CSSControls;
using System;
using System.Drawing;
using System.Windows.Forms;
using CS_Controls;
using VelleRix.Presenters;
using VelleRix.Models;
namespace VelleRix
{
    partial class frmCourses
    {
        private System.ComponentModel.IContainer components = null;
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean Up any resources being used.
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
        private void InitializeComponent()
        {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCourses));
          this.butUp00 = new System.Windows.Forms.Button();
          this.butDown00 = new System.Windows.Forms.Button();
          this.butSave = new System.Windows.Forms.Button();
          this.pnlBottom = new System.Windows.Forms.Panel();
          this.butCancel = new System.Windows.Forms.Button();
          this.panel1 = new System.Windows.Forms.Panel();
          this.DGV00 = new CSSControls.DGVN();
          this.D04C00 = new CSSControls.DGVN.ColumnNAny();
          this.D04C01 = new CSSControls.DGVN.ColumnNAny();
          this.D04C02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.D04C03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.D04C04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.picLogo = new System.Windows.Forms.PictureBox();
          this.panel2 = new System.Windows.Forms.Panel();
          this.pnlBottom.SuspendLayout();
          this.panel1.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
          this.SuspendLayout();
          // 
          // butUp00
          // 
          this.butUp00.Anchor = System.Windows.Forms.AnchorStyles.None;
          this.butUp00.BackColor = System.Drawing.Color.White;
          this.butUp00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
          this.butUp00.Image = global::VelleRix.Properties.Resources.Actions_go_up_icon;
          this.butUp00.Location = new System.Drawing.Point(654, 151);
          this.butUp00.Name = "butUp00";
          this.butUp00.Size = new System.Drawing.Size(50, 50);
          this.butUp00.TabIndex = 501;
          this.butUp00.UseVisualStyleBackColor = false;
          this.butUp00.Click += new System.EventHandler(this.ButUp00_Click);
          // 
          // butDown00
          // 
          this.butDown00.Anchor = System.Windows.Forms.AnchorStyles.None;
          this.butDown00.BackColor = System.Drawing.Color.White;
          this.butDown00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
          this.butDown00.Image = global::VelleRix.Properties.Resources.Actions_go_down_icon;
          this.butDown00.Location = new System.Drawing.Point(654, 207);
          this.butDown00.Name = "butDown00";
          this.butDown00.Size = new System.Drawing.Size(50, 50);
          this.butDown00.TabIndex = 500;
          this.butDown00.UseVisualStyleBackColor = false;
          this.butDown00.Click += new System.EventHandler(this.ButDown00_Click);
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
          this.butSave.TabIndex = 503;
          this.butSave.Text = "حفظ";
          this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
          this.butSave.UseVisualStyleBackColor = false;
          this.butSave.Click += new System.EventHandler(this.ButSave00_Click);
          // 
          // pnlBottom
          // 
          this.pnlBottom.Controls.Add(this.butCancel);
          this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
          this.pnlBottom.Location = new System.Drawing.Point(0, 511);
          this.pnlBottom.Name = "pnlBottom";
          this.pnlBottom.Size = new System.Drawing.Size(884, 50);
          this.pnlBottom.TabIndex = 502;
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
          this.butCancel.Click += new System.EventHandler(this.ButCancel00_Click);
          // 
          // panel1
          // 
          this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
          this.panel1.BackColor = System.Drawing.Color.White;
          this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
          this.panel1.Controls.Add(this.DGV00);
          this.panel1.Controls.Add(this.butUp00);
          this.panel1.Controls.Add(this.butDown00);
          this.panel1.Location = new System.Drawing.Point(12, 12);
          this.panel1.Name = "panel1";
          this.panel1.Size = new System.Drawing.Size(860, 477);
          this.panel1.TabIndex = 504;
          // 
          // DGV00
          // 
          this.DGV00.AllowUserToAddRows = false;
          this.DGV00.AllowUserToDeleteRows = false;
          this.DGV00.AllowUserToResizeRows = false;
          this.DGV00.Anchor = System.Windows.Forms.AnchorStyles.None;
          this.DGV00.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
          this.DGV00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
          this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.D04C00,
            this.D04C01,
            this.D04C02,
            this.D04C03,
            this.D04C04});
          this.DGV00.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
          this.DGV00.Location = new System.Drawing.Point(210, 18);
          this.DGV00.Name = "DGV00";
          this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
          this.DGV00.RowHeadersVisible = false;
          this.DGV00.Size = new System.Drawing.Size(438, 439);
          this.DGV00.TabIndex = 490;
          this.DGV00.EditRowChanged += new CSSControls.EditRowChangedHandler(this.DGV00_EditRowChanged);
          // 
          // D04C00
          // 
          this.D04C00.DataPropertyName = "F00";
          this.D04C00.HeaderText = "اسم المادة";
          this.D04C00.Name = "D04C00";
          this.D04C00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
          // 
          // D04C01
          // 
          this.D04C01.DataPropertyName = "F01";
          this.D04C01.HeaderText = "الإسم المختصر";
          this.D04C01.Name = "D04C01";
          this.D04C01.Resizable = System.Windows.Forms.DataGridViewTriState.True;
          this.D04C01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
          // 
          // D04C02
          // 
          this.D04C02.DataPropertyName = "F02";
          this.D04C02.HeaderText = "AFNUMB";
          this.D04C02.Name = "D04C02";
          this.D04C02.Visible = false;
          // 
          // D04C03
          // 
          this.D04C03.DataPropertyName = "F03";
          this.D04C03.HeaderText = "AFPRIO";
          this.D04C03.Name = "D04C03";
          this.D04C03.Visible = false;
          // 
          // D04C04
          // 
          this.D04C04.DataPropertyName = "F04";
          this.D04C04.HeaderText = "ERC";
          this.D04C04.Name = "D04C04";
          this.D04C04.Visible = false;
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
          // frmCourses
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(884, 561);
          this.Controls.Add(this.panel2);
          this.Controls.Add(this.picLogo);
          this.Controls.Add(this.panel1);
          this.Controls.Add(this.butSave);
          this.Controls.Add(this.pnlBottom);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
          this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
          this.MaximizeBox = false;
          this.Name = "frmCourses";
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
          this.Text = "المواد";
          this.Load += new System.EventHandler(this.frmCourses_Load);
          this.pnlBottom.ResumeLayout(false);
          this.panel1.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
          this.ResumeLayout(false);

        }
      #endregion
      #endregion

        private DGVN DGV00;
        private Button butDown00;
        private Button butUp00;
        private Button butSave;
        private Panel pnlBottom;
        private Button butCancel;
        private Panel panel1;
        private DGVN.ColumnNAny D04C00;
        private DGVN.ColumnNAny D04C01;
        private DataGridViewTextBoxColumn D04C02;
        private DataGridViewTextBoxColumn D04C03;
        private DataGridViewTextBoxColumn D04C04;
        private PictureBox picLogo;
        private Panel panel2;
    }
}
