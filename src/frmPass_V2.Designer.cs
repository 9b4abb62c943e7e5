namespace VelleRix
{
    partial class frmPass_V2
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtBBUSER = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBBPASW = new System.Windows.Forms.TextBox();
            this.butOK = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "User Name";
            // 
            // txtBBUSER
            // 
            this.txtBBUSER.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtBBUSER.Location = new System.Drawing.Point(110, 20);
            this.txtBBUSER.Name = "txtBBUSER";
            this.txtBBUSER.Size = new System.Drawing.Size(170, 20);
            this.txtBBUSER.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 55);
            this.label2.Name = "label2";
            this.label2.Text = "Password";
            // 
            // txtBBPASW
            // 
            this.txtBBPASW.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBBPASW.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtBBPASW.Location = new System.Drawing.Point(110, 52);
            this.txtBBPASW.Name = "txtBBPASW";
            this.txtBBPASW.PasswordChar = '*';
            this.txtBBPASW.Size = new System.Drawing.Size(170, 20);
            this.txtBBPASW.TabIndex = 1;
            // 
            // butOK
            // 
            this.butOK.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.butOK.Location = new System.Drawing.Point(110, 90);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(80, 26);
            this.butOK.TabIndex = 2;
            this.butOK.Text = "OK";
            this.butOK.Click += new System.EventHandler(this.ButOK_Click);
            // 
            // butCancel
            // 
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.Location = new System.Drawing.Point(200, 90);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(80, 26);
            this.butCancel.TabIndex = 3;
            this.butCancel.Text = "Cancel";
            this.butCancel.Click += new System.EventHandler(this.ButCancel_Click);
            // 
            // frmPass_V2
            // 
            this.AcceptButton = this.butOK;
            this.CancelButton = this.butCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 136);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtBBUSER);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBBPASW);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.butCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPass_V2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBBUSER;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBBPASW;
        private System.Windows.Forms.Button butOK;
        private System.Windows.Forms.Button butCancel;
    }
}
