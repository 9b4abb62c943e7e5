/*
 * Shows, for the stream picked by SwELAN, each class row's subjects with their required hours next
 * to the hours summed from CSAHPT and the entries counted in CSAOPT. Load builds the ten-column
 * string table DT00_ALL. SwELAN_CheckedChanged then refills the class combo, rebuilds DT00_ALL
 * from OLE DB queries and redraws DGV00 from it, in that order. The combo and the two check boxes
 * only redraw the grid from rows already in DT00_ALL, filtering by class and by whether required
 * and distributed hours match. The flags bNACT00 and bNACT_SwELAN stop handlers from running while
 * controls are being filled.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using VelleRix.Models;
using VelleRix.Presenters;
using JCS;

namespace VelleRix
{
    public partial class frmCheckHrs : Form
    {
        /// <summary>
        /// While bNACT00 is true, the combo and check-box handlers return at once. While
        /// bNACT_SwELAN is true, the switch handler returns at once.
        /// </summary>
        private Boolean bNACT00, bNACT_SwELAN;
        /// <summary>
        /// Holds one row per class/subject pair, all as strings in columns F00 to F09. Fill_Data00
        /// fills it and Fill_Data00_DGV reads it; it is created in Load, so neither may run before
        /// Load.
        /// </summary>
        DataTable DT00_ALL;

        public frmCheckHrs()
        {
            InitializeComponent();
            Initialize_User();
        }

        /// <summary>
        /// Sets the form and button images and clears bNACT00 so the combo and check boxes react
        /// from the start.
        /// </summary>
        private void Initialize_User()
        {
            this.BackgroundImage = VelleRix.Properties.Resources.New_Pic01;
            butCancel.Image = VelleRix.Properties.Resources.icon_No;
            butSave.Image = VelleRix.Properties.Resources.accept_icon;

            pnlBottom.BackgroundImage = VelleRix.Properties.Resources.frm_Bottom;

            bNACT00 = false;
        }

        /// <summary>
        /// The switch handler is blocked while the switch and grid are set up, then called by hand
        /// once so the first fill runs without a user click.
        /// </summary>
        private void frmCheckHrs_Load(object sender, EventArgs e)
        {
            bNACT_SwELAN = true;

            SwELAN.Visible = cls_Static.bCANUMBs;

            butSave.Enabled = false;
            DGV00.AutoGenerateColumns = false;

            //Create a Table and fill based on it
            DT00_ALL = new DataTable();
            // Column names come out as F00, F01 … F09, because i = 3 formats to "03".
            for (int i = 0; i < 10; i++) DT00_ALL.Columns.Add("F" + i.ToString("00"));

            // The combo, table and grid are filled for the switch's stream as SwELAN_CheckedChanged
            // fills them.
            bNACT_SwELAN = false;
            SwELAN_CheckedChanged(SwELAN, EventArgs.Empty);
        }

        private void ButCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The order matters: Fill_Data00_DGV reads both the combo's selection and DT00_ALL, so
        /// both must already hold the new stream's data.
        /// </summary>
        private void SwELAN_CheckedChanged(object sender, EventArgs e)
        {
            if (bNACT_SwELAN) return;
            Fill_AANUMBs00();
            Fill_Data00();
            Fill_Data00_DGV();
        }

        #region

        /// <summary>
        /// Rebinds the class combo to the presenter's table for the current stream, with a blank
        /// first entry.
        /// </summary>
        void Fill_AANUMBs00()
        {
            String sLan, sConString;

            sLan = SwELAN.Checked ? "F" : "E";

            // Rebinding fires SelectedValueChanged. While this flag is set, that handler does not
            // redraw the grid from DT00_ALL, which still holds the previous stream's rows at this
            // point.
            bNACT00 = true;
            sConString = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection cnnOLEDB = new OleDbConnection(sConString))
            {
                cnnOLEDB.Open();
                using (OleDbCommand cmnOLEDB = cnnOLEDB.CreateCommand())
                {
                    cls_Model_DT_ACs cmodel = CSACPTPresenter.cModel_DT_ACs_AAs(cmnOLEDB, sLan);

                    DataTable DT00_AAs = cmodel.DT_ACs_AAs;
                    DataRow DR00 = DT00_AAs.NewRow();
                    // This blank row gives the value "", which Fill_Data00_DGV treats as no class
                    // filter; selecting it below starts with all classes shown.
                    DR00[0] = ""; DR00[1] = "";
                    DT00_AAs.Rows.InsertAt(DR00, 0);

                    comb00_AANUMBs.DataSource = DT00_AAs;
                    comb00_AANUMBs.DisplayMember = "F00";
                    comb00_AANUMBs.ValueMember = "F01";
                    comb00_AANUMBs.SelectedValue = "";
                }
            }
            bNACT00 = false;
        }

        /// <summary>
        /// Rebuilds DT00_ALL in two passes. The first pass writes one row per subject of each
        /// class, or one empty row if the class has none. The second pass fills F04 and F05 for
        /// every row from aggregate queries.
        /// </summary>
        void Fill_Data00()
        {
            String sLan, sABNUMB, sAANUMB, sAENUMB, sConString, sCmd, strR, sLEVEL, sGRADE;
            int i, iR;
            decimal Hrs;
            DataRow DRAll;
            Boolean bFill;
            OleDbDataReader DR = null;

            sLan = SwELAN.Checked ? "F" : "E";

            DT00_ALL.Rows.Clear();

            sConString = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
            using (OleDbConnection cnnOLEDB = new OleDbConnection(sConString))
            {
                cnnOLEDB.Open();
                using (OleDbCommand cmnOLEDB = cnnOLEDB.CreateCommand())
                {

                    // Get All A
                    cls_Model_DT_ACs cmodel = CSACPTPresenter.cModel_DT_ACs_AA_ABs(cmnOLEDB, sLan);

                    DataTable DT00 = cmodel.DT_ACs_AA_ABs;

                    // Do calculation based on tables
                    for (i = 0; i < DT00.Rows.Count; i++)
                    {
                        // This row, carrying F00/F01, is used for the class's first subject. Later
                        // subjects get rows with blank F00/F01, so the class labels appear only
                        // once per group.
                        DRAll = DT00_ALL.NewRow();
                        sLEVEL = DT00.Rows[i]["F00"].ToString();
                        DRAll["F00"] = sLEVEL;
                        sGRADE = DT00.Rows[i]["F01"].ToString();
                        DRAll["F01"] = sGRADE;

                        {
                            sAANUMB = DT00.Rows[i]["ACAANB"].ToString();
                            sABNUMB = DT00.Rows[i]["ACABNB"].ToString();
                            DRAll["F07"] = sAANUMB;      // Hide F07, F08, F09 fo compatibility
                            DRAll["F08"] = sABNUMB;

                            // Fill AFPT Table
                            sCmd = "SELECT AFAENB,AFHRSB,AENAME,AFPRIO FROM CSAFPT LEFT JOIN CSAEPT ON CSAFPT.AFAENB=CSAEPT.AENUMB WHERE AFELAN=? AND AFAANB=? ORDER BY AFPRIO";
                            // OLE DB binds "?" placeholders by position, not by name, so the
                            // AddWithValue calls must stay in the placeholders' order.
                            cmnOLEDB.CommandText = sCmd;
                            cmnOLEDB.Parameters.Clear();
                            cmnOLEDB.Parameters.AddWithValue("@AFELAN", sLan);
                            cmnOLEDB.Parameters.AddWithValue("@AFAANB", sAANUMB);
                            DR = cmnOLEDB.ExecuteReader();

                            bFill = false;
                            while (DR.Read())
                            {
                                if (bFill)
                                {
                                    DRAll = DT00_ALL.NewRow();
                                    DRAll["F00"] = ""; DRAll["F01"] = "";

                                    DRAll["F07"] = sAANUMB;
                                    DRAll["F08"] = sABNUMB;
                                }
                                strR = DR.GetValue(DR.GetOrdinal("AENAME")).ToString().Trim();
                                DRAll["F02"] = strR; // AENAME
                                strR = DR.GetValue(DR.GetOrdinal("AFHRSB")).ToString().Trim();
                                // Format "###" prints zero as an empty string, so 0 required hours
                                // shows as a blank cell.
                                DRAll["F03"] = cls_Static.IntValue(strR).ToString("###");
                                strR = DR.GetValue(DR.GetOrdinal("AFAENB")).ToString().Trim();
                                DRAll["F09"] = strR;

                                // We will calculate here F04 & F05 later
                                DRAll["F04"] = ""; DRAll["F05"] = "";

                                DT00_ALL.Rows.Add(DRAll);
                                bFill = true;
                            }
                            DR.Close();

                            // No entries in AFPT, for AA
                            if (!bFill)
                            {
                                // When the class has no subjects, the row still holds its class
                                // labels and keys, so the class stays listed with empty subject
                                // fields.
                                DRAll["F02"] = ""; DRAll["F03"] = ""; DRAll["F04"] = ""; DRAll["F05"] = ""; DRAll["F09"] = "";
                                DT00_ALL.Rows.Add(DRAll);
                            }
                        }
                    }

                    // Calculate remaining and distribution
                    for (i = 0; i < DT00_ALL.Rows.Count; i++)
                    {
                        // Rows with no subjects reach these queries too, with an empty subject key
                        // in F09.
                        sAANUMB = DT00_ALL.Rows[i]["F07"].ToString();
                        sABNUMB = DT00_ALL.Rows[i]["F08"].ToString();
                        sAENUMB = DT00_ALL.Rows[i]["F09"].ToString();

                        // Get hours from AHPT
                        sCmd = "SELECT SUM(VAL(AHHRSB)) FROM CSAHPT WHERE AHELAN=? AND AHAANB=? AND AHABNB=? AND AHAENB=?";
                        cmnOLEDB.CommandText = sCmd;
                        cmnOLEDB.Parameters.Clear();
                        cmnOLEDB.Parameters.AddWithValue("@AHELAN", sLan);
                        cmnOLEDB.Parameters.AddWithValue("@AHAANB", sAANUMB);
                        cmnOLEDB.Parameters.AddWithValue("@AHABNB", sABNUMB);
                        cmnOLEDB.Parameters.AddWithValue("@AHAENB", sAENUMB);
                        DR = cmnOLEDB.ExecuteReader();
                        // The aggregate query returns a single row. A SUM over no matches is a
                        // database null, which ToString turns into "" before DecValue.
                        DR.Read();

                        strR = DR.GetValue(0).ToString().Trim();
                        DR.Close();
                        Hrs = cls_Static.DecValue(strR);

                        // Get distributed hours from AOPT
                        sCmd = "SELECT COUNT(AOAANB) FROM CSAOPT WHERE AOELAN=? AND AOAANB=? AND AOABNB=? AND AOAENB=?";
                        cmnOLEDB.CommandText = sCmd;
                        cmnOLEDB.Parameters.Clear();
                        cmnOLEDB.Parameters.AddWithValue("@AOELAN", sLan);
                        cmnOLEDB.Parameters.AddWithValue("@AOAANB", sAANUMB);
                        cmnOLEDB.Parameters.AddWithValue("@AOABNB", sABNUMB);
                        cmnOLEDB.Parameters.AddWithValue("@AOAENB", sAENUMB);
                        DR = cmnOLEDB.ExecuteReader();
                        DR.Read();
                        strR = DR.GetValue(0).ToString().Trim();
                        DR.Close();
                        iR = cls_Static.IntValue(strR);

                        // Example: 6 hours summed and a count of 4 gives F05 "4" and F04 "2". If
                        // the count equals the hours, F04 is "" because zero formats empty; if it
                        // exceeds them, F04 shows a negative, such as "-1".
                        DT00_ALL.Rows[i]["F05"] = iR.ToString("###");
                        DT00_ALL.Rows[i]["F04"] = (Hrs - cls_Static.DecValue(iR.ToString())).ToString("###");
                    }

                    if (DR != null) DR.Dispose();
                }
            }
        }

        private void Comb00_AANUMBs_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Fill_Data00_DGV();
        }

        /// <summary>
        /// Both chkOK00 and chkNotOK00 are wired to this handler.
        /// </summary>
        private void ChkOK00_CheckedChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;

            Fill_Data00_DGV();
        }

        /// <summary>
        /// Only rows tagged by the Mono branch of Fill_Data00_DGV get a 5-pixel band in the grid
        /// color, painted over the extra height added to the row.
        /// </summary>
        private void DGV00_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (DGV00.Rows[e.RowIndex].Tag == null) return;
            using (Brush br = new SolidBrush(DGV00.GridColor))
                e.Graphics.FillRectangle(br, e.RowBounds.Left, e.RowBounds.Bottom - 5, e.RowBounds.Width, 5);
        }
        /// <summary>
        /// Redraws DGV00 from DT00_ALL by hand. Cells 0 to 9 mirror F00 to F09, except that cell 6
        /// gets an image.
        /// </summary>
        private void Fill_Data00_DGV()
        {
            DGV00.Rows.Clear();

            String sAANUMB;
            // An unset selection, or a DataRowView returned before ValueMember applies, counts as
            // "" and shows all classes.
            sAANUMB = comb00_AANUMBs.SelectedValue == null ? "" : (comb00_AANUMBs.SelectedValue.ToString() == "System.Data.DataRowView") ? "" : comb00_AANUMBs.SelectedValue.ToString().Trim();

            string sABNUMB00 = "", sAA00 = sABNUMB00, sAB00 = sABNUMB00, sAAPrev = sABNUMB00, sABPrev = sABNUMB00, sAA, sAB;
            int iRquH, iRema;
            // The counter is increased before each Rows.Add, so iRow always indexes the row just
            // added.
            int iRow = -1;

            DGV00.SuspendLayout();
            for (int i = 0; i < DT00_ALL.Rows.Count; i++)
            {
                sAA = DT00_ALL.Rows[i]["F07"].ToString();
                sAB = DT00_ALL.Rows[i]["F08"].ToString();

                if (sAANUMB.Length > 0 && sAANUMB != sAA) continue;

                // The labels are kept until a row is shown. If a class's first row is filtered out
                // below, its labels move to the next shown row of that class.
                if (DT00_ALL.Rows[i]["F00"].ToString().Length > 0)
                {
                    sAA00 = DT00_ALL.Rows[i]["F00"].ToString();
                    sAB00 = DT00_ALL.Rows[i]["F01"].ToString();
                }

                iRquH = cls_Static.IntValue(DT00_ALL.Rows[i]["F03"].ToString());
                iRema = cls_Static.IntValue(DT00_ALL.Rows[i]["F05"].ToString());

                // When exactly one box is checked, chkOK00 keeps only rows whose required hours
                // are above zero and equal the distributed hours, while chkNotOK00 keeps the rest.
                // With both checked or neither, every row shows.
                if (chkOK00.Checked != chkNotOK00.Checked)
                {
                    if (chkOK00.Checked) { if (!(iRquH > 0 && iRquH == iRema)) continue; }
                    else { if (iRquH > 0 && iRquH == iRema) continue; }
                }

                iRow++;
                DGV00.Rows.Add();
                DGV00.Rows[iRow].Cells[0].Value = sAA00;
                DGV00.Rows[iRow].Cells[1].Value = sAB00;
                DGV00.Rows[iRow].Cells[2].Value = DT00_ALL.Rows[i]["F02"].ToString();
                DGV00.Rows[iRow].Cells[3].Value = DT00_ALL.Rows[i]["F03"].ToString();
                DGV00.Rows[iRow].Cells[4].Value = DT00_ALL.Rows[i]["F04"].ToString();
                DGV00.Rows[iRow].Cells[5].Value = DT00_ALL.Rows[i]["F05"].ToString();

                DGV00.Rows[iRow].Cells[7].Value = sAA;
                DGV00.Rows[iRow].Cells[8].Value = sAB;
                DGV00.Rows[iRow].Cells[9].Value = DT00_ALL.Rows[i]["F09"].ToString();

                // Uses the same match test as the check-box filter, so filtered views and icons
                // agree.
                DGV00.Rows[iRow].Cells[6].Value = (iRquH > 0 && iRquH == iRema) ? Properties.Resources.Checked : Properties.Resources.UnChecked;

                // At a class/section change, the previous shown row gets a thicker divider to
                // separate the groups. Mono draws a row that has a divider empty, so there the row
                // grows by the divider and DGV00_RowPostPaint draws the divider into it.
                if ((sAA != sAAPrev || sAB != sABPrev) && iRow > 0)
                {
                    if (Type.GetType("Mono.Runtime") == null) DGV00.Rows[iRow - 1].DividerHeight = 5;
                    else { DGV00.Rows[iRow - 1].Height += 5; DGV00.Rows[iRow - 1].Tag = "L"; }
                }

                // Compared against the next shown row, not the next table row, so filtered-out
                // rows never trigger a divider.
                sAAPrev = sAA;
                sABPrev = sAB;
                sAA00 = sAB00 = "";
            }
            DGV00.ResumeLayout();
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckHrs));
            this.SwELAN = new JCS.ToggleSwitch();
            this.chkNotOK00 = new System.Windows.Forms.CheckBox();
            this.chkOK00 = new System.Windows.Forms.CheckBox();
            this.butSave = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DGV00 = new Krypton.Toolkit.KryptonDataGridView();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pan00_T = new cs_UserControls.GroupBoxEx();
            this.comb00_AANUMBs = new cs_UserControls.ComboBoxEx();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.pan00_T.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // SwELAN
            // 
            this.SwELAN.Checked = true;
            this.SwELAN.Location = new System.Drawing.Point(660, 37);
            this.SwELAN.Name = "SwELAN";
            this.SwELAN.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.SwELAN.OffForeColor = System.Drawing.Color.White;
            this.SwELAN.OffText = "انكليزي";
            this.SwELAN.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.SwELAN.OnForeColor = System.Drawing.Color.White;
            this.SwELAN.OnText = "فرنسي";
            this.SwELAN.Size = new System.Drawing.Size(142, 30);
            this.SwELAN.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Fancy;
            this.SwELAN.TabIndex = 261;
            this.SwELAN.CheckedChanged += new JCS.ToggleSwitch.CheckedChangedDelegate(this.SwELAN_CheckedChanged);
            // 
            // chkNotOK00
            // 
            this.chkNotOK00.BackColor = System.Drawing.Color.Transparent;
            this.chkNotOK00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chkNotOK00.Image = global::VelleRix.Properties.Resources.UnChecked;
            this.chkNotOK00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkNotOK00.Location = new System.Drawing.Point(79, 22);
            this.chkNotOK00.Name = "chkNotOK00";
            this.chkNotOK00.Size = new System.Drawing.Size(40, 21);
            this.chkNotOK00.TabIndex = 3;
            this.chkNotOK00.UseVisualStyleBackColor = false;
            this.chkNotOK00.CheckedChanged += new System.EventHandler(this.ChkOK00_CheckedChanged);
            // 
            // chkOK00
            // 
            this.chkOK00.BackColor = System.Drawing.Color.Transparent;
            this.chkOK00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chkOK00.Image = global::VelleRix.Properties.Resources.Checked;
            this.chkOK00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOK00.Location = new System.Drawing.Point(12, 22);
            this.chkOK00.Name = "chkOK00";
            this.chkOK00.Size = new System.Drawing.Size(40, 21);
            this.chkOK00.TabIndex = 2;
            this.chkOK00.UseVisualStyleBackColor = false;
            this.chkOK00.CheckedChanged += new System.EventHandler(this.ChkOK00_CheckedChanged);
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
            this.butSave.TabIndex = 509;
            this.butSave.TabStop = false;
            this.butSave.Text = "حفظ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseMnemonic = false;
            this.butSave.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.DGV00);
            this.panel1.Controls.Add(this.pan00_T);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(860, 476);
            this.panel1.TabIndex = 510;
            // 
            // DGV00
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.AllowUserToResizeColumns = false;
            this.DGV00.AllowUserToResizeRows = false;
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column15,
            this.Column16,
            this.Column17,
            this.Column18,
            this.Column19,
            this.Column20});
            this.DGV00.Location = new System.Drawing.Point(16, 103);
            this.DGV00.Name = "DGV00";
            this.DGV00.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV00_RowPostPaint);
            this.DGV00.ReadOnly = true;
            this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.DGV00.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV00.Size = new System.Drawing.Size(827, 356);
            this.DGV00.TabIndex = 4;
            // 
            // Column11
            // 
            this.Column11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column11.DataPropertyName = "F00";
            this.Column11.HeaderText = "الصف";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // Column12
            // 
            this.Column12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column12.DataPropertyName = "F01";
            this.Column12.HeaderText = "الشعبة";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 45;
            // 
            // Column13
            // 
            this.Column13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column13.DataPropertyName = "F02";
            this.Column13.HeaderText = "المادة";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Width = 120;
            // 
            // Column14
            // 
            this.Column14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column14.DataPropertyName = "F03";
            this.Column14.HeaderText = "الساعات المطلوبة";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Width = 125;
            // 
            // Column15
            // 
            this.Column15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column15.DataPropertyName = "F04";
            this.Column15.HeaderText = "الساعات المتبقية";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.Width = 125;
            // 
            // Column16
            // 
            this.Column16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column16.DataPropertyName = "F05";
            this.Column16.HeaderText = "الساعات الموزعة";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.Width = 125;
            // 
            // Column17
            // 
            this.Column17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column17.DataPropertyName = "F06";
            this.Column17.HeaderText = "";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Width = 65;
            // 
            // Column18
            // 
            this.Column18.DataPropertyName = "F07";
            this.Column18.HeaderText = "Column18";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.Visible = false;
            // 
            // Column19
            // 
            this.Column19.DataPropertyName = "F08";
            this.Column19.HeaderText = "Column19";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Visible = false;
            // 
            // Column20
            // 
            this.Column20.DataPropertyName = "F09";
            this.Column20.HeaderText = "Column20";
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.Visible = false;
            // 
            // pan00_T
            // 
            this.pan00_T.BackgroundColor = System.Drawing.Color.White;
            this.pan00_T.BackgroundGradientColor = System.Drawing.Color.AliceBlue;
            this.pan00_T.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.None;
            this.pan00_T.BorderColor = System.Drawing.Color.SteelBlue;
            this.pan00_T.BorderThickness = 1F;
            this.pan00_T.Controls.Add(this.comb00_AANUMBs);
            this.pan00_T.Controls.Add(this.chkOK00);
            this.pan00_T.Controls.Add(this.SwELAN);
            this.pan00_T.Controls.Add(this.chkNotOK00);
            this.pan00_T.CustomGroupBoxColor = System.Drawing.Color.White;
            this.pan00_T.GroupImage = null;
            this.pan00_T.GroupTitle = "";
            this.pan00_T.Location = new System.Drawing.Point(16, 5);
            this.pan00_T.Name = "pan00_T";
            this.pan00_T.PaintGroupBox = false;
            this.pan00_T.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pan00_T.RoundCorners = 10;
            this.pan00_T.ShadowColor = System.Drawing.Color.Silver;
            this.pan00_T.ShadowControl = true;
            this.pan00_T.ShadowThickness = 3;
            this.pan00_T.Size = new System.Drawing.Size(827, 92);
            this.pan00_T.TabIndex = 3;
            this.pan00_T.TabStop = false;
            this.pan00_T.Text = "groupBoxEx1";
            // 
            // comb00_AANUMBs
            // 
            this.comb00_AANUMBs.BorderColor = System.Drawing.Color.SaddleBrown;
            this.comb00_AANUMBs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comb00_AANUMBs.FormattingEnabled = true;
            this.comb00_AANUMBs.Location = new System.Drawing.Point(479, 44);
            this.comb00_AANUMBs.Name = "comb00_AANUMBs";
            this.comb00_AANUMBs.readOnly = false;
            this.comb00_AANUMBs.Size = new System.Drawing.Size(175, 23);
            this.comb00_AANUMBs.TabIndex = 263;
            this.comb00_AANUMBs.SelectedValueChanged += new System.EventHandler(this.Comb00_AANUMBs_SelectedValueChanged);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::VelleRix.Properties.Resources.CS_Schedule_B_48x48;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 491);
            this.picLogo.MaximumSize = new System.Drawing.Size(48, 48);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 511;
            this.picLogo.TabStop = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 511);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(884, 50);
            this.pnlBottom.TabIndex = 508;
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(398, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 22;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.ButCancel_Click);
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
            // frmCheckHrs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCheckHrs";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تدقيق في الساعات";
            this.Load += new System.EventHandler(this.frmCheckHrs_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.pan00_T.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox chkNotOK00;
        private System.Windows.Forms.CheckBox chkOK00;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// When checked, it selects stream code "F" for every query and the combo; when unchecked,
        /// "E".
        /// </summary>
        private JCS.ToggleSwitch SwELAN;
        private cs_UserControls.ComboBoxEx comb00_AANUMBs;
        private cs_UserControls.GroupBoxEx pan00_T;
        /// <summary>
        /// Read-only and filled by index in Fill_Data00_DGV. Columns 7 to 9 are hidden and hold
        /// each row's class, section and subject keys.
        /// </summary>
        private Krypton.Toolkit.KryptonDataGridView DGV00;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewImageColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
        #endregion
    }
}
