using CSSControls;
using cs_UserControls;

namespace VelleRix
{
    partial class frmReports
    {
        private void InitializeComponent()
        {
            cs_UserControls.Office2010Blue office2010Blue1 = new cs_UserControls.Office2010Blue();
            cs_UserControls.Office2010Green office2010Green1 = new cs_UserControls.Office2010Green();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReports));
            this.butPrintDistrHrs = new System.Windows.Forms.Button();
            this.butPrint = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SwELAN = new JCS.ToggleSwitch();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.butPrintTeachersPresence = new System.Windows.Forms.Button();
            this.butPrintTeachersPresence_Hourly = new System.Windows.Forms.Button();
            this.butPrintHandlingMarks = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.comb00_ABNUMBs = new CSSControls.ComboBoxN();
            this.comb00_AANUMBs = new CSSControls.ComboBoxN();
            this.butTeachersInClass = new cs_UserControls.ButtonExS();
            this.label1 = new System.Windows.Forms.Label();
            this.lineSeparator1 = new cs_UserControls.LineSeparator();
            this.pnlADPHON = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.butPrintADPHON = new cs_UserControls.ButtonExS();
            this.lineSeparator3 = new cs_UserControls.LineSeparator();
            this.pnlGuardian = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.butGuardian = new cs_UserControls.ButtonExS();
            this.lineSeparator4 = new cs_UserControls.LineSeparator();
            this.pnlTTLHrs = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.butDirasetAwda3 = new cs_UserControls.ButtonExS();
            this.lineSeparator5 = new cs_UserControls.LineSeparator();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.butExtractTeachAA_AE = new cs_UserControls.ButtonExS();
            this.lineSeparator6 = new cs_UserControls.LineSeparator();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkPageBreak00 = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.butPrintWTeachAttend02 = new cs_UserControls.ButtonExS();
            this.label3 = new System.Windows.Forms.Label();
            this.lineSeparator2 = new cs_UserControls.LineSeparator();
            this.butPrintWTeachAttend = new cs_UserControls.ButtonExS();
            this.pbarX1 = new cs_UserControls.ProgressBarEx();
            this.butPrintWSHrsInput = new System.Windows.Forms.Button();
            this.butPrintSchedule = new System.Windows.Forms.Button();
            this.butPrintWSHrs = new System.Windows.Forms.Button();
            this.grpPrintWTeachAttend = new System.Windows.Forms.GroupBox();
            this.rbWithXs = new System.Windows.Forms.RadioButton();
            this.rbWithoutXs = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pnlNew_Lang = new System.Windows.Forms.Panel();
            this.rbNewRP_Eng = new System.Windows.Forms.RadioButton();
            this.rbNewRP_AR = new System.Windows.Forms.RadioButton();
            this.rbNewRP_FR = new System.Windows.Forms.RadioButton();
            this.rbNewRP = new System.Windows.Forms.RadioButton();
            this.rbOldRP = new System.Windows.Forms.RadioButton();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlADPHON.SuspendLayout();
            this.pnlGuardian.SuspendLayout();
            this.pnlTTLHrs.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.grpPrintWTeachAttend.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlNew_Lang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // butPrintDistrHrs
            // 
            this.butPrintDistrHrs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butPrintDistrHrs.BackColor = System.Drawing.Color.White;
            this.butPrintDistrHrs.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butPrintDistrHrs.Image = global::VelleRix.Properties.Resources.preferences_system_time_48;
            this.butPrintDistrHrs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrintDistrHrs.Location = new System.Drawing.Point(403, 99);
            this.butPrintDistrHrs.Name = "butPrintDistrHrs";
            this.butPrintDistrHrs.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.butPrintDistrHrs.Size = new System.Drawing.Size(224, 50);
            this.butPrintDistrHrs.TabIndex = 338;
            this.butPrintDistrHrs.Tag = "tagPrintDistrHrs";
            this.butPrintDistrHrs.Text = "الجدول الأسبوعي\r\nللصفوف";
            this.butPrintDistrHrs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrintDistrHrs.UseVisualStyleBackColor = false;
            this.butPrintDistrHrs.Click += new System.EventHandler(this.ButPrintDistrHrs_Click);
            // 
            // butPrint
            // 
            this.butPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butPrint.BackColor = System.Drawing.Color.Transparent;
            this.butPrint.Enabled = false;
            this.butPrint.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrint.Location = new System.Drawing.Point(556, 497);
            this.butPrint.Name = "butPrint";
            this.butPrint.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butPrint.Size = new System.Drawing.Size(90, 55);
            this.butPrint.TabIndex = 341;
            this.butPrint.Text = "طبع";
            this.butPrint.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butPrint.UseVisualStyleBackColor = false;
            this.butPrint.Click += new System.EventHandler(this.ButPrint_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 513);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(884, 48);
            this.pnlBottom.TabIndex = 342;
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(431, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.SwELAN);
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.pbarX1);
            this.panel1.Controls.Add(this.butPrintWSHrsInput);
            this.panel1.Controls.Add(this.butPrintSchedule);
            this.panel1.Controls.Add(this.butPrintWSHrs);
            this.panel1.Controls.Add(this.butPrintDistrHrs);
            this.panel1.Controls.Add(this.grpPrintWTeachAttend);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(860, 479);
            this.panel1.TabIndex = 343;
            // 
            // SwELAN
            // 
            this.SwELAN.Checked = true;
            this.SwELAN.Location = new System.Drawing.Point(675, 42);
            this.SwELAN.Name = "SwELAN";
            this.SwELAN.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SwELAN.OffForeColor = System.Drawing.Color.White;
            this.SwELAN.OffText = "انكليزي";
            this.SwELAN.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SwELAN.OnForeColor = System.Drawing.Color.White;
            this.SwELAN.OnText = "فرنسي";
            this.SwELAN.Size = new System.Drawing.Size(142, 30);
            this.SwELAN.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Fancy;
            this.SwELAN.TabIndex = 356;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel1.Controls.Add(this.butPrintTeachersPresence);
            this.flowLayoutPanel1.Controls.Add(this.butPrintTeachersPresence_Hourly);
            this.flowLayoutPanel1.Controls.Add(this.butPrintHandlingMarks);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.pnlADPHON);
            this.flowLayoutPanel1.Controls.Add(this.pnlGuardian);
            this.flowLayoutPanel1.Controls.Add(this.pnlTTLHrs);
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(34, 39);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(366, 421);
            this.flowLayoutPanel1.TabIndex = 354;
            // 
            // butPrintTeachersPresence
            // 
            this.butPrintTeachersPresence.BackColor = System.Drawing.Color.White;
            this.butPrintTeachersPresence.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butPrintTeachersPresence.Image = global::VelleRix.Properties.Resources.Excel_icon_16;
            this.butPrintTeachersPresence.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrintTeachersPresence.Location = new System.Drawing.Point(194, 3);
            this.butPrintTeachersPresence.Name = "butPrintTeachersPresence";
            this.butPrintTeachersPresence.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.butPrintTeachersPresence.Size = new System.Drawing.Size(169, 50);
            this.butPrintTeachersPresence.TabIndex = 348;
            this.butPrintTeachersPresence.Tag = "tagPrintTeachersPresence";
            this.butPrintTeachersPresence.Text = "جدول\r\nدوام الاساتذة";
            this.butPrintTeachersPresence.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrintTeachersPresence.UseVisualStyleBackColor = false;
            this.butPrintTeachersPresence.Click += new System.EventHandler(this.ButPrintTeachersPresence_Click);
            // 
            // butPrintTeachersPresence_Hourly
            // 
            this.butPrintTeachersPresence_Hourly.BackColor = System.Drawing.Color.White;
            this.butPrintTeachersPresence_Hourly.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butPrintTeachersPresence_Hourly.Image = global::VelleRix.Properties.Resources.Excel_icon_16;
            this.butPrintTeachersPresence_Hourly.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrintTeachersPresence_Hourly.Location = new System.Drawing.Point(19, 3);
            this.butPrintTeachersPresence_Hourly.Name = "butPrintTeachersPresence_Hourly";
            this.butPrintTeachersPresence_Hourly.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.butPrintTeachersPresence_Hourly.Size = new System.Drawing.Size(169, 50);
            this.butPrintTeachersPresence_Hourly.TabIndex = 350;
            this.butPrintTeachersPresence_Hourly.Tag = "tagPrintTeachersPresence_Hourly";
            this.butPrintTeachersPresence_Hourly.Text = "دوام الأساتذة\r\n( بالتوقيت )";
            this.butPrintTeachersPresence_Hourly.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrintTeachersPresence_Hourly.UseVisualStyleBackColor = false;
            this.butPrintTeachersPresence_Hourly.Click += new System.EventHandler(this.ButPrintTeachersPresence_Hourly_Click);
            // 
            // butPrintHandlingMarks
            // 
            this.butPrintHandlingMarks.BackColor = System.Drawing.Color.White;
            this.butPrintHandlingMarks.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butPrintHandlingMarks.Image = global::VelleRix.Properties.Resources.Excel_icon_16;
            this.butPrintHandlingMarks.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrintHandlingMarks.Location = new System.Drawing.Point(194, 59);
            this.butPrintHandlingMarks.Name = "butPrintHandlingMarks";
            this.butPrintHandlingMarks.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.butPrintHandlingMarks.Size = new System.Drawing.Size(169, 50);
            this.butPrintHandlingMarks.TabIndex = 351;
            this.butPrintHandlingMarks.Tag = "tagPrintHandlingMarks";
            this.butPrintHandlingMarks.Text = "جدول الاساتذة\r\nلتسليم العلامات";
            this.butPrintHandlingMarks.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrintHandlingMarks.UseVisualStyleBackColor = false;
            this.butPrintHandlingMarks.Click += new System.EventHandler(this.ButPrintHandlingMarks_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.comb00_ABNUMBs);
            this.panel4.Controls.Add(this.comb00_AANUMBs);
            this.panel4.Controls.Add(this.butTeachersInClass);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.lineSeparator1);
            this.panel4.Location = new System.Drawing.Point(19, 115);
            this.panel4.Name = "panel4";
            this.panel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel4.Size = new System.Drawing.Size(344, 56);
            this.panel4.TabIndex = 351;
            // 
            // comb00_ABNUMBs
            // 
            this.comb00_ABNUMBs.BackColor = System.Drawing.Color.WhiteSmoke;
            this.comb00_ABNUMBs.FormattingEnabled = true;
            this.comb00_ABNUMBs.Location = new System.Drawing.Point(101, 28);
            this.comb00_ABNUMBs.MaxDropDownItems = 16;
            this.comb00_ABNUMBs.Name = "comb00_ABNUMBs";
            this.comb00_ABNUMBs.Size = new System.Drawing.Size(48, 21);
            this.comb00_ABNUMBs.TabIndex = 354;
            // 
            // comb00_AANUMBs
            // 
            this.comb00_AANUMBs.BackColor = System.Drawing.Color.WhiteSmoke;
            this.comb00_AANUMBs.FormattingEnabled = true;
            this.comb00_AANUMBs.Location = new System.Drawing.Point(155, 28);
            this.comb00_AANUMBs.MaxDropDownItems = 16;
            this.comb00_AANUMBs.Name = "comb00_AANUMBs";
            this.comb00_AANUMBs.Size = new System.Drawing.Size(176, 21);
            this.comb00_AANUMBs.TabIndex = 353;
            this.comb00_AANUMBs.SelectedValueChanged += new System.EventHandler(this.Comb00_AANUMBs_SelectedValueChanged);
            // 
            // butTeachersInClass
            // 
            office2010Blue1.BorderColor1 = System.Drawing.Color.FromArgb(31, 72, 161);
            office2010Blue1.BorderColor2 = System.Drawing.Color.FromArgb(68, 135, 228);
            office2010Blue1.ButtonMouseOverColor1 = System.Drawing.Color.FromArgb(236, 199, 87);
            office2010Blue1.ButtonMouseOverColor2 = System.Drawing.Color.FromArgb(252, 243, 215);
            office2010Blue1.ButtonMouseOverColor3 = System.Drawing.Color.FromArgb(249, 225, 137);
            office2010Blue1.ButtonMouseOverColor4 = System.Drawing.Color.FromArgb(251, 249, 224);
            office2010Blue1.ButtonNormalColor1 = System.Drawing.Color.FromArgb(31, 72, 161);
            office2010Blue1.ButtonNormalColor2 = System.Drawing.Color.FromArgb(68, 135, 228);
            office2010Blue1.ButtonNormalColor3 = System.Drawing.Color.FromArgb(41, 97, 181);
            office2010Blue1.ButtonNormalColor4 = System.Drawing.Color.FromArgb(62, 125, 219);
            office2010Blue1.ButtonSelectedColor1 = System.Drawing.Color.FromArgb(236, 199, 87);
            office2010Blue1.ButtonSelectedColor2 = System.Drawing.Color.FromArgb(252, 243, 215);
            office2010Blue1.ButtonSelectedColor3 = System.Drawing.Color.FromArgb(255, 229, 117);
            office2010Blue1.ButtonSelectedColor4 = System.Drawing.Color.FromArgb(255, 216, 107);
            office2010Blue1.HoverTextColor = System.Drawing.Color.FromArgb(30, 57, 91);
            office2010Blue1.SelectedTextColor = System.Drawing.Color.FromArgb(30, 57, 91);
            office2010Blue1.TextColor = System.Drawing.Color.White;
            this.butTeachersInClass.ColorTable = office2010Blue1;
            this.butTeachersInClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butTeachersInClass.Location = new System.Drawing.Point(12, 28);
            this.butTeachersInClass.Name = "butTeachersInClass";
            this.butTeachersInClass.Size = new System.Drawing.Size(75, 23);
            this.butTeachersInClass.TabIndex = 351;
            this.butTeachersInClass.Text = "طبع";
            this.butTeachersInClass.Theme = cs_UserControls.Theme.Luna;
            this.butTeachersInClass.UseVisualStyleBackColor = true;
            this.butTeachersInClass.Click += new System.EventHandler(this.ButTeachersInClass_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(261, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 352;
            this.label1.Text = "اساتذة كل صف";
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Location = new System.Drawing.Point(16, 15);
            this.lineSeparator1.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(244, 2);
            this.lineSeparator1.TabIndex = 352;
            // 
            // pnlADPHON
            // 
            this.pnlADPHON.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.pnlADPHON.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlADPHON.Controls.Add(this.label7);
            this.pnlADPHON.Controls.Add(this.butPrintADPHON);
            this.pnlADPHON.Controls.Add(this.lineSeparator3);
            this.pnlADPHON.Location = new System.Drawing.Point(19, 177);
            this.pnlADPHON.Name = "pnlADPHON";
            this.pnlADPHON.Size = new System.Drawing.Size(344, 56);
            this.pnlADPHON.TabIndex = 356;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(258, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 13);
            this.label7.TabIndex = 355;
            this.label7.Text = "هواتف الاساتذة";
            // 
            // butPrintADPHON
            // 
            this.butPrintADPHON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butPrintADPHON.ColorTable = office2010Blue1;
            this.butPrintADPHON.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.butPrintADPHON.Location = new System.Drawing.Point(13, 25);
            this.butPrintADPHON.Name = "butPrintADPHON";
            this.butPrintADPHON.Size = new System.Drawing.Size(75, 23);
            this.butPrintADPHON.TabIndex = 353;
            this.butPrintADPHON.Text = "طبع";
            this.butPrintADPHON.Theme = cs_UserControls.Theme.Luna;
            this.butPrintADPHON.UseVisualStyleBackColor = true;
            this.butPrintADPHON.Click += new System.EventHandler(this.ButPrintADPHON_Click);
            // 
            // lineSeparator3
            // 
            this.lineSeparator3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lineSeparator3.Location = new System.Drawing.Point(17, 12);
            this.lineSeparator3.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator3.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator3.Name = "lineSeparator3";
            this.lineSeparator3.Size = new System.Drawing.Size(235, 2);
            this.lineSeparator3.TabIndex = 354;
            // 
            // pnlGuardian
            // 
            this.pnlGuardian.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.pnlGuardian.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGuardian.Controls.Add(this.label4);
            this.pnlGuardian.Controls.Add(this.butGuardian);
            this.pnlGuardian.Controls.Add(this.lineSeparator4);
            this.pnlGuardian.Location = new System.Drawing.Point(19, 239);
            this.pnlGuardian.Name = "pnlGuardian";
            this.pnlGuardian.Size = new System.Drawing.Size(344, 56);
            this.pnlGuardian.TabIndex = 357;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(278, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 355;
            this.label4.Text = "تقرير الأهل";
            // 
            // butGuardian
            // 
            this.butGuardian.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butGuardian.ColorTable = office2010Blue1;
            this.butGuardian.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.butGuardian.Location = new System.Drawing.Point(13, 25);
            this.butGuardian.Name = "butGuardian";
            this.butGuardian.Size = new System.Drawing.Size(75, 23);
            this.butGuardian.TabIndex = 353;
            this.butGuardian.Text = "طبع";
            this.butGuardian.Theme = cs_UserControls.Theme.Luna;
            this.butGuardian.UseVisualStyleBackColor = true;
            this.butGuardian.Click += new System.EventHandler(this.ButGuardian_Click);
            // 
            // lineSeparator4
            // 
            this.lineSeparator4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lineSeparator4.Location = new System.Drawing.Point(17, 12);
            this.lineSeparator4.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator4.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator4.Name = "lineSeparator4";
            this.lineSeparator4.Size = new System.Drawing.Size(252, 2);
            this.lineSeparator4.TabIndex = 354;
            // 
            // pnlTTLHrs
            // 
            this.pnlTTLHrs.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.pnlTTLHrs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTTLHrs.Controls.Add(this.label2);
            this.pnlTTLHrs.Controls.Add(this.butDirasetAwda3);
            this.pnlTTLHrs.Controls.Add(this.lineSeparator5);
            this.pnlTTLHrs.Location = new System.Drawing.Point(19, 301);
            this.pnlTTLHrs.Name = "pnlTTLHrs";
            this.pnlTTLHrs.Size = new System.Drawing.Size(344, 56);
            this.pnlTTLHrs.TabIndex = 358;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(266, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 355;
            this.label2.Text = "دراسة أوضاع";
            // 
            // butDirasetAwda3
            // 
            this.butDirasetAwda3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butDirasetAwda3.ColorTable = office2010Blue1;
            this.butDirasetAwda3.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.butDirasetAwda3.Location = new System.Drawing.Point(13, 25);
            this.butDirasetAwda3.Name = "butDirasetAwda3";
            this.butDirasetAwda3.Size = new System.Drawing.Size(75, 23);
            this.butDirasetAwda3.TabIndex = 353;
            this.butDirasetAwda3.Text = "طبع";
            this.butDirasetAwda3.Theme = cs_UserControls.Theme.Luna;
            this.butDirasetAwda3.UseVisualStyleBackColor = true;
            this.butDirasetAwda3.Click += new System.EventHandler(this.ButDirasetAwda3_Click);
            // 
            // lineSeparator5
            // 
            this.lineSeparator5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lineSeparator5.Location = new System.Drawing.Point(17, 12);
            this.lineSeparator5.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator5.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator5.Name = "lineSeparator5";
            this.lineSeparator5.Size = new System.Drawing.Size(243, 2);
            this.lineSeparator5.TabIndex = 354;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.butExtractTeachAA_AE);
            this.panel5.Controls.Add(this.lineSeparator6);
            this.panel5.Location = new System.Drawing.Point(19, 363);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(344, 56);
            this.panel5.TabIndex = 359;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(230, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 13);
            this.label5.TabIndex = 355;
            this.label5.Text = "بيان بأساتذة الصفوف";
            // 
            // butExtractTeachAA_AE
            // 
            this.butExtractTeachAA_AE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butExtractTeachAA_AE.ColorTable = office2010Blue1;
            this.butExtractTeachAA_AE.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.butExtractTeachAA_AE.Location = new System.Drawing.Point(13, 25);
            this.butExtractTeachAA_AE.Name = "butExtractTeachAA_AE";
            this.butExtractTeachAA_AE.Size = new System.Drawing.Size(75, 23);
            this.butExtractTeachAA_AE.TabIndex = 353;
            this.butExtractTeachAA_AE.Text = "طبع";
            this.butExtractTeachAA_AE.Theme = cs_UserControls.Theme.Luna;
            this.butExtractTeachAA_AE.UseVisualStyleBackColor = true;
            this.butExtractTeachAA_AE.Click += new System.EventHandler(this.ButExtractTeachAA_AE_Click);
            // 
            // lineSeparator6
            // 
            this.lineSeparator6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lineSeparator6.Location = new System.Drawing.Point(17, 12);
            this.lineSeparator6.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator6.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator6.Name = "lineSeparator6";
            this.lineSeparator6.Size = new System.Drawing.Size(204, 2);
            this.lineSeparator6.TabIndex = 354;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel2.Controls.Add(this.chkPageBreak00);
            this.panel2.Location = new System.Drawing.Point(708, 250);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel2.Size = new System.Drawing.Size(105, 51);
            this.panel2.TabIndex = 349;
            this.panel2.Visible = false;
            // 
            // chkPageBreak00
            // 
            this.chkPageBreak00.AutoSize = true;
            this.chkPageBreak00.BackColor = System.Drawing.Color.Transparent;
            this.chkPageBreak00.Location = new System.Drawing.Point(5, 15);
            this.chkPageBreak00.Name = "chkPageBreak00";
            this.chkPageBreak00.Size = new System.Drawing.Size(89, 17);
            this.chkPageBreak00.TabIndex = 4;
            this.chkPageBreak00.Text = "one per page";
            this.chkPageBreak00.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.butPrintWTeachAttend02);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.lineSeparator2);
            this.panel3.Controls.Add(this.butPrintWTeachAttend);
            this.panel3.Location = new System.Drawing.Point(404, 156);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(276, 117);
            this.panel3.TabIndex = 353;
            // 
            // butPrintWTeachAttend02
            // 
            office2010Green1.BorderColor1 = System.Drawing.Color.FromArgb(31, 72, 161);
            office2010Green1.BorderColor2 = System.Drawing.Color.FromArgb(68, 135, 228);
            office2010Green1.ButtonMouseOverColor1 = System.Drawing.Color.FromArgb(236, 199, 87);
            office2010Green1.ButtonMouseOverColor2 = System.Drawing.Color.FromArgb(252, 243, 215);
            office2010Green1.ButtonMouseOverColor3 = System.Drawing.Color.FromArgb(249, 225, 137);
            office2010Green1.ButtonMouseOverColor4 = System.Drawing.Color.FromArgb(251, 249, 224);
            office2010Green1.ButtonNormalColor1 = System.Drawing.Color.FromArgb(42, 126, 43);
            office2010Green1.ButtonNormalColor2 = System.Drawing.Color.FromArgb(94, 184, 67);
            office2010Green1.ButtonNormalColor3 = System.Drawing.Color.FromArgb(42, 126, 43);
            office2010Green1.ButtonNormalColor4 = System.Drawing.Color.FromArgb(94, 184, 67);
            office2010Green1.ButtonSelectedColor1 = System.Drawing.Color.FromArgb(236, 199, 87);
            office2010Green1.ButtonSelectedColor2 = System.Drawing.Color.FromArgb(252, 243, 215);
            office2010Green1.ButtonSelectedColor3 = System.Drawing.Color.FromArgb(255, 229, 117);
            office2010Green1.ButtonSelectedColor4 = System.Drawing.Color.FromArgb(255, 216, 107);
            office2010Green1.HoverTextColor = System.Drawing.Color.FromArgb(30, 57, 91);
            office2010Green1.SelectedTextColor = System.Drawing.Color.FromArgb(30, 57, 91);
            office2010Green1.TextColor = System.Drawing.Color.White;
            this.butPrintWTeachAttend02.ColorTable = office2010Green1;
            this.butPrintWTeachAttend02.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butPrintWTeachAttend02.Location = new System.Drawing.Point(36, 47);
            this.butPrintWTeachAttend02.Name = "butPrintWTeachAttend02";
            this.butPrintWTeachAttend02.Size = new System.Drawing.Size(98, 30);
            this.butPrintWTeachAttend02.TabIndex = 356;
            this.butPrintWTeachAttend02.Text = "نموذج ثاني";
            this.butPrintWTeachAttend02.Theme = cs_UserControls.Theme.Green;
            this.butPrintWTeachAttend02.UseVisualStyleBackColor = true;
            this.butPrintWTeachAttend02.Click += new System.EventHandler(this.ButPrintWTeachAttend02_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(103, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(166, 18);
            this.label3.TabIndex = 353;
            this.label3.Text = "الجدول الاسبوعي لدوام الأساتذة";
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.Location = new System.Drawing.Point(17, 14);
            this.lineSeparator2.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator2.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Size = new System.Drawing.Size(80, 2);
            this.lineSeparator2.TabIndex = 354;
            // 
            // butPrintWTeachAttend
            // 
            this.butPrintWTeachAttend.ColorTable = office2010Blue1;
            this.butPrintWTeachAttend.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butPrintWTeachAttend.Location = new System.Drawing.Point(140, 47);
            this.butPrintWTeachAttend.Name = "butPrintWTeachAttend";
            this.butPrintWTeachAttend.Size = new System.Drawing.Size(98, 30);
            this.butPrintWTeachAttend.TabIndex = 355;
            this.butPrintWTeachAttend.Text = "نموذج أول";
            this.butPrintWTeachAttend.Theme = cs_UserControls.Theme.Luna;
            this.butPrintWTeachAttend.UseVisualStyleBackColor = true;
            this.butPrintWTeachAttend.Click += new System.EventHandler(this.ButPrintWTeachAttend_Click);
            // 
            // pbarX1
            // 
            this.pbarX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbarX1.BackColor = System.Drawing.Color.Gainsboro;
            this.pbarX1.BorderColor = System.Drawing.Color.SteelBlue;
            this.pbarX1.GradiantPosition = cs_UserControls.ProgressBarEx.GradiantArea.NotSet;
            this.pbarX1.Image = null;
            this.pbarX1.Location = new System.Drawing.Point(437, 451);
            this.pbarX1.Name = "pbarX1";
            this.pbarX1.ProgressColor = System.Drawing.Color.Orange;
            this.pbarX1.Size = new System.Drawing.Size(418, 23);
            this.pbarX1.Text = "progressBarEx1";
            // 
            // butPrintWSHrsInput
            // 
            this.butPrintWSHrsInput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butPrintWSHrsInput.BackColor = System.Drawing.Color.White;
            this.butPrintWSHrsInput.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butPrintWSHrsInput.Image = global::VelleRix.Properties.Resources.System_Puma_icon48x48;
            this.butPrintWSHrsInput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrintWSHrsInput.Location = new System.Drawing.Point(404, 341);
            this.butPrintWSHrsInput.Name = "butPrintWSHrsInput";
            this.butPrintWSHrsInput.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.butPrintWSHrsInput.Size = new System.Drawing.Size(224, 55);
            this.butPrintWSHrsInput.TabIndex = 342;
            this.butPrintWSHrsInput.Tag = "";
            this.butPrintWSHrsInput.Text = "جدول ساعات الفراغ\r\nالاسبوعية للتعبئة";
            this.butPrintWSHrsInput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrintWSHrsInput.UseVisualStyleBackColor = false;
            this.butPrintWSHrsInput.Click += new System.EventHandler(this.ButPrintWSHrsInput_Click);
            // 
            // butPrintSchedule
            // 
            this.butPrintSchedule.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butPrintSchedule.BackColor = System.Drawing.Color.White;
            this.butPrintSchedule.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butPrintSchedule.Image = global::VelleRix.Properties.Resources.application_vnd_ms_excel_48;
            this.butPrintSchedule.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrintSchedule.Location = new System.Drawing.Point(404, 280);
            this.butPrintSchedule.Name = "butPrintSchedule";
            this.butPrintSchedule.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.butPrintSchedule.Size = new System.Drawing.Size(224, 55);
            this.butPrintSchedule.TabIndex = 341;
            this.butPrintSchedule.Tag = "tagPrintSchedule";
            this.butPrintSchedule.Text = "الجدول العام";
            this.butPrintSchedule.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrintSchedule.UseVisualStyleBackColor = false;
            this.butPrintSchedule.Click += new System.EventHandler(this.ButPrintSchedule_Click);
            // 
            // butPrintWSHrs
            // 
            this.butPrintWSHrs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butPrintWSHrs.BackColor = System.Drawing.Color.White;
            this.butPrintWSHrs.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butPrintWSHrs.Image = global::VelleRix.Properties.Resources.preferences_contact_list_48;
            this.butPrintWSHrs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrintWSHrs.Location = new System.Drawing.Point(404, 42);
            this.butPrintWSHrs.Name = "butPrintWSHrs";
            this.butPrintWSHrs.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.butPrintWSHrs.Size = new System.Drawing.Size(224, 50);
            this.butPrintWSHrs.TabIndex = 337;
            this.butPrintWSHrs.Tag = "tagPrintWSHrs";
            this.butPrintWSHrs.Text = "جدول ساعات التعليم\r\nلكل استاذ";
            this.butPrintWSHrs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrintWSHrs.UseVisualStyleBackColor = false;
            this.butPrintWSHrs.Click += new System.EventHandler(this.ButPrintWSHrs_Click);
            // 
            // grpPrintWTeachAttend
            // 
            this.grpPrintWTeachAttend.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpPrintWTeachAttend.Controls.Add(this.rbWithXs);
            this.grpPrintWTeachAttend.Controls.Add(this.rbWithoutXs);
            this.grpPrintWTeachAttend.Location = new System.Drawing.Point(708, 180);
            this.grpPrintWTeachAttend.Name = "grpPrintWTeachAttend";
            this.grpPrintWTeachAttend.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpPrintWTeachAttend.Size = new System.Drawing.Size(105, 65);
            this.grpPrintWTeachAttend.TabIndex = 346;
            this.grpPrintWTeachAttend.TabStop = false;
            this.grpPrintWTeachAttend.Text = "Xs";
            this.grpPrintWTeachAttend.Visible = false;
            // 
            // rbWithXs
            // 
            this.rbWithXs.AutoSize = true;
            this.rbWithXs.Checked = true;
            this.rbWithXs.Location = new System.Drawing.Point(14, 14);
            this.rbWithXs.Name = "rbWithXs";
            this.rbWithXs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbWithXs.Size = new System.Drawing.Size(64, 17);
            this.rbWithXs.TabIndex = 344;
            this.rbWithXs.TabStop = true;
            this.rbWithXs.Text = "مع     Xs";
            this.rbWithXs.UseVisualStyleBackColor = true;
            // 
            // rbWithoutXs
            // 
            this.rbWithoutXs.AutoSize = true;
            this.rbWithoutXs.Location = new System.Drawing.Point(14, 37);
            this.rbWithoutXs.Name = "rbWithoutXs";
            this.rbWithoutXs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbWithoutXs.Size = new System.Drawing.Size(65, 17);
            this.rbWithoutXs.TabIndex = 345;
            this.rbWithoutXs.Text = "بدون  Xs";
            this.rbWithoutXs.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox2.Controls.Add(this.pnlNew_Lang);
            this.groupBox2.Controls.Add(this.rbNewRP);
            this.groupBox2.Controls.Add(this.rbOldRP);
            this.groupBox2.Location = new System.Drawing.Point(620, 102);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(193, 71);
            this.groupBox2.TabIndex = 347;
            this.groupBox2.TabStop = false;
            this.groupBox2.Visible = false;
            // 
            // pnlNew_Lang
            // 
            this.pnlNew_Lang.Controls.Add(this.rbNewRP_Eng);
            this.pnlNew_Lang.Controls.Add(this.rbNewRP_AR);
            this.pnlNew_Lang.Controls.Add(this.rbNewRP_FR);
            this.pnlNew_Lang.Location = new System.Drawing.Point(12, 1);
            this.pnlNew_Lang.Name = "pnlNew_Lang";
            this.pnlNew_Lang.Size = new System.Drawing.Size(105, 55);
            this.pnlNew_Lang.TabIndex = 348;
            // 
            // rbNewRP_Eng
            // 
            this.rbNewRP_Eng.AutoSize = true;
            this.rbNewRP_Eng.Location = new System.Drawing.Point(32, 35);
            this.rbNewRP_Eng.Name = "rbNewRP_Eng";
            this.rbNewRP_Eng.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNewRP_Eng.Size = new System.Drawing.Size(62, 17);
            this.rbNewRP_Eng.TabIndex = 349;
            this.rbNewRP_Eng.Text = "إنكليزي";
            this.rbNewRP_Eng.UseVisualStyleBackColor = true;
            // 
            // rbNewRP_AR
            // 
            this.rbNewRP_AR.AutoSize = true;
            this.rbNewRP_AR.Checked = true;
            this.rbNewRP_AR.Location = new System.Drawing.Point(43, 2);
            this.rbNewRP_AR.Name = "rbNewRP_AR";
            this.rbNewRP_AR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNewRP_AR.Size = new System.Drawing.Size(51, 17);
            this.rbNewRP_AR.TabIndex = 346;
            this.rbNewRP_AR.TabStop = true;
            this.rbNewRP_AR.Text = "عربي";
            this.rbNewRP_AR.UseVisualStyleBackColor = true;
            // 
            // rbNewRP_FR
            // 
            this.rbNewRP_FR.AutoSize = true;
            this.rbNewRP_FR.Location = new System.Drawing.Point(35, 18);
            this.rbNewRP_FR.Name = "rbNewRP_FR";
            this.rbNewRP_FR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNewRP_FR.Size = new System.Drawing.Size(59, 17);
            this.rbNewRP_FR.TabIndex = 347;
            this.rbNewRP_FR.Text = "فرنسي";
            this.rbNewRP_FR.UseVisualStyleBackColor = true;
            // 
            // rbNewRP
            // 
            this.rbNewRP.AutoSize = true;
            this.rbNewRP.Checked = true;
            this.rbNewRP.Location = new System.Drawing.Point(123, 14);
            this.rbNewRP.Name = "rbNewRP";
            this.rbNewRP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNewRP.Size = new System.Drawing.Size(60, 17);
            this.rbNewRP.TabIndex = 344;
            this.rbNewRP.TabStop = true;
            this.rbNewRP.Text = "التقرير I";
            this.rbNewRP.UseVisualStyleBackColor = true;
            this.rbNewRP.CheckedChanged += new System.EventHandler(this.RbNewRP_CheckedChanged);
            // 
            // rbOldRP
            // 
            this.rbOldRP.AutoSize = true;
            this.rbOldRP.Location = new System.Drawing.Point(119, 37);
            this.rbOldRP.Name = "rbOldRP";
            this.rbOldRP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbOldRP.Size = new System.Drawing.Size(63, 17);
            this.rbOldRP.TabIndex = 345;
            this.rbOldRP.Text = "التقرير II";
            this.rbOldRP.UseVisualStyleBackColor = true;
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
            this.picLogo.TabIndex = 437;
            this.picLogo.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.HotTrack;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(884, 2);
            this.panel6.TabIndex = 520;
            // 
            // frmReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.butPrint);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "صفحة التقارير";
            this.Load += new System.EventHandler(this.frmReports_Load);
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnlADPHON.ResumeLayout(false);
            this.pnlADPHON.PerformLayout();
            this.pnlGuardian.ResumeLayout(false);
            this.pnlGuardian.PerformLayout();
            this.pnlTTLHrs.ResumeLayout(false);
            this.pnlTTLHrs.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.grpPrintWTeachAttend.ResumeLayout(false);
            this.grpPrintWTeachAttend.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlNew_Lang.ResumeLayout(false);
            this.pnlNew_Lang.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
