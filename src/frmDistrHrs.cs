/*
 * A WinForms form for browsing hour allocations: on load it builds indexed arrays of the rdClas_*
 * and rdGrp_* radio buttons, sets up two 8-row by 5-column image grids (DGV00_CWH and
 * DGV00_CWH_OL) and a teacher list (DGV00_CT), and creates c00_SCH. Checking a class button stores
 * its Tag in grp00_AANUMBs.Tag and calls Fill_ABNUMBs, which shows that class's group buttons from
 * the E or F set chosen by SwELAN and checks the first one. That check runs the group handler,
 * which clears the grids and fills DGV00_CT through FillData00_ClasS. The bNACT00 flag is shared
 * by all of these: while it is true, both CheckedChanged handlers return at once, so programmatic
 * Checked changes don't cascade.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace VelleRix
{
    public partial class frmDistrHrs : Form
    {
        public frmDistrHrs()
        {
            InitializeComponent();
        }

        private string sAAELAN00_O;
        private string sAANUMB00_O;
        private string sABNUMB00_O;
        private int iRowDrag00_CT;
        private int iRowDrag00_CWH;
        private int iColDrag00_CWH;
        private int iRowDrag00_CWH_OL;
        private int iColDrag00_CWH_OL;
        private int iRowDragOver00_CWH;
        private int iColDragOver00_CWH;
        private int iRowDragOver00_CWH_OL;
        private int iColDragOver00_CWH_OL;
        private int iMRow00_CWH;
        private int iMCol00_CWH;
        private int iMRow00_CWH_OL;
        private int iMCol00_CWH_OL;
        /// <summary>
        /// Re-entry guard: set true around programmatic Checked changes in Load, Fill_ABNUMBs and
        /// BUndo_FrozenClick so the CheckedChanged handlers ignore them.
        /// </summary>
        private bool bNACT00;
        Pen pnBorder00, pnFocus00;
        private Cls00_SCH c00_SCH;
        /// <summary>
        /// Set by FillData00_ClasS to the selected class/group entry, or left null when either
        /// lookup there fails.
        /// </summary>
        private Cls00_AA_ABNUMB cAA_ABNUMB00;
        private Cls00_TeacherCG cTeacherCG_Dragged;
        /// <summary>
        /// Sized 5 by the configured hour count in Load, with every slot given a new Cls00_HourXs.
        /// </summary>
        private Cls00_HourXs[,] a2cCXs;
        private Rectangle Rect00;
        /// <summary>
        /// Slot order is fixed in Load; Fill_ABNUMBs indexes arABNUMBs00 by the numeric value of
        /// StrABNUMB, so that value must lie in 0–13.
        /// </summary>
        private RadioButton[] arAANUMBs00;
        private RadioButton[] arABNUMBs00;
        private StringFormat sfCenterCenter00;
        private StringFormat sfNearNear00;
        private StringFormat sfFarFar;
        private Font fnt12_00;
        private Font fnt20_00;

        private Panel pan00_R;
        private GroupBox grp00_ABNUMBs;
        private GroupBox grp00_AANUMBs;
        private RadioButton rdClas_02;
        private RadioButton rdClas_07;
        private RadioButton rdClas_08;
        private RadioButton rdClas_SB;
        private RadioButton rdClas_06;
        private RadioButton rdClas_05;
        private RadioButton rdClas_09;
        private RadioButton rdClas_04;
        private RadioButton rdClas_01;
        private RadioButton rdClas_03;
        private RadioButton rdClas_KG2;
        private RadioButton rdClas_KG1;
        private RadioButton rdClas_NUR;
        private RadioButton rdClas_LH;
        private RadioButton rdClas_SE;
        private RadioButton rdClas_SG;
        private RadioButton rdClas_SV;
        private RadioButton rdClas_PH;
        private RadioButton rdClas_PS;
        private RadioButton rdGrp_04;
        private RadioButton rdGrp_09;
        private RadioButton rdGrp_08;
        private RadioButton rdGrp_07;
        private RadioButton rdGrp_06;
        private RadioButton rdGrp_03;
        private RadioButton rdGrp_05;
        private RadioButton rdGrp_02;
        private RadioButton rdGrp_01;
        private RadioButton rdGrp_00;
        private Panel panel1;
        private DataGridView DGV00_CWH;
        private DataGridView DGV00_CT;
        private Panel pan00_M;
        private Panel pan00_MB;
        private Button butClear00;
        private Button butGo00;
        private Label lblFCName00;
        private ContextMenuStrip cMenu00_CWH;
        private ToolStripMenuItem cMenu00_CWHRemove;
        private CheckBox chk00_Hr7Free;
        private ToolStripMenuItem cMenu00_CWHLock;
        private ToolStripMenuItem cMenu00_CWHUnlock;
        private Button butSave;
        private Panel pnlBottom;
        private Button butCancel;
        private Panel pnlMain;
        private Button btnPrint;
        private Button butFreeze00;
        private ContextMenuStrip cMenu00_CWH_B;
        private ToolStripMenuItem cMenu00_CWH_B_Remove;
        private DataGridView DGV00_THrs;
        private PictureBox picLogo;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewImageColumn Column10;
        private DataGridViewImageColumn F00;
        private DataGridViewTextBoxColumn F01;
        private DataGridViewTextBoxColumn F02;
        private DataGridViewTextBoxColumn F03;
        private Panel panel3;
        private CheckBox chkIgnore_X;
        private cs_UserControls.ProgressBarEx pbarX1;
        private RadioButton rdGrp_13;
        private RadioButton rdGrp_12;
        private RadioButton rdGrp_11;
        private RadioButton rdGrp_10;
        private DataGridView DGV00_CWH_OL;
        private ContextMenuStrip cMenu00_CWH_OL;
        private ToolStripMenuItem cMenu00_CWHRemove_OL;
        private ToolStripMenuItem cMenu00_CWHLock_OL;
        private ToolStripMenuItem cMenu00_CWHUnlock_OL;
        private ContextMenuStrip cMenu00_CWH_B_OL;
        private ToolStripMenuItem cMenu00_CWH_B_Remove_OL;
        private DataGridViewImageColumn Column5;
        private DataGridViewImageColumn Column6;
        private DataGridViewImageColumn Column7;
        private DataGridViewImageColumn Column8;
        private DataGridViewImageColumn Column9;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private DataGridViewImageColumn dataGridViewImageColumn4;
        private DataGridViewImageColumn dataGridViewImageColumn5;
        private Panel pnlLeft;
        private JCS.ToggleSwitch SwELAN;
        private Label lblOnline;
        private IContainer components = null;

        private void frmDistrHrs_Load(object sender, EventArgs e)
        {
            butCancel.Image = VelleRix.Properties.Resources.icon_No;
            butSave.Image = VelleRix.Properties.Resources.accept_icon;
            pnlBottom.BackgroundImage = VelleRix.Properties.Resources.frm_Bottom;
            butGo00.Image = VelleRix.Properties.Resources.document_application_icon_48;
            butClear00.Image = VelleRix.Properties.Resources.Delete_icon_48;
            pnBorder00 = new Pen(Brushes.BlueViolet, 4);
            pnFocus00 = new Pen(Brushes.Blue, 4);
            pbarX1.Visible = false;
            pbarX1.BringToFront();
            fnt12_00 = new Font("Arial Black", 12, FontStyle.Bold);
            fnt20_00 = new Font("Tahoma", 20, FontStyle.Bold);
            // Only the centred format carries the right-to-left flag; the near and far formats use
            // default direction.
            sfCenterCenter00 = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.DirectionRightToLeft };
            sfNearNear00 = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near };
            sfFarFar = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Far };
            //--
            if (!cls_Static.bCANUMBs) SwELAN.Visible = false;
            // The order here decides which class button is checked at the end of Load: the first
            // visible one in this order wins.
            arAANUMBs00 = new RadioButton[19];
            arAANUMBs00[0] = rdClas_NUR;
            arAANUMBs00[1] = rdClas_KG1;
            arAANUMBs00[2] = rdClas_KG2;
            arAANUMBs00[3] = rdClas_01;
            arAANUMBs00[4] = rdClas_02;
            arAANUMBs00[5] = rdClas_03;
            arAANUMBs00[6] = rdClas_04;
            arAANUMBs00[7] = rdClas_05;
            arAANUMBs00[8] = rdClas_06;
            arAANUMBs00[9] = rdClas_07;
            arAANUMBs00[10] = rdClas_08;
            arAANUMBs00[11] = rdClas_09;
            arAANUMBs00[12] = rdClas_SB;
            arAANUMBs00[13] = rdClas_PH;
            arAANUMBs00[14] = rdClas_PS;
            arAANUMBs00[15] = rdClas_SV;
            arAANUMBs00[16] = rdClas_SG;
            arAANUMBs00[17] = rdClas_SE;
            arAANUMBs00[18] = rdClas_LH;
            // Every class button starts hidden at left 15; the loop at the end of Load checks only
            // a visible button, so none is selected unless something in between makes one visible.
            for (int i = 0; i < 19; i++) { arAANUMBs00[i].Left = 15; arAANUMBs00[i].Visible = false; }
            arABNUMBs00 = new RadioButton[14];
            arABNUMBs00[0] = rdGrp_00;
            arABNUMBs00[1] = rdGrp_01;
            arABNUMBs00[2] = rdGrp_02;
            arABNUMBs00[3] = rdGrp_03;
            arABNUMBs00[4] = rdGrp_04;
            arABNUMBs00[5] = rdGrp_05;
            arABNUMBs00[6] = rdGrp_06;
            arABNUMBs00[7] = rdGrp_07;
            arABNUMBs00[8] = rdGrp_08;
            arABNUMBs00[9] = rdGrp_09;
            arABNUMBs00[10] = rdGrp_10;
            arABNUMBs00[11] = rdGrp_11;
            arABNUMBs00[12] = rdGrp_12;
            arABNUMBs00[13] = rdGrp_13;
            // Group buttons stay hidden until Fill_ABNUMBs shows those that belong to the chosen
            // class.
            for (int i = 0; i < 14; i++) { arABNUMBs00[i].Visible = false; }
            //--
            DGV00_THrs.Rows.Add();
            DGV00_THrs.Rows.Add();
            DGV00_THrs.Rows[0].Cells[0].Value = VelleRix.Properties.Resources.contact_new_48;
            DGV00_THrs.Rows[1].Cells[0].Value = VelleRix.Properties.Resources.stock_new_24h_appointment_16;
            DGV00_THrs.Columns[0].Width = 25;
            DGV00_THrs.Height = DGV00_THrs.ColumnHeadersHeight + DGV00_THrs.Rows[0].Height + DGV00_THrs.Rows[1].Height;
            //--
            bNACT00 = true;
            DGV00_CWH.Rows.Add(8);
            DGV00_CWH_OL.Rows.Add(8);
            for (int i = 0; i < DGV00_CWH.Rows.Count; i++)
            {
                // Both grids take their row height from DGV00_CWH's free height split into 8,
                // using integer division; e.g. height 410 and header 26 give (410-26)/8 = 48 px
                // per row.
                DGV00_CWH.Rows[i].Height = (DGV00_CWH.Height - DGV00_CWH.ColumnHeadersHeight) / 8;
                DGV00_CWH.Rows[i].HeaderCell.Value = (i + 1).ToString();

                DGV00_CWH_OL.Rows[i].Height = (DGV00_CWH.Height - DGV00_CWH.ColumnHeadersHeight) / 8;
                DGV00_CWH_OL.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
            // The last row is trimmed by 2 px.
            DGV00_CWH.Rows[7].Height = DGV00_CWH.Rows[7].Height - 2;
            DGV00_CWH_OL.Rows[7].Height = DGV00_CWH.Rows[7].Height - 2;
            //--
            string s = ConfigurationManager.ConnectionStrings["sFriday_NAME"].ConnectionString;
            DGV00_CWH.Columns[4].HeaderText = cls_Static.StrDecrypt(s);
            DGV00_CWH_OL.Columns[4].HeaderText = cls_Static.StrDecrypt(s);
            // Every cell of both grids starts with the None image; only the first 5 columns are
            // filled.
            for (int iRow = 0; iRow < DGV00_CWH.Rows.Count; iRow++)
            {
                for (int iCol = 0; iCol < 5; iCol++)
                {
                    DGV00_CWH.Rows[iRow].Cells[iCol].Value = Properties.Resources.None;
                    DGV00_CWH_OL.Rows[iRow].Cells[iCol].Value = Properties.Resources.None;
                }
            }
            //--
            DGV00_CT.Columns[0].Width = (DGV00_CT.Width * 38) / 100;
            DGV00_CT.Columns[1].Width = (DGV00_CT.Width * 26) / 100;
            DGV00_CT.Columns[2].Width = (DGV00_CT.Width * 14) / 100;
            DGV00_CT.Columns[3].Width = (DGV00_CT.Width * 14) / 100;
            DGV00_CT.Columns[4].Width = (DGV00_CT.Width * 8) / 100;
            c00_SCH = new Cls00_SCH();
            Rect00 = new Rectangle(0, 0, DGV00_CWH.Columns[0].Width, DGV00_CWH.Rows[0].Height);
            //--
            int iHourNo = Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));
            a2cCXs = new Cls00_HourXs[5, iHourNo];
            for (int iRow = 0; iRow < 5; iRow++) { for (int iCol = 0; iCol < iHourNo; iCol++) { a2cCXs[iRow, iCol] = new Cls00_HourXs(); } }
            Fill_Class00();
            int iAANUMB_First00 = -1;
            // The index passed in starts at -1; its value after the call is not used in Load.
            Fill_AANUMBs(ref iAANUMB_First00);
            // The guard is cleared before the check below so that this check runs the class
            // handler, which fills the group buttons and, through them, the grids.
            bNACT00 = false;
            for (int i = 0; i < 19; i++)
            {
                if (arAANUMBs00[i].Visible) { arAANUMBs00[i].Checked = true; break; }
            }
            butFreeze00.Tag = "";
            // The second grid's width becomes the average of both widths (e.g. 300 and 500 give
            // 400), and lblOnline is then centred over that new width.
            DGV00_CWH_OL.Width = (DGV00_CWH_OL.Width + DGV00_CWH.Width) / 2;
            lblOnline.Left = DGV00_CWH_OL.Left + (DGV00_CWH_OL.Width / 2) - (lblOnline.Width / 2);
        }
        /// <summary>
        /// Resets the cursor so a wait cursor set elsewhere does not remain once the form closes.
        /// </summary>
        private void frmDistrHrs_FormClosing(object sender, FormClosingEventArgs e)
        {
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Switches c00_SCH between the F set (switch on) and the E set (switch off), then rebuilds
        /// the class buttons for that set.
        /// </summary>
        private void SwELAN_CheckedChanged(object sender, EventArgs e)
        {
            c00_SCH.StrELAN_Current = SwELAN.Checked ? "F" : "E";
            int iCYERND00 = -1;
            Fill_AANUMBs(ref iCYERND00);
            if (iCYERND00 >= 0)
            {
                // Setting Checked to true on a button that is already checked raises no event, so
                // it is cleared first; this forces the class handler to run and reload the group
                // buttons.
                arAANUMBs00[iCYERND00].Checked = false;
                arAANUMBs00[iCYERND00].Checked = true;
            }
        }
        private void RdClas_NUR_CheckedChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            // A frozen button's click is reverted and the handler stops before any data changes.
            if (BUndo_FrozenClick((RadioButton)sender)) return;
            //--
            RadioButton rdSender = (RadioButton)sender;
            // Checking one radio button also raises CheckedChanged on the one that lost its check;
            // only the newly checked button continues.
            if (!rdSender.Checked) return;
            //--
            string s = rdSender.Tag.ToString();
            // Kept in the group box's Tag so the group handler can read the current class key when
            // it loads data.
            grp00_AANUMBs.Tag = s;
            Fill_ABNUMBs(s);
        }
        /// <summary>
        /// Resets all 14 group buttons, looks up the class key in the E or F set, and shows one
        /// button per entry, labelled with StrACCNAM or, when that is empty, StrABNAME. It then
        /// checks the first entry shown (list order, not lowest slot), which loads its data; if no
        /// entry exists, the grids are cleared instead.
        /// </summary>
        private void Fill_ABNUMBs(string psAANUMB)
        {
            bNACT00 = true;
            // Colours are reset here because an earlier class may have marked some slots red.
            for (int i = 0; i < 14; i++) { arABNUMBs00[i].Checked = false; arABNUMBs00[i].Visible = false; arABNUMBs00[i].BackColor = Color.WhiteSmoke; arABNUMBs00[i].FlatAppearance.CheckedBackColor = Color.LightSteelBlue; }
            Cls00_AANUMB cAANUMB00;
            int iAANUMB00;
            if (SwELAN.Checked)
            {
                iAANUMB00 = c00_SCH.IntGet_cAANUMB_F_Indx(psAANUMB);
                cAANUMB00 = c00_SCH.ClsGet_cAANUMB_F(iAANUMB00);
            }
            else
            {
                iAANUMB00 = c00_SCH.IntGet_cAANUMB_E_Indx(psAANUMB);
                cAANUMB00 = c00_SCH.ClsGet_cAANUMB_E(iAANUMB00);
            }
            Cls00_AA_ABNUMB cAA_ABNUMB00;
            string s;
            int index00, indexF00 = -1;
            for (int i = 0; i < cAANUMB00.IGet_AA_ABNUMBs_Count(); i++)
            {
                cAA_ABNUMB00 = cAANUMB00.CGet_AA_ABNUMB(i);
                s = cAA_ABNUMB00.StrABNUMB;
                index00 = cls_Static.IntValue(s);
                arABNUMBs00[index00].Visible = true;
                arABNUMBs00[index00].Text = cAA_ABNUMB00.StrACCNAM.Length == 0 ? cAA_ABNUMB00.StrABNAME : cAA_ABNUMB00.StrACCNAM;
                // Remembers the first entry in list order; this is the button checked once the
                // loop ends.
                if (indexF00 < 0) indexF00 = index00;
                // A button turns red when the entry's required-hours total differs from its
                // allocated total, even when that button is checked.
                if (cAA_ABNUMB00.DGet_AHHRSB_TTL() != cAA_ABNUMB00.DGet_HrsAllocated_TTL())
                {
                    arABNUMBs00[index00].BackColor = Color.Red;
                    arABNUMBs00[index00].FlatAppearance.CheckedBackColor = Color.Red;
                }
            }
            // The guard is cleared before checking so the group handler runs and fills DGV00_CT
            // for the first group.
            bNACT00 = false;
            if (indexF00 >= 0) arABNUMBs00[indexF00].Checked = true;
            else { ClasS00_Clear(); DGV00_CWH_Clear(); }
        }
        /// <summary>
        /// Mono's RadioButton toggles Checked on a click even with AutoCheck off, as the freeze
        /// sets it; Windows ignores such a click, so it is undone here and the handler stops.
        /// </summary>
        private bool BUndo_FrozenClick(RadioButton rd)
        {
            // Returns true only for a button with AutoCheck off, telling the caller to stop; the
            // revert runs under bNACT00 so it does not re-enter the handlers.
            if (rd.AutoCheck) return false;
            bNACT00 = true; rd.Checked = !rd.Checked; bNACT00 = false;
            return true;
        }
        /// <summary>
        /// Clears both grids and the teacher list on every non-guarded event, including the
        /// unchecking of the previous button, and then loads data only for the newly checked one,
        /// using both stored Tags.
        /// </summary>
        private void RdGrp_00_CheckedChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            if (BUndo_FrozenClick((RadioButton)sender)) return;
            //--
            ClasS00_Clear();
            DGV00_CWH_Clear();
            //--
            RadioButton rdSender = (RadioButton)sender;
            if (!rdSender.Checked) return;
            //--
            string s = rdSender.Tag.ToString();
            grp00_ABNUMBs.Tag = s;

            string s01 = grp00_AANUMBs.Tag.ToString();
            FillData00_ClasS(s01, s);
        }
        /// <summary>
        /// Unlike Load, which uses the None resource, this resets cells to c00_SCH.Img_None, and it
        /// empties DGV00_CT as well.
        /// </summary>
        private void ClasS00_Clear()
        {
            for (int iRow = 0; iRow < DGV00_CWH.Rows.Count; iRow++)
            {
                for (int iCol = 0; iCol < 5; iCol++)
                {
                    DGV00_CWH.Rows[iRow].Cells[iCol].Value = c00_SCH.Img_None;
                    DGV00_CWH_OL.Rows[iRow].Cells[iCol].Value = c00_SCH.Img_None;
                }
            }
            DGV00_CT.Rows.Clear();
        }
        /// <summary>
        /// Resets cAA_ABNUMB00 first, so an unknown class or group key leaves it null and the list
        /// empty. Otherwise it adds one DGV00_CT row per teacher: two names, required and allocated
        /// hours, and a Checked or UnChecked image depending on whether those two values are equal.
        /// </summary>
        private void FillData00_ClasS(string psAANUMB, string psABNUMB)
        {
            cAA_ABNUMB00 = null;

            int iAANUMB00 = SwELAN.Checked ? c00_SCH.IntGet_cAANUMB_F_Indx(psAANUMB) : c00_SCH.IntGet_cAANUMB_E_Indx(psAANUMB);
            if (iAANUMB00 < 0) return;
            Cls00_AANUMB cAANUMB00 = SwELAN.Checked ? c00_SCH.ClsGet_cAANUMB_F(iAANUMB00) : c00_SCH.ClsGet_cAANUMB_E(iAANUMB00);

            int iAA_ABNUMB00 = cAANUMB00.IGet_AA_ABNUMB_Indx(psABNUMB);
            if (iAA_ABNUMB00 < 0) return;
            cAA_ABNUMB00 = cAANUMB00.CGet_AA_ABNUMB(iAA_ABNUMB00);

            Cls00_TeacherCG cTeacherCG00;
            // Tracks the row just added, which matches its row number only because the group
            // handler empties DGV00_CT before calling this.
            int index00 = -1;
            for (int i = 0; i < cAA_ABNUMB00.IGet_TeacherCGCount(); i++)
            {
                cTeacherCG00 = cAA_ABNUMB00.CGet_TeacherCG(i);
                index00++;
                DGV00_CT.Rows.Add();
                DGV00_CT.Rows[index00].Cells[0].Value = cTeacherCG00.StrADNAME;
                DGV00_CT.Rows[index00].Cells[1].Value = cTeacherCG00.StrAENAME;
                // The custom "##.##" format drops trailing zeros and shows zero as empty text:
                // 7.50 becomes "7.5", 12.25 stays "12.25", and 0 becomes "".
                DGV00_CT.Rows[index00].Cells[2].Value = cTeacherCG00.DecAHHRSB.ToString("##.##");
                DGV00_CT.Rows[index00].Cells[3].Value = cTeacherCG00.DecHrsAllocated.ToString("##.##");
                DGV00_CT.Rows[index00].Cells[4].Value = cTeacherCG00.DecAHHRSB == cTeacherCG00.DecHrsAllocated ? Properties.Resources.Checked : Properties.Resources.UnChecked;
            }
        }
    }
}
