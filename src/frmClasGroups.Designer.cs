using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VelleRix
{
    public partial class frmClasGroups : Form
    {
        OleDbConnection Connection;

        #region Form Special Code

        #region Move Form

        int mouseX;
        int mouseY;
        bool mouseDown;

        private void Pan00_L_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag; MouseUp clears the same flag.
            if (e.Button == MouseButtons.Left)
            {
                mouseDown = true;
                mouseX = e.X;
                mouseY = e.Y;
            }
        }
        private void Pan00_L_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                this.SetDesktopLocation(MousePosition.X - mouseX, MousePosition.Y - mouseY);
            }
        }

        private void Pan00_L_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseDown = false;
            }
        }
        #endregion

        #region [ Methods ]

        /// <summary>
        /// Fills checkedList with the section names for session type id, ordered by tb_Section.ID;
        /// if no rows match, the list is left empty.
        /// </summary>
        private void Load_Sections(OleDbConnection conn, CheckedListBox checkedList, string id)
        {
            string ss = "SELECT tb_Session_Type." + Program.LngSetup.SelectField + " as na FROM tb_Session_Type WHERE tb_Session_Type.ID = ? ORDER BY tb_Session_Type.ID ASC ";
            OleDbCommand myCommand = new OleDbCommand(ss, conn);
            // OleDb binds ? placeholders by position, so this name is ignored and the order of the
            // adds must match the query.
            myCommand.Parameters.AddWithValue("?", id);
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = myCommand;
            DataTable dtbl = new DataTable();
            da.Fill(dtbl);

            // The column name comes from Program.LngSetup.SelectField and is joined in as text,
            // because a column cannot be a parameter.
            string ss1 = "SELECT tb_Section." + Program.LngSetup.SelectField + " as Class FROM tb_Session_Type INNER JOIN tb_Section ON tb_Session_Type.ID = tb_Section.\"Type\" WHERE tb_Session_Type.ID = ? ORDER BY tb_Section.ID ";
            myCommand = new OleDbCommand(ss1, conn);
            myCommand.Parameters.AddWithValue("?", id);
            da.SelectCommand = myCommand;
            DataTable dtblSec = new DataTable();
            da.Fill(dtblSec);

            // Clearing first keeps a repeat call from adding duplicates.
            checkedList.Items.Clear();
            for (int j = 0; j <= dtblSec.Rows.Count - 1; j++)
            {
                checkedList.Items.Add(dtblSec.Rows[j]["Class"].ToString().Trim());
            }
        }
        #endregion
        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClasGroups));
            this.pan00_L = new System.Windows.Forms.Panel();
            this.SwELAN = new JCS.ToggleSwitch();
            this.rb00_Pre = new System.Windows.Forms.RadioButton();
            this.rb00_Pri = new System.Windows.Forms.RadioButton();
            this.rb00_Sec = new System.Windows.Forms.RadioButton();
            this.rb00_HS = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.lblH02 = new System.Windows.Forms.Label();
            this.lblH01 = new System.Windows.Forms.Label();
            this.lblH00 = new System.Windows.Forms.Label();
            this.chklst_KG2_F = new System.Windows.Forms.CheckedListBox();
            this.chklst_KG1_F = new System.Windows.Forms.CheckedListBox();
            this.chklst_NUR_F = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblH07 = new System.Windows.Forms.Label();
            this.chklst_02_F = new System.Windows.Forms.CheckedListBox();
            this.chklst_04_F = new System.Windows.Forms.CheckedListBox();
            this.chklst_06_F = new System.Windows.Forms.CheckedListBox();
            this.lblH08 = new System.Windows.Forms.Label();
            this.lblH03 = new System.Windows.Forms.Label();
            this.lblH04 = new System.Windows.Forms.Label();
            this.chklst_03_F = new System.Windows.Forms.CheckedListBox();
            this.chklst_01_F = new System.Windows.Forms.CheckedListBox();
            this.lblH06 = new System.Windows.Forms.Label();
            this.chklst_05_F = new System.Windows.Forms.CheckedListBox();
            this.lblH05 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chklst_07_F = new System.Windows.Forms.CheckedListBox();
            this.chklst_09_F = new System.Windows.Forms.CheckedListBox();
            this.chklst_08_F = new System.Windows.Forms.CheckedListBox();
            this.lblH11 = new System.Windows.Forms.Label();
            this.lblH09 = new System.Windows.Forms.Label();
            this.lblH10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblH18 = new System.Windows.Forms.Label();
            this.lblH17 = new System.Windows.Forms.Label();
            this.chklst_SG_F = new System.Windows.Forms.CheckedListBox();
            this.chklst_SE_F = new System.Windows.Forms.CheckedListBox();
            this.chklst_LH_F = new System.Windows.Forms.CheckedListBox();
            this.chklst_PS_F = new System.Windows.Forms.CheckedListBox();
            this.lblH16 = new System.Windows.Forms.Label();
            this.chklst_SB_F = new System.Windows.Forms.CheckedListBox();
            this.lblH12 = new System.Windows.Forms.Label();
            this.lblH14 = new System.Windows.Forms.Label();
            this.lblH13 = new System.Windows.Forms.Label();
            this.chklst_SV_F = new System.Windows.Forms.CheckedListBox();
            this.chklst_PH_F = new System.Windows.Forms.CheckedListBox();
            this.lblH15 = new System.Windows.Forms.Label();
            this.butSave = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbcPre_F = new System.Windows.Forms.TabPage();
            this.tbcPri_F = new System.Windows.Forms.TabPage();
            this.tbcSec_F = new System.Windows.Forms.TabPage();
            this.tbcHS_F = new System.Windows.Forms.TabPage();
            this.tbcPre_E = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chklst_NUR_E = new System.Windows.Forms.CheckedListBox();
            this.chklst_KG2_E = new System.Windows.Forms.CheckedListBox();
            this.chklst_KG1_E = new System.Windows.Forms.CheckedListBox();
            this.tbcPri_E = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.chklst_02_E = new System.Windows.Forms.CheckedListBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chklst_04_E = new System.Windows.Forms.CheckedListBox();
            this.label12 = new System.Windows.Forms.Label();
            this.chklst_06_E = new System.Windows.Forms.CheckedListBox();
            this.chklst_05_E = new System.Windows.Forms.CheckedListBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.chklst_01_E = new System.Windows.Forms.CheckedListBox();
            this.label15 = new System.Windows.Forms.Label();
            this.chklst_03_E = new System.Windows.Forms.CheckedListBox();
            this.tbcSec_E = new System.Windows.Forms.TabPage();
            this.chklst_07_E = new System.Windows.Forms.CheckedListBox();
            this.label16 = new System.Windows.Forms.Label();
            this.chklst_09_E = new System.Windows.Forms.CheckedListBox();
            this.label17 = new System.Windows.Forms.Label();
            this.chklst_08_E = new System.Windows.Forms.CheckedListBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tbcHS_E = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.chklst_SG_E = new System.Windows.Forms.CheckedListBox();
            this.label23 = new System.Windows.Forms.Label();
            this.chklst_SE_E = new System.Windows.Forms.CheckedListBox();
            this.chklst_PH_E = new System.Windows.Forms.CheckedListBox();
            this.chklst_LH_E = new System.Windows.Forms.CheckedListBox();
            this.chklst_SV_E = new System.Windows.Forms.CheckedListBox();
            this.chklst_PS_E = new System.Windows.Forms.CheckedListBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.chklst_SB_E = new System.Windows.Forms.CheckedListBox();
            this.label27 = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pan00_L.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tbc.SuspendLayout();
            this.tbcPre_F.SuspendLayout();
            this.tbcPri_F.SuspendLayout();
            this.tbcSec_F.SuspendLayout();
            this.tbcHS_F.SuspendLayout();
            this.tbcPre_E.SuspendLayout();
            this.tbcPri_E.SuspendLayout();
            this.tbcSec_E.SuspendLayout();
            this.tbcHS_E.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pan00_L
            // 
            this.pan00_L.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.pan00_L.BackColor = System.Drawing.Color.White;
            this.pan00_L.Controls.Add(this.SwELAN);
            this.pan00_L.Controls.Add(this.rb00_Pre);
            this.pan00_L.Controls.Add(this.rb00_Pri);
            this.pan00_L.Controls.Add(this.rb00_Sec);
            this.pan00_L.Controls.Add(this.rb00_HS);
            this.pan00_L.Location = new System.Drawing.Point(684, 12);
            this.pan00_L.Name = "pan00_L";
            this.pan00_L.Size = new System.Drawing.Size(161, 451);
            this.pan00_L.TabIndex = 0;
            this.pan00_L.Paint += new System.Windows.Forms.PaintEventHandler(this.Pan00_L_Paint);
            // 
            // SwELAN
            // 
            this.SwELAN.Checked = true;
            this.SwELAN.Location = new System.Drawing.Point(9, 35);
            this.SwELAN.Name = "SwELAN";
            this.SwELAN.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SwELAN.OffForeColor = System.Drawing.Color.White;
            this.SwELAN.OffText = "انكليزي";
            this.SwELAN.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SwELAN.OnForeColor = System.Drawing.Color.White;
            this.SwELAN.OnText = "فرنسي";
            this.SwELAN.Size = new System.Drawing.Size(142, 30);
            this.SwELAN.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Fancy;
            this.SwELAN.TabIndex = 260;
            this.SwELAN.CheckedChanged += new JCS.ToggleSwitch.CheckedChangedDelegate(this.RbELAN_F_CheckedChanged);
            // 
            // rb00_Pre
            // 
            this.rb00_Pre.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb00_Pre.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rb00_Pre.FlatAppearance.CheckedBackColor = System.Drawing.Color.Khaki;
            this.rb00_Pre.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PapayaWhip;
            this.rb00_Pre.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rb00_Pre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb00_Pre.Font = new System.Drawing.Font("Arial", 14F);
            this.rb00_Pre.Location = new System.Drawing.Point(3, 150);
            this.rb00_Pre.Name = "rb00_Pre";
            this.rb00_Pre.Size = new System.Drawing.Size(154, 37);
            this.rb00_Pre.TabIndex = 12;
            this.rb00_Pre.Text = "صفوف الروضة";
            this.rb00_Pre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rb00_Pre.UseVisualStyleBackColor = true;
            this.rb00_Pre.Click += new System.EventHandler(this.Rb00_Pre_Click);
            // 
            // rb00_Pri
            // 
            this.rb00_Pri.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb00_Pri.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rb00_Pri.FlatAppearance.CheckedBackColor = System.Drawing.Color.Khaki;
            this.rb00_Pri.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PapayaWhip;
            this.rb00_Pri.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rb00_Pri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb00_Pri.Font = new System.Drawing.Font("Arial", 14F);
            this.rb00_Pri.Location = new System.Drawing.Point(3, 193);
            this.rb00_Pri.Name = "rb00_Pri";
            this.rb00_Pri.Size = new System.Drawing.Size(154, 37);
            this.rb00_Pri.TabIndex = 11;
            this.rb00_Pri.Text = "الصفوف الابتدائية ";
            this.rb00_Pri.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rb00_Pri.UseVisualStyleBackColor = true;
            this.rb00_Pri.Click += new System.EventHandler(this.Rb00_Pri_Click);
            // 
            // rb00_Sec
            // 
            this.rb00_Sec.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb00_Sec.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rb00_Sec.FlatAppearance.CheckedBackColor = System.Drawing.Color.Khaki;
            this.rb00_Sec.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PapayaWhip;
            this.rb00_Sec.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rb00_Sec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb00_Sec.Font = new System.Drawing.Font("Arial", 14F);
            this.rb00_Sec.Location = new System.Drawing.Point(3, 236);
            this.rb00_Sec.Name = "rb00_Sec";
            this.rb00_Sec.Size = new System.Drawing.Size(154, 37);
            this.rb00_Sec.TabIndex = 10;
            this.rb00_Sec.Text = "الصفوف التكميلية";
            this.rb00_Sec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rb00_Sec.UseVisualStyleBackColor = true;
            this.rb00_Sec.Click += new System.EventHandler(this.Rb00_Sec_Click);
            // 
            // rb00_HS
            // 
            this.rb00_HS.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb00_HS.Checked = true;
            this.rb00_HS.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rb00_HS.FlatAppearance.CheckedBackColor = System.Drawing.Color.Khaki;
            this.rb00_HS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PapayaWhip;
            this.rb00_HS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rb00_HS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb00_HS.Font = new System.Drawing.Font("Arial", 14F);
            this.rb00_HS.Location = new System.Drawing.Point(3, 279);
            this.rb00_HS.Name = "rb00_HS";
            this.rb00_HS.Size = new System.Drawing.Size(154, 37);
            this.rb00_HS.TabIndex = 9;
            this.rb00_HS.TabStop = true;
            this.rb00_HS.Text = "الصفوف الثانوية";
            this.rb00_HS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rb00_HS.UseVisualStyleBackColor = true;
            this.rb00_HS.Click += new System.EventHandler(this.Rb00_HS_Click);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label4.Location = new System.Drawing.Point(551, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 17);
            this.label4.TabIndex = 245;
            this.label4.Text = "صفوف الروضة";
            // 
            // lblH02
            // 
            this.lblH02.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH02.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH02.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblH02.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH02.Location = new System.Drawing.Point(401, 107);
            this.lblH02.Name = "lblH02";
            this.lblH02.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH02.Size = new System.Drawing.Size(84, 20);
            this.lblH02.TabIndex = 233;
            this.lblH02.Text = "الروضة الثانية";
            this.lblH02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblH01
            // 
            this.lblH01.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH01.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblH01.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH01.Location = new System.Drawing.Point(484, 107);
            this.lblH01.Name = "lblH01";
            this.lblH01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH01.Size = new System.Drawing.Size(84, 20);
            this.lblH01.TabIndex = 231;
            this.lblH01.Text = "الروضة اولى";
            this.lblH01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblH00
            // 
            this.lblH00.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH00.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblH00.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH00.Location = new System.Drawing.Point(567, 107);
            this.lblH00.Name = "lblH00";
            this.lblH00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH00.Size = new System.Drawing.Size(84, 20);
            this.lblH00.TabIndex = 229;
            this.lblH00.Text = "حضانة";
            this.lblH00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst_KG2_F
            // 
            this.chklst_KG2_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_KG2_F.CheckOnClick = true;
            this.chklst_KG2_F.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chklst_KG2_F.FormattingEnabled = true;
            this.chklst_KG2_F.Location = new System.Drawing.Point(401, 126);
            this.chklst_KG2_F.Name = "chklst_KG2_F";
            this.chklst_KG2_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_KG2_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_KG2_F.TabIndex = 232;
            this.chklst_KG2_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_KG2_F_ItemCheck);
            // 
            // chklst_KG1_F
            // 
            this.chklst_KG1_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_KG1_F.CheckOnClick = true;
            this.chklst_KG1_F.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chklst_KG1_F.FormattingEnabled = true;
            this.chklst_KG1_F.Location = new System.Drawing.Point(484, 126);
            this.chklst_KG1_F.Name = "chklst_KG1_F";
            this.chklst_KG1_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_KG1_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_KG1_F.TabIndex = 230;
            this.chklst_KG1_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_KG1_F_ItemCheck);
            // 
            // chklst_NUR_F
            // 
            this.chklst_NUR_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_NUR_F.CheckOnClick = true;
            this.chklst_NUR_F.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chklst_NUR_F.FormattingEnabled = true;
            this.chklst_NUR_F.Location = new System.Drawing.Point(567, 126);
            this.chklst_NUR_F.Name = "chklst_NUR_F";
            this.chklst_NUR_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_NUR_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_NUR_F.TabIndex = 228;
            this.chklst_NUR_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_NUR_F_ItemCheck);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.SlateGray;
            this.label1.Location = new System.Drawing.Point(524, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 17);
            this.label1.TabIndex = 239;
            this.label1.Text = "الصفوف الابتدائية ";
            // 
            // lblH07
            // 
            this.lblH07.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH07.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH07.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH07.Location = new System.Drawing.Point(235, 107);
            this.lblH07.Name = "lblH07";
            this.lblH07.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH07.Size = new System.Drawing.Size(84, 20);
            this.lblH07.TabIndex = 235;
            this.lblH07.Text = "خامس اساسي";
            this.lblH07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst_02_F
            // 
            this.chklst_02_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_02_F.CheckOnClick = true;
            this.chklst_02_F.FormattingEnabled = true;
            this.chklst_02_F.Location = new System.Drawing.Point(484, 126);
            this.chklst_02_F.Name = "chklst_02_F";
            this.chklst_02_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_02_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_02_F.TabIndex = 230;
            this.chklst_02_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_02_F_ItemCheck);
            // 
            // chklst_04_F
            // 
            this.chklst_04_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_04_F.CheckOnClick = true;
            this.chklst_04_F.FormattingEnabled = true;
            this.chklst_04_F.Location = new System.Drawing.Point(318, 126);
            this.chklst_04_F.Name = "chklst_04_F";
            this.chklst_04_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_04_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_04_F.TabIndex = 232;
            this.chklst_04_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_04_F_ItemCheck);
            // 
            // chklst_06_F
            // 
            this.chklst_06_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_06_F.CheckOnClick = true;
            this.chklst_06_F.FormattingEnabled = true;
            this.chklst_06_F.Location = new System.Drawing.Point(152, 126);
            this.chklst_06_F.Name = "chklst_06_F";
            this.chklst_06_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_06_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_06_F.TabIndex = 229;
            this.chklst_06_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_06_F_ItemCheck);
            // 
            // lblH08
            // 
            this.lblH08.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH08.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH08.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH08.Location = new System.Drawing.Point(152, 107);
            this.lblH08.Name = "lblH08";
            this.lblH08.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH08.Size = new System.Drawing.Size(84, 20);
            this.lblH08.TabIndex = 232;
            this.lblH08.Text = "سادس اساسي";
            this.lblH08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblH03
            // 
            this.lblH03.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH03.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH03.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH03.Location = new System.Drawing.Point(567, 107);
            this.lblH03.Name = "lblH03";
            this.lblH03.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH03.Size = new System.Drawing.Size(84, 20);
            this.lblH03.TabIndex = 238;
            this.lblH03.Text = "اول اساسي";
            this.lblH03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblH04
            // 
            this.lblH04.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH04.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH04.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH04.Location = new System.Drawing.Point(484, 107);
            this.lblH04.Name = "lblH04";
            this.lblH04.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH04.Size = new System.Drawing.Size(84, 20);
            this.lblH04.TabIndex = 236;
            this.lblH04.Text = "ثاني اساسي";
            this.lblH04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst_03_F
            // 
            this.chklst_03_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_03_F.CheckOnClick = true;
            this.chklst_03_F.FormattingEnabled = true;
            this.chklst_03_F.Location = new System.Drawing.Point(401, 126);
            this.chklst_03_F.Name = "chklst_03_F";
            this.chklst_03_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_03_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_03_F.TabIndex = 231;
            this.chklst_03_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_03_F_ItemCheck);
            // 
            // chklst_01_F
            // 
            this.chklst_01_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_01_F.CheckOnClick = true;
            this.chklst_01_F.FormattingEnabled = true;
            this.chklst_01_F.Location = new System.Drawing.Point(567, 126);
            this.chklst_01_F.Name = "chklst_01_F";
            this.chklst_01_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_01_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_01_F.TabIndex = 229;
            this.chklst_01_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_01_F_ItemCheck);
            // 
            // lblH06
            // 
            this.lblH06.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH06.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH06.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH06.Location = new System.Drawing.Point(318, 107);
            this.lblH06.Name = "lblH06";
            this.lblH06.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH06.Size = new System.Drawing.Size(84, 20);
            this.lblH06.TabIndex = 234;
            this.lblH06.Text = "رابع اساسي";
            this.lblH06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst_05_F
            // 
            this.chklst_05_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_05_F.CheckOnClick = true;
            this.chklst_05_F.FormattingEnabled = true;
            this.chklst_05_F.Location = new System.Drawing.Point(235, 126);
            this.chklst_05_F.Name = "chklst_05_F";
            this.chklst_05_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_05_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_05_F.TabIndex = 233;
            this.chklst_05_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_05_F_ItemCheck);
            // 
            // lblH05
            // 
            this.lblH05.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH05.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH05.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH05.Location = new System.Drawing.Point(401, 107);
            this.lblH05.Name = "lblH05";
            this.lblH05.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH05.Size = new System.Drawing.Size(84, 20);
            this.lblH05.TabIndex = 237;
            this.lblH05.Text = "ثالث اساسي";
            this.lblH05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label3.Location = new System.Drawing.Point(537, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 17);
            this.label3.TabIndex = 244;
            this.label3.Text = "الصفوف التكميلية";
            // 
            // chklst_07_F
            // 
            this.chklst_07_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_07_F.CheckOnClick = true;
            this.chklst_07_F.FormattingEnabled = true;
            this.chklst_07_F.Location = new System.Drawing.Point(567, 126);
            this.chklst_07_F.Name = "chklst_07_F";
            this.chklst_07_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_07_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_07_F.TabIndex = 234;
            this.chklst_07_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_07_F_ItemCheck);
            // 
            // chklst_09_F
            // 
            this.chklst_09_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_09_F.CheckOnClick = true;
            this.chklst_09_F.FormattingEnabled = true;
            this.chklst_09_F.Location = new System.Drawing.Point(401, 126);
            this.chklst_09_F.Name = "chklst_09_F";
            this.chklst_09_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_09_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_09_F.TabIndex = 236;
            this.chklst_09_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_09_F_ItemCheck);
            // 
            // chklst_08_F
            // 
            this.chklst_08_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_08_F.CheckOnClick = true;
            this.chklst_08_F.FormattingEnabled = true;
            this.chklst_08_F.Location = new System.Drawing.Point(484, 126);
            this.chklst_08_F.Name = "chklst_08_F";
            this.chklst_08_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_08_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_08_F.TabIndex = 235;
            this.chklst_08_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_08_F_ItemCheck);
            // 
            // lblH11
            // 
            this.lblH11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH11.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH11.Location = new System.Drawing.Point(401, 107);
            this.lblH11.Name = "lblH11";
            this.lblH11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH11.Size = new System.Drawing.Size(84, 20);
            this.lblH11.TabIndex = 233;
            this.lblH11.Text = "التاسع اساسي";
            this.lblH11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblH09
            // 
            this.lblH09.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH09.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH09.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH09.Location = new System.Drawing.Point(567, 107);
            this.lblH09.Name = "lblH09";
            this.lblH09.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH09.Size = new System.Drawing.Size(84, 20);
            this.lblH09.TabIndex = 231;
            this.lblH09.Text = "السابع اساسي";
            this.lblH09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblH10
            // 
            this.lblH10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH10.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH10.Location = new System.Drawing.Point(484, 107);
            this.lblH10.Name = "lblH10";
            this.lblH10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH10.Size = new System.Drawing.Size(84, 20);
            this.lblH10.TabIndex = 230;
            this.lblH10.Text = "الثامن اساسي";
            this.lblH10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label2.Location = new System.Drawing.Point(535, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 17);
            this.label2.TabIndex = 243;
            this.label2.Text = "الصفوف الثانوية";
            // 
            // lblH18
            // 
            this.lblH18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH18.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH18.Location = new System.Drawing.Point(69, 107);
            this.lblH18.Name = "lblH18";
            this.lblH18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH18.Size = new System.Drawing.Size(84, 20);
            this.lblH18.TabIndex = 242;
            this.lblH18.Text = "ثالث انسانيات";
            this.lblH18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblH17
            // 
            this.lblH17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH17.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH17.Location = new System.Drawing.Point(152, 107);
            this.lblH17.Name = "lblH17";
            this.lblH17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH17.Size = new System.Drawing.Size(84, 20);
            this.lblH17.TabIndex = 241;
            this.lblH17.Text = "اقتصاد واجتماع";
            this.lblH17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst_SG_F
            // 
            this.chklst_SG_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_SG_F.CheckOnClick = true;
            this.chklst_SG_F.FormattingEnabled = true;
            this.chklst_SG_F.Location = new System.Drawing.Point(235, 126);
            this.chklst_SG_F.Name = "chklst_SG_F";
            this.chklst_SG_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_SG_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_SG_F.TabIndex = 236;
            this.chklst_SG_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_SG_F_ItemCheck);
            // 
            // chklst_SE_F
            // 
            this.chklst_SE_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_SE_F.CheckOnClick = true;
            this.chklst_SE_F.FormattingEnabled = true;
            this.chklst_SE_F.Location = new System.Drawing.Point(152, 126);
            this.chklst_SE_F.Name = "chklst_SE_F";
            this.chklst_SE_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_SE_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_SE_F.TabIndex = 239;
            this.chklst_SE_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_SE_F_ItemCheck);
            // 
            // chklst_LH_F
            // 
            this.chklst_LH_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_LH_F.CheckOnClick = true;
            this.chklst_LH_F.FormattingEnabled = true;
            this.chklst_LH_F.Location = new System.Drawing.Point(69, 126);
            this.chklst_LH_F.Name = "chklst_LH_F";
            this.chklst_LH_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_LH_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_LH_F.TabIndex = 240;
            this.chklst_LH_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_LH_F_ItemCheck);
            // 
            // chklst_PS_F
            // 
            this.chklst_PS_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_PS_F.CheckOnClick = true;
            this.chklst_PS_F.FormattingEnabled = true;
            this.chklst_PS_F.Location = new System.Drawing.Point(401, 126);
            this.chklst_PS_F.Name = "chklst_PS_F";
            this.chklst_PS_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_PS_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_PS_F.TabIndex = 230;
            this.chklst_PS_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_PS_F_ItemCheck);
            // 
            // lblH16
            // 
            this.lblH16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH16.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH16.Location = new System.Drawing.Point(235, 107);
            this.lblH16.Name = "lblH16";
            this.lblH16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH16.Size = new System.Drawing.Size(84, 20);
            this.lblH16.TabIndex = 238;
            this.lblH16.Text = "علوم عامة";
            this.lblH16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst_SB_F
            // 
            this.chklst_SB_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_SB_F.CheckOnClick = true;
            this.chklst_SB_F.FormattingEnabled = true;
            this.chklst_SB_F.Location = new System.Drawing.Point(567, 126);
            this.chklst_SB_F.Name = "chklst_SB_F";
            this.chklst_SB_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_SB_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_SB_F.TabIndex = 234;
            this.chklst_SB_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_SB_F_ItemCheck);
            // 
            // lblH12
            // 
            this.lblH12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH12.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH12.Location = new System.Drawing.Point(567, 107);
            this.lblH12.Name = "lblH12";
            this.lblH12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH12.Size = new System.Drawing.Size(84, 20);
            this.lblH12.TabIndex = 232;
            this.lblH12.Text = "اول ثانوي";
            this.lblH12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblH14
            // 
            this.lblH14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH14.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH14.Location = new System.Drawing.Point(401, 107);
            this.lblH14.Name = "lblH14";
            this.lblH14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH14.Size = new System.Drawing.Size(84, 20);
            this.lblH14.TabIndex = 233;
            this.lblH14.Text = "ثاني علمي";
            this.lblH14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblH13
            // 
            this.lblH13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH13.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH13.Location = new System.Drawing.Point(484, 107);
            this.lblH13.Name = "lblH13";
            this.lblH13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH13.Size = new System.Drawing.Size(84, 20);
            this.lblH13.TabIndex = 231;
            this.lblH13.Text = "ثاني انسانيات";
            this.lblH13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst_SV_F
            // 
            this.chklst_SV_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_SV_F.CheckOnClick = true;
            this.chklst_SV_F.FormattingEnabled = true;
            this.chklst_SV_F.Location = new System.Drawing.Point(318, 126);
            this.chklst_SV_F.Name = "chklst_SV_F";
            this.chklst_SV_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_SV_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_SV_F.TabIndex = 235;
            this.chklst_SV_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_SV_F_ItemCheck);
            // 
            // chklst_PH_F
            // 
            this.chklst_PH_F.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_PH_F.CheckOnClick = true;
            this.chklst_PH_F.FormattingEnabled = true;
            this.chklst_PH_F.Location = new System.Drawing.Point(484, 126);
            this.chklst_PH_F.Name = "chklst_PH_F";
            this.chklst_PH_F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_PH_F.Size = new System.Drawing.Size(84, 139);
            this.chklst_PH_F.TabIndex = 229;
            this.chklst_PH_F.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_PH_F_ItemCheck);
            // 
            // lblH15
            // 
            this.lblH15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblH15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblH15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH15.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblH15.Location = new System.Drawing.Point(318, 107);
            this.lblH15.Name = "lblH15";
            this.lblH15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblH15.Size = new System.Drawing.Size(84, 20);
            this.lblH15.TabIndex = 237;
            this.lblH15.Text = "ثالث علوم";
            this.lblH15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.butSave.TabIndex = 505;
            this.butSave.Text = "حفظ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.ButSave_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 511);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(884, 50);
            this.pnlBottom.TabIndex = 504;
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
            this.butCancel.Click += new System.EventHandler(this.ButClose00_Pre_Click);
            // 
            // panel8
            // 
            this.panel8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.tbc);
            this.panel8.Controls.Add(this.pan00_L);
            this.panel8.Location = new System.Drawing.Point(12, 12);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(12);
            this.panel8.Size = new System.Drawing.Size(860, 477);
            this.panel8.TabIndex = 506;
            // 
            // tbc
            // 
            this.tbc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbc.Controls.Add(this.tbcPre_F);
            this.tbc.Controls.Add(this.tbcPri_F);
            this.tbc.Controls.Add(this.tbcSec_F);
            this.tbc.Controls.Add(this.tbcHS_F);
            this.tbc.Controls.Add(this.tbcPre_E);
            this.tbc.Controls.Add(this.tbcPri_E);
            this.tbc.Controls.Add(this.tbcSec_E);
            this.tbc.Controls.Add(this.tbcHS_E);
            this.tbc.Location = new System.Drawing.Point(10, 14);
            this.tbc.Name = "tbc";
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(670, 453);
            this.tbc.TabIndex = 240;
            // 
            // tbcPre_F
            // 
            this.tbcPre_F.BackColor = System.Drawing.Color.White;
            this.tbcPre_F.Controls.Add(this.lblH02);
            this.tbcPre_F.Controls.Add(this.lblH01);
            this.tbcPre_F.Controls.Add(this.label4);
            this.tbcPre_F.Controls.Add(this.lblH00);
            this.tbcPre_F.Controls.Add(this.chklst_NUR_F);
            this.tbcPre_F.Controls.Add(this.chklst_KG2_F);
            this.tbcPre_F.Controls.Add(this.chklst_KG1_F);
            this.tbcPre_F.Location = new System.Drawing.Point(4, 22);
            this.tbcPre_F.Name = "tbcPre_F";
            this.tbcPre_F.Padding = new System.Windows.Forms.Padding(3);
            this.tbcPre_F.Size = new System.Drawing.Size(662, 427);
            this.tbcPre_F.TabIndex = 0;
            this.tbcPre_F.Text = "Pre_F";
            // 
            // tbcPri_F
            // 
            this.tbcPri_F.BackColor = System.Drawing.Color.White;
            this.tbcPri_F.Controls.Add(this.lblH07);
            this.tbcPri_F.Controls.Add(this.label1);
            this.tbcPri_F.Controls.Add(this.chklst_02_F);
            this.tbcPri_F.Controls.Add(this.lblH08);
            this.tbcPri_F.Controls.Add(this.chklst_04_F);
            this.tbcPri_F.Controls.Add(this.lblH05);
            this.tbcPri_F.Controls.Add(this.chklst_06_F);
            this.tbcPri_F.Controls.Add(this.chklst_05_F);
            this.tbcPri_F.Controls.Add(this.lblH06);
            this.tbcPri_F.Controls.Add(this.lblH03);
            this.tbcPri_F.Controls.Add(this.chklst_01_F);
            this.tbcPri_F.Controls.Add(this.lblH04);
            this.tbcPri_F.Controls.Add(this.chklst_03_F);
            this.tbcPri_F.Location = new System.Drawing.Point(4, 22);
            this.tbcPri_F.Name = "tbcPri_F";
            this.tbcPri_F.Padding = new System.Windows.Forms.Padding(3);
            this.tbcPri_F.Size = new System.Drawing.Size(662, 427);
            this.tbcPri_F.TabIndex = 1;
            this.tbcPri_F.Text = "Pri_F";
            // 
            // tbcSec_F
            // 
            this.tbcSec_F.BackColor = System.Drawing.Color.White;
            this.tbcSec_F.Controls.Add(this.chklst_07_F);
            this.tbcSec_F.Controls.Add(this.label3);
            this.tbcSec_F.Controls.Add(this.chklst_09_F);
            this.tbcSec_F.Controls.Add(this.lblH11);
            this.tbcSec_F.Controls.Add(this.chklst_08_F);
            this.tbcSec_F.Controls.Add(this.lblH10);
            this.tbcSec_F.Controls.Add(this.lblH09);
            this.tbcSec_F.Location = new System.Drawing.Point(4, 22);
            this.tbcSec_F.Name = "tbcSec_F";
            this.tbcSec_F.Padding = new System.Windows.Forms.Padding(3);
            this.tbcSec_F.Size = new System.Drawing.Size(662, 427);
            this.tbcSec_F.TabIndex = 2;
            this.tbcSec_F.Text = "Sec_F";
            // 
            // tbcHS_F
            // 
            this.tbcHS_F.BackColor = System.Drawing.Color.White;
            this.tbcHS_F.Controls.Add(this.lblH18);
            this.tbcHS_F.Controls.Add(this.lblH17);
            this.tbcHS_F.Controls.Add(this.label2);
            this.tbcHS_F.Controls.Add(this.chklst_SG_F);
            this.tbcHS_F.Controls.Add(this.lblH15);
            this.tbcHS_F.Controls.Add(this.chklst_SE_F);
            this.tbcHS_F.Controls.Add(this.chklst_PH_F);
            this.tbcHS_F.Controls.Add(this.chklst_LH_F);
            this.tbcHS_F.Controls.Add(this.chklst_SV_F);
            this.tbcHS_F.Controls.Add(this.chklst_PS_F);
            this.tbcHS_F.Controls.Add(this.lblH13);
            this.tbcHS_F.Controls.Add(this.lblH16);
            this.tbcHS_F.Controls.Add(this.lblH14);
            this.tbcHS_F.Controls.Add(this.chklst_SB_F);
            this.tbcHS_F.Controls.Add(this.lblH12);
            this.tbcHS_F.Location = new System.Drawing.Point(4, 22);
            this.tbcHS_F.Name = "tbcHS_F";
            this.tbcHS_F.Padding = new System.Windows.Forms.Padding(3);
            this.tbcHS_F.Size = new System.Drawing.Size(662, 427);
            this.tbcHS_F.TabIndex = 3;
            this.tbcHS_F.Text = "HS_F";
            // 
            // tbcPre_E
            // 
            this.tbcPre_E.BackColor = System.Drawing.Color.White;
            this.tbcPre_E.Controls.Add(this.label5);
            this.tbcPre_E.Controls.Add(this.label6);
            this.tbcPre_E.Controls.Add(this.label7);
            this.tbcPre_E.Controls.Add(this.label8);
            this.tbcPre_E.Controls.Add(this.chklst_NUR_E);
            this.tbcPre_E.Controls.Add(this.chklst_KG2_E);
            this.tbcPre_E.Controls.Add(this.chklst_KG1_E);
            this.tbcPre_E.Location = new System.Drawing.Point(4, 22);
            this.tbcPre_E.Name = "tbcPre_E";
            this.tbcPre_E.Padding = new System.Windows.Forms.Padding(3);
            this.tbcPre_E.Size = new System.Drawing.Size(662, 427);
            this.tbcPre_E.TabIndex = 4;
            this.tbcPre_E.Text = "Pre_E";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label5.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label5.Location = new System.Drawing.Point(401, 107);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(84, 20);
            this.label5.TabIndex = 251;
            this.label5.Text = "الروضة الثانية";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label6.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label6.Location = new System.Drawing.Point(484, 107);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(84, 20);
            this.label6.TabIndex = 249;
            this.label6.Text = "الروضة اولى";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label7.Location = new System.Drawing.Point(551, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 17);
            this.label7.TabIndex = 252;
            this.label7.Text = "صفوف الروضة";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label8.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label8.Location = new System.Drawing.Point(567, 107);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(84, 20);
            this.label8.TabIndex = 247;
            this.label8.Text = "حضانة";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst_NUR_E
            // 
            this.chklst_NUR_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_NUR_E.CheckOnClick = true;
            this.chklst_NUR_E.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chklst_NUR_E.FormattingEnabled = true;
            this.chklst_NUR_E.Location = new System.Drawing.Point(567, 126);
            this.chklst_NUR_E.Name = "chklst_NUR_E";
            this.chklst_NUR_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_NUR_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_NUR_E.TabIndex = 246;
            this.chklst_NUR_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_NUR_E_ItemCheck);
            // 
            // chklst_KG2_E
            // 
            this.chklst_KG2_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_KG2_E.CheckOnClick = true;
            this.chklst_KG2_E.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chklst_KG2_E.FormattingEnabled = true;
            this.chklst_KG2_E.Location = new System.Drawing.Point(401, 126);
            this.chklst_KG2_E.Name = "chklst_KG2_E";
            this.chklst_KG2_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_KG2_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_KG2_E.TabIndex = 250;
            this.chklst_KG2_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_KG2_E_ItemCheck);
            // 
            // chklst_KG1_E
            // 
            this.chklst_KG1_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_KG1_E.CheckOnClick = true;
            this.chklst_KG1_E.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chklst_KG1_E.FormattingEnabled = true;
            this.chklst_KG1_E.Location = new System.Drawing.Point(484, 126);
            this.chklst_KG1_E.Name = "chklst_KG1_E";
            this.chklst_KG1_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_KG1_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_KG1_E.TabIndex = 248;
            this.chklst_KG1_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_KG1_E_ItemCheck);
            // 
            // tbcPri_E
            // 
            this.tbcPri_E.BackColor = System.Drawing.Color.White;
            this.tbcPri_E.Controls.Add(this.label9);
            this.tbcPri_E.Controls.Add(this.label10);
            this.tbcPri_E.Controls.Add(this.chklst_02_E);
            this.tbcPri_E.Controls.Add(this.label11);
            this.tbcPri_E.Controls.Add(this.chklst_04_E);
            this.tbcPri_E.Controls.Add(this.label12);
            this.tbcPri_E.Controls.Add(this.chklst_06_E);
            this.tbcPri_E.Controls.Add(this.chklst_05_E);
            this.tbcPri_E.Controls.Add(this.label13);
            this.tbcPri_E.Controls.Add(this.label14);
            this.tbcPri_E.Controls.Add(this.chklst_01_E);
            this.tbcPri_E.Controls.Add(this.label15);
            this.tbcPri_E.Controls.Add(this.chklst_03_E);
            this.tbcPri_E.Location = new System.Drawing.Point(4, 22);
            this.tbcPri_E.Name = "tbcPri_E";
            this.tbcPri_E.Padding = new System.Windows.Forms.Padding(3);
            this.tbcPri_E.Size = new System.Drawing.Size(662, 427);
            this.tbcPri_E.TabIndex = 5;
            this.tbcPri_E.Text = "Pri_E";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label9.Location = new System.Drawing.Point(235, 107);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(84, 20);
            this.label9.TabIndex = 248;
            this.label9.Text = "خامس اساسي";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.SlateGray;
            this.label10.Location = new System.Drawing.Point(524, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(124, 17);
            this.label10.TabIndex = 252;
            this.label10.Text = "الصفوف الابتدائية ";
            // 
            // chklst_02_E
            // 
            this.chklst_02_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_02_E.CheckOnClick = true;
            this.chklst_02_E.FormattingEnabled = true;
            this.chklst_02_E.Location = new System.Drawing.Point(484, 126);
            this.chklst_02_E.Name = "chklst_02_E";
            this.chklst_02_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_02_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_02_E.TabIndex = 242;
            this.chklst_02_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_02_E_ItemCheck);
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label11.Location = new System.Drawing.Point(152, 107);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(84, 20);
            this.label11.TabIndex = 244;
            this.label11.Text = "سادس اساسي";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst_04_E
            // 
            this.chklst_04_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_04_E.CheckOnClick = true;
            this.chklst_04_E.FormattingEnabled = true;
            this.chklst_04_E.Location = new System.Drawing.Point(318, 126);
            this.chklst_04_E.Name = "chklst_04_E";
            this.chklst_04_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_04_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_04_E.TabIndex = 245;
            this.chklst_04_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_04_E_ItemCheck);
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label12.Location = new System.Drawing.Point(401, 107);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(84, 20);
            this.label12.TabIndex = 250;
            this.label12.Text = "ثالث اساسي";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst_06_E
            // 
            this.chklst_06_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_06_E.CheckOnClick = true;
            this.chklst_06_E.FormattingEnabled = true;
            this.chklst_06_E.Location = new System.Drawing.Point(152, 126);
            this.chklst_06_E.Name = "chklst_06_E";
            this.chklst_06_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_06_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_06_E.TabIndex = 241;
            this.chklst_06_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_06_E_ItemCheck);
            // 
            // chklst_05_E
            // 
            this.chklst_05_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_05_E.CheckOnClick = true;
            this.chklst_05_E.FormattingEnabled = true;
            this.chklst_05_E.Location = new System.Drawing.Point(235, 126);
            this.chklst_05_E.Name = "chklst_05_E";
            this.chklst_05_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_05_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_05_E.TabIndex = 246;
            this.chklst_05_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_05_E_ItemCheck);
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label13.Location = new System.Drawing.Point(318, 107);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(84, 20);
            this.label13.TabIndex = 247;
            this.label13.Text = "رابع اساسي";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label14.Location = new System.Drawing.Point(567, 107);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label14.Size = new System.Drawing.Size(84, 20);
            this.label14.TabIndex = 251;
            this.label14.Text = "اول اساسي";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst_01_E
            // 
            this.chklst_01_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_01_E.CheckOnClick = true;
            this.chklst_01_E.FormattingEnabled = true;
            this.chklst_01_E.Location = new System.Drawing.Point(567, 126);
            this.chklst_01_E.Name = "chklst_01_E";
            this.chklst_01_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_01_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_01_E.TabIndex = 240;
            this.chklst_01_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_01_E_ItemCheck);
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label15.Location = new System.Drawing.Point(484, 107);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(84, 20);
            this.label15.TabIndex = 249;
            this.label15.Text = "ثاني اساسي";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst_03_E
            // 
            this.chklst_03_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_03_E.CheckOnClick = true;
            this.chklst_03_E.FormattingEnabled = true;
            this.chklst_03_E.Location = new System.Drawing.Point(401, 126);
            this.chklst_03_E.Name = "chklst_03_E";
            this.chklst_03_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_03_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_03_E.TabIndex = 243;
            this.chklst_03_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_03_E_ItemCheck);
            // 
            // tbcSec_E
            // 
            this.tbcSec_E.BackColor = System.Drawing.Color.White;
            this.tbcSec_E.Controls.Add(this.chklst_07_E);
            this.tbcSec_E.Controls.Add(this.label16);
            this.tbcSec_E.Controls.Add(this.chklst_09_E);
            this.tbcSec_E.Controls.Add(this.label17);
            this.tbcSec_E.Controls.Add(this.chklst_08_E);
            this.tbcSec_E.Controls.Add(this.label18);
            this.tbcSec_E.Controls.Add(this.label19);
            this.tbcSec_E.Location = new System.Drawing.Point(4, 22);
            this.tbcSec_E.Name = "tbcSec_E";
            this.tbcSec_E.Padding = new System.Windows.Forms.Padding(3);
            this.tbcSec_E.Size = new System.Drawing.Size(662, 427);
            this.tbcSec_E.TabIndex = 6;
            this.tbcSec_E.Text = "Sec_E";
            // 
            // chklst_07_E
            // 
            this.chklst_07_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_07_E.CheckOnClick = true;
            this.chklst_07_E.FormattingEnabled = true;
            this.chklst_07_E.Location = new System.Drawing.Point(567, 126);
            this.chklst_07_E.Name = "chklst_07_E";
            this.chklst_07_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_07_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_07_E.TabIndex = 248;
            this.chklst_07_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_07_E_ItemCheck);
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label16.Location = new System.Drawing.Point(537, 74);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(120, 17);
            this.label16.TabIndex = 251;
            this.label16.Text = "الصفوف التكميلية";
            // 
            // chklst_09_E
            // 
            this.chklst_09_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_09_E.CheckOnClick = true;
            this.chklst_09_E.FormattingEnabled = true;
            this.chklst_09_E.Location = new System.Drawing.Point(401, 126);
            this.chklst_09_E.Name = "chklst_09_E";
            this.chklst_09_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_09_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_09_E.TabIndex = 250;
            this.chklst_09_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_09_E_ItemCheck);
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label17.Location = new System.Drawing.Point(401, 107);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label17.Size = new System.Drawing.Size(84, 20);
            this.label17.TabIndex = 247;
            this.label17.Text = "التاسع اساسي";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst_08_E
            // 
            this.chklst_08_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_08_E.CheckOnClick = true;
            this.chklst_08_E.FormattingEnabled = true;
            this.chklst_08_E.Location = new System.Drawing.Point(484, 126);
            this.chklst_08_E.Name = "chklst_08_E";
            this.chklst_08_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_08_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_08_E.TabIndex = 249;
            this.chklst_08_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_08_E_ItemCheck);
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label18.Location = new System.Drawing.Point(484, 107);
            this.label18.Name = "label18";
            this.label18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label18.Size = new System.Drawing.Size(84, 20);
            this.label18.TabIndex = 245;
            this.label18.Text = "الثامن اساسي";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label19.Location = new System.Drawing.Point(567, 107);
            this.label19.Name = "label19";
            this.label19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label19.Size = new System.Drawing.Size(84, 20);
            this.label19.TabIndex = 246;
            this.label19.Text = "السابع اساسي";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbcHS_E
            // 
            this.tbcHS_E.BackColor = System.Drawing.Color.White;
            this.tbcHS_E.Controls.Add(this.label20);
            this.tbcHS_E.Controls.Add(this.label21);
            this.tbcHS_E.Controls.Add(this.label22);
            this.tbcHS_E.Controls.Add(this.chklst_SG_E);
            this.tbcHS_E.Controls.Add(this.label23);
            this.tbcHS_E.Controls.Add(this.chklst_SE_E);
            this.tbcHS_E.Controls.Add(this.chklst_PH_E);
            this.tbcHS_E.Controls.Add(this.chklst_LH_E);
            this.tbcHS_E.Controls.Add(this.chklst_SV_E);
            this.tbcHS_E.Controls.Add(this.chklst_PS_E);
            this.tbcHS_E.Controls.Add(this.label24);
            this.tbcHS_E.Controls.Add(this.label25);
            this.tbcHS_E.Controls.Add(this.label26);
            this.tbcHS_E.Controls.Add(this.chklst_SB_E);
            this.tbcHS_E.Controls.Add(this.label27);
            this.tbcHS_E.Location = new System.Drawing.Point(4, 22);
            this.tbcHS_E.Name = "tbcHS_E";
            this.tbcHS_E.Padding = new System.Windows.Forms.Padding(3);
            this.tbcHS_E.Size = new System.Drawing.Size(662, 427);
            this.tbcHS_E.TabIndex = 7;
            this.tbcHS_E.Text = "HS_E";
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label20.Location = new System.Drawing.Point(69, 107);
            this.label20.Name = "label20";
            this.label20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label20.Size = new System.Drawing.Size(84, 20);
            this.label20.TabIndex = 257;
            this.label20.Text = "ثالث انسانيات";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label21.Location = new System.Drawing.Point(152, 107);
            this.label21.Name = "label21";
            this.label21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label21.Size = new System.Drawing.Size(84, 20);
            this.label21.TabIndex = 256;
            this.label21.Text = "اقتصاد واجتماع";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label22.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label22.Location = new System.Drawing.Point(535, 75);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(111, 17);
            this.label22.TabIndex = 258;
            this.label22.Text = "الصفوف الثانوية";
            // 
            // chklst_SG_E
            // 
            this.chklst_SG_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_SG_E.CheckOnClick = true;
            this.chklst_SG_E.FormattingEnabled = true;
            this.chklst_SG_E.Location = new System.Drawing.Point(235, 126);
            this.chklst_SG_E.Name = "chklst_SG_E";
            this.chklst_SG_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_SG_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_SG_E.TabIndex = 251;
            this.chklst_SG_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_SG_E_ItemCheck);
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label23.Location = new System.Drawing.Point(318, 107);
            this.label23.Name = "label23";
            this.label23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label23.Size = new System.Drawing.Size(84, 20);
            this.label23.TabIndex = 252;
            this.label23.Text = "ثالث علوم";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst_SE_E
            // 
            this.chklst_SE_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_SE_E.CheckOnClick = true;
            this.chklst_SE_E.FormattingEnabled = true;
            this.chklst_SE_E.Location = new System.Drawing.Point(152, 126);
            this.chklst_SE_E.Name = "chklst_SE_E";
            this.chklst_SE_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_SE_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_SE_E.TabIndex = 254;
            this.chklst_SE_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_SE_E_ItemCheck);
            // 
            // chklst_PH_E
            // 
            this.chklst_PH_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_PH_E.CheckOnClick = true;
            this.chklst_PH_E.FormattingEnabled = true;
            this.chklst_PH_E.Location = new System.Drawing.Point(484, 126);
            this.chklst_PH_E.Name = "chklst_PH_E";
            this.chklst_PH_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_PH_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_PH_E.TabIndex = 244;
            this.chklst_PH_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_PH_E_ItemCheck);
            // 
            // chklst_LH_E
            // 
            this.chklst_LH_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_LH_E.CheckOnClick = true;
            this.chklst_LH_E.FormattingEnabled = true;
            this.chklst_LH_E.Location = new System.Drawing.Point(69, 126);
            this.chklst_LH_E.Name = "chklst_LH_E";
            this.chklst_LH_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_LH_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_LH_E.TabIndex = 255;
            this.chklst_LH_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_LH_E_ItemCheck);
            // 
            // chklst_SV_E
            // 
            this.chklst_SV_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_SV_E.CheckOnClick = true;
            this.chklst_SV_E.FormattingEnabled = true;
            this.chklst_SV_E.Location = new System.Drawing.Point(318, 126);
            this.chklst_SV_E.Name = "chklst_SV_E";
            this.chklst_SV_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_SV_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_SV_E.TabIndex = 250;
            this.chklst_SV_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_SV_E_ItemCheck);
            // 
            // chklst_PS_E
            // 
            this.chklst_PS_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_PS_E.CheckOnClick = true;
            this.chklst_PS_E.FormattingEnabled = true;
            this.chklst_PS_E.Location = new System.Drawing.Point(401, 126);
            this.chklst_PS_E.Name = "chklst_PS_E";
            this.chklst_PS_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_PS_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_PS_E.TabIndex = 245;
            this.chklst_PS_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_PS_E_ItemCheck);
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label24.Location = new System.Drawing.Point(484, 107);
            this.label24.Name = "label24";
            this.label24.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label24.Size = new System.Drawing.Size(84, 20);
            this.label24.TabIndex = 246;
            this.label24.Text = "ثاني انسانيات";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label25.Location = new System.Drawing.Point(235, 107);
            this.label25.Name = "label25";
            this.label25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label25.Size = new System.Drawing.Size(84, 20);
            this.label25.TabIndex = 253;
            this.label25.Text = "علوم عامة";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label26.Location = new System.Drawing.Point(401, 107);
            this.label26.Name = "label26";
            this.label26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label26.Size = new System.Drawing.Size(84, 20);
            this.label26.TabIndex = 248;
            this.label26.Text = "ثاني علمي";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chklst_SB_E
            // 
            this.chklst_SB_E.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chklst_SB_E.CheckOnClick = true;
            this.chklst_SB_E.FormattingEnabled = true;
            this.chklst_SB_E.Location = new System.Drawing.Point(567, 126);
            this.chklst_SB_E.Name = "chklst_SB_E";
            this.chklst_SB_E.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklst_SB_E.Size = new System.Drawing.Size(84, 139);
            this.chklst_SB_E.TabIndex = 249;
            this.chklst_SB_E.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Chklst_SB_E_ItemCheck);
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label27.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label27.Location = new System.Drawing.Point(567, 107);
            this.label27.Name = "label27";
            this.label27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label27.Size = new System.Drawing.Size(84, 20);
            this.label27.TabIndex = 247;
            this.label27.Text = "اول ثانوي";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.panel2.TabIndex = 514;
            // 
            // frmClasGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmClasGroups";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "شعب الصفوف";
            this.Load += new System.EventHandler(this.frmClasGroups_Load);
            this.pan00_L.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.tbc.ResumeLayout(false);
            this.tbcPre_F.ResumeLayout(false);
            this.tbcPre_F.PerformLayout();
            this.tbcPri_F.ResumeLayout(false);
            this.tbcPri_F.PerformLayout();
            this.tbcSec_F.ResumeLayout(false);
            this.tbcSec_F.PerformLayout();
            this.tbcHS_F.ResumeLayout(false);
            this.tbcHS_F.PerformLayout();
            this.tbcPre_E.ResumeLayout(false);
            this.tbcPre_E.PerformLayout();
            this.tbcPri_E.ResumeLayout(false);
            this.tbcPri_E.PerformLayout();
            this.tbcSec_E.ResumeLayout(false);
            this.tbcSec_E.PerformLayout();
            this.tbcHS_E.ResumeLayout(false);
            this.tbcHS_E.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
