/*
 * Builds and refreshes the hour-distribution views of frmDistrHrs: the arAANUMBs00 button column,
 * the teacher grid DGV00_CT, two five-column hour grids (DGV00_CWH and DGV00_CWH_OL) and the
 * totals grid DGV00_THrs. Entering a teacher row refreshes both hour grids. Each refresh writes
 * totals, renders one bitmap per slot through ImgGet_Img or ImgGet_None, and ends in
 * Color_Refresh00, which recolours the arABNUMBs00 and arAANUMBs00 buttons by whether required and
 * allocated hours match. SwELAN.Checked picks the E or F data sets of c00_SCH throughout, while
 * cAA_ABNUMB00 holds the block whose hours are shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace VelleRix
{
    public partial class frmDistrHrs : Form
    {
        /// <summary>
        /// Lays out the arAANUMBs00 buttons for the active data set and returns, through
        /// piAANUMB_First, the button index of the first entry shown. The caller must pass a
        /// negative value to receive it, because a value of zero or more is left unchanged.
        /// </summary>
        private void Fill_AANUMBs(ref int piAANUMB_First)
        {
            // bNACT00 stays true while buttons are hidden, moved and recoloured, and is cleared
            // again at the end.
            this.bNACT00 = true;
            int left = 0;
            string tsAANUMB = "";
            int iCInd22 = 0;

            Cls00_AANUMB cAANUMB_E = null;

            // Resets all 19 buttons to hidden, unchecked and neutral colours, so any button not
            // matched below stays hidden. This assumes arAANUMBs00 holds at least 19 entries.
            for (int iD = 0; iD < 19; iD++)
            {
                arAANUMBs00[iD].Visible = false;
                arAANUMBs00[iD].Checked = false;
                arAANUMBs00[iD].BackColor = Color.WhiteSmoke;
                this.arAANUMBs00[iD].FlatAppearance.CheckedBackColor = Color.LightSteelBlue;
            }

            // The E and F branches differ only in which c00_SCH collection they walk. A change to
            // the layout or colour rules must be made in both.
            if (!SwELAN.Checked)
            {
                // -1 marks that no button has been placed yet. The first visible button goes to
                // Top 20 and each later one 24 pixels lower.
                left = -1;

                for (int iCInd = 0; iCInd < this.c00_SCH.IntGet_cAANUMB_E_Count(); iCInd++)
                {
                    cAANUMB_E = c00_SCH.ClsGet_cAANUMB_E(iCInd);
                    tsAANUMB = cAANUMB_E.StrAANUMB;
                    iCInd22 = cls_Static.IntGet_ClasIndx(tsAANUMB);
                    // Entries whose code has no button index are skipped and take no vertical
                    // slot, so the visible buttons stay packed with no gaps.
                    if (iCInd22 < 0) continue;
                    // Worked example: with three mapped entries, left goes -1 → 20 → 44 → 68, so
                    // the buttons sit at Tops 20, 44 and 68.
                    left = left >= 0 ? left + 24 : 20;

                    arAANUMBs00[iCInd22].Visible = true;
                    arAANUMBs00[iCInd22].Top = left;
                    if (piAANUMB_First < 0) piAANUMB_First = iCInd22;

                    // An entry whose required total (DGV_AHHRSB_TTL) differs from its allocated
                    // total is drawn PeachPuff, and DarkSalmon when checked.
                    if (cAANUMB_E.DGet_AHHRSB_TTL() != cAANUMB_E.DGet_HrsAllocated_TTL())
                    {
                        arAANUMBs00[iCInd22].BackColor = Color.PeachPuff;
                        this.arAANUMBs00[iCInd22].FlatAppearance.CheckedBackColor = Color.DarkSalmon;
                    }
                }
                // Sizes the group box to 40 pixels below the last button's Top. Three buttons give
                // 68 + 40 = 108. With no mapped entries left stays -1, giving a height of 39.
                left = left + 40;
                grp00_AANUMBs.Height = left;
            }
            else
            {
                left = -1;
                for (int iCInd = 0; iCInd < this.c00_SCH.IntGet_cAANUMB_F_Count(); iCInd++)
                {
                    cAANUMB_E = c00_SCH.ClsGet_cAANUMB_F(iCInd);
                    tsAANUMB = cAANUMB_E.StrAANUMB;
                    iCInd22 = cls_Static.IntGet_ClasIndx(tsAANUMB);
                    if (iCInd22 < 0) continue;
                    left = left >= 0 ? left + 24 : 20;

                    arAANUMBs00[iCInd22].Visible = true;
                    arAANUMBs00[iCInd22].Top = left;
                    if (piAANUMB_First < 0) piAANUMB_First = iCInd22;

                    if (cAANUMB_E.DGet_AHHRSB_TTL() != cAANUMB_E.DGet_HrsAllocated_TTL())
                    {
                        arAANUMBs00[iCInd22].BackColor = Color.PeachPuff;
                        this.arAANUMBs00[iCInd22].FlatAppearance.CheckedBackColor = Color.DarkSalmon;
                    }
                }
                left = left + 40;
                grp00_AANUMBs.Height = left;
            }
            this.bNACT00 = false;
        }

        /// <summary>
        /// Row -1 is the header row and is ignored. The grid row index is used directly as the
        /// index into cAA_ABNUMB00's teacher list, so the grid rows must stay in the same order as
        /// that list.
        /// </summary>
        private void DGV00_CT_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            Cls00_TeacherCG cTeacherCG00 = this.cAA_ABNUMB00.CGet_TeacherCG(e.RowIndex);
            // Both hour grids are redrawn for the selected teacher. Each call also rewrites the
            // same DGV00_THrs totals and runs Color_Refresh00.
            this.DGV00_CWH_Refresh(cTeacherCG00.StrADNUMB, cTeacherCG00.StrAENUMB);
            this.DGV00_CWH_OL_Refresh(cTeacherCG00.StrADNUMB, cTeacherCG00.StrAENUMB);
        }

        /// <summary>
        /// Sets every cell of both hour grids to the None resource image. The row count comes from
        /// the iMaxHour entry, so both grids must have at least that many rows and five columns.
        /// </summary>
        private void DGV00_CWH_Clear()
        {
            // The row count is stored as a connection-string entry named iMaxHour, passed through
            // cls_Static.StrDecrypt and converted to int. A missing entry or a non-numeric result
            // throws.
            int iMaxHour00 = System.Convert.ToInt32(cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));
            for (int iR = 0; iR < iMaxHour00; iR++)
            {
                for (int iC = 0; iC < 5; iC++)
                {
                    DGV00_CWH.Rows[iR].Cells[iC].Value = VelleRix.Properties.Resources.None;
                    DGV00_CWH_OL.Rows[iR].Cells[iC].Value = VelleRix.Properties.Resources.None;
                }
            }
        }

        /// <summary>
        /// Redraws DGV00_CWH for teacher psADNUMB from cAA_ABNUMB00's hours and fills the totals
        /// grid. psAENUMB is accepted but not read here.
        /// </summary>
        private void DGV00_CWH_Refresh(string psADNUMB, string psAENUMB)
        {
            decimal dTTLHrs00 = 0;
            decimal dTTLAHrs00 = 0;
            if (!SwELAN.Checked)
            {
                dTTLHrs00 = c00_SCH.DGet_TeacherTTLHrs_E(psADNUMB);
                dTTLAHrs00 = c00_SCH.IGet_TeacherTTLAllocHrs_E(psADNUMB);
            }
            else
            {
                dTTLHrs00 = c00_SCH.DecGet_TeacherTTLHrs_F(psADNUMB);
                dTTLAHrs00 = c00_SCH.IGet_TeacherTTLAllocHrs_F(psADNUMB);
            }

            // Row 0 of DGV00_THrs shows the teacher's total, allocated and remaining hours. With
            // "##.##", 12.5 shows as "12.5", 3 as "3", a zero result as an empty cell, and an
            // overallocation such as 3 - 5 as "-2".
            DGV00_THrs.Rows[0].Cells[1].Value = dTTLHrs00.ToString("##.##");
            DGV00_THrs.Rows[0].Cells[2].Value = dTTLAHrs00.ToString("##.##");
            DGV00_THrs.Rows[0].Cells[3].Value = (dTTLHrs00 - dTTLAHrs00).ToString("##.##");

            // Row 1 repeats the same three figures for the current block cAA_ABNUMB00.
            dTTLHrs00 = cAA_ABNUMB00.DGet_AHHRSB_TTL();
            DGV00_THrs.Rows[1].Cells[1].Value = dTTLHrs00.ToString("##.##");
            dTTLAHrs00 = cAA_ABNUMB00.DGet_HrsAllocated_TTL();
            DGV00_THrs.Rows[1].Cells[2].Value = dTTLAHrs00.ToString("##.##");
            DGV00_THrs.Rows[1].Cells[3].Value = (dTTLHrs00 - dTTLAHrs00).ToString("##.##");

            // The teacher object is looked up by index and then used for each slot. Its per-slot
            // marks and existence checks drive the slot images.
            int iCInd00 = this.c00_SCH.IntGet_TeacherIndx(psADNUMB);
            Cls00_Teacher cTeacher00 = this.c00_SCH.ClsGet_Teacher(iCInd00);

            Cls00_Hour cHour00;
            bool bBorder00;
            string tsAA_AB_X = "";
            string tsClasName00 = "";
            string tsClas00 = "";
            string tsDay00 = "";
            string tsTime00 = "";
            string tsDAYTIMEHR = "";

            // Rows are hours and the five columns are passed as the day argument to the image
            // builders. The row count is read again from the iMaxHour entry, as in
            // DGV00_CWH_Clear.
            int iMaxHour00 = System.Convert.ToInt32(cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));
            for (int iR = 0; iR < iMaxHour00; iR++)
            {
                for (int iC = 0; iC < 5; iC++)
                {
                    // Get_sXs on the block gives the block's own mark for this slot. ImgGet_None
                    // draws a large centred X when that mark is "X".
                    tsAA_AB_X = cAA_ABNUMB00.Get_sXs(iC, iR);
                    cHour00 = cAA_ABNUMB00.CGet_Hour(iC, iR);
                    // bBorder00 is true only for the grid's current cell, and only when that
                    // slot's hour belongs to the selected teacher. For an empty slot it can only
                    // be true if psADNUMB is itself empty.
                    bBorder00 = this.DGV00_CWH.Rows[iR].Cells[iC] == DGV00_CWH.CurrentCell ? cHour00.StrADNUMB == psADNUMB : false;
                    tsClasName00 = "";
                    // An empty StrADNUMB means nothing is placed in the slot. The tooltip then
                    // shows the name returned by BExist if c00_SCH reports an entry for this
                    // teacher, block and slot, and stays empty otherwise.
                    if (cHour00.StrADNUMB.Length == 0)
                    {
                        DGV00_CWH.Rows[iR].Cells[iC].Value = this.ImgGet_None(cTeacher00, iC, iR, bBorder00, tsAA_AB_X);
                        tsDAYTIMEHR = ""; tsDay00 = ""; tsTime00 = ""; tsClas00 = "";
                        bool bOL00 = false;
                        if (this.c00_SCH.BExist(cTeacher00.StrADNUMB, cAA_ABNUMB00.StrAANUMB, cAA_ABNUMB00.StrABNUMB, iC, iR, ref tsClas00, ref tsDay00, ref tsTime00, ref tsDAYTIMEHR, ref bOL00))
                            tsClasName00 = tsClas00;
                    }
                    else
                    {
                        // In the call, the teacher-match flag lands in ImgGet_Img's pbBorder
                        // parameter and bBorder00 lands in pbFocus. So a cell that is current and
                        // belongs to the teacher gets the focus pen, and the teacher's other slots
                        // get the border pen.
                        if (cHour00.StrADNUMB == psADNUMB)
                            DGV00_CWH.Rows[iR].Cells[iC].Value = this.ImgGet_Img(cTeacher00, cHour00, iC, iR, cAA_ABNUMB00.StrAANUMB, cAA_ABNUMB00.StrABNUMB, true, bBorder00, ref tsClasName00);
                        else
                            DGV00_CWH.Rows[iR].Cells[iC].Value = this.ImgGet_Img(cTeacher00, cHour00, iC, iR, cAA_ABNUMB00.StrAANUMB, cAA_ABNUMB00.StrABNUMB, false, bBorder00, ref tsClasName00);
                    }
                    // tsClasName00 is reset to "" for each slot, so a slot without a matching
                    // entry gets an empty tooltip instead of the previous slot's text.
                    DGV00_CWH.Rows[iR].Cells[iC].ToolTipText = tsClasName00;
                }
            }
            // Recolouring runs after every redraw, so the button colours follow the latest
            // allocated totals.
            this.Color_Refresh00();
        }

        /// <summary>
        /// Mirrors DGV00_CWH_Refresh for the DGV00_CWH_OL grid. It reads slots through CGet_Hour_OL
        /// and compares against that grid's own current cell, while the totals and tooltip lookup
        /// stay the same.
        /// </summary>
        private void DGV00_CWH_OL_Refresh(string psADNUMB, string psAENUMB)
        {
            decimal dTTLHrs00 = 0;
            decimal dTTLAHrs00 = 0;
            if (!SwELAN.Checked)
            {
                dTTLHrs00 = c00_SCH.DGet_TeacherTTLHrs_E(psADNUMB);
                dTTLAHrs00 = c00_SCH.IGet_TeacherTTLAllocHrs_E(psADNUMB);
            }
            else
            {
                dTTLHrs00 = c00_SCH.DecGet_TeacherTTLHrs_F(psADNUMB);
                dTTLAHrs00 = c00_SCH.IGet_TeacherTTLAllocHrs_F(psADNUMB);
            }

            DGV00_THrs.Rows[0].Cells[1].Value = dTTLHrs00.ToString("##.##");
            DGV00_THrs.Rows[0].Cells[2].Value = dTTLAHrs00.ToString("##.##");
            DGV00_THrs.Rows[0].Cells[3].Value = (dTTLHrs00 - dTTLAHrs00).ToString("##.##");

            dTTLHrs00 = cAA_ABNUMB00.DGet_AHHRSB_TTL();
            DGV00_THrs.Rows[1].Cells[1].Value = dTTLHrs00.ToString("##.##");
            dTTLAHrs00 = cAA_ABNUMB00.DGet_HrsAllocated_TTL();
            DGV00_THrs.Rows[1].Cells[2].Value = dTTLAHrs00.ToString("##.##");
            DGV00_THrs.Rows[1].Cells[3].Value = (dTTLHrs00 - dTTLAHrs00).ToString("##.##");

            int iCInd00 = this.c00_SCH.IntGet_TeacherIndx(psADNUMB);
            Cls00_Teacher cTeacher00 = this.c00_SCH.ClsGet_Teacher(iCInd00);

            Cls00_Hour cHour00;
            bool bBorder00;
            string tsAA_AB_X = "";
            string tsClasName00 = "";
            string tsClas00 = "";
            string tsDay00 = "";
            string tsTime00 = "";
            string tsDAYTIMEHR = "";

            int iMaxHour00 = System.Convert.ToInt32(cls_Static.StrDecrypt(System.Configuration.ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));
            for (int iR = 0; iR < iMaxHour00; iR++)
            {
                for (int iC = 0; iC < 5; iC++)
                {
                    tsAA_AB_X = cAA_ABNUMB00.Get_sXs(iC, iR);
                    // Only the source of the hour differs from the main grid. The block's Get_sXs
                    // mark and BExist lookup are shared by both grids.
                    cHour00 = cAA_ABNUMB00.CGet_Hour_OL(iC, iR);
                    // The focus test uses DGV00_CWH_OL's current cell, which is independent of the
                    // current cell in DGV00_CWH.
                    bBorder00 = this.DGV00_CWH_OL.Rows[iR].Cells[iC] == DGV00_CWH_OL.CurrentCell ? cHour00.StrADNUMB == psADNUMB : false;
                    tsClasName00 = "";
                    if (cHour00.StrADNUMB.Length == 0)
                    {
                        DGV00_CWH_OL.Rows[iR].Cells[iC].Value = this.ImgGet_None(cTeacher00, iC, iR, bBorder00, tsAA_AB_X);
                        tsDAYTIMEHR = ""; tsDay00 = ""; tsTime00 = ""; tsClas00 = "";
                        bool bOL00 = false;
                        if (this.c00_SCH.BExist(cTeacher00.StrADNUMB, cAA_ABNUMB00.StrAANUMB, cAA_ABNUMB00.StrABNUMB, iC, iR, ref tsClas00, ref tsDay00, ref tsTime00, ref tsDAYTIMEHR, ref bOL00))
                            tsClasName00 = tsClas00;
                    }
                    else
                    {
                        if (cHour00.StrADNUMB == psADNUMB)
                            DGV00_CWH_OL.Rows[iR].Cells[iC].Value = this.ImgGet_Img(cTeacher00, cHour00, iC, iR, cAA_ABNUMB00.StrAANUMB, cAA_ABNUMB00.StrABNUMB, true, bBorder00, ref tsClasName00);
                        else
                            DGV00_CWH_OL.Rows[iR].Cells[iC].Value = this.ImgGet_Img(cTeacher00, cHour00, iC, iR, cAA_ABNUMB00.StrAANUMB, cAA_ABNUMB00.StrABNUMB, false, bBorder00, ref tsClasName00);
                    }
                    DGV00_CWH_OL.Rows[iR].Cells[iC].ToolTipText = tsClasName00;
                }
            }
            this.Color_Refresh00();
        }

        /// <summary>
        /// Recolours the button for the current block and the button for its parent AANUMB entry.
        /// The parent can only return to neutral when both the block and the whole entry have
        /// matching required and allocated totals.
        /// </summary>
        private void Color_Refresh00()
        {
            // The block number is parsed to an integer and used directly as the index into
            // arABNUMBs00, so block numbers must fall within that array.
            int iBCInd00 = cls_Static.IntValue(cAA_ABNUMB00.StrABNUMB);
            if (cAA_ABNUMB00.DGet_AHHRSB_TTL() == cAA_ABNUMB00.DGet_HrsAllocated_TTL()) // All Blocks are allocated
            {
                this.arABNUMBs00[iBCInd00].BackColor = Color.WhiteSmoke;
                arABNUMBs00[iBCInd00].FlatAppearance.CheckedBackColor = Color.LightSteelBlue;

                Cls00_AANUMB cAANUMB_E;
                int iIndx00;
                // The parent entry is looked up in the same E or F collection that Fill_AANUMBs
                // uses, so the colours agree with the button layout.
                if (!SwELAN.Checked)
                {
                    iIndx00 = c00_SCH.IntGet_cAANUMB_E_Indx(cAA_ABNUMB00.StrAANUMB);
                    cAANUMB_E = this.c00_SCH.ClsGet_cAANUMB_E(iIndx00);
                }
                else
                {
                    iIndx00 = c00_SCH.IntGet_cAANUMB_F_Indx(cAA_ABNUMB00.StrAANUMB);
                    cAANUMB_E = this.c00_SCH.ClsGet_cAANUMB_F(iIndx00);
                }
                // The parent button index comes from IntGet_ClasIndx, the same mapping
                // Fill_AANUMBs uses to place buttons.
                iBCInd00 = cls_Static.IntGet_ClasIndx(cAA_ABNUMB00.StrAANUMB);
                if (cAANUMB_E.DGet_AHHRSB_TTL() == cAANUMB_E.DGet_HrsAllocated_TTL())
                {
                    this.arAANUMBs00[iBCInd00].BackColor = Color.WhiteSmoke;
                    arAANUMBs00[iBCInd00].FlatAppearance.CheckedBackColor = Color.LightSteelBlue;
                }
                else
                {
                    iBCInd00 = cls_Static.IntGet_ClasIndx(cAA_ABNUMB00.StrAANUMB);
                    this.arAANUMBs00[iBCInd00].BackColor = Color.PeachPuff;
                    arAANUMBs00[iBCInd00].FlatAppearance.CheckedBackColor = Color.DarkSalmon;
                }
            }
            else
            {
                // An unbalanced block always marks its parent button as unbalanced too, without
                // checking the parent's own totals.
                this.arABNUMBs00[iBCInd00].BackColor = Color.PeachPuff;
                arABNUMBs00[iBCInd00].FlatAppearance.CheckedBackColor = Color.DarkSalmon;
                iBCInd00 = cls_Static.IntGet_ClasIndx(cAA_ABNUMB00.StrAANUMB);
                this.arAANUMBs00[iBCInd00].BackColor = Color.PeachPuff;
                arAANUMBs00[iBCInd00].FlatAppearance.CheckedBackColor = Color.DarkSalmon;
            }
        }

        /// <summary>
        /// Builds a slot image for a placed hour. The checks run in a fixed priority order: an
        /// existing entry reported by BoolExist, then the teacher's "#" mark, then "X", and
        /// otherwise the available background. Each branch returns a new Rect00-sized bitmap owned
        /// by the caller, and only the Graphics is disposed here.
        /// </summary>
        private Image ImgGet_Img(Cls00_Teacher pcTeacher, Cls00_Hour pcHour, int piDay, int piHour, string psClas, string psGrp, bool pbBorder, bool pbFocus)
        {
            bool bLk00 = false;
            // bLk00 is filled by BoolExist and picks between the locked and plain no-entry icons
            // below.
            bool bBoolExist00 = this.c00_SCH.BoolExist(pcTeacher.StrADNUMB, psClas, psGrp, piDay, piHour, ref bLk00);
            string sXs00 = pcTeacher.Get_sXs(piDay, piHour);
            // Codes in this list are matched with IndexOf, which is a substring test. Any
            // StrAENUMB that appears anywhere inside the string gets the maroon "!" in the
            // bottom-right corner.
            string tsLOVHRS00 = "0000000009,0000000010, 0000000008";

            if (bBoolExist00)
            {
                Image img22 = c00_SCH.ImgNo_entryBG;
                // A fresh bitmap is drawn for each call, so the shared background images in
                // c00_SCH are never modified.
                Bitmap Bmap00 = new Bitmap(Rect00.Width, Rect00.Height);
                Graphics G00 = Graphics.FromImage(Bmap00);
                G00.DrawImage(img22, 0, 0, Rect00.Width, Rect00.Height);

                // The centred caption is the hour's StrADNAME with StrAENAME in parentheses on a
                // second line.
                string tsS22 = pcHour.StrADNAME + "\n(" + pcHour.StrAENAME + ")";
                G00.DrawString(tsS22, fnt12_00, Brushes.Black, Rect00, sfCenterCenter00);

                // The locked icon is drawn 5 pixels down at the right edge, and the plain icon at
                // the top-right corner.
                if (bLk00)
                    G00.DrawImage(c00_SCH.ImgNOENTRY_Locked, new Point(Bmap00.Width - c00_SCH.ImgNOENTRY_Locked.Width, 5));
                else
                    G00.DrawImage(c00_SCH.ImgNOENTRY, new Point(Bmap00.Width - c00_SCH.ImgNOENTRY.Width, 0));

                if (tsLOVHRS00.IndexOf(pcHour.StrAENUMB) >= 0)
                    G00.DrawString("! ", fnt12_00, Brushes.Maroon, Rect00, sfFarFar);

                // The focus pen takes precedence over the border pen, and only one rectangle is
                // drawn, inset one pixel from each edge.
                if (pbFocus)
                    G00.DrawRectangle(pnFocus00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);
                else if (pbBorder)
                    G00.DrawRectangle(pnBorder00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);

                // The hour's own lock flag adds the lock icon at the bottom-left, separate from
                // the no-entry lock at the top-right.
                if (pcHour.BoLocked)
                    G00.DrawImage(c00_SCH.ImgLocked, new Point(0, Bmap00.Height - c00_SCH.ImgLocked.Height));

                G00.Dispose();
                img22 = Bmap00;
                return img22;
            }
            else if (sXs00 == "#")
            {
                // Blocked slot
                Image img22 = c00_SCH.ImgX_BG;
                Bitmap Bmap00 = new Bitmap(Rect00.Width, Rect00.Height);
                Graphics G00 = Graphics.FromImage(Bmap00);
                G00.DrawImage(img22, 0, 0, Rect00.Width, Rect00.Height);


                string tsS22 = pcHour.StrADNAME + "\n(" + pcHour.StrAENAME + ")";
                G00.DrawString(tsS22, fnt12_00, Brushes.Black, Rect00, sfCenterCenter00);

                G00.DrawString("#", fnt12_00, Brushes.Red, Rect00, sfNearNear00);
                if (tsLOVHRS00.IndexOf(pcHour.StrAENUMB) >= 0)
                    G00.DrawString("! ", fnt12_00, Brushes.Maroon, Rect00, sfFarFar);

                if (pbFocus)
                    G00.DrawRectangle(pnFocus00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);
                else if (pbBorder)
                    G00.DrawRectangle(pnBorder00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);
                if (pcHour.BoLocked)
                    G00.DrawImage(c00_SCH.ImgLocked, new Point(0, Bmap00.Height - c00_SCH.ImgLocked.Height));
                G00.Dispose();
                img22 = Bmap00;
                return img22;
            }
            else if (sXs00 == "X")
            {
                // Unavailable slot;
                Image img00 = c00_SCH.ImgX_BG;
                Bitmap Bmap00 = new Bitmap(Rect00.Width, Rect00.Height);
                Graphics G00 = Graphics.FromImage(Bmap00);
                G00.DrawImage(img00, 0, 0, Rect00.Width, Rect00.Height);

                string tsS22 = pcHour.StrADNAME + "\n(" + pcHour.StrAENAME + ")";
                G00.DrawString(tsS22, fnt12_00, Brushes.Black, Rect00, sfCenterCenter00);
                G00.DrawString("X", fnt12_00, Brushes.Red, Rect00, sfNearNear00);
                if (tsLOVHRS00.IndexOf(pcHour.StrAENUMB) >= 0)
                    G00.DrawString("! ", fnt12_00, Brushes.Maroon, Rect00, sfFarFar);
                if (pbFocus)
                    G00.DrawRectangle(pnFocus00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);
                else if (pbBorder)
                    G00.DrawRectangle(pnBorder00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);
                if (pcHour.BoLocked)
                    G00.DrawImage(c00_SCH.ImgLocked, new Point(0, Bmap00.Height - c00_SCH.ImgLocked.Height));
                G00.Dispose();
                img00 = Bmap00;
                return img00;
            }
            else
            {
                // Available for Allocation;
                Image img00 = c00_SCH.ImgAvail_BG;
                Bitmap Bmap00 = new Bitmap(Rect00.Width, Rect00.Height);
                Graphics G00 = Graphics.FromImage(Bmap00);
                G00.DrawImage(img00, 0, 0, Rect00.Width, Rect00.Height);

                string tsS22 = pcHour.StrADNAME + "\n(" + pcHour.StrAENAME + ")";
                G00.DrawString(tsS22, fnt12_00, Brushes.Black, Rect00, sfCenterCenter00);
                if (tsLOVHRS00.IndexOf(pcHour.StrAENUMB) >= 0)
                    G00.DrawString("! ", fnt12_00, Brushes.Maroon, Rect00, sfFarFar);

                if (pbFocus)
                    G00.DrawRectangle(pnFocus00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);
                else if (pbBorder)
                    G00.DrawRectangle(pnBorder00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);

                if (pcHour.BoLocked)
                    G00.DrawImage(c00_SCH.ImgLocked, new Point(0, Bmap00.Height - c00_SCH.ImgLocked.Height));

                G00.Dispose();
                img00 = Bmap00;
                return img00;
            }
        }

        /// <summary>
        /// Same priority order and drawing as the other overload, but it calls BExist instead of
        /// BoolExist. This also returns the entry's name through psClasName_O, which the refresh
        /// methods use as the cell tooltip.
        /// </summary>
        private Image ImgGet_Img(Cls00_Teacher pcTeacher, Cls00_Hour pcHour, int piDay, int piHour, string psClas, string psGrp, bool pbBorder, bool pbFocus,
            ref string psClasName_O)
        {
            string tsDay00 = "";
            string tsTime00 = "";
            string tsClasName00 = "";
            string tsAACNUMB00 = "";
            bool bLk00 = false;

            bool bBoolExist00 = this.c00_SCH.BExist(pcTeacher.StrADNUMB, psClas, psGrp, piDay, piHour, ref tsClasName00, ref tsDay00, ref tsTime00, ref tsAACNUMB00, ref bLk00);
            // psClasName_O is replaced only when an entry exists. Otherwise it keeps the caller's
            // value, which the refresh loops reset to "" for each slot.
            psClasName_O = (bBoolExist00) ? tsClasName00 : psClasName_O;
            string sXs00 = pcTeacher.Get_sXs(piDay, piHour);
            string tsLOVHRS00 = "0000000009,0000000010, 0000000008";

            if (bBoolExist00)
            {
                Image img22 = c00_SCH.ImgNo_entryBG;
                Bitmap Bmap00 = new Bitmap(Rect00.Width, Rect00.Height);
                Graphics G00 = Graphics.FromImage(Bmap00);
                G00.DrawImage(img22, 0, 0, Rect00.Width, Rect00.Height);

                string tsS22 = pcHour.StrADNAME + "\n(" + pcHour.StrAENAME + ")";
                G00.DrawString(tsS22, fnt12_00, Brushes.Black, Rect00, sfCenterCenter00);

                // When bLk00 is true, the plain no-entry icon is drawn first and the locked icon
                // is then drawn over it 5 pixels down.
                if (bLk00)
                    G00.DrawImage(c00_SCH.ImgNOENTRY, new Point(Bmap00.Width - c00_SCH.ImgNOENTRY.Width, 0));
                if (bLk00)
                    G00.DrawImage(c00_SCH.ImgNOENTRY_Locked, new Point(Bmap00.Width - c00_SCH.ImgNOENTRY_Locked.Width, 5));
                else
                    G00.DrawImage(c00_SCH.ImgNOENTRY, new Point(Bmap00.Width - c00_SCH.ImgNOENTRY.Width, 0));

                if (tsLOVHRS00.IndexOf(pcHour.StrAENUMB) >= 0)
                    G00.DrawString("! ", fnt12_00, Brushes.Maroon, Rect00, sfFarFar);

                if (pbFocus)
                    G00.DrawRectangle(pnFocus00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);
                else if (pbBorder)
                    G00.DrawRectangle(pnBorder00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);

                if (pcHour.BoLocked)
                    G00.DrawImage(c00_SCH.ImgLocked, new Point(0, Bmap00.Height - c00_SCH.ImgLocked.Height));

                G00.Dispose();
                img22 = Bmap00;
                return img22;
            }
            else if (sXs00 == "#")
            {
                // Blocked slot
                Image img22 = c00_SCH.ImgX_BG;
                Bitmap Bmap00 = new Bitmap(Rect00.Width, Rect00.Height);
                Graphics G00 = Graphics.FromImage(Bmap00);
                G00.DrawImage(img22, 0, 0, Rect00.Width, Rect00.Height);


                string tsS22 = pcHour.StrADNAME + "\n(" + pcHour.StrAENAME + ")";
                G00.DrawString(tsS22, fnt12_00, Brushes.Black, Rect00, sfCenterCenter00);

                G00.DrawString("#", fnt12_00, Brushes.Red, Rect00, sfNearNear00);
                if (tsLOVHRS00.IndexOf(pcHour.StrAENUMB) >= 0)
                    G00.DrawString("! ", fnt12_00, Brushes.Maroon, Rect00, sfFarFar);

                if (pbFocus)
                    G00.DrawRectangle(pnFocus00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);
                else if (pbBorder)
                    G00.DrawRectangle(pnBorder00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);
                if (pcHour.BoLocked)
                    G00.DrawImage(c00_SCH.ImgLocked, new Point(0, Bmap00.Height - c00_SCH.ImgLocked.Height));
                G00.Dispose();
                img22 = Bmap00;
                return img22;
            }
            else if (sXs00 == "X")
            {
                // Unavailable slot;
                Image img00 = c00_SCH.ImgX_BG;
                Bitmap Bmap00 = new Bitmap(Rect00.Width, Rect00.Height);
                Graphics G00 = Graphics.FromImage(Bmap00);
                G00.DrawImage(img00, 0, 0, Rect00.Width, Rect00.Height);

                string tsS22 = pcHour.StrADNAME + "\n(" + pcHour.StrAENAME + ")";
                G00.DrawString(tsS22, fnt12_00, Brushes.Black, Rect00, sfCenterCenter00);
                G00.DrawString("X", fnt12_00, Brushes.Red, Rect00, sfNearNear00);
                if (tsLOVHRS00.IndexOf(pcHour.StrAENUMB) >= 0)
                    G00.DrawString("! ", fnt12_00, Brushes.Maroon, Rect00, sfFarFar);
                if (pbFocus)
                    G00.DrawRectangle(pnFocus00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);
                else if (pbBorder)
                    G00.DrawRectangle(pnBorder00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);
                if (pcHour.BoLocked)
                    G00.DrawImage(c00_SCH.ImgLocked, new Point(0, Bmap00.Height - c00_SCH.ImgLocked.Height));
                G00.Dispose();
                img00 = Bmap00;
                return img00;
            }
            else
            {
                // Available for Allocation;
                Image img00 = c00_SCH.ImgAvail_BG;
                Bitmap Bmap00 = new Bitmap(Rect00.Width, Rect00.Height);
                Graphics G00 = Graphics.FromImage(Bmap00);
                G00.DrawImage(img00, 0, 0, Rect00.Width, Rect00.Height);

                string tsS22 = pcHour.StrADNAME + "\n(" + pcHour.StrAENAME + ")";
                G00.DrawString(tsS22, fnt12_00, Brushes.Black, Rect00, sfCenterCenter00);
                if (tsLOVHRS00.IndexOf(pcHour.StrAENUMB) >= 0)
                    G00.DrawString("! ", fnt12_00, Brushes.Maroon, Rect00, sfFarFar);

                if (pbFocus)
                    G00.DrawRectangle(pnFocus00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);
                else if (pbBorder)
                    G00.DrawRectangle(pnBorder00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);

                if (pcHour.BoLocked)
                    G00.DrawImage(c00_SCH.ImgLocked, new Point(0, Bmap00.Height - c00_SCH.ImgLocked.Height));

                G00.Dispose();
                img00 = Bmap00;
                return img00;
            }
        }

        /// <summary>
        /// Builds the image for an empty slot using the same priority order as ImgGet_Img: a
        /// teacher-level entry reported by BoolExist, then the "#" mark, then "X", and otherwise
        /// available. It draws no caption and no "!" mark, and only uses the focus pen.
        /// </summary>
        private Image ImgGet_None(Cls00_Teacher pcTeacher, int piDay, int piHour, bool pbFocus, string psAA_AB_X)
        {
            bool bLk00 = false;
            // This BoolExist overload takes no block or group. It checks whether the teacher has
            // any entry at this day and hour.
            bool bTimeRes = this.c00_SCH.BoolExist(pcTeacher.StrADNUMB, piDay, piHour, ref bLk00);
            string sXs00 = pcTeacher.Get_sXs(piDay, piHour);

            if (bTimeRes)
            {
                Image img22 = c00_SCH.ImgNo_entryBG;

                Bitmap Bmap00 = new Bitmap(Rect00.Width, Rect00.Height);
                Graphics G00 = Graphics.FromImage(Bmap00);

                G00.DrawImage(img22, 0, 0, Rect00.Width, Rect00.Height);

                if (bLk00)
                    G00.DrawImage(c00_SCH.ImgNOENTRY_Locked, new Point(Bmap00.Width - c00_SCH.ImgNOENTRY_Locked.Width, 5));
                else
                    G00.DrawImage(c00_SCH.ImgNOENTRY, new Point(Bmap00.Width - c00_SCH.ImgNOENTRY.Width, 0));
                if (pbFocus)
                    G00.DrawRectangle(pnFocus00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);
                // The block's own "X" mark from Get_sXs is drawn as a large centred X over
                // whatever background was chosen, in every branch.
                if (psAA_AB_X == "X")
                    G00.DrawString("X", fnt20_00, Brushes.Black, Rect00, sfCenterCenter00);

                G00.Dispose();
                img22 = Bmap00;
                return img22;
            }
            else if (sXs00 == "#")
            {
                // Blocked slot
                Image img22 = c00_SCH.ImgX_BG;

                Bitmap Bmap00 = new Bitmap(Rect00.Width, Rect00.Height);
                Graphics G00 = Graphics.FromImage(Bmap00);

                G00.DrawImage(img22, 0, 0, Rect00.Width, Rect00.Height);

                // Only the "#" and "X" branches draw the teacher's mark in red at the top-left.
                // The available branch draws no mark.
                G00.DrawString("#", fnt12_00, Brushes.Red, Rect00, sfNearNear00);
                if (pbFocus)
                    G00.DrawRectangle(pnFocus00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);
                if (psAA_AB_X == "X")
                    G00.DrawString("X", fnt20_00, Brushes.Black, Rect00, sfCenterCenter00);
                G00.Dispose();
                img22 = Bmap00;
                return img22;
            }
            else if (sXs00 == "X")
            {
                // Unavailable slot;
                Image img22 = c00_SCH.ImgX_BG;

                Bitmap Bmap00 = new Bitmap(Rect00.Width, Rect00.Height);
                Graphics G00 = Graphics.FromImage(Bmap00);
                G00.DrawImage(img22, 0, 0, Rect00.Width, Rect00.Height);
                G00.DrawString("X", fnt12_00, Brushes.Red, Rect00, sfNearNear00);

                if (pbFocus)
                    G00.DrawRectangle(pnFocus00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);
                if (psAA_AB_X == "X")
                    G00.DrawString("X", fnt20_00, Brushes.Black, Rect00, sfCenterCenter00);
                G00.Dispose();
                img22 = Bmap00;
                return img22;
            }
            else
            {
                Image img22 = c00_SCH.ImgAvail_BG;

                Bitmap Bmap00 = new Bitmap(Rect00.Width, Rect00.Height);
                Graphics G00 = Graphics.FromImage(Bmap00);
                G00.DrawImage(img22, 0, 0, Rect00.Width, Rect00.Height);

                // 2. Available for Allocation;
                if (pbFocus)
                    G00.DrawRectangle(pnFocus00, 1, 1, Bmap00.Width - 2, Bmap00.Height - 2);
                if (psAA_AB_X == "X")
                    G00.DrawString("X", fnt20_00, Brushes.Black, Rect00, sfCenterCenter00);

                G00.Dispose();
                img22 = Bmap00;
                return img22;
            }
        }

        /// <summary>
        /// Closes the form without further action.
        /// </summary>
        private void ButCancel00_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Starts a drag from column 0 of a teacher row, but only while that row still has hours
        /// left to place. Example: required "4" in column 2 and allocated "3" in column 3 lets the
        /// drag start, while "4" and "4", or a required value of 0 or an empty cell, return with no
        /// drag.
        /// </summary>
        private void DGV00_CT_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right) return;
            if (e.ColumnIndex != 0) return;
            if (e.RowIndex < 0) return;
            // Null cell values become "" before parsing with cls_Static.IntValue. A missing
            // required value then stops the drag at the zero check.
            string tsHD00 = DGV00_CT.Rows[e.RowIndex].Cells[2].Value == null ? "" : DGV00_CT.Rows[e.RowIndex].Cells[2].Value.ToString();
            int iHR00 = cls_Static.IntValue(tsHD00);
            if (iHR00 == 0) return;
            tsHD00 = DGV00_CT.Rows[e.RowIndex].Cells[3].Value == null ? "" : DGV00_CT.Rows[e.RowIndex].Cells[3].Value.ToString();
            int iAH00 = cls_Static.IntValue(tsHD00);
            if (iAH00 >= iHR00) return;

            // All four hour-grid drag coordinates are cleared before the row is recorded, so the
            // only drag source recorded is this teacher row.
            this.iRowDrag00_CWH = this.iColDrag00_CWH = this.iRowDrag00_CWH_OL = this.iColDrag00_CWH_OL = -1;
            iRowDrag00_CT = e.RowIndex;
            DGV00_CT.CurrentCell = DGV00_CT.Rows[e.RowIndex].Cells[e.ColumnIndex];

            Cls00_TeacherCG cTeacherCG00 = cAA_ABNUMB00.CGet_TeacherCG(e.RowIndex);
            // DoDragDrop carries only an empty string. The dragged teacher object is passed
            // through the cTeacherCG_Dragged field, which a drop handler has to read.
            cTeacherCG_Dragged = cTeacherCG00;
            // In WinForms DoDragDrop blocks until the drag ends, so nothing after it runs until
            // the drop or cancel.
            DGV00_CT.DoDragDrop("", DragDropEffects.Copy);
        }

        /// <summary>
        /// Entering an hour cell selects the teacher row for that slot's hour in DGV00_CT, unless
        /// butFreeze00's Tag is "Y".
        /// </summary>
        private void DGV00_CWH_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (butFreeze00.Tag != null)
                if (butFreeze00.Tag.ToString() == "Y") return;
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;
            if (this.cAA_ABNUMB00 == null) return;
            // Columns are passed as the day index and rows as the hour index, the same as the
            // refresh loops use.
            Cls00_Hour cHour00 = this.cAA_ABNUMB00.CGet_Hour(e.ColumnIndex, e.RowIndex);
            int iIndx00 = this.cAA_ABNUMB00.IGet_TeacherCGIndx(cHour00.StrADNUMB, cHour00.StrAENUMB);
            // A negative index means no teacher row matches this hour's StrADNUMB and StrAENUMB,
            // as with an empty slot, so the selection is left as it is.
            if (iIndx00 < 0) return;
            // Changing DGV00_CT's current cell to another row raises its RowEnter event. If that
            // event runs DGV00_CT_RowEnter, both hour grids are redrawn for the newly selected
            // teacher.
            this.DGV00_CT.CurrentCell = this.DGV00_CT.Rows[iIndx00].Cells[0];
        }
    }
}
